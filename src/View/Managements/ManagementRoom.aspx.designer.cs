namespace studenthostel.View.Managements
{
    public partial class ManagementRoom
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel ASPxLabel6;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtTenPhongSearch;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel ASPxLabel7;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbbTenKhuVucSearch;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel ASPxLabel8;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtSoLuongToiDaSearch;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel ASPxLabel9;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbbLoaiPhongSearch;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton bntSearch;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton bntExport;
        protected global::System.Web.UI.WebControls.DropDownList ddlPageSize;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.LinkButton lkbtAddNew;
        protected global::System.Web.UI.WebControls.Image ImageEdit;
        protected global::System.Web.UI.WebControls.LinkButton lkbtEditShow;
        protected global::System.Web.UI.WebControls.Image Image3;
        protected global::System.Web.UI.WebControls.LinkButton lkbtListSVShow;
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.LinkButton lbtDeletes;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView GridChange;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl dialogForm;
        protected global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl PopupControlContentControl1;
        protected global::DevExpress.Web.ASPxPanel.ASPxPanel Panel1;
        protected global::DevExpress.Web.ASPxPanel.PanelContent PanelContent1;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtTenPhongDialog;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox lblIdPhongDialog;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtSoLuongToiDaDialog;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbbTenKhuVucDialog;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbbLoaiPhongDialog;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel ASPxLabel4;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel txtSoSVNoiTruDialog;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton bntEditSaveDialog;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton bntNewSaveDialog;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton bntShowListSV;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton bntCancelDialog;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl dialogFormSV;
        protected global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl PopupControlContentControl2;
        protected global::DevExpress.Web.ASPxPanel.ASPxPanel ASPxPanel1;
        protected global::DevExpress.Web.ASPxPanel.PanelContent PanelContent2;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lblTenPhongDialogSV;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox lblIdPhongDialogSV;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lblSoSVNoiTruDialogSV;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lblSoLuongToiDaDialogSV;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lblTenKhuVucDialogSV;
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel lblLoaiPhongDialogSV;
        protected global::DevExpress.Web.ASPxGridLookup.ASPxGridLookup GridLookupDialogSV;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton bntAddSVDialogSV;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton bntDeleteSVDialogSV;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView grvListSinhVien;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton ASPxButton5;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSourceSListSV;
    }
}
