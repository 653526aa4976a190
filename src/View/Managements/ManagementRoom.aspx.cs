/*
 * Code-behind for a room management page, built on DevExpress grid, combo box and popup controls
 * over the StudentHostel business and data classes. The first request fills the room grid and the
 * area and room-type combo boxes. Later postbacks filter the grid through OnSearch. The room
 * dialog adds or edits a room, and the student dialog moves students in and out of the selected
 * room. Handlers that act on a room take its id from the first selected grid row, then keep it in
 * hidden dialog text boxes for the handlers that run next. RowCount in ViewState and the row
 * counters keep paging and numbering in step with the last search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using log4net;

using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxPopupControl;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using StudentHostel.DataAccessLayer;
using StudentHostel.DataObjectLayer;
using StudentHostel.DataTransferObject;
using StudentHostel.BusinessLogicLayer;
using studenthostel.per.forever.project.studenthostel.Commom;

namespace studenthostel.View.Managements
{
    public partial class ManagementRoom : System.Web.UI.Page
    {
        /// <summary>
        /// Logger used only by LoadData to record search failures.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(typeof(KhuVucDAL));
        /// <summary>
        /// Running row number for the main grid. Instance fields start again at 1 on each request,
        /// so the paging handlers must set it before the grid rebinds.
        /// </summary>
        private int stt = 1;
        /// <summary>
        /// Running row number for the dialog's grid, with the same per-request lifetime as stt.
        /// </summary>
        private int sttGridviewDialog = 1;
        /// <summary>
        /// The row count of the last bind, kept in ViewState so it survives postbacks. A missing
        /// entry reads as 0. The "All" page size uses it as the page size.
        /// </summary>
        private int RowCount { get { return ViewState["RowCount"] == null ? 0 : (int)ViewState["RowCount"]; } set { ViewState["RowCount"] = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binds only on the first request. On postbacks the controls restore themselves and
            // the handlers rebind when needed.
            if (!IsPostBack)
            {
                PHONGBLL objPHONGBLL = new PHONGBLL();
                // Empty name and capacity filters with zero area and type ids, the same arguments
                // that bntDeleteSVDialogSV_Click passes with only a room name.
                DataTable dt = objPHONGBLL.SelectInfoWhere("", "", 0, 0);
                RowCount = dt.Rows.Count;
                GridChange.DataSource = dt;
                GridChange.DataBind();
                // Fills the combo boxes after the grid. OnSearch later parses their Value, so they
                // must be bound before any search postback.
                SelectAllKhuVuc();
                SelectAllBieuGia();
            }

        }
        #region "Load Data"

        public void LoadData()
        {
            try
            {
                // Any parse or data error thrown by OnSearch is caught here, shown to the user and
                // logged, so callers never see it.
                OnSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show("[Error] - " + ex.Message);
                log.Error("[Error] - : " + ex.Message);
            }
        }
        public void LoadGridViewCanBo_KhuVuc()
        {

        }
        #endregion

        #region Event Dialog
        //Dialog btnAdd
        protected void btAddNews_Click(object sender, EventArgs e)
        {
            // Shows only the insert button, so saving goes through bntNewSaveDialog_Click.
            bntEditSaveDialog.Visible = false;
            bntNewSaveDialog.Visible = true;
            dialogForm.HeaderText = "Thêm mới khu vực";
            dialogForm.ShowOnPageLoad = true;
        }
        // Dialog btnCancel_Click
        protected void bntCancelDialog__Click(object sender, EventArgs e)
        {
            dialogForm.ShowOnPageLoad = false;
        }
        protected void chkAll_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        public void SelectAllKhuVuc()
        {
            KhuVucBLL objKhuVucBLL = new KhuVucBLL();
            DataTable dt = objKhuVucBLL.SelectAll();
            // cmbStrip
            if (dt != null)
            {
                // Each table gets a choose row from Common.DataTableAddRowChoose and is sorted by
                // id. SelectedIndex 0 then selects the first row of that table.
                dt = Common.DataTableAddRowChoose("IdKhuVuc", "TenKhuVuc", "IdKhuVuc ASC", dt);
                cbbTenKhuVucSearch.DataSource = dt;
                cbbTenKhuVucSearch.ValueField = "IdKhuVuc";
                cbbTenKhuVucSearch.TextField = "TenKhuVuc";
                cbbTenKhuVucSearch.SelectedIndex = 0;
                cbbTenKhuVucSearch.DataBind();
            }
            else
                cbbTenKhuVucSearch.Text = "-- Xin lựa chọn --";

            // dialog
            DataTable dt2 = objKhuVucBLL.SelectAll();
            // The dialog combo gets its own query result, so the search combo and the dialog combo
            // are bound to separate tables.
            if (dt2 != null)
            {
                dt = Common.DataTableAddRowChoose("IdKhuVuc", "TenKhuVuc", "IdKhuVuc ASC", dt2);
                cbbTenKhuVucDialog.DataSource = dt;
                cbbTenKhuVucDialog.ValueField = "IdKhuVuc";
                cbbTenKhuVucDialog.TextField = "TenKhuVuc";
                cbbTenKhuVucDialog.SelectedIndex = 0;
                cbbTenKhuVucDialog.DataBind();
            }
            else
                cbbTenKhuVucDialog.Text = "-- Xin lựa chọn --";

        }
        public void SelectAllBieuGia()
        {
            BieuGiaHoaDonBLL objBieuGiaHoaDonBLL = new BieuGiaHoaDonBLL();
            // Only the tariffs of the room-type kind are listed, and they act as room types.
            DataTable dt = objBieuGiaHoaDonBLL.SelectListByIdLoaiBieuGia((int)EnumStudentHostel.LOAIBIEUGIA.LOAIPHONG);
            // cmbStrip
            if (dt != null)
            {
                dt = Common.DataTableAddRowChoose("IdBGHD", "TenBG", "IdBGHD ASC", dt);
                cbbLoaiPhongSearch.DataSource = dt;
                cbbLoaiPhongSearch.ValueField = "IdBGHD";
                cbbLoaiPhongSearch.TextField = "TenBG";
                cbbLoaiPhongSearch.SelectedIndex = 0;
                cbbLoaiPhongSearch.DataBind();
            }
            else
                cbbLoaiPhongSearch.Text = "-- Xin lựa chọn --";

            // dialog
            DataTable dt2 = objBieuGiaHoaDonBLL.SelectListByIdLoaiBieuGia((int)EnumStudentHostel.LOAIBIEUGIA.LOAIPHONG);
            if (dt2 != null)
            {
                // Same layout as the search combo. The dialog's selected value is what the save
                // handlers parse as the room type id.
                dt2 = Common.DataTableAddRowChoose("IdBGHD", "TenBG", "IdBGHD ASC", dt2);
                cbbLoaiPhongDialog.DataSource = dt2;
                cbbLoaiPhongDialog.ValueField = "IdBGHD";
                cbbLoaiPhongDialog.TextField = "TenBG";
                cbbLoaiPhongDialog.SelectedIndex = 0;
                cbbLoaiPhongDialog.DataBind();
            }
            else
                cbbLoaiPhongDialog.Text = "-- Xin lựa chọn --";

        }

        #region "stt index"
        public string get_stt()
        {
            // Returns the current number and then advances it. With 3 rows starting at 21, the
            // calls give "21", "22", "23".
            return Convert.ToString(stt++);
        }
        public string get_sttGridviewDialog()
        {
            return Convert.ToString(sttGridviewDialog++);
        }
        #endregion
        #region "Event ddlPageSize"
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pageSize = ddlPageSize.SelectedValue;
            if (pageSize.Equals("All"))
            {
                // "All" makes the page as large as the last result, for example 57 rows on one
                // page.
                GridChange.SettingsPager.PageSize = RowCount;
            }
            else
            {
                // Any other item must be numeric, or int.Parse throws here. This handler has no
                // catch.
                GridChange.SettingsPager.PageSize = int.Parse(pageSize);
            }
            int pageIndex = GridChange.PageIndex;
            int gridSize = GridChange.SettingsPager.PageSize;
            // The first number on the page is pageIndex × pageSize + 1. Page index 2 with size 10
            // gives 21.
            stt = (pageIndex * gridSize) + 1;
            LoadData();
        }
        protected void GridChange_PageIndexChanged(object sender, EventArgs e)
        {
            ASPxGridView _gridView = sender as ASPxGridView;
            if (_gridView == null) return;
            int pageIndex = _gridView.PageIndex;
            // Copies the pager's new index onto the grid before numbering and rebinding.
            GridChange.PageIndex = pageIndex;
            int gridIndex = GridChange.PageIndex;
            int gridSize = GridChange.SettingsPager.PageSize;
            // Keeps the drop-down showing the size the grid actually uses.
            ddlPageSize.SelectedValue = gridSize.ToString();
            // Same numbering rule as in ddlPageSize_SelectedIndexChanged. Without it, every page
            // would start at 1.
            stt = (gridIndex * gridSize) + 1;
            LoadData();
        }
        #endregion
        protected void bntAddDialog_Click(object sender, EventArgs e)
        {
           
        }

        protected void bntEditSaveDialog_Click(object sender, EventArgs e)
        {
            try
            {
                string tenPhong = txtTenPhongDialog.Text.Trim();
                // The room id comes from the hidden text box that lkbtEditShow_Click filled.
                int idPhong = int.Parse(lblIdPhongDialog.Text);
                // Requires a name and a capacity and checks both combo values with
                // Common.IsChooseCombobox. A null combo Value throws on ToString and ends up in
                // the catch.
                if (Common.IsNotNull(tenPhong) && Common.IsNotNull(txtSoLuongToiDaDialog.Text.Trim())
                    && Common.IsChooseCombobox(cbbTenKhuVucDialog.Value.ToString()) && Common.IsChooseCombobox(cbbLoaiPhongDialog.Value.ToString()))
                {
                    // Rejects the name only if another room already uses it. Rows with the room's
                    // own id are filtered out by DataTable.Select. For example, when editing room
                    // 5 as "A101", a match with IdPhong 5 alone passes, and a match with IdPhong 7
                    // blocks the update.
                    if (new PHONGBLL().SelectOnlyByTenPhong(tenPhong).Select("IdPhong <> " + idPhong).Length > 0)
                        MessageBox.Show("[KTX] - Tên khu vực đã tồn tại với bản ghi khác hoặc không có sự thay đổi dữ liệu");
                    else
                    {
                        int idKhuVuc = int.Parse(cbbTenKhuVucDialog.Value.ToString());
                        // A capacity that is not numeric throws FormatException, which is reported
                        // by the catch below.
                        int soLuongToiDa = int.Parse(txtSoLuongToiDaDialog.Text.Trim());
                        int loaiPhong = int.Parse(cbbLoaiPhongDialog.Value.ToString());
                        // Reads the room's current status so the update writes it back unchanged.
                        int idtrangThai = Convert.ToInt32(new PHONGBLL().SelectOnlyByIdPhong(idPhong).Rows[0]["IdTrangThai"]);
                        bool trangThaidel = false;
                        if (new PHONGBLL().UpdateOnlyByIdPhong(tenPhong, idKhuVuc, soLuongToiDa, loaiPhong, idtrangThai, trangThaidel, idPhong))
                        {
                            // Refreshes the grid with the current search filters before closing
                            // the dialog.
                            LoadData();
                            dialogForm.ShowOnPageLoad = false;
                            MessageBox.Show("[KTX] - Đã sửa dữ liệu thành công");
                        }
                        else
                        {
                            MessageBox.Show("[KTX] - Không sửa dữ liệu được");
                        }
                    }
                }
                else
                    MessageBox.Show("[KTX] - Dữ liệu không hợp lệ");
            }
            catch (Exception ex)
            {
                MessageBox.Show("[Error] - " + ex.Message);
            }
            // Runs whether the save succeeded or not, so the dialog stays in edit mode with the id
            // box hidden.
            bntNewSaveDialog.Visible = false;
            lblIdPhongDialog.Visible = false;
        }
        protected void bntNewSaveDialog_Click(object sender, EventArgs e)
        {
            try
            {
                string tenPhong = txtTenPhongDialog.Text.Trim();
                if (Common.IsNotNull(tenPhong) && Common.IsNotNull(txtSoLuongToiDaDialog.Text.Trim())
                    && Common.IsChooseCombobox(cbbTenKhuVucDialog.Value.ToString()) && Common.IsChooseCombobox(cbbLoaiPhongDialog.Value.ToString()))
                {
                    // Any existing room with this name blocks the insert. There is no id to
                    // exclude, unlike the edit path.
                    if (new PHONGBLL().SelectOnlyByTenPhong(tenPhong).Rows.Count > 0)
                        MessageBox.Show("[KTX] - Tên khu vực đã tồn tại với bản ghi khác hoặc không có sự thay đổi dữ liệu");
                    else
                    {
                        int idKhuVuc = int.Parse(cbbTenKhuVucDialog.Value.ToString());
                        int soLuongToiDa = int.Parse(txtSoLuongToiDaDialog.Text.Trim());
                        int loaiPhong = int.Parse(cbbLoaiPhongDialog.Value.ToString());
                        // Every new room starts in the CHOVAO status.
                        int idtrangThai = (int)EnumStudentHostel.TINHTRANGPHONG.CHOVAO;
                        bool trangThaidel = false;
                        if (new PHONGBLL().Insert(tenPhong, idKhuVuc, soLuongToiDa, loaiPhong, idtrangThai, trangThaidel))
                        {
                            LoadData();
                            dialogForm.ShowOnPageLoad = false;
                            MessageBox.Show("[KTX] - Đã thêm dữ liệu thành công");
                        }
                        else
                        {
                            MessageBox.Show("[KTX] - Không thêm dữ liệu được");
                        }
                    }
                }
                else
                    MessageBox.Show("[KTX] - Dữ liệu không hợp lệ");
            }
            catch (Exception ex)
            {
                MessageBox.Show("[Error] - " + ex.Message);
            }
            // Runs after every attempt and leaves the dialog in insert mode.
            bntEditSaveDialog.Visible = false;
            lblIdPhongDialog.Visible = false;
        }

        protected void lkbtEditShow_Click(object sender, EventArgs e)
        {
            int rowSelect = GridChange.Selection.Count;
            if (rowSelect > 0)
            {
                // Returns one object[] per selected row, in the order of the field names given.
                // The loop below reads only the first one.
                List<object> fieldValues = GridChange.GetSelectedFieldValues("IdPhong", "TenPhong", "TenKhuVuc", "SoLuongToiDa", "TenBG", "TongSV");
                foreach (object[] val in fieldValues)
                {
                    lblIdPhongDialog.Text = val[0].ToString();
                    txtTenPhongDialog.Text = val[1].ToString();
                    // The combo boxes get their display text from the row's names, not their ids.
                    cbbTenKhuVucDialog.Text = val[2].ToString();
                    txtSoLuongToiDaDialog.Text = val[3].ToString();
                    cbbLoaiPhongDialog.Text = val[4].ToString();
                    txtSoSVNoiTruDialog.Text = val[5].ToString();
                    break;
                }
                bntNewSaveDialog.Visible = false;
                bntEditSaveDialog.Visible = true;
                // The student count, its label and the student-list button are shown only when
                // editing and are hidden again by lkbtAddNew_Click.
                txtSoSVNoiTruDialog.Visible = true;
                ASPxLabel4.Visible = true;
                bntShowListSV.Visible = true;
                // Hidden but still holds the id that bntEditSaveDialog_Click parses.
                lblIdPhongDialog.Visible = false;
                dialogForm.ShowOnPageLoad = true;
            }
            else
                MessageBox.Show("[KTX] - Bạn chưa chọn dòng dữ liệu nào để thao tác");
        }
        private void OnSearch()
        {
            string tenPhongSearch = txtTenPhongSearch.Text.Trim();
            string soLuongTD = txtSoLuongToiDaSearch.Text.Trim();
            // Both combo values must parse as integers, or int.Parse throws. Callers catch this.
            int idKhuVucSearch = int.Parse(cbbTenKhuVucSearch.Value.ToString());
            int idLoaiPhongSearch = int.Parse(cbbLoaiPhongSearch.Value.ToString());
            PHONGBLL objPHONGBLL = new PHONGBLL();
            DataTable dt = objPHONGBLL.SelectInfoWhere(tenPhongSearch, soLuongTD, idKhuVucSearch, idLoaiPhongSearch);
            // Updates RowCount so "All" paging matches the filtered result.
            RowCount = dt.Rows.Count;
            GridChange.DataSource = dt;
            GridChange.DataBind();
        }
        protected void bntSearch_Click(object sender, EventArgs e)
        {

            try
            {
                OnSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error -  " + ex.Message);
            }
        }

        protected void lkbtAddNew_Click(object sender, EventArgs e)
        {
            // Resets the dialog fields, because the same popup controls are reused for editing.
            cbbTenKhuVucDialog.SelectedIndex = 0;
            cbbLoaiPhongDialog.SelectedIndex = 0;
            txtSoLuongToiDaDialog.Text = ""; txtTenPhongDialog.Text = "";
            txtSoSVNoiTruDialog.Visible = false;
            ASPxLabel4.Visible = false;
            // Button
            bntNewSaveDialog.Visible = true;
            bntEditSaveDialog.Visible = false;
            bntShowListSV.Visible = false;
            lblIdPhongDialog.Visible = false;
            dialogForm.ShowOnPageLoad = true;
        }

        protected void lkbtListSVShow_Click(object sender, EventArgs e)
        {
            int rowSelect = GridChange.Selection.Count;
            if (rowSelect > 0)
            {
                // Takes the same fields as the edit dialog, again from the first selected row
                // only.
                List<object> fieldValues = GridChange.GetSelectedFieldValues("IdPhong", "TenPhong", "TenKhuVuc", "SoLuongToiDa", "TenBG", "TongSV");
                foreach (object[] val in fieldValues)
                {
                    lblIdPhongDialogSV.Text = val[0].ToString();
                    lblTenPhongDialogSV.Text = val[1].ToString();
                    lblTenKhuVucDialogSV.Text = val[2].ToString();
                    lblSoLuongToiDaDialogSV.Text = val[3].ToString();
                    lblLoaiPhongDialogSV.Text = val[4].ToString();
                    lblSoSVNoiTruDialogSV.Text = val[5].ToString();
                    break;
                }
                // Lists the room's students with status DAVAO.
                grvListSinhVien.DataSource = new PHONGDAL().SelectListByIdPhong(int.Parse(lblIdPhongDialogSV.Text), (int)EnumStudentHostel.TINHTRANGSV.DAVAO, 0);
                grvListSinhVien.DataBind();
                // The room id stays in the hidden box, where the add and remove handlers read it
                // back.
                lblIdPhongDialogSV.Visible = false;
                dialogFormSV.ShowOnPageLoad = true;
            }
            else
                MessageBox.Show("[KTX] - Bạn chưa chọn dòng dữ liệu nào để thao tác");
        }

        protected void bntDeleteSVDialogSV_Click(object sender, EventArgs e)
        {
            // The removal goes ahead only while a row is still selected in the main grid.
            int rowSelect = GridChange.Selection.Count;
            if (rowSelect > 0)
            {
                try
                {
                    string maSV = GridLookupDialogSV.Text.Trim();
                    // A blank student code does nothing and shows no message.
                    if (Common.IsNotNull(maSV))
                    {
                        // The student is looked up by code. An unknown code leaves no row, Rows[0]
                        // throws, and the catch reports the error.
                        DataTable selectSV = new SINHVIENBLL().SelectOnlyByMaSV(maSV);
                        int idSV = int.Parse(selectSV.Rows[0]["IdSV"].ToString());
                        int idPhong = int.Parse(lblIdPhongDialogSV.Text);
                        // The student's stay-log entries. The first row is the one that gets
                        // closed.
                        DataTable dtNoiTru = new NhatKyNoiTruDAL().SelectNoiTruByIdSV(idSV);
                        DateTime ngayThoat = DateTime.Now;
                        string lyDo = "Cán bộ quản lý tự xóa khỏi danh sách";
                        // Ghi chu
                        string ghiChu = "Ghi chú cập nhập chuyển phòng";
                        bool noiTru = false;

                        // Closes that entry with the current time and a fixed reason and note.
                        // Only if that succeeds is the student reset to KHONG with room 0.
                        if (new NhatKyNoiTruDAL().UpdateNoiTru(Convert.ToInt32(dtNoiTru.Rows[0]["MaNhatKy"].ToString()), lyDo, ngayThoat, ghiChu, noiTru))
                        {
                            new SINHVIENDAL().UpdateNoiTru(idSV, (int)EnumStudentHostel.TINHTRANGSV.KHONG, 0, 0);
                            grvListSinhVien.DataSource = new PHONGDAL().SelectListByIdPhong(idPhong, (int)EnumStudentHostel.TINHTRANGSV.DAVAO, 0);
                            grvListSinhVien.DataBind();
                            // Filters the room list by this room's name and takes the first row's
                            // TongSV as the new occupancy. The capacity check in
                            // bntAddSVDialogSV_Click reads this label.
                            DataTable dtSV = new PHONGDAL().SelectInfoWhere(lblTenPhongDialogSV.Text, "", 0, 0);
                            if (dtSV.Rows != null && dtSV.Rows.Count > 0)
                            {
                                lblSoSVNoiTruDialogSV.Text = dtSV.Rows[0]["TongSV"].ToString();
                            }
                            MessageBox.Show("[KTX] - Đã xóa dữ liệu thành công");
                        }
                        else
                        {
                            MessageBox.Show("[KTX] - Không xóa dữ liệu được");
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("[Error] - " + ex.Message);
                }
            }
            else
                MessageBox.Show("[KTX] - Dữ liệu không hợp lệ");
        }

        protected void bntAddSVDialogSV_Click(object sender, EventArgs e)
        {
            try
            {
                string maSV = GridLookupDialogSV.Text.Trim();
                if (Common.IsNotNull(maSV))
                {
                    DataTable selectSV = new SINHVIENBLL().SelectOnlyByMaSV(maSV);
                    int idSV = int.Parse(selectSV.Rows[0]["IdSV"].ToString());
                    int idPhong = int.Parse(lblIdPhongDialogSV.Text);
                    DataTable dtNhatKyNoiTru = new NhatKyNoiTruBLL().SelectListByIdSVAndIdPhong(idPhong, idSV);
                    // The capacity check uses the dialog labels. With 4 students and a maximum of
                    // 4, 4 >= 4 rejects the addition.
                    if (int.Parse(lblSoSVNoiTruDialogSV.Text) >= int.Parse(lblSoLuongToiDaDialogSV.Text))
                    {
                        MessageBox.Show("[KTX] - Bạn không thể thêm sinh viên này vào phòng do đã đủ chỗ");
                    }
                    else if (dtNhatKyNoiTru.Rows.Count > 0)
                    {
                        MessageBox.Show("[KTX] - Sinh viên này đã thuộc về phòng này");
                    }
                    else
                    {
                        // Read before the insert, so this snapshot holds the student's earlier
                        // stay and not the new one.
                        DataTable dtNoiTru = new NhatKyNoiTruDAL().SelectNoiTruByIdSV(idSV);
                        DateTime ngayVao = DateTime.Now;
                        // A student who already has DAVAO status is being moved, which gives
                        // reason "Chuyển phòng". Anyone else is entering, which gives "Xin vào".
                        string lyDo = selectSV.Rows[0]["IdTrangThai"].ToString().Equals(((int)EnumStudentHostel.TINHTRANGSV.DAVAO).ToString()) ? "Chuyển phòng" : "Xin vào";
                        if (new NhatKyNoiTruDAL().Insert(idSV, idPhong, ngayVao, lyDo, true, ""))
                        {
                            // For a move, closes the previous stay entry from the snapshot after
                            // the new entry has been written.
                            if (selectSV.Rows[0]["IdTrangThai"].ToString().Equals(((int)EnumStudentHostel.TINHTRANGSV.DAVAO).ToString()))
                            {
                                DateTime ngayThoat = DateTime.Now;
                                string ghiChu = "Ghi chú cập nhập chuyển phòng";
                                bool noiTru = false;
                                new NhatKyNoiTruDAL().UpdateNoiTru(Convert.ToInt32(dtNoiTru.Rows[0]["MaNhatKy"].ToString()), lyDo, ngayThoat, ghiChu, noiTru);
                            }
                            // Marks the student as DAVAO and records the new room id.
                            new SINHVIENDAL().UpdateNoiTru(idSV, (int)EnumStudentHostel.TINHTRANGSV.DAVAO, 0, idPhong);
                            grvListSinhVien.DataSource = new PHONGDAL().SelectListByIdPhong(idPhong, (int)EnumStudentHostel.TINHTRANGSV.DAVAO, 0);
                            grvListSinhVien.DataBind();
                            // Refreshes the occupancy label so the next capacity check counts this
                            // student.
                            DataTable dtSV = new PHONGDAL().SelectInfoWhere(lblTenPhongDialogSV.Text, "", 0, 0);
                            if (dtSV.Rows != null && dtSV.Rows.Count > 0)
                            {
                                lblSoSVNoiTruDialogSV.Text = dtSV.Rows[0]["TongSV"].ToString();
                            }
                            MessageBox.Show("[KTX] - Đã thêm dữ liệu thành công");
                        }
                        else
                        {
                            MessageBox.Show("[KTX] - Không thêm dữ liệu được");
                        }
                    }
                }

                else
                    MessageBox.Show("[KTX] - Dữ liệu không hợp lệ");
            }
            catch (Exception ex)
            {
                MessageBox.Show("[Error] - " + ex.Message);
            }
            bntEditSaveDialog.Visible = false;
            lblIdPhongDialog.Visible = false;
        }

        protected void lbtDeletes_Click(object sender, EventArgs e)
        {
            int rowSelect = GridChange.Selection.Count;
            if (rowSelect > 0)
            {
                List<object> fieldValues = GridChange.GetSelectedFieldValues("IdPhong", "TenPhong", "TenKhuVuc", "SoLuongToiDa", "TenBG", "TongSV");
                // Stays 0 when no field values come back, and the guard below then skips the
                // delete.
                int idPhong = 0;
                foreach (object[] val in fieldValues)
                {
                    idPhong = int.Parse(val[0].ToString());
                    break;
                }
                if (idPhong > 0)
                {
                    // Deleting is refused while any stay-log entry still points to this room.
                    if (new NhatKyNoiTruBLL().SelectListByIdPhong(idPhong).Rows.Count > 0)
                    {
                        MessageBox.Show("Vẫn còn sinh viên trong phòng này, cần xóa hết dữ liệu của sinh viên phòng này trước");
                        return;
                    }
                    if (new PHONGBLL().DeleteOnlyByIdPhong(idPhong))
                    {
                        // Reruns the current search so the grid and RowCount drop the deleted
                        // room.
                        OnSearch();
                        MessageBox.Show("Đã xóa dữ liệu thành công");
                    }
                    else
                        MessageBox.Show("Không thể xóa dữ liệu được, do có bản ghi tham chiếu đến");


                }
            }
            else
                MessageBox.Show("[KTX] - Bạn chưa chọn dòng dữ liệu nào để thao tác");

        }
    }
}
