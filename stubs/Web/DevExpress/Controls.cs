// Stand-in for the DevExpress ASP.NET controls (ASPxGridView, ASPxPopupControl, ASPxPanel, ASPxEditors,
// ASPxGridLookup), which cannot be had here: only the members the StudentHostel pages and their markup use,
// built on System.Web.UI.WebControls.
using System;
using System.Collections.Generic;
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
    }

    public class PopupControlContentControl : PlaceHolder
    {
    }
}

namespace DevExpress.Web.ASPxGridLookup
{
    public class ASPxGridLookup : DropDownList
    {
        public override string Text
        {
            get { return SelectedItem == null ? "" : SelectedItem.Text; }
            set { base.Text = value; }
        }
    }
}

namespace DevExpress.Web.ASPxGridView
{
    public class ASPxGridViewPagerSettings
    {
        public int PageSize = 10;
    }

    public class ASPxGridViewSelection
    {
        internal List<int> Rows = new List<int>();
        public int Count
        {
            get { return Rows.Count; }
        }
    }

    public class ASPxGridView : GridView
    {
        public ASPxGridViewPagerSettings SettingsPager = new ASPxGridViewPagerSettings();
        public ASPxGridViewSelection Selection = new ASPxGridViewSelection();
        public new event EventHandler PageIndexChanged;

        public List<object> GetSelectedFieldValues(params string[] fieldNames)
        {
            List<object> result = new List<object>();
            return result;
        }
    }
}
