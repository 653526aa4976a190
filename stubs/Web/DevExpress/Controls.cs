// Stand-in for the DevExpress ASP.NET controls (ASPxGridView, ASPxPopupControl, ASPxPanel, ASPxEditors,
// ASPxGridLookup), which cannot be had here: only the members the StudentHostel pages and their markup use,
// built on System.Web.UI.WebControls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxClasses
{
    // The pages import this namespace; nothing in it is called.
    public class ASPxWebControl : WebControl
    {
    }
}

namespace DevExpress.Web.ASPxEditors
{
    public class ASPxLabel : Label
    {
    }

    public class ASPxTextBox : TextBox
    {
    }

    public class ASPxButton : Button
    {
    }

    // Posts its selected value back with the form; Text selects the item with that text.
    public class ASPxComboBox : DropDownList
    {
        public string ValueField
        {
            get { return DataValueField; }
            set { DataValueField = value; }
        }

        public string TextField
        {
            get { return DataTextField; }
            set { DataTextField = value; }
        }

        public object Value
        {
            get { return SelectedValue; }
        }

        public override string Text
        {
            get { return SelectedItem == null ? "" : SelectedItem.Text; }
            set
            {
                ListItem item = Items.FindByText(value);
                if (item != null)
                {
                    ClearSelection();
                    item.Selected = true;
                }
            }
        }
    }
}

namespace DevExpress.Web.ASPxPanel
{
    public class ASPxPanel : Panel
    {
    }

    public class PanelContent : PlaceHolder
    {
    }
}

namespace DevExpress.Web.ASPxPopupControl
{
    // A window over the page: rendered, with HeaderText as its title, only while ShowOnPageLoad is true.
    // A button inside it with CommandName="Close" closes it.
    public class ASPxPopupControl : Panel
    {
        public string HeaderText
        {
            get { return (string)ViewState["HeaderText"] ?? ""; }
            set { ViewState["HeaderText"] = value; }
        }

        public bool ShowOnPageLoad
        {
            get { return ViewState["ShowOnPageLoad"] != null && (bool)ViewState["ShowOnPageLoad"]; }
            set { ViewState["ShowOnPageLoad"] = value; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (!ShowOnPageLoad)
                return;
            writer.AddStyleAttribute("position", "fixed");
            writer.AddStyleAttribute("top", "60px");
            writer.AddStyleAttribute("left", "50%");
            writer.AddStyleAttribute("transform", "translateX(-50%)");
            writer.AddStyleAttribute("background", "#fff");
            writer.AddStyleAttribute("border", "1px solid #8ba0bc");
            writer.AddStyleAttribute("box-shadow", "0 4px 16px rgba(0,0,0,.3)");
            writer.AddStyleAttribute("padding", "0 16px 12px");
            RenderBeginTag(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.H3);
            writer.WriteEncodedText(HeaderText);
            writer.RenderEndTag();
            RenderContents(writer);
            RenderEndTag(writer);
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            CommandEventArgs e = args as CommandEventArgs;
            if (e == null || e.CommandName != "Close")
                return false;
            ShowOnPageLoad = false;
            return true;
        }
    }

    public class PopupControlContentControl : PlaceHolder
    {
    }
}

namespace DevExpress.Web.ASPxGridLookup
{
    // Lists the rows of its DataSourceID (DataTextField/DataValueField) after an empty item; Text is the chosen one.
    public class ASPxGridLookup : DropDownList
    {
        public override string Text
        {
            get { return SelectedItem == null ? "" : SelectedItem.Text; }
        }

        protected override void OnDataBound(EventArgs e)
        {
            Items.Insert(0, "");
            base.OnDataBound(e);
        }
    }
}

namespace DevExpress.Web.ASPxGridView
{
    public class ASPxGridViewPagerSettings
    {
        internal ASPxGridView Grid;

        public int PageSize
        {
            get { return Grid.PageSize; }
            set
            {
                Grid.PageSize = value;
                Grid.KeepPageIndexInRange();
            }
        }
    }

    public class ASPxGridViewSelection
    {
        internal ASPxGridView Grid;

        public int Count
        {
            get { return Grid.SelectedRows.Count; }
        }
    }

    // The select check box column: one check box a row, posted back as the row's index in the bound data.
    public class GridViewCommandColumn : DataControlField
    {
        public bool ShowSelectCheckbox
        {
            get { return ViewState["ShowSelectCheckbox"] != null && (bool)ViewState["ShowSelectCheckbox"]; }
            set { ViewState["ShowSelectCheckbox"] = value; }
        }

        protected override DataControlField CreateField()
        {
            return new GridViewCommandColumn();
        }

        public override void InitializeCell(DataControlFieldCell cell, DataControlCellType cellType, DataControlRowState rowState, int rowIndex)
        {
            base.InitializeCell(cell, cellType, rowState, rowIndex);
            if (cellType == DataControlCellType.DataCell && ShowSelectCheckbox)
                cell.Controls.Add(new SelectCheckBox((ASPxGridView)Control, rowIndex));
        }

        class SelectCheckBox : Control
        {
            ASPxGridView grid;
            int row;

            public SelectCheckBox(ASPxGridView grid, int row)
            {
                this.grid = grid;
                this.row = row;
            }

            protected override void Render(HtmlTextWriter writer)
            {
                int index = grid.FirstRowIndex + row;
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, grid.SelectName);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, index.ToString());
                if (grid.SelectedRows.Contains(index))
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
        }
    }

    // A GridView that keeps the field values of all its bound rows in ViewState, so that the rows ticked in
    // the select column can be read back after a postback; it pages by itself and raises PageIndexChanged.
    public class ASPxGridView : GridView
    {
        public readonly ASPxGridViewPagerSettings SettingsPager;
        public readonly ASPxGridViewSelection Selection;
        List<int> selected;

        public ASPxGridView()
        {
            AllowPaging = true;
            SettingsPager = new ASPxGridViewPagerSettings { Grid = this };
            Selection = new ASPxGridViewSelection { Grid = this };
        }

        internal string SelectName
        {
            get { return UniqueID + IdSeparator + "Select"; }
        }

        internal int FirstRowIndex
        {
            get { return AllowPaging && PageSize > 0 ? PageIndex * PageSize : 0; }
        }

        object[] BoundRows
        {
            get { return (object[])ViewState["Rows"] ?? new object[0]; }
        }

        // A new page size keeps the page index on a page that exists for the bound rows.
        internal void KeepPageIndexInRange()
        {
            int pages = PageSize > 0 ? (BoundRows.Length + PageSize - 1) / PageSize : 1;
            if (PageIndex >= pages)
                PageIndex = Math.Max(pages - 1, 0);
        }

        internal List<int> SelectedRows
        {
            get
            {
                if (selected == null)
                {
                    selected = new List<int>();
                    string[] posted = Page.IsPostBack ? Page.Request.Form.GetValues(SelectName) : null;
                    int i;
                    if (posted != null)
                        foreach (string s in posted)
                            if (int.TryParse(s, out i) && i >= 0 && i < BoundRows.Length && !selected.Contains(i))
                                selected.Add(i);
                }
                return selected;
            }
        }

        public List<object> GetSelectedFieldValues(params string[] fieldNames)
        {
            List<string> fields = new List<string>((string[])ViewState["Fields"] ?? new string[0]);
            List<object> result = new List<object>();
            foreach (int i in SelectedRows)
            {
                object[] row = (object[])BoundRows[i];
                object[] values = new object[fieldNames.Length];
                for (int f = 0; f < fieldNames.Length; f++)
                    values[f] = row[fields.IndexOf(fieldNames[f])];
                result.Add(values);
            }
            return result;
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            List<string> fields = new List<string>();
            List<object> rows = new List<object>();
            if (data != null)
            {
                foreach (object item in data)
                {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                    if (fields.Count == 0)
                        foreach (PropertyDescriptor p in props)
                            fields.Add(p.Name);
                    object[] values = new object[fields.Count];
                    for (int f = 0; f < fields.Count; f++)
                        values[f] = props[fields[f]].GetValue(item);
                    rows.Add(values);
                }
            }
            // New rows: the ticks of the old ones no longer apply.
            ViewState["Fields"] = fields.ToArray();
            ViewState["Rows"] = rows.ToArray();
            selected = new List<int>();
            if (PageIndex < 0)
                PageIndex = 0;
            base.PerformDataBinding(data);
        }

        // A page link was clicked (Page$n): Mono's GridView pages by itself only when bound by DataSourceID.
        protected override void OnPageIndexChanging(GridViewPageEventArgs e)
        {
            PageIndex = e.NewPageIndex;
            OnPageIndexChanged(EventArgs.Empty);
        }
    }
}
