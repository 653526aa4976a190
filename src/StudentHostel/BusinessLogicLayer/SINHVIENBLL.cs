using System;
using System.Data;
using StudentHostel.DataObjectLayer;
namespace StudentHostel.BusinessLogicLayer
{
    /// <summary>
    /// Pass-through over SINHVIENDAL. A new instance is made per call, every argument goes on
    /// unchanged and the DAL result is returned as is.
    /// </summary>
    public class SINHVIENBLL
    {
        public SINHVIENBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả SINHVIEN<br />
        /// </summary>
        public DataTable SelectAll()
        {
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.SelectAll();
        }
        public DataTable SelectListByIdTrangThai(int wIdTrangThai)
        {
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.SelectListByIdTrangThai(wIdTrangThai);
        }
        public DataTable SelectOnlyByIdSV(int wIdSV)
        {
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.SelectOnlyByIdSV(wIdSV);
        }
        public DataTable SelectOnlyByMaSV(string wMaSV)
        {
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.SelectOnlyByMaSV(wMaSV);
        }

        /// <summary>
        /// Phương thức cập nhật thông tin SINHVIEN theo mã SINHVIEN<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên SINHVIEN(là lớp) Và có mã SINHVIEN xác định<br />      
        /// </summary>
        public bool UpdateOnlyByIdSV(string MaSV, DateTime NgaySinh, string HoTen, string CMND, string Email, string ThanNhan, string SDTGiaDinh, string SDT, bool GioiTinh, int Tinh, string QueQuanChiTiet, int QuocTich, int DanToc, int TonGiao, string MatKhau, int IdTrangThai, bool IsDelete, string GhiChu, int IdLop, int wIdSV,int idPhong)
        {
            // wIdSV picks the row and comes before idPhong, while Insert puts IdPhong last. Both
            // are ints, so swapping them compiles and changes the wrong student. MatKhau is
            // forwarded exactly as received.
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.UpdateOnlyByIdSV(MaSV, NgaySinh, HoTen, CMND, Email, ThanNhan, SDTGiaDinh, SDT, GioiTinh, Tinh, QueQuanChiTiet, QuocTich, DanToc, TonGiao, MatKhau, IdTrangThai, IsDelete, GhiChu, IdLop, wIdSV, idPhong);
        }
        /// <summary>
        /// Phương thức xóa SINHVIEN theo mã SINHVIEN<br />
        /// </summary>
        public bool DeleteOnlyByIdSV(int wIdSV)
        {
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.DeleteOnlyByIdSV(wIdSV);
        }
        public bool DeleteListByIdTrangThai(int wIdTrangThai)
        {
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.DeleteListByIdTrangThai(wIdTrangThai);
        }

        /// <summary>
        /// Phương thức thêm SINHVIEN<br />  
        /// Nhiệm vụ: Nhận vào không gian tên SINHVIEN(là lớp)<br />      
        /// </summary>
        public bool Insert(string MaSV, DateTime NgaySinh, string HoTen, string CMND, string Email, string ThanNhan, string SDTGiaDinh, string SDT, bool GioiTinh, int Tinh, string QueQuanChiTiet, int QuocTich, int DanToc, int TonGiao, string MatKhau, int IdTrangThai, bool IsDelete, string GhiChu, int IdLop, int IdPhong)
        {
            // The caller passes no student id, only MaSV. IdPhong is the last argument, after
            // IdLop.
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.Insert(MaSV, NgaySinh, HoTen, CMND, Email, ThanNhan, SDTGiaDinh, SDT, GioiTinh, Tinh, QueQuanChiTiet, QuocTich, DanToc, TonGiao, MatKhau, IdTrangThai, IsDelete, GhiChu, IdLop, IdPhong);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang SINHVIEN<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng SINHVIEN hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            SINHVIENDAL sv = new SINHVIENDAL();
            // currentPage and size reach the DAL as given, with no check for zero or negative
            // values.
            return sv.PagesAll(currentPage, size);
        }
        public DataTable PagesListByIdTrangThai(int wIdTrangThai, int currentPage, int size)
        {
            SINHVIENDAL sv = new SINHVIENDAL();
            return sv.PagesListByIdTrangThai(wIdTrangThai, currentPage, size);
        }
    }
}
