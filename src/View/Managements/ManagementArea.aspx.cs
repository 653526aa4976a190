/*
 * Code-behind for a page that lists records from KhuVucBLL in a grid and lets the user add, edit
 * or delete one through a shared popup dialog. On the first request Page_Load binds the grid and
 * fills the manager combo box from CanBoBLL, and later handlers rebind only after a change. The
 * add and edit paths reuse the same dialog controls and toggle which save button is visible. The
 * hidden lblIdKhuVucDialog field carries the record id from the edit selection to the save
 * handler. The stt counter supplies running row numbers through get_stt, and the pager handlers
 * reset it to the current page's first row before each rebind.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using studenthostel.per.forever.project.studenthostel.Commom;
using StudentHostel.BusinessLogicLayer;
using log4net;

namespace studenthostel.View.Managements
{
    public partial class ManagementArea : System.Web.UI.Page
    {
        /// <summary>
        /// Logger that LoadData uses to record exceptions raised while binding the grid; it is
        /// keyed to the KhuVucBLL type.
        /// </summary>
        ILog log = LogManager.GetLogger(typeof(KhuVucBLL));
        /// <summary>
        /// Running row number handed out by get_stt; it starts at 1 on each request because ASP.NET
        /// creates a new page instance per request.
        /// </summary>
        int stt = 1;
        /// <summary>
        /// Counter for get_sttGridviewDialog; none of the handlers shown here reset it.
        /// </summary>
        int sttGridviewDialog = 1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request means postback handlers read the user's current
            // selection instead of a freshly rebound list.
            if (!IsPostBack)
            {
                this.LoadData();
                SelectAllCanBo();
            }                
        }

        /// <summary>
        /// Lấy ra trạng thái "Hoạt động", "Không hoạt động"
        /// </summary>
        public string GetStatus(Object status)
        {
            string statusStr = "";
            // Boolean.Parse accepts only "True" or "False" (case-insensitive), so a DBNull value,
            // whose ToString is empty, throws FormatException here; GetShow guards against that
            // case.
            bool hoatDong = Boolean.Parse(status.ToString());
            if (hoatDong == true)
            {
                statusStr = "Hoạt động";
            }
            else
            {
                statusStr = "Không hoạt động";
            }

            return statusStr;
        }

        public string GetShow(Object status)
        {
            string statusStr = "";
            // Empty text, as DBNull.ToString yields, returns an empty label instead of throwing;
            // any other non-boolean text still throws in Boolean.Parse.
            if (status.ToString() != "")
            {
                bool hienThi = Boolean.Parse(status.ToString());
                if (hienThi == true)
                {
                    statusStr = "Hiển thị";
                }
                else
                {
                    statusStr = "Không hiển thị";
                }
            }
            return statusStr;
        }

        public void LoadData()
        {
            // If the data layer fails, the error is logged through log4net and shown to the user
            // instead of breaking the page.
            try
            {
                LoadGridView();
            }
            catch (Exception ex)
            {
                log.Error("[Error - ManagementArea] : ", ex);
                MessageBox.Show("[Error] - " + ex.Message);
            }
        }

        public void LoadGridView()
        {
            KhuVucBLL objKhuVucBLL = new KhuVucBLL();
            System.Data.DataTable dt = objKhuVucBLL.SelectAll();
            // The row count is stored so ddlPageSize_SelectedIndexChanged can use it as the page
            // size for its All option.
            lblTotalRows.Text = dt.Rows.Count.ToString();
            GridChange.DataSource = dt;
            this.GridChange.DataBind();
        }

        public void LoadGridViewCanBo_KhuVuc()
        {
            KhuVucBLL objKhuVucBLL = new KhuVucBLL();
            System.Data.DataTable dt = objKhuVucBLL.SelectAll();
            GridChange.DataSource = dt;
            this.GridChange.DataBind();
        }

        /// <summary>
        /// Hiển thị dialog thêm mới
        /// </summary>
        protected void btAddNews_Click(object sender, EventArgs e)
        {
            // Clears every dialog field and the hidden id so only the new-record save button is
            // offered; unlike lkbtAddNew, it does not hide the count fields.
            txtTenKhuVucDialog.Text = "";
            txtTongSoPhongDialog.Text = "";
            txtSucChuaDialog.Text = "";
            txtSoSinhVienNoiTruDialog.Text = "";
            txtSoChoTrongDialog.Text = "";
            cbbCanBoQuanLyDialog.SelectedIndex = 0;
            lblIdKhuVucDialog.Text = "";
            bntEditSaveDialog.Visible = false;
            bntNewSaveDialog.Visible = true;
            dialogForm.HeaderText = "Thêm mới khu vực";
            dialogForm.ShowOnPageLoad = true;
        }

        protected void bntCancelDialog__Click(object sender, EventArgs e)
        {
            dialogForm.ShowOnPageLoad = false;
        }

        protected void chkAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        public void SelectAllCanBo()
        {
            CanBoBLL objCanBoBLL = new CanBoBLL();
            System.Data.DataTable dt = objCanBoBLL.SelectAll();
            // The table returned by Common.DataTableAddRowChoose becomes the combo's data source,
            // and the save handlers later check the chosen value with Common.IsChooseCombobox.
            dt = Common.DataTableAddRowChoose("IdCBQL", "HoTenCBQL", "IdCBQL ASC", dt);
            cbbCanBoQuanLyDialog.DataSource = dt;
            cbbCanBoQuanLyDialog.ValueField = "IdCBQL";
            cbbCanBoQuanLyDialog.TextField = "HoTenCBQL";
            this.cbbCanBoQuanLyDialog.DataBind();
        }

        public string get_stt()
        {
            // Post-increment returns the current number and then advances it, so successive calls
            // during a bind yield 11, 12, 13 on page 2 with 10 rows per page.
            return Convert.ToString(stt++);
        }

        public string get_sttGridviewDialog()
        {
            return Convert.ToString(sttGridviewDialog++);
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            string size = ddlPageSize.SelectedValue;
            // All takes the total from lblTotalRows, so LoadGridView must already have set that
            // label; a total of 37 gives one page of 37 rows.
            if (size.Equals("All"))
            {
                GridChange.SettingsPager.PageSize = Int32.Parse(lblTotalRows.Text);
            }
            else
            {
                GridChange.SettingsPager.PageSize = Int32.Parse(size);
            }

            int pageIndex = GridChange.PageIndex;
            int gridSize = GridChange.SettingsPager.PageSize;
            // First row number on the current page: page index 2 with size 10 gives stt = 21, and
            // get_stt counts up from there during LoadData's rebind.
            stt = pageIndex * gridSize + 1;
            LoadData();
        }

        protected void GridChange_PageIndexChanged(object sender, EventArgs e)
        {
            int pageIndex = GridChange.PageIndex;
            int gridSize = GridChange.SettingsPager.PageSize;
            // Setting SelectedValue to a value not in the list throws ArgumentOutOfRangeException,
            // so the drop-down needs an entry for every page size the grid can hold.
            ddlPageSize.SelectedValue = gridSize.ToString();
            stt = pageIndex * gridSize + 1;
            LoadData();
        }

        protected void bntAddDialog_Click(object sender, EventArgs e)
        {
            
        }

        protected void bntEditSaveDialog_Click(object sender, EventArgs e)
        {
            try
            {
                string tenKhuVuc = txtTenKhuVucDialog.Text.Trim();
                // The id comes from the hidden dialog field filled by lkbtEditShow; if that field
                // is empty, Int32.Parse throws and the catch below shows the message.
                int idKhuVuc = Int32.Parse(lblIdKhuVucDialog.Text);
                if (Common.IsNotNull(tenKhuVuc) && Common.IsChooseCombobox(cbbCanBoQuanLyDialog.Value.ToString()))
                {
                    System.Data.DataTable data = new KhuVucBLL().SelectOnlyByIdKhuVuc(idKhuVuc);
                    // The uniqueness lookup runs only when the untrimmed textbox text differs from
                    // the stored name, so trailing spaces alone also trigger it.
                    if (!(data.Rows[0]["TenKhuVuc"].ToString()).Equals(txtTenKhuVucDialog.Text))
                    {
                        System.Data.DataTable data1 = new KhuVucBLL().SelectOnlyByTenKhuVuc(tenKhuVuc);
                        // A row with the same name but a different id is a clash: renaming id 5 to
                        // a name held by id 8 leaves one row after the filter and aborts the save.
                        if (data1.Select("IdKhuVuc <> " + idKhuVuc).Length > 0)
                        {
                            MessageBox.Show("[KTX] - Tên khu vực đã tồn tại với bản ghi khác");
                            return;
                        }
                    }
                    // The first argument is false, the same status value that
                    // bntNewSaveDialog_Click passes on insert.
                    if (new KhuVucBLL().UpdateOnlyByIdKhuVuc(false, tenKhuVuc, int.Parse(cbbCanBoQuanLyDialog.Value.ToString()), idKhuVuc))
                    {
                        this.LoadData();
                        dialogForm.ShowOnPageLoad = false;
                        MessageBox.Show("[KTX] - Đã sửa dữ liệu thành công");
                    }
                    else
                    {
                        // On failure the count labels are refilled from the row read before the
                        // update.
                        txtSoChoTrongDialog.Text = data.Rows[0]["SoChoTrong"].ToString();
                        txtSoSinhVienNoiTruDialog.Text = data.Rows[0]["SoSVNoiTru"].ToString();
                        txtSucChuaDialog.Text = data.Rows[0]["SoLuongToiDa"].ToString();
                        txtTongSoPhongDialog.Text = data.Rows[0]["TongSoPhong"].ToString();
                        MessageBox.Show("[KTX] - Không sửa dữ liệu được");
                    }
                }
                else
                {
                    txtTenKhuVucDialog.Focus();
                    MessageBox.Show("[KTX] - Không được để trống trường dữ liệu!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("[Error] - " + ex.Message);
            }
            // The early return on a duplicate name skips these lines; on every other path they
            // keep the dialog in edit mode with the id field hidden.
            bntNewSaveDialog.Visible = false;
            lblIdKhuVucDialog.Visible = false;
        }

        protected void lkbtEditShow_Click(object sender, EventArgs e)
        {
            // A selection count of zero shows a prompt instead of opening the dialog.
            int rowSelect = GridChange.Selection.Count;
            if (rowSelect > 0)
            {
                txtTongSoPhongDialog.Visible = true;
                txtSucChuaDialog.Visible = true;
                txtSoSinhVienNoiTruDialog.Visible = true;
                txtSoChoTrongDialog.Visible = true;
                lblTongSoPhongDialog.Visible = true;
                lblSucChuaDialog.Visible = true;
                lblSoSinhVienNoiTruDialog.Visible = true;
                lblSoChoTrongDialog.Visible = true;
                // The field order fixes the indexes read below, with IdKhuVuc last at index 6;
                // each list entry is an object array of these values.
                List<object> ls = GridChange.GetSelectedFieldValues("TenKhuVuc", "HoTenCBQL", "TongSoPhong", "SoLuongToiDa", "SoSVNoiTru", "SoChoTrong", "IdKhuVuc");
                // The loop breaks after one pass, so only the first selected row fills the dialog.
                foreach (object[] d in ls)
                {
                    txtTenKhuVucDialog.Text = d[0].ToString();
                    // The manager is set by display text, so the save handler's
                    // cbbCanBoQuanLyDialog.Value depends on the combo matching this text to one of
                    // its items.
                    cbbCanBoQuanLyDialog.Text = d[1].ToString();
                    txtTongSoPhongDialog.Text = d[2].ToString();
                    txtSucChuaDialog.Text = d[3].ToString();
                    txtSoSinhVienNoiTruDialog.Text = d[4].ToString();
                    txtSoChoTrongDialog.Text = d[5].ToString();
                    lblIdKhuVucDialog.Text = d[6].ToString();
                    break;
                }
                bntNewSaveDialog.Visible = false;
                bntEditSaveDialog.Visible = true;
                lblIdKhuVucDialog.Visible = false;
                dialogForm.ShowOnPageLoad = true;
            }
            else
            {
                MessageBox.Show("[KTX] - Bạn chưa chọn dòng dữ liệu nào để thao tác");
            }
        }

        protected void lkbtAddNew_Click(object sender, EventArgs e)
        {
            txtTenKhuVucDialog.Text = "";
            cbbCanBoQuanLyDialog.Text = "-- Xin lựa chọn --";
            // The count fields are hidden because a new record is inserted with only a name and a
            // manager.
            txtTongSoPhongDialog.Visible = false;
            txtSucChuaDialog.Visible = false;
            txtSoSinhVienNoiTruDialog.Visible = false;
            txtSoChoTrongDialog.Visible = false;
            lblTongSoPhongDialog.Visible = false;
            lblSucChuaDialog.Visible = false;
            lblSoSinhVienNoiTruDialog.Visible = false;
            lblSoChoTrongDialog.Visible = false;
            lblIdKhuVucDialog.Visible = false;
            bntNewSaveDialog.Visible = true;
            bntEditSaveDialog.Visible = false;
            dialogForm.ShowOnPageLoad = true;
        }

        protected void bntNewSaveDialog_Click(object sender, EventArgs e)
        {
            try
            {
                string tenKhuVuc = txtTenKhuVucDialog.Text.Trim();
                if (Common.IsNotNull(tenKhuVuc) && Common.IsChooseCombobox(cbbCanBoQuanLyDialog.Value.ToString()))
                {
                    // Any existing row with this name blocks the insert, since a new record has no
                    // id to exclude.
                    System.Data.DataTable data = new KhuVucBLL().SelectOnlyByTenKhuVuc(tenKhuVuc);
                    if (data.Rows.Count > 0)
                    {
                        MessageBox.Show("[KTX] - Tên khu vực đã tồn tại với bản ghi khác");
                        return;
                    }
                    bool tinhTrang = false;
                    if (new KhuVucBLL().Insert(tinhTrang, tenKhuVuc, Int32.Parse(cbbCanBoQuanLyDialog.Value.ToString())))
                    {
                        this.LoadData();
                        dialogForm.ShowOnPageLoad = false;
                        MessageBox.Show("[KTX] - Đã thêm dữ liệu thành công");
                    }
                    else
                    {
                        MessageBox.Show("[KTX] - Không thêm dữ liệu được");
                    }
                }
                else
                {
                    txtTenKhuVucDialog.Focus();
                    MessageBox.Show("[KTX] - Không được để trống trường dữ liệu!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("[Error] - " + ex.Message);
            }
            // The early return on a duplicate name skips these lines; otherwise they keep the
            // dialog in add mode.
            bntEditSaveDialog.Visible = false;
            lblIdKhuVucDialog.Visible = false;
        }

        protected void lbtDeletes_Click(object sender, EventArgs e)
        {
            int rowSelect = GridChange.Selection.Count;
            if (rowSelect > 0)
            {
                List<object> ls = GridChange.GetSelectedFieldValues("TenKhuVuc", "HoTenCBQL","TongSoPhong", "SoLuongToiDa", "SoSVNoiTru", "SoChoTrong","IdKhuVuc");
                // The id stays 0 if no selected values come back; then nothing is deleted and no
                // message is shown.
                int idKhuVuc = 0;
                foreach (object[] d in ls)
                {
                    idKhuVuc = Int32.Parse(d[6].ToString());
                    break;
                }

                if (idKhuVuc > 0)
                {
                    // A region that still has rows from PHONGBLL is kept; this check runs before
                    // DeleteOnlyByIdKhuVuc so the user gets a specific message.
                    if (new PHONGBLL().SelectListByIdKhuVuc(idKhuVuc).Rows.Count > 0)
                    {
                        MessageBox.Show("Vẫn còn phòng trong khu vực này, cần xóa hết dữ liệu của phòng này trước");
                        return;
                    }
                    // A false result from the delete is reported as a referencing-record failure.
                    if (new KhuVucBLL().DeleteOnlyByIdKhuVuc(idKhuVuc))
                    {
                        this.LoadData();
                        MessageBox.Show("Đã xóa dữ liệu thành công");
                    }
                    else
                        MessageBox.Show("Không thể xóa dữ liệu được, do có bản ghi tham chiếu đến");
                }
            }
            else
            {
                MessageBox.Show("[KTX] - Bạn chưa chọn dòng dữ liệu nào để thao tác");
            }
        }
    }
}
