/*
 * Each test adds its rows through the same public methods the pages call, then reads them back by
 * name or id, changes them and deletes them, asserting the result of every step. Lookups go
 * through DataLayerTests.Find over the returned DataTable. Rows the caller must key itself use
 * fixed ids from 901 to 906. Every other row gets a name from Unique, so the shared database can
 * hold rows from other tests without breaking a lookup. NewArea, NewRoom and NewStudent chain
 * these steps to build an area, a room in it and a student, whose ids later rows refer to.
 */
using System;
using System.Data;
using StudentHostel.BusinessLogicLayer;
using StudentHostel.DataAccessLayer;
using Xunit;

namespace StudentHostel.Tests
{
    // Each entity's BLL against the database script, as the program calls it. Every test makes its own rows.
    public class BllTests
    {
        /// <summary>
        /// A fixed date is passed to every date argument, so a value read back can be compared with
        /// it exactly, as the staff and log tests do.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 9, 1);

        /// <summary>
        /// Adds a space and the first 8 hex digits of a new GUID, so "Lớp" becomes something like
        /// "Lớp 3f9c0a1b". A lookup by that name then matches only the row this test inserted.
        /// </summary>
        internal static string Unique(string prefix)
        {
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Fails the test when no row matches. Convert.ToInt32 accepts the id whether the table
        /// gives it as int or long.
        /// </summary>
        static int IdOf(DataTable dt, string nameColumn, string name, string idColumn)
        {
            DataRow row = DataLayerTests.Find(dt, nameColumn, name);
            Assert.NotNull(row);
            return Convert.ToInt32(row[idColumn]);
        }

        /// <summary>
        /// Inserts an area with the flag false and manager 1, then reads its database-assigned id
        /// back by name, so the name must be unique.
        /// </summary>
        internal static int NewArea(string name)
        {
            Assert.True(new KhuVucBLL().Insert(false, name, 1));
            return IdOf(new KhuVucBLL().SelectOnlyByTenKhuVuc(name), "TenKhuVuc", name, "IdKhuVuc");
        }

        /// <summary>
        /// Rooms are created with status 3, CHOVAO in EnumStudentHostel.TINHTRANGPHONG, and tariff
        /// 1 unless a caller passes another.
        /// </summary>
        internal static int NewRoom(string name, int idKhuVuc, int capacity, int idBGHD = 1)
        {
            Assert.True(new PHONGBLL().Insert(name, idKhuVuc, capacity, idBGHD, 3, false));
            return IdOf(new PHONGBLL().SelectOnlyByTenPhong(name), "TenPhong", name, "IdPhong");
        }

        /// <summary>
        /// All students share the same personal data; only the code, the status and the room
        /// differ. Status 2 is KHONG and 1 is DAVAO in EnumStudentHostel.TINHTRANGSV.
        /// </summary>
        internal static int NewStudent(string code, int idTrangThai, int idPhong = 0)
        {
            Assert.True(new SINHVIENBLL().Insert(code, Day, "Đỗ Thị Hoa", "0123", "hoa@ktx.vn", "Đỗ Văn Nam", "024", "090", false, 1, "Huế", 1, 1, 0, "pw", idTrangThai, false, "", 1, idPhong));
            return IdOf(new SINHVIENBLL().SelectOnlyByMaSV(code), "MaSV", code, "IdSV");
        }

        [Fact]
        public void KhoaBLL_Crud()
        {
            KhoaBLL bll = new KhoaBLL();
            // Khoa rows are keyed by an id the caller supplies, so this test uses the fixed id 901
            // instead of a unique name.
            Assert.True(bll.Insert(901, "Kinh tế"));
            Assert.NotNull(DataLayerTests.Find(bll.SelectAll(), "IdKhoa", 901));
            Assert.True(bll.UpdateOnlyByIdKhoa(901, "Kinh tế quốc tế", 901));
            Assert.Equal("Kinh tế quốc tế", bll.SelectOnlyByIdKhoa(901).Rows[0]["TenKhoa"]);
            Assert.Single(bll.PagesAll(2, 1).Rows);
            Assert.True(bll.DeleteOnlyByIdKhoa(901));
            Assert.Empty(bll.SelectOnlyByIdKhoa(901).Rows);
        }

        [Fact]
        public void LopBLL_Crud()
        {
            LopBLL bll = new LopBLL();
            string name = Unique("Lớp");
            Assert.True(bll.Insert(name, 1));
            // IdLop is assigned by the database, so the new row is found through its unique name.
            int id = IdOf(bll.SelectAll(), "TenLop", name, "IdLop");
            Assert.True(bll.UpdateOnlyByIdLop(name + "b", 1, id));
            Assert.Equal(name + "b", bll.SelectOnlyByIdLop(id).Rows[0]["TenLop"]);
            Assert.Single(bll.PagesAll(1, 1).Rows);
            Assert.True(bll.DeleteOnlyByIdLop(id));
            Assert.Empty(bll.SelectOnlyByIdLop(id).Rows);
        }

        [Fact]
        public void TrangThaiBLL_Crud()
        {
            TrangThaiBLL bll = new TrangThaiBLL();
            Assert.True(bll.Insert(902, "Tạm ngưng", 2));
            Assert.NotNull(DataLayerTests.Find(bll.SelectAll(), "IdTrangThai", 902));
            Assert.True(bll.UpdateOnlyByIdTrangThai(902, "Đang sửa", 2, 902));
            Assert.Equal("Đang sửa", bll.SelectOnlyByIdTrangThai(902).Rows[0]["TenTrangThai"]);
            Assert.Equal(3, bll.PagesAll(1, 3).Rows.Count);
            Assert.True(bll.DeleteOnlyByIdTrangThai(902));
            Assert.Empty(bll.SelectOnlyByIdTrangThai(902).Rows);
        }

        [Fact]
        public void CanBoBLL_Crud()
        {
            CanBoBLL bll = new CanBoBLL();
            string name = Unique("Vũ Văn Long");
            Assert.True(bll.Insert("CB9", Day, name, "09", "long@ktx.vn", 1, "long", "pw", 1, false, "Huế", ""));
            int id = IdOf(bll.SelectAll(), "HoTenCBQL", name, "IdCBQL");
            // The birth date must come back as a DateTime equal to Day, not as text.
            Assert.Equal(Day, bll.SelectOnlyByIdCBQL(id).Rows[0]["NgaySinh"]);
            Assert.True(bll.UpdateOnlyByIdCBQL("CB9", Day, name, "08", "long@ktx.vn", 2, "long", "pw", 1, true, "Huế", "", id));
            // The only true argument of the update must read back from IsDelete as the bool true.
            Assert.Equal(true, bll.SelectOnlyByIdCBQL(id).Rows[0]["IsDelete"]);
            Assert.Equal(2, bll.PagesAll(1, 2).Rows.Count);
            Assert.True(bll.DeleteOnlyByIdCBQL(id));
            Assert.Empty(bll.SelectOnlyByIdCBQL(id).Rows);
        }

        [Fact]
        public void BieuGiaHoaDonBLL_CrudAndListByKind()
        {
            BieuGiaHoaDonBLL bll = new BieuGiaHoaDonBLL();
            string name = Unique("Điện");
            // Kind 7 keeps this tariff out of the list for kind 1 (LOAIPHONG in
            // EnumStudentHostel), which the lookup by kind 1 below checks.
            Assert.True(bll.Insert(name, 3500.5, Day, Day.AddYears(1), 7, "kWh", false));
            int id = IdOf(bll.SelectListByIdLoaiBieuGia(7), "TenBG", name, "IdBGHD");
            Assert.Equal(3500.5, bll.SelectOnlyByIdBGHD(id).Rows[0]["SoTen"]);
            Assert.Null(DataLayerTests.Find(bll.SelectListByIdLoaiBieuGia(1), "IdBGHD", id));
            Assert.True(bll.UpdateOnlyByIdBGHD(name, 4000, Day, Day.AddYears(1), 7, "kWh", false, id));
            // The update passes the int 4000, but the price must read back as the double 4000.0.
            Assert.Equal(4000.0, bll.SelectOnlyByIdBGHD(id).Rows[0]["SoTen"]);
            Assert.Single(bll.PagesAll(1, 1).Rows);
            Assert.True(bll.DeleteOnlyByIdBGHD(id));
            Assert.Empty(bll.SelectOnlyByIdBGHD(id).Rows);
        }

        [Fact]
        public void KYLUATAndKYLUATSVBLL_CrudAndLists()
        {
            KYLUATBLL kl = new KYLUATBLL();
            Assert.True(kl.Insert(903, 5, "Về muộn", 1, 1, false, "Cảnh cáo"));
            Assert.True(kl.UpdateOnlyByIdKyLuat(903, 10, "Về muộn", 1, 1, false, "Khiển trách", 903));
            Assert.Equal("Khiển trách", kl.SelectOnlyByIdKyLuat(903).Rows[0]["TenKyLuat"]);
            Assert.NotNull(DataLayerTests.Find(kl.SelectAll(), "IdKyLuat", 903));
            Assert.Single(kl.PagesAll(1, 1).Rows);

            KYLUATSVBLL bll = new KYLUATSVBLL();
            int idSV = NewStudent(Unique("SVKL"), 2);
            // Two records for the same student and the same discipline 903 make both the list by
            // student and the list by discipline hold 2 rows.
            Assert.True(bll.Insert(904, idSV, 903, Day, "Về sau 23h", 1, Day, false, 2, 2));
            Assert.True(bll.Insert(905, idSV, 903, Day, "Lần hai", 1, Day, false, 2, 2));
            Assert.Equal(2, bll.SelectListByIdSV(idSV).Rows.Count);
            Assert.Equal(2, bll.SelectListByIdKyLuat(903).Rows.Count);
            Assert.NotNull(DataLayerTests.Find(bll.SelectListByIdTrangThai(2), "IdKyLuatSV", 904));
            Assert.NotNull(DataLayerTests.Find(bll.SelectListByIdCBQL(2), "IdKyLuatSV", 905));
            Assert.True(bll.UpdateOnlyByIdKyLuatSV(904, idSV, 903, Day, "Đã xử lý", 2, Day, false, 2, 2, 904));
            Assert.Equal("Đã xử lý", bll.SelectOnlyByIdKyLuatSV(904).Rows[0]["NoiDung"]);
            Assert.Single(bll.PagesListByIdSV(idSV, 2, 1).Rows);
            Assert.Single(bll.PagesListByIdKyLuat(903, 1, 1).Rows);
            Assert.True(bll.DeleteOnlyByIdKyLuatSV(904));
            // Removes the remaining record 905, so the student's list is empty. The discipline row
            // 903 is deleted only after all of its student records are gone.
            Assert.True(bll.DeleteListByIdKyLuat(903));
            Assert.Empty(bll.SelectListByIdSV(idSV).Rows);
            Assert.True(kl.DeleteOnlyByIdKyLuat(903));
        }

        [Fact]
        public void SINHVIENBLL_CrudAndListByStatus()
        {
            SINHVIENBLL bll = new SINHVIENBLL();
            // A status used by no other test keeps the status list to this test's students: one at
            // first, two after the second NewStudent below.
            Assert.True(new TrangThaiBLL().Insert(906, "Bảo lưu", 1));
            string code = Unique("SV");
            int id = NewStudent(code, 906);
            Assert.Equal("Đỗ Thị Hoa", bll.SelectOnlyByIdSV(id).Rows[0]["HoTen"]);
            Assert.Single(bll.SelectListByIdTrangThai(906).Rows);
            Assert.NotNull(DataLayerTests.Find(bll.SelectAll(), "MaSV", code));
            Assert.True(bll.UpdateOnlyByIdSV(code, Day, "Đỗ Thị Hồng", "0123", "hoa@ktx.vn", "Đỗ Văn Nam", "024", "090", false, 1, "Huế", 1, 1, 0, "pw", 906, false, "", 1, id, 0));
            // The renamed student is looked up by its unchanged code.
            Assert.Equal("Đỗ Thị Hồng", bll.SelectOnlyByMaSV(code).Rows[0]["HoTen"]);
            Assert.Single(bll.PagesListByIdTrangThai(906, 1, 10).Rows);
            Assert.Equal(2, bll.PagesAll(1, 2).Rows.Count);
            NewStudent(Unique("SV"), 906);
            Assert.True(bll.DeleteOnlyByIdSV(id));
            Assert.Empty(bll.SelectOnlyByIdSV(id).Rows);
            // Removes both students with status 906, including the one added by the second
            // NewStudent.
            Assert.True(bll.DeleteListByIdTrangThai(906));
            Assert.Empty(bll.SelectListByIdTrangThai(906).Rows);
        }

        [Fact]
        public void HDNoiTruBLL_CrudAndLists()
        {
            HDNoiTruBLL bll = new HDNoiTruBLL();
            int idPhong = NewRoom(Unique("P"), NewArea(Unique("KV")), 4);
            string code = Unique("HDNT");
            // Two contracts in the same new room give the room's list two rows, so the paged room
            // query is expected to return exactly one row.
            Assert.True(bll.Insert(code, idPhong, 2, 4, 800000, Day, Day, Day.AddMonths(1), Day, "", false, 1, 2, "VNĐ"));
            Assert.True(bll.Insert(code + "b", idPhong, 2, 4, 800000, Day, Day, Day.AddMonths(1), Day, "", false, 2, 2, "VNĐ"));
            int id = IdOf(bll.SelectListByIdPhong(idPhong), "MaHDNoiTru", code, "IdHDNoiTru");
            Assert.NotNull(DataLayerTests.Find(bll.SelectListByIdBGHD(1), "IdHDNoiTru", id));
            Assert.NotNull(DataLayerTests.Find(bll.SelectListByIdCBQL(2), "IdHDNoiTru", id));
            Assert.NotNull(DataLayerTests.Find(bll.SelectAll(), "IdHDNoiTru", id));
            Assert.True(bll.UpdateOnlyByIdHDNoiTru(code, idPhong, 3, 4, 1200000, Day, Day, Day.AddMonths(1), Day, "Đã thu", false, 1, 2, "VNĐ", id));
            // The amount is passed as the int 1200000 but must read back as a double.
            Assert.Equal(1200000.0, bll.SelectOnlyByIdHDNoiTru(id).Rows[0]["ThanhTien"]);
            Assert.Single(bll.PagesListByIdPhong(idPhong, 2, 1).Rows);
            Assert.Single(bll.PagesAll(1, 1).Rows);
            Assert.True(bll.DeleteOnlyByIdHDNoiTru(id));
            Assert.True(bll.DeleteListByIdPhong(idPhong));
            Assert.Empty(bll.SelectListByIdPhong(idPhong).Rows);
        }

        [Fact]
        public void HDSINHHOATBLL_CrudAndLists()
        {
            HDSINHHOATBLL bll = new HDSINHHOATBLL();
            int idPhong = NewRoom(Unique("P"), NewArea(Unique("KV")), 4);
            string code = Unique("HDSH");
            // The figures follow new index minus old index times 3500: 150 − 100 = 50 and 50 ×
            // 3500 = 175000. For the second bill, 10 × 3500 = 35000.
            Assert.True(bll.Insert(code, 1, idPhong, 100, 150, 50, 175000, Day, Day, Day.AddMonths(1), Day, "", false, 2, "kWh"));
            Assert.True(bll.Insert(code + "b", 1, idPhong, 150, 160, 10, 35000, Day, Day, Day.AddMonths(1), Day, "", false, 2, "kWh"));
            int id = IdOf(bll.SelectListByIdPhong(idPhong), "MaHDSH", code, "IdHDSH");
            Assert.NotNull(DataLayerTests.Find(bll.SelectListByIdCBQL(1), "IdHDSH", id));
            Assert.NotNull(DataLayerTests.Find(bll.SelectListByIdBGHD(2), "IdHDSH", id));
            Assert.NotNull(DataLayerTests.Find(bll.SelectAll(), "IdHDSH", id));
            Assert.True(bll.UpdateOnlyByIdHDSH(code, 1, idPhong, 100, 170, 70, 245000, Day, Day, Day.AddMonths(1), Day, "", false, 2, "kWh", id));
            // After the update, 170 − 100 = 70. Comparing with the int 70 requires the column to
            // come back as an int.
            Assert.Equal(70, bll.SelectOnlyByIdHDSH(id).Rows[0]["HieuChiSo"]);
            Assert.Single(bll.PagesListByIdPhong(idPhong, 2, 1).Rows);
            Assert.Single(bll.PagesAll(1, 1).Rows);
            Assert.True(bll.DeleteOnlyByIdHDSH(id));
            Assert.True(bll.DeleteListByIdPhong(idPhong));
            Assert.Empty(bll.SelectListByIdPhong(idPhong).Rows);
        }

        [Fact]
        public void NhatKyNoiTruBLL_CrudAndLists()
        {
            NhatKyNoiTruBLL bll = new NhatKyNoiTruBLL();
            int idPhong = NewRoom(Unique("P"), NewArea(Unique("KV")), 4);
            int idSV = NewStudent(Unique("SVNK"), 2);
            Assert.True(bll.Insert(idSV, idPhong, Day, "Xin vào", true, ""));
            // MaNhatKy is assigned by the database and is read from the student's only entry.
            int ma = Convert.ToInt32(bll.SelectListByIdSV(idSV).Rows[0]["MaNhatKy"]);
            Assert.Single(bll.SelectListByIdPhong(idPhong).Rows);
            // This lookup takes the room id first and the student id second.
            Assert.Single(bll.SelectListByIdSVAndIdPhong(idPhong, idSV).Rows);
            Assert.NotNull(DataLayerTests.Find(bll.SelectAll(), "MaNhatKy", ma));
            Assert.True(bll.UpdateOnlyByMaNhatKy(idSV, idPhong, Day, "Chuyển phòng", Day.AddMonths(2), false, "", ma));
            Assert.Equal(Day.AddMonths(2), bll.SelectOnlyByMaNhatKy(ma).Rows[0]["NgayRa"]);
            // Once the update sets NgayRa and turns the flag false, the lookup by room and student
            // is expected to find nothing. The room and student lists below still show the entry.
            Assert.Empty(bll.SelectListByIdSVAndIdPhong(idPhong, idSV).Rows);
            Assert.Single(bll.PagesListByIdPhong(idPhong, 1, 5).Rows);
            Assert.Single(bll.PagesListByIdSV(idSV, 1, 5).Rows);
            Assert.Single(bll.PagesAll(1, 1).Rows);
            // A second entry for the same pair is left for DeleteListByIdSV. The room's list is
            // therefore empty only if that call removes it as well.
            Assert.True(bll.Insert(idSV, idPhong, Day, "Xin vào lại", true, ""));
            Assert.True(bll.DeleteOnlyByMaNhatKy(ma));
            Assert.True(bll.DeleteListByIdSV(idSV));
            Assert.Empty(bll.SelectListByIdPhong(idPhong).Rows);
        }

        [Fact]
        public void PHONGBLL_CrudAndLists()
        {
            PHONGBLL bll = new PHONGBLL();
            int idKhuVuc = NewArea(Unique("KV"));
            string name = Unique("P");
            int id = NewRoom(name, idKhuVuc, 4);
            // A second room in the same new area makes the area's list hold exactly 2 rows.
            NewRoom(name + "b", idKhuVuc, 8);
            Assert.Equal(2, bll.SelectListByIdKhuVuc(idKhuVuc).Rows.Count);
            Assert.NotNull(DataLayerTests.Find(bll.SelectListByIdBGHD(1), "IdPhong", id));
            Assert.NotNull(DataLayerTests.Find(bll.SelectListByIdTrangThai(3), "IdPhong", id));
            Assert.NotNull(DataLayerTests.Find(bll.SelectAll(), "IdPhong", id));
            Assert.Single(bll.SelectOnlyByIdPhongAndTenPhong(id, name).Rows);
            Assert.Single(new KhuVucBLL().SelectOnlyByTenPhong(id, name).Rows);
            // No student is in the room yet, so TongSV is 0. Comparing the text accepts the count
            // whatever integer type it arrives as.
            Assert.Equal("0", DataLayerTests.Find(bll.SelectInfo(), "IdPhong", id)["TongSV"].ToString());
            // Capacity becomes 6 and the tariff 2, while the status stays 3.
            Assert.True(bll.UpdateOnlyByIdPhong(name, idKhuVuc, 6, 2, 3, false, id));
            Assert.Equal(6, bll.SelectOnlyByIdPhong(id).Rows[0]["SoLuongToiDa"]);
            Assert.Single(bll.PagesListByIdKhuVuc(idKhuVuc, 2, 1).Rows);
            Assert.Single(bll.PagesListByIdBGHD(2, 1, 1).Rows);
            Assert.Single(bll.PagesListByIdTrangThai(3, 1, 1).Rows);
            Assert.Single(bll.PagesAll(1, 1).Rows);
            Assert.True(bll.DeleteOnlyByIdPhong(id));
            Assert.Empty(bll.SelectOnlyByIdPhong(id).Rows);
            // Removes the second room, "b", which is still left in the area.
            Assert.True(bll.DeleteListByIdKhuVuc(idKhuVuc));
            Assert.Empty(bll.SelectListByIdKhuVuc(idKhuVuc).Rows);
        }

        [Fact]
        public void KhuVucBLL_CrudAndPage()
        {
            KhuVucBLL bll = new KhuVucBLL();
            string name = Unique("Khu");
            int id = NewArea(name);
            // The manager's name comes from staff row 1 of the script's data, and from row 2 after
            // the update below.
            Assert.Equal("Nguyễn Văn An", bll.SelectOnlyByIdKhuVuc(id).Rows[0]["HoTenCBQL"]);
            Assert.Single(bll.SelectOnlyByIdKhuVucAndTenKhuVuc(id, name).Rows);
            Assert.Single(new TrangThaiDAL().SelectOnlyByIdKhuVucAndTenKhuVuc(id, name).Rows);
            Assert.True(bll.UpdateOnlyByIdKhuVuc(false, name + "b", 2, id));
            Assert.Equal("Trần Thị Bình", DataLayerTests.Find(bll.SelectAll(), "IdKhuVuc", id)["HoTenCBQL"]);
            Assert.Single(bll.PagesAll(1, 1).Rows);
            Assert.True(bll.DeleteOnlyByIdKhuVuc(id));
            Assert.Empty(bll.SelectOnlyByIdKhuVuc(id).Rows);
        }

        [Fact]
        public void KhuVucDAL_CountsResidentsAndFreePlaces()
        {
            int withRoom = NewArea(Unique("Khu"));
            int empty = NewArea(Unique("Khu"));
            int idPhong = NewRoom(Unique("P"), withRoom, 4);
            int idSV = NewStudent(Unique("SVKV"), 2);
            // The update sets status 1 (DAVAO) and puts the room id in the last argument, so the
            // area counts one resident.
            Assert.True(new SINHVIENBLL().UpdateOnlyByIdSV(new SINHVIENBLL().SelectOnlyByIdSV(idSV).Rows[0]["MaSV"].ToString(), Day, "Đỗ Thị Hoa", "0123", "hoa@ktx.vn", "Đỗ Văn Nam", "024", "090", false, 1, "Huế", 1, 1, 0, "pw", 1, false, "", 1, idSV, idPhong));

            DataTable all = new KhuVucBLL().SelectAll();
            DataRow row = DataLayerTests.Find(all, "IdKhuVuc", withRoom);
            // One room of capacity 4 with one resident gives 1 room, 4 places, 1 resident and 4 −
            // 1 = 3 free places.
            Assert.Equal("1", row["TongSoPhong"].ToString());
            Assert.Equal("4", row["SoLuongToiDa"].ToString());
            Assert.Equal("1", row["SoSVNoiTru"].ToString());
            Assert.Equal("3", row["SoChoTrong"].ToString());
            // An area without rooms must report 0 for each sum. A null would give DBNull, whose
            // text is empty, and the assertion would fail.
            DataRow none = new KhuVucBLL().SelectOnlyByIdKhuVuc(empty).Rows[0];
            Assert.Equal("0", none["SoLuongToiDa"].ToString());
            Assert.Equal("0", none["SoSVNoiTru"].ToString());
            Assert.Equal("0", none["SoChoTrong"].ToString());
        }

        [Fact]
        public void PHONGDAL_SelectInfoWhere_FiltersAndCountsStudents()
        {
            int idKhuVuc = NewArea(Unique("Khu"));
            string name = Unique("Phòng");
            int id = NewRoom(name, idKhuVuc, 4);
            // A second room with capacity 8 and tariff 2, whose name also contains the first
            // room's unique name.
            Assert.True(new PHONGBLL().Insert(name + "x", idKhuVuc, 8, 2, 3, false));
            int idSV = NewStudent(Unique("SVPW"), 2);
            // Places the student in the first room with status 1, so that room's TongSV is
            // expected to be 1.
            new SINHVIENBLL().UpdateOnlyByIdSV(new SINHVIENBLL().SelectOnlyByIdSV(idSV).Rows[0]["MaSV"].ToString(), Day, "Đỗ Thị Hoa", "0123", "hoa@ktx.vn", "Đỗ Văn Nam", "024", "090", false, 1, "Huế", 1, 1, 0, "pw", 1, false, "", 1, idSV, id);

            PHONGDAL dal = new PHONGDAL();
            // Both rooms contain the name. Empty text and 0 leave capacity, area and tariff
            // unfiltered here.
            Assert.Equal(2, dal.SelectInfoWhere(name, "", 0, 0).Rows.Count);
            // Substring(2) drops the first two letters, so the test expects a match on part of the
            // name. Capacity "4", the area and tariff 1 leave only the first room.
            DataTable byAll = dal.SelectInfoWhere(name.Substring(2), "4", idKhuVuc, 1);
            Assert.Single(byAll.Rows);
            Assert.Equal(id, byAll.Rows[0]["IdPhong"]);
            Assert.Equal("1", byAll.Rows[0]["TongSV"].ToString());
            // The name of tariff 1 in the script's data.
            Assert.Equal("Phòng 4 người", byAll.Rows[0]["TenBG"]);
            // Tariff 2 matches only the second room.
            Assert.Single(dal.SelectInfoWhere(name, "", 0, 2).Rows);
            // Neither room has capacity 5.
            Assert.Empty(dal.SelectInfoWhere(name, "5", 0, 0).Rows);
            // With every filter empty, all rooms come back, at least these two.
            Assert.True(dal.SelectInfoWhere("", "", 0, 0).Rows.Count >= 2);
        }
    }
}
