/*
 * End-to-end tests of the area and room management screens of the site running at a fixed local
 * address. WebTests sets up rows through the business layer helpers and drives the pages with
 * WebForm. It then checks grid cells, dialog fields and alert texts in the answer, and the
 * database rows behind them. WebForm keeps one page's cookies and ASP.NET hidden fields between
 * calls, rebuilds from the last HTML the form body that gets posted, and parses both full pages
 * and the pipe-delimited partial answers of an UpdatePanel. The error-log test also reads the
 * site's log and mail folders on disk.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using StudentHostel.BusinessLogicLayer;
using Xunit;
using static StudentHostel.Tests.BllTests;

namespace StudentHostel.Tests
{
    // The screens through the started site, by postbacks as a browser sends them. Every test makes its own rows;
    // the seed students it boards it takes out again.
    public class WebTests
    {
        /// <summary>
        /// Page paths relative to the address that WebForm puts in front of them.
        /// </summary>
        const string AreaPage = "/View/Managements/ManagementArea.aspx";
        const string RoomPage = "/View/Managements/ManagementRoom.aspx";
        /// <summary>
        /// The manager cell expected for an area made by NewArea.
        /// </summary>
        const string AnAdmin = "Nguyễn Văn An";   // CanBo 1

        /// <summary>
        /// LINQ Contains on the cell array needs a cell that matches exactly, so a name that is
        /// only part of a cell does not pick the row. The first matching row is returned, and the
        /// assert fails with a message if no row matches.
        /// </summary>
        static string[] RowOf(WebForm page, string grid, string name)
        {
            string[] row = page.Rows(grid).FirstOrDefault(r => r.Contains(name));
            Assert.True(row != null, name + " is not in " + grid);
            return row;
        }

        /// <summary>
        /// Posts ddlPageSize with the value All, so the grid lists every area on one page and a new
        /// area can be found wherever it sorts.
        /// </summary>
        static WebForm AreasAll()
        {
            WebForm page = new WebForm(AreaPage);
            page.Post("ddlPageSize", "", "ddlPageSize", "All");
            return page;
        }

        /// <summary>
        /// Clicks search with the room name typed in the filter box, so the wanted row is on the
        /// first page of the grid.
        /// </summary>
        static WebForm RoomsFound(string name)
        {
            WebForm page = new WebForm(RoomPage);
            page.Click("bntSearch", "txtTenPhongSearch", name);
            return page;
        }

        [Fact]
        public void Areas_ListShowsCounts()
        {
            string name = Unique("KV");
            int idKhuVuc = NewArea(name);
            // Two rooms in the new area, with capacities 4 and 8, and one student in the first
            // room.
            int idPhong = NewRoom(Unique("P"), idKhuVuc, 4, 1);
            NewRoom(Unique("P"), idKhuVuc, 8, 2);
            NewStudent(Unique("SV"), 1, idPhong);

            WebForm page = AreasAll();

            // check box, STT, id, name, manager, rooms, capacity, boarders, free places
            string[] row = RowOf(page, "GridChange", name);
            // Skip(2) drops the check box and STT cells. The counts follow from the rows above: 2
            // rooms, capacity 4 + 8 = 12, 1 boarder, and 12 - 1 = 11 free places.
            Assert.Equal(new[] { idKhuVuc.ToString(), name, AnAdmin, "2", "12", "1", "11" }, row.Skip(2));
            int total = new KhuVucBLL().SelectAll().Rows.Count;
            // With page size All, the total label and the grid's row count both equal the number
            // of areas in the database.
            Assert.Equal(total.ToString(), page.Text("lblTotalRows"));
            Assert.Equal(total, page.Rows("GridChange").Count);
        }

        [Fact]
        public void Areas_PageSizeAndPaging()
        {
            // At least 12 areas make sure that a second page of the default 10 rows is not empty.
            while (new KhuVucBLL().SelectAll().Rows.Count < 12)
                NewArea(Unique("KV"));
            int total = new KhuVucBLL().SelectAll().Rows.Count;

            WebForm page = new WebForm(AreaPage);
            Assert.Equal(10, page.Rows("GridChange").Count);
            // Column 1 is STT, which keeps counting across pages: it reads 1 on the first page and
            // 11 on the second.
            Assert.Equal("1", page.Rows("GridChange")[0][1]);

            // Page$2 is the argument the grid's pager posts for page 2. Read adds a partial
            // answer's error entries to Alerts, so an empty list also means the server raised no
            // error.
            page.Post("GridChange", "Page$2");
            Assert.Empty(page.Alerts);
            // The second page holds the rest of the rows, at most 10. With 12 areas that is 2.
            Assert.Equal(Math.Min(10, total - 10), page.Rows("GridChange").Count);
            Assert.Equal("11", page.Rows("GridChange")[0][1]);

            page.Post("ddlPageSize", "", "ddlPageSize", "All");
            Assert.Equal(total, page.Rows("GridChange").Count);
            Assert.Equal("1", page.Rows("GridChange")[0][1]);
        }

        [Fact]
        public void Areas_Add()
        {
            string name = Unique("KV");
            WebForm page = new WebForm(AreaPage);

            page.Post("lkbtAddNew");
            Assert.True(page.Has("bntNewSaveDialog"));
            // An empty name with a manager picked is refused with the empty-field alert.
            page.Click("bntNewSaveDialog", "txtTenKhuVucDialog", "", "cbbCanBoQuanLyDialog", "2");
            Assert.Equal(new[] { "[KTX] - Không được để trống trường dữ liệu!" }, page.Alerts);

            page.Click("bntNewSaveDialog", "txtTenKhuVucDialog", name, "cbbCanBoQuanLyDialog", "2");
            Assert.Equal(new[] { "[KTX] - Đã thêm dữ liệu thành công" }, page.Alerts);
            // A successful save closes the dialog, so its markup is gone from the answer.
            Assert.False(page.Has("dialogForm"));
            DataTable dt = new KhuVucBLL().SelectOnlyByTenKhuVuc(name);
            Assert.Equal(1, dt.Rows.Count);
            // The manager picked in the combobox, id 2, is stored with the area.
            Assert.Equal(2, Convert.ToInt32(dt.Rows[0]["IdCBQL"]));

            page.Post("lkbtAddNew");
            // The same name again, even with another manager, is refused as a duplicate.
            page.Click("bntNewSaveDialog", "txtTenKhuVucDialog", name, "cbbCanBoQuanLyDialog", "1");
            Assert.Equal(new[] { "[KTX] - Tên khu vực đã tồn tại với bản ghi khác" }, page.Alerts);
        }

        [Fact]
        public void Areas_Edit()
        {
            string name = Unique("KV"), newName = Unique("KV"), other = Unique("KV");
            int idKhuVuc = NewArea(name);
            NewArea(other);
            WebForm page = AreasAll();

            // Add, then Edit: each dialog has its own save button.
            page.Post("lkbtAddNew");
            // Cancelling the Add dialog before opening Edit checks that the Edit dialog brings in
            // its own save button in place of Add's. The reverse is checked at the end.
            page.Click("bntCancelDialog");
            // The row's first cell is its check box value. Posting it as GridChange$Select is the
            // same as that box being ticked when Edit is clicked.
            page.Post("lkbtEditShow", "", "GridChange$Select", RowOf(page, "GridChange", name)[0]);
            Assert.True(page.Has("bntEditSaveDialog"));
            Assert.False(page.Has("bntNewSaveDialog"));
            Assert.Equal(name, page.Text("txtTenKhuVucDialog"));
            // The new area has no rooms, so its room count shows 0.
            Assert.Equal("0", page.Text("txtTongSoPhongDialog"));

            // Renaming onto another area's name is refused, and the stored name stays as it was.
            page.Click("bntEditSaveDialog", "txtTenKhuVucDialog", other, "cbbCanBoQuanLyDialog", "2");
            Assert.Equal(new[] { "[KTX] - Tên khu vực đã tồn tại với bản ghi khác" }, page.Alerts);
            Assert.Equal(name, new KhuVucBLL().SelectOnlyByIdKhuVuc(idKhuVuc).Rows[0]["TenKhuVuc"]);

            page.Click("bntEditSaveDialog", "txtTenKhuVucDialog", newName, "cbbCanBoQuanLyDialog", "2");
            Assert.Equal(new[] { "[KTX] - Đã sửa dữ liệu thành công" }, page.Alerts);
            DataTable dt = new KhuVucBLL().SelectOnlyByIdKhuVuc(idKhuVuc);
            Assert.Equal(newName, dt.Rows[0]["TenKhuVuc"]);
            Assert.Equal(2, Convert.ToInt32(dt.Rows[0]["IdCBQL"]));
            // Column 3 of the refreshed grid holds the area name.
            Assert.Equal(newName, RowOf(page, "GridChange", newName)[3]);

            page.Post("lkbtAddNew");
            Assert.True(page.Has("bntNewSaveDialog"));
            Assert.False(page.Has("bntEditSaveDialog"));
        }

        [Fact]
        public void Areas_DeleteRefusedWhileTheAreaHasRooms()
        {
            string name = Unique("KV");
            int idKhuVuc = NewArea(name);
            int idPhong = NewRoom(Unique("P"), idKhuVuc, 4, 1);
            WebForm page = AreasAll();
            string tick = RowOf(page, "GridChange", name)[0];

            // The area still has a room, so the delete is refused and the row stays.
            page.Post("lbtDeletes", "", "GridChange$Select", tick);
            Assert.Equal(new[] { "Vẫn còn phòng trong khu vực này, cần xóa hết dữ liệu của phòng này trước" }, page.Alerts);
            Assert.Equal(1, new KhuVucBLL().SelectOnlyByTenKhuVuc(name).Rows.Count);

            // Once the room is deleted through the business layer, the same tick posted again
            // deletes the area and drops it from the grid.
            Assert.True(new PHONGBLL().DeleteOnlyByIdPhong(idPhong));
            page.Post("lbtDeletes", "", "GridChange$Select", tick);
            Assert.Equal(new[] { "Đã xóa dữ liệu thành công" }, page.Alerts);
            Assert.Equal(0, new KhuVucBLL().SelectOnlyByTenKhuVuc(name).Rows.Count);
            Assert.DoesNotContain(page.Rows("GridChange"), r => r.Contains(name));
        }

        [Fact]
        public void Rooms_ListAndSearch()
        {
            string area = Unique("KV"), prefix = Unique("P");
            int idKhuVuc = NewArea(area);
            NewRoom(prefix + "-1", idKhuVuc, 4, 1);
            NewRoom(prefix + "-2", idKhuVuc, 8, 2);

            WebForm page = new WebForm(RoomPage);
            page.Post("ddlPageSize", "", "ddlPageSize", "All");
            // SelectInfo's row count is the number of rooms the grid lists with page size All.
            int total = new PHONGBLL().SelectInfo().Rows.Count;
            Assert.Equal(total, page.Rows("GridChange").Count);
            // check box, STT, id, name, area, capacity, room type, students
            Assert.Equal(new[] { prefix + "-2", area, "8", "Phòng 8 người", "0" }, RowOf(page, "GridChange", prefix + "-2").Skip(3));

            // Searching by the prefix lists exactly the two rooms that hold it, with -1 before -2.
            page.Click("bntSearch", "txtTenPhongSearch", prefix);
            Assert.Equal(new[] { prefix + "-1", prefix + "-2" }, page.Rows("GridChange").Select(r => r[3]));

            // An empty name with the area and room type 2 picked narrows the list to the 8-place
            // room made with type 2.
            page.Click("bntSearch", "txtTenPhongSearch", "", "cbbTenKhuVucSearch", idKhuVuc.ToString(), "cbbLoaiPhongSearch", "2");
            Assert.Equal(new[] { prefix + "-2" }, page.Rows("GridChange").Select(r => r[3]));
        }

        [Fact]
        public void Rooms_Add()
        {
            string area = Unique("KV"), name = Unique("P");
            int idKhuVuc = NewArea(area);
            WebForm page = new WebForm(RoomPage);

            page.Post("lkbtAddNew");
            // An empty capacity is refused as invalid data.
            page.Click("bntNewSaveDialog", "txtTenPhongDialog", name, "txtSoLuongToiDaDialog", "");
            Assert.Equal(new[] { "[KTX] - Dữ liệu không hợp lệ" }, page.Alerts);

            page.Click("bntNewSaveDialog", "txtTenPhongDialog", name, "txtSoLuongToiDaDialog", "6",
                "cbbTenKhuVucDialog", idKhuVuc.ToString(), "cbbLoaiPhongDialog", "2");
            Assert.Equal(new[] { "[KTX] - Đã thêm dữ liệu thành công" }, page.Alerts);
            DataRow room = new PHONGBLL().SelectOnlyByTenPhong(name).Rows[0];
            Assert.Equal(idKhuVuc, Convert.ToInt32(room["IdKhuVuc"]));
            Assert.Equal(6, Convert.ToInt32(room["SoLuongToiDa"]));
            // IdBGHD stores the value picked in cbbLoaiPhongDialog.
            Assert.Equal(2, Convert.ToInt32(room["IdBGHD"]));

            page.Post("lkbtAddNew");
            // A second room with the same name is refused, with the alert text the room page uses
            // for duplicates.
            page.Click("bntNewSaveDialog", "txtTenPhongDialog", name, "txtSoLuongToiDaDialog", "4",
                "cbbTenKhuVucDialog", idKhuVuc.ToString(), "cbbLoaiPhongDialog", "1");
            Assert.Equal(new[] { "[KTX] - Tên khu vực đã tồn tại với bản ghi khác hoặc không có sự thay đổi dữ liệu" }, page.Alerts);
        }

        [Fact]
        public void Rooms_Edit()
        {
            string area = Unique("KV"), name = Unique("P"), newName = Unique("P"), other = Unique("P");
            int idPhong = NewRoom(name, NewArea(area), 4, 1);
            NewRoom(other, NewArea(Unique("KV")), 4, 1);
            // Searching by name puts the room's row on the first page of the grid.
            WebForm page = RoomsFound(name);

            page.Post("lkbtEditShow", "", "GridChange$Select", RowOf(page, "GridChange", name)[0]);
            Assert.True(page.Has("bntEditSaveDialog"));
            Assert.Equal(name, page.Text("txtTenPhongDialog"));
            Assert.Equal("4", page.Text("txtSoLuongToiDaDialog"));

            // Only the name field is changed; the other dialog fields keep what the page holds.
            // The duplicate name is refused and nothing is stored.
            page.Click("bntEditSaveDialog", "txtTenPhongDialog", other);
            Assert.Equal(new[] { "[KTX] - Tên khu vực đã tồn tại với bản ghi khác hoặc không có sự thay đổi dữ liệu" }, page.Alerts);
            Assert.Equal(name, new PHONGBLL().SelectOnlyByIdPhong(idPhong).Rows[0]["TenPhong"]);

            // Name, capacity and type are changed together, and all three are stored.
            page.Click("bntEditSaveDialog", "txtTenPhongDialog", newName, "txtSoLuongToiDaDialog", "2", "cbbLoaiPhongDialog", "2");
            Assert.Equal(new[] { "[KTX] - Đã sửa dữ liệu thành công" }, page.Alerts);
            DataRow room = new PHONGBLL().SelectOnlyByIdPhong(idPhong).Rows[0];
            Assert.Equal(newName, room["TenPhong"]);
            Assert.Equal(2, Convert.ToInt32(room["SoLuongToiDa"]));
            Assert.Equal(2, Convert.ToInt32(room["IdBGHD"]));
        }

        [Fact]
        public void Rooms_DeleteRefusedWhileTheRoomHasBoardingRecords()
        {
            string area = Unique("KV"), prefix = Unique("P");
            int idKhuVuc = NewArea(area);
            int idPhong = NewRoom(prefix + "-1", idKhuVuc, 4, 1);
            NewRoom(prefix + "-2", idKhuVuc, 4, 1);
            // A boarding record for a new student in the first room is what blocks that room's
            // delete.
            Assert.True(new NhatKyNoiTruBLL().Insert(NewStudent(Unique("SV"), 2), idPhong, DateTime.Now, "", false, ""));
            WebForm page = RoomsFound(prefix);

            // The room with a boarding record can't be deleted. The empty second room is deleted,
            // and the grid, still filtered by the prefix, keeps only the first room.
            page.Post("lbtDeletes", "", "GridChange$Select", RowOf(page, "GridChange", prefix + "-1")[0]);
            Assert.Equal(new[] { "Vẫn còn sinh viên trong phòng này, cần xóa hết dữ liệu của sinh viên phòng này trước" }, page.Alerts);
            Assert.Equal(1, new PHONGBLL().SelectOnlyByTenPhong(prefix + "-1").Rows.Count);

            page.Post("lbtDeletes", "", "GridChange$Select", RowOf(page, "GridChange", prefix + "-2")[0]);
            Assert.Equal(new[] { "Đã xóa dữ liệu thành công" }, page.Alerts);
            Assert.Equal(0, new PHONGBLL().SelectOnlyByTenPhong(prefix + "-2").Rows.Count);
            Assert.Equal(new[] { prefix + "-1" }, page.Rows("GridChange").Select(r => r[3]));
        }

        [Fact]
        public void RoomStudents_AddAndRemove()
        {
            string name = Unique("P");
            // A room of capacity 2, so a third student overflows it.
            NewRoom(name, NewArea(Unique("KV")), 2, 1);
            WebForm page = RoomsFound(name);
            string tick = RowOf(page, "GridChange", name)[0];

            // lkbtListSVShow opens the student dialog for the ticked room, showing its name and
            // boarder count.
            page.Post("lkbtListSVShow", "", "GridChange$Select", tick);
            Assert.Equal(name, page.Text("lblTenPhongDialogSV"));
            Assert.Equal("0", page.Text("lblSoSVNoiTruDialogSV"));

            // GridLookupDialogSV is posted with a student code as the lookup's value.
            page.Click("bntAddSVDialogSV", "GridLookupDialogSV", "SV001");
            Assert.Equal(new[] { "[KTX] - Đã thêm dữ liệu thành công" }, page.Alerts);
            Assert.Equal("1", page.Text("lblSoSVNoiTruDialogSV"));
            page.Click("bntAddSVDialogSV", "GridLookupDialogSV", "SV001");
            Assert.Equal(new[] { "[KTX] - Sinh viên này đã thuộc về phòng này" }, page.Alerts);
            page.Click("bntAddSVDialogSV", "GridLookupDialogSV", "SV002");
            Assert.Equal("2", page.Text("lblSoSVNoiTruDialogSV"));
            Assert.Equal(new[] { "SV001", "SV002" }, page.Rows("grvListSinhVien").Select(r => r[1]));
            // Two of two places are taken, so the third student is refused.
            page.Click("bntAddSVDialogSV", "GridLookupDialogSV", "SV003");
            Assert.Equal(new[] { "[KTX] - Bạn không thể thêm sinh viên này vào phòng do đã đủ chỗ" }, page.Alerts);

            page.Click("bntDeleteSVDialogSV", "GridLookupDialogSV", "SV001");
            Assert.Equal(new[] { "[KTX] - Đã xóa dữ liệu thành công" }, page.Alerts);
            page.Click("bntDeleteSVDialogSV", "GridLookupDialogSV", "SV002");
            Assert.Equal("0", page.Text("lblSoSVNoiTruDialogSV"));
            Assert.Empty(page.Rows("grvListSinhVien"));
            // With both boarders removed, SV001 is read back from the database with room id 0 and
            // state id 2.
            DataRow sv = new SINHVIENBLL().SelectOnlyByMaSV("SV001").Rows[0];
            Assert.Equal(2, Convert.ToInt32(sv["IdTrangThai"]));
            Assert.Equal(0, Convert.ToInt32(sv["IdPhong"]));

            // ASPxButton5 closes the student dialog.
            page.Click("ASPxButton5");
            Assert.False(page.Has("dialogFormSV"));
        }

        [Theory]
        [InlineData("/Index.aspx")]
        [InlineData("/View/Login.aspx")]
        [InlineData("/View/Include/Index_Content.aspx")]
        [InlineData("/View/Include/Index_right.aspx")]
        [InlineData("/View/Managements/ManagementStudentsInput.aspx")]
        [InlineData(AreaPage)]
        [InlineData(RoomPage)]
        public void OtherPages_Open(string path)
        {
            // A plain GET must answer 200 for each page. Status is set even when the body is not
            // parsed.
            Assert.Equal(HttpStatusCode.OK, new WebForm(path).Status);
        }

        [Fact]
        public void PageCenter_RefusesAForgedAntiXsrfCookie()
        {
            WebForm page = new WebForm("/Index.aspx");
            // A first postback with the cookie the site issued is accepted.
            page.Post("");
            Assert.Equal(HttpStatusCode.OK, page.Status);

            // Swapping the anti-XSRF cookie for a random value makes the next postback fail with a
            // status other than 200.
            page.SetCookie("__AntiXsrfToken", Guid.NewGuid().ToString("N"));
            page.Post("");
            Assert.NotEqual(HttpStatusCode.OK, page.Status);
        }

        [Fact]
        public void ErrorLog_RefusedRoomDeleteIsLoggedAndMailed()
        {
            string name = Unique("P");
            int idPhong = NewRoom(name, NewArea(Unique("KV")), 4, 1);
            DateTime now = DateTime.Now;
            // A contract row on the room is inserted so that deleting the room breaks a reference
            // in the database.
            Assert.True(new HDNoiTruBLL().Insert("HD-" + name, idPhong, 0, 4, 400000, now, now, now.AddMonths(1), now, "", false, 1, 1, "VNĐ/tháng"));
            Assert.Equal(idPhong, Convert.ToInt32(new PHONGBLL().SelectOnlyByTenPhong(name).Rows[0]["IdPhong"]));
            // The SqlException text for that same delete, read straight from the database, is what
            // the log and the mail must contain.
            string dbError = DeleteRoomError(idPhong);
            Assert.False(string.IsNullOrEmpty(dbError));

            string root = SiteRoot();
            string mail = Path.Combine(root, "App_Data", "Mail");
            // Mails already in the folder are noted, so that only the ones this postback writes
            // are counted.
            string[] mailsBefore = Directory.Exists(mail) ? Directory.GetFiles(mail, "*.eml") : new string[0];
            WebForm page = RoomsFound(name);
            page.Post("lbtDeletes", "", "GridChange$Select", RowOf(page, "GridChange", name)[0]);

            Assert.Equal(new[] { "Không thể xóa dữ liệu được, do có bản ghi tham chiếu đến" }, page.Alerts);
            // The log file is named by the day. If midnight passed after now was taken, the
            // earlier day's name is tried.
            string log = Path.Combine(root, "View", "Managements", "ErrorLog", DateTime.Now.ToString("yyyyMMdd") + "_brandsmsadmin_Error.txt");
            if (!File.Exists(log))
                log = Path.Combine(Path.GetDirectoryName(log), now.ToString("yyyyMMdd") + "_brandsmsadmin_Error.txt");
            // The first entry, split on ####, is taken as the newest one.
            string newest = File.ReadAllText(log).Split(new[] { "####" }, StringSplitOptions.RemoveEmptyEntries)[0];
            Assert.Contains(" Loi : " + dbError, newest);
            // One new mail: the error as its subject (on one line), the log file's name and the error in its body.
            string[] mails = Directory.GetFiles(mail, "*.eml").Except(mailsBefore)
                .Where(f => File.ReadAllText(f).Contains("Subject: " + dbError.Replace('\r', ' ').Replace('\n', ' '))).ToArray();
            Assert.Single(mails);
            string text = File.ReadAllText(mails[0]).Replace("\r\n", "\n");
            Assert.Contains(Path.GetFileName(log), text);
            Assert.Contains(" Loi : " + dbError.Replace("\r\n", "\n"), text);

            // A log file that cannot be written: the page still answers.
            File.Delete(log);
            // A directory at the log file's path makes the file impossible to open for writing.
            // The finally block removes it so that later runs can log again.
            Directory.CreateDirectory(log);
            try
            {
                page.Post("lbtDeletes", "", "GridChange$Select", RowOf(page, "GridChange", name)[0]);
                Assert.Equal(new[] { "Không thể xóa dữ liệu được, do có bản ghi tham chiếu đến" }, page.Alerts);
            }
            finally
            {
                Directory.Delete(log);
            }
        }

        // The database's own refusal of the room's delete, as SqlClient reports it.
        static string DeleteRoomError(int idPhong)
        {
            // Runs the room's delete procedure on its own connection, outside the site, and
            // returns the SqlException message. Returns null if the delete goes through.
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["StudentHostel"].ConnectionString))
            using (SqlCommand cmd = new SqlCommand("Sproc_PHONG_DeleteOnlyByIdPhong", conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@wIdPhong", idPhong);
                conn.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException e)
                {
                    return e.Message;
                }
            }
            return null;
        }

        // src/, the site's root, above the test's bin folder.
        static string SiteRoot()
        {
            // Walks up from the test's base directory until it finds a folder that holds
            // src/Web.config.
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "src", "Web.config")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "src");
        }
    }

    // One page in a browser: keeps its cookies, hidden fields and form fields, and posts back as the browser does,
    // as a partial postback of UpdatePanel1 when the page has ScriptManager1 (else a full one). Alerts holds the
    // alert("...") texts the last answer registered; Html is the page, or the panel after a partial postback.
    class WebForm
    {
        /// <summary>
        /// Every page URL is built on this address, so the site must already be listening there.
        /// </summary>
        const string Site = "http://127.0.0.1:8080";
        /// <summary>
        /// Shared with the HttpClient's handler, so cookies set by answers and by SetCookie go out
        /// with every later request.
        /// </summary>
        readonly CookieContainer cookies = new CookieContainer();
        readonly HttpClient http;
        readonly string url;
        /// <summary>
        /// Set once from the first GET: true when the page set up ScriptManager1, which makes every
        /// postback an async one.
        /// </summary>
        readonly bool partial;
        /// <summary>
        /// ASP.NET hidden fields such as view state. They are refreshed from each full page and
        /// from the hiddenField entries of partial answers, and sent back with each postback.
        /// </summary>
        readonly Dictionary<string, string> hidden = new Dictionary<string, string>();
        public string Html;
        public HttpStatusCode Status;
        public List<string> Alerts = new List<string>();

        public WebForm(string path)
        {
            url = Site + path;
            http = new HttpClient(new HttpClientHandler { CookieContainer = cookies });
            http.Timeout = TimeSpan.FromSeconds(60);
            // Read sets Html, which the partial check below needs, so the GET must come first.
            Read(http.GetAsync(url).Result);
            partial = Html.Contains("PageRequestManager._initialize('ScriptManager1'");
        }

        public void SetCookie(string name, string value)
        {
            // The cookie is scoped to the site root path, so it goes with the requests of every
            // page.
            cookies.Add(new Uri(Site), new Cookie(name, value, "/"));
        }

        // __doPostBack(target, argument), with fields set as the user typed them (name, value, name, value...).
        public WebForm Post(string target, string argument = "", params string[] fields)
        {
            return Send(target, argument, null, fields);
        }

        // A click on a submit button.
        public WebForm Click(string button, params string[] fields)
        {
            return Send("", "", button, fields);
        }

        /// <summary>
        /// Builds the form body from the last Html, the given field pairs, the stored hidden
        /// fields, the event target and argument, and the clicked button's own name and value. It
        /// then posts the body to the same URL.
        /// </summary>
        WebForm Send(string target, string argument, string button, string[] fields)
        {
            List<KeyValuePair<string, string>> form = FormValues();
            // All given names are removed first and added afterwards, so a field on the page is
            // replaced instead of being sent twice. Fields must come in name, value pairs. Names
            // not on the page, such as GridChange$Select, are simply added.
            for (int i = 0; i < fields.Length; i += 2)
                form.RemoveAll(f => f.Key == fields[i]);
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            // The stored copies of the event fields are left out, so only the values below are
            // sent.
            form.AddRange(hidden.Where(h => h.Key != "__EVENTTARGET" && h.Key != "__EVENTARGUMENT"));
            form.Add(new KeyValuePair<string, string>("__EVENTTARGET", target));
            form.Add(new KeyValuePair<string, string>("__EVENTARGUMENT", argument));
            // The button's value is read from the current Html, since a submit button sends its
            // caption.
            if (button != null)
                form.Add(new KeyValuePair<string, string>(button, Text(button)));
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
            if (partial)
            {
                // For an async postback, ScriptManager1 names the panel and the control that
                // raised the postback: the button for a click, or the target for a __doPostBack.
                // For example: UpdatePanel1|bntSearch.
                form.Insert(0, new KeyValuePair<string, string>("ScriptManager1", "UpdatePanel1|" + (button ?? target)));
                form.Add(new KeyValuePair<string, string>("__ASYNCPOST", "true"));
                request.Headers.Add("X-MicrosoftAjax", "Delta=true");
            }
            // Keys and values are URL-encoded, so Vietnamese text and the $ in grid control names
            // arrive intact.
            string body = string.Join("&", form.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value)));
            request.Content = new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded");
            Read(http.SendAsync(request).Result);
            return this;
        }

        /// <summary>
        /// Clears Alerts for every answer. An answer other than 200 stops there, and the previous
        /// Html and hidden fields are kept.
        /// </summary>
        void Read(HttpResponseMessage response)
        {
            Status = response.StatusCode;
            string text = response.Content.ReadAsStringAsync().Result;
            Alerts.Clear();
            if (Status != HttpStatusCode.OK)
                return;
            // A partial answer starts with a length and a pipe; anything else is taken as a full
            // page.
            if (!Regex.IsMatch(text, @"^\d+\|"))
            {
                Html = text;
                // Only hidden inputs whose names start with two underscores, and whose attributes
                // come in type, name, id, value order, are kept.
                foreach (Match m in Regex.Matches(text, "<input type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                    hidden[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
                ReadAlerts(text);
                return;
            }
            // The partial answer: length|type|id|content| ...
            for (int i = 0; i < text.Length; )
            {
                // Finds the three pipes that end the length, type and id, then takes the content
                // by its length, because the content may itself hold pipes. For example, in
                // 3|hiddenField|__X|abc| the pipes are at 1, 13 and 17, the content is abc, and i
                // becomes 17 + 1 + 3 + 1 = 22, the end of the text.
                int a = text.IndexOf('|', i), b = text.IndexOf('|', a + 1), c = text.IndexOf('|', b + 1);
                int length = int.Parse(text.Substring(i, a - i));
                string type = text.Substring(a + 1, b - a - 1), id = text.Substring(b + 1, c - b - 1), content = text.Substring(c + 1, length);
                i = c + 1 + length + 1;
                // An updatePanel entry replaces Html, so later form values, texts and rows come
                // only from inside the panel. hiddenField entries update the stored fields, and
                // startup scripts are searched for alerts. An error entry becomes an alert, so
                // tests that expect no alerts also catch server errors. Other entry types are
                // skipped.
                if (type == "updatePanel")
                    Html = content;
                else if (type == "hiddenField")
                    hidden[id] = content;
                else if (type == "scriptStartupBlock")
                    ReadAlerts(content);
                else if (type == "error")
                    Alerts.Add("error " + id + ": " + content);
            }
        }

        void ReadAlerts(string script)
        {
            foreach (Match m in Regex.Matches(script, "alert\\((\"(?:[^\"\\\\]|\\\\.)*\")\\);"))
                Alerts.Add(Regex.Unescape(m.Groups[1].Value.Substring(1, m.Groups[1].Value.Length - 2)));
        }

        static string Attr(string tag, string name)
        {
            // The leading whitespace keeps name from matching the end of a longer attribute such
            // as data-id. Null means the attribute is absent, which is how FormValues tells that a
            // check box is ticked.
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        // What the browser sends of the page's form: text boxes, ticked check boxes, each list's selected option.
        List<KeyValuePair<string, string>> FormValues()
        {
            // Hidden inputs are not read here; Send adds them from the stored hidden fields.
            List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>();
            foreach (Match m in Regex.Matches(Html, "<input\\b[^>]*>"))
            {
                string type = Attr(m.Value, "type"), name = Attr(m.Value, "name");
                if (type == "text" || (type == "checkbox" && Attr(m.Value, "checked") != null))
                    form.Add(new KeyValuePair<string, string>(name, Attr(m.Value, "value") ?? ""));
            }
            foreach (Match m in Regex.Matches(Html, "<select\\b.*?</select>", RegexOptions.Singleline))
            {
                // A list with no selected option sends its first option. The pattern needs
                // selected to come before value in the tag.
                Match option = Regex.Match(m.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (!option.Success)
                    option = Regex.Match(m.Value, "<option value=\"([^\"]*)\"");
                if (option.Success)
                    form.Add(new KeyValuePair<string, string>(Attr(m.Value, "name"), WebUtility.HtmlDecode(option.Groups[1].Value)));
            }
            return form;
        }

        public bool Has(string id)
        {
            // A plain text search for the id attribute anywhere in Html, so after a partial
            // postback only controls inside the panel are found.
            return Html.Contains("id=\"" + id + "\"");
        }

        // A control's text: an input's value, else what its tag holds.
        public string Text(string id)
        {
            // Takes the first tag with that id. For a tag other than input, the text is everything
            // up to the first <, decoded and trimmed, such as a label's count.
            Match m = Regex.Match(Html, "<(\\w+)\\b[^>]*\\sid=\"" + id + "\"[^>]*>([^<]*)");
            Assert.True(m.Success, id + " is not on the page");
            if (m.Groups[1].Value == "input")
                return Attr(m.Value, "value") ?? "";
            return WebUtility.HtmlDecode(m.Groups[2].Value).Trim();
        }

        // A grid's data rows, each row's cells as text; a select check box cell gives its value.
        public List<string[]> Rows(string grid)
        {
            // The grid's markup is cut at the next <table or </table>, so a nested table ends it.
            // Only bare <tr> and <td> tags are read, so header rows of <th> cells give no row.
            Match table = Regex.Match(Html, "<table[^>]*id=\"" + grid + "\"[^>]*>(.*?)(<table|</table>)", RegexOptions.Singleline);
            Assert.True(table.Success, grid + " is not on the page");
            List<string[]> rows = new List<string[]>();
            foreach (Match tr in Regex.Matches(table.Groups[1].Value, "<tr>(.*?)</tr>", RegexOptions.Singleline))
            {
                MatchCollection tds = Regex.Matches(tr.Groups[1].Value, "<td>(.*?)</td>", RegexOptions.Singleline);
                // A cell that starts with an input gives that input's value, which is the row's
                // select check box value posted as GridChange$Select.
                if (tds.Count > 0)
                    rows.Add(tds.Cast<Match>().Select(td => td.Groups[1].Value.StartsWith("<input")
                        ? Attr(td.Groups[1].Value, "value")
                        : WebUtility.HtmlDecode(td.Groups[1].Value).Trim()).ToArray());
            }
            return rows;
        }
    }
}
