/*
 * Forwards PHONG operations to PHONGDAL unchanged. Each method creates a fresh PHONGDAL, calls its
 * method of the same name with the arguments in the order received, and returns the DataTable or
 * bool it gives back. With no fields, instances share no state and any call order works. Lookups
 * come in single-record, filtered-list and paged forms, and deletes come in single-key and
 * by-one-id bulk forms. No validation, conversion or error handling happens in this class.
 */
using System.Data;
using StudentHostel.DataAccessLayer;
namespace StudentHostel.BusinessLogicLayer
{
    public class PHONGBLL
    {
        public PHONGBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả PHONG<br />
        /// </summary>
        public DataTable SelectAll()
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.SelectAll();
        }
        /// <summary>
        /// SelectInfo takes no arguments and calls PHONGDAL.SelectInfo, a separate query from
        /// SelectAll; what each one returns is set in the DAL.
        /// </summary>
        public DataTable SelectInfo()
        {
            PHONGDAL ph = new PHONGDAL();
            return ph.SelectInfo();
        }
        /// <summary>
        /// soLuongToiDa arrives as a string here, while Insert and UpdateOnlyByIdPhong take
        /// SoLuongToiDa as an int. It is not parsed here, so text such as "" or "abc" is passed on
        /// as is. idKhuVuc and loaiPhong are forwarded as ints, and this class gives 0 no special
        /// meaning.
        /// </summary>
        public DataTable SelectInfoWhere(string tenPhong, string soLuongToiDa,
                                        int      idKhuVuc,
                                        int      loaiPhong
                                        )
        {
            PHONGDAL ph = new PHONGDAL();
            return ph.SelectInfoWhere(tenPhong, soLuongToiDa, idKhuVuc, loaiPhong);
        }
        public DataTable SelectListByIdKhuVuc(int wIdKhuVuc)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.SelectListByIdKhuVuc(wIdKhuVuc);
        }
        public DataTable SelectListByIdBGHD(int wIdBGHD)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.SelectListByIdBGHD(wIdBGHD);
        }
        public DataTable SelectListByIdTrangThai(int wIdTrangThai)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.SelectListByIdTrangThai(wIdTrangThai);
        }
        public DataTable SelectOnlyByIdPhong(int wIdPhong)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.SelectOnlyByIdPhong(wIdPhong);
        }
        /// <summary>
        /// This lookup matches on wTenPhong text instead of an id; the string is neither trimmed
        /// nor null-checked before it is forwarded.
        /// </summary>
        public DataTable SelectOnlyByTenPhong(string wTenPhong)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.SelectOnlyByTenPhong(wTenPhong);
        }
        /// <summary>
        /// Phương thức cập nhật thông tin PHONG theo mã PHONG<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên PHONG(là lớp) Và có mã PHONG xác định<br />      
        /// </summary>
        public bool UpdateOnlyByIdPhong(string TenPhong, int IdKhuVuc, int SoLuongToiDa, int IdBGHD, int IdTrangThai, bool IsDelete, int wIdPhong)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            // IsDelete is forwarded like any other column value, so an update can change it;
            // nothing here keeps it fixed.
            return ph.UpdateOnlyByIdPhong(TenPhong, IdKhuVuc, SoLuongToiDa, IdBGHD, IdTrangThai, IsDelete, wIdPhong);
        }
        /// <summary>
        /// Both an id and a name are passed. Which combination of the two is matched is decided in
        /// PHONGDAL, not here, and KhuVucBLL forwards the same call to PHONGDAL as well.
        /// </summary>
        public DataTable SelectOnlyByIdPhongAndTenPhong(int wIdPhong, string wTenPhong)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.SelectOnlyByIdPhongAndTenPhong(wIdPhong, wTenPhong);
        }
        /// <summary>
        /// Phương thức xóa PHONG theo mã PHONG<br />
        /// </summary>
        public bool DeleteOnlyByIdPhong(int wIdPhong)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            // There is no try/catch here, so DAL exceptions reach the caller; otherwise its bool
            // is returned directly.
            return ph.DeleteOnlyByIdPhong(wIdPhong);
        }
        /// <summary>
        /// The bulk deletes each take one id (IdKhuVuc, IdBGHD or IdTrangThai); nothing here
        /// confirms the id or checks what else refers to the affected records.
        /// </summary>
        public bool DeleteListByIdKhuVuc(int wIdKhuVuc)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.DeleteListByIdKhuVuc(wIdKhuVuc);
        }
        public bool DeleteListByIdBGHD(int wIdBGHD)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.DeleteListByIdBGHD(wIdBGHD);
        }
        public bool DeleteListByIdTrangThai(int wIdTrangThai)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.DeleteListByIdTrangThai(wIdTrangThai);
        }
        /// <summary>
        /// Phương thức thêm PHONG<br />  
        /// Nhiệm vụ: Nhận vào không gian tên PHONG(là lớp)<br />      
        /// </summary>
        public bool Insert(string TenPhong, int IdKhuVuc, int SoLuongToiDa, int IdBGHD, int IdTrangThai, bool IsDelete)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            // Unlike UpdateOnlyByIdPhong, Insert has no id argument. SoLuongToiDa is an int with
            // no range check, so 0 or a negative value passes through.
            return ph.Insert(TenPhong, IdKhuVuc, SoLuongToiDa, IdBGHD, IdTrangThai, IsDelete);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang PHONG<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng PHONG hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            // currentPage and size reach the DAL unchecked; no clamping happens here for zero,
            // negative or out-of-range pages.
            return ph.PagesAll(currentPage, size);
        }
        /// <summary>
        /// These calls follow the same paging contract as PagesAll, with the filter id placed
        /// before currentPage and size.
        /// </summary>
        public DataTable PagesListByIdKhuVuc(int wIdKhuVuc, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.PagesListByIdKhuVuc(wIdKhuVuc, currentPage, size);
        }
        public DataTable PagesListByIdBGHD(int wIdBGHD, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.PagesListByIdBGHD(wIdBGHD, currentPage, size);
        }
        public DataTable PagesListByIdTrangThai(int wIdTrangThai, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.PHONGDAL ph = new StudentHostel.DataAccessLayer.PHONGDAL();
            return ph.PagesListByIdTrangThai(wIdTrangThai, currentPage, size);
        }
    }
}
