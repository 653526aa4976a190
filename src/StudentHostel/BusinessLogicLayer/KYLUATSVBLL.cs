/*
 * Passes KYLUATSV operations straight through to KYLUATSVDAL. Every method builds a new
 * KYLUATSVDAL, calls its method of the same name with the same arguments in the same order, and
 * returns the DataTable or bool it gives back, unchanged. The class has no fields, so calls share
 * no state and need no particular order, and one instance can serve any number of calls. No
 * argument is checked, converted or defaulted here.
 */
using System;
using System.Data;

namespace StudentHostel.BusinessLogicLayer
{
    public class KYLUATSVBLL
    {
        public KYLUATSVBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả KYLUATSV<br />
        /// </summary>
        public DataTable SelectAll()
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.SelectAll();
        }
        /// <summary>
        /// The SelectListBy methods each filter by the single id named in the method (IdSV,
        /// IdKyLuat, IdTrangThai or IdCBQL) and return whatever table the DAL builds; an id with no
        /// matches is not turned into null or an error here.
        /// </summary>
        public DataTable SelectListByIdSV(int wIdSV)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kls = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kls.SelectListByIdSV(wIdSV);
        }
        public DataTable SelectListByIdKyLuat(int wIdKyLuat)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kls = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kls.SelectListByIdKyLuat(wIdKyLuat);
        }
        public DataTable SelectListByIdTrangThai(int wIdTrangThai)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kls = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kls.SelectListByIdTrangThai(wIdTrangThai);
        }
        public DataTable SelectListByIdCBQL(int wIdCBQL)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kls = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kls.SelectListByIdCBQL(wIdCBQL);
        }
        /// <summary>
        /// Looks up one record by wIdKyLuatSV and returns the table as is; no row-count check is
        /// made here, so callers read the row themselves.
        /// </summary>
        public DataTable SelectOnlyByIdKyLuatSV(int wIdKyLuatSV)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.SelectOnlyByIdKyLuatSV(wIdKyLuatSV);
        }

        /// <summary>
        /// Phương thức cập nhật thông tin KYLUATSV theo mã KYLUATSV<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên KYLUATSV(là lớp) Và có mã KYLUATSV xác định<br />      
        /// </summary>
        public bool UpdateOnlyByIdKyLuatSV(int IdKyLuatSV, int IdSV, int IdKyLuat, DateTime NgayViPham, string NoiDung, int IdXuLy, DateTime NgayXuLy, bool IsDelete, int IdTrangThai, int IdCBQL, int wIdKyLuatSV)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            // IdKyLuatSV and wIdKyLuatSV go to the DAL as two separate arguments in these
            // positions; this class does not interpret either, so swapping them changes what the
            // DAL receives.
            return kl.UpdateOnlyByIdKyLuatSV(IdKyLuatSV, IdSV, IdKyLuat, NgayViPham, NoiDung, IdXuLy, NgayXuLy, IsDelete, IdTrangThai, IdCBQL, wIdKyLuatSV);
        }
        /// <summary>
        /// Phương thức xóa KYLUATSV theo mã KYLUATSV<br />
        /// </summary>
        public bool DeleteOnlyByIdKyLuatSV(int wIdKyLuatSV)
        {
            // There is no try/catch here, so anything the DAL throws reaches the caller; otherwise
            // its bool is returned directly.
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.DeleteOnlyByIdKyLuatSV(wIdKyLuatSV);
        }
        /// <summary>
        /// The DeleteListBy methods remove by one id (IdSV, IdKyLuat, IdTrangThai or IdCBQL) rather
        /// than by record key; nothing here confirms the id or checks related data first.
        /// </summary>
        public bool DeleteListByIdSV(int wIdSV)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kls = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kls.DeleteListByIdSV(wIdSV);
        }
        public bool DeleteListByIdKyLuat(int wIdKyLuat)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kls = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kls.DeleteListByIdKyLuat(wIdKyLuat);
        }
        public bool DeleteListByIdTrangThai(int wIdTrangThai)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kls = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kls.DeleteListByIdTrangThai(wIdTrangThai);
        }
        public bool DeleteListByIdCBQL(int wIdCBQL)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kls = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kls.DeleteListByIdCBQL(wIdCBQL);
        }

        /// <summary>
        /// Phương thức thêm KYLUATSV<br />  
        /// Nhiệm vụ: Nhận vào không gian tên KYLUATSV(là lớp)<br />      
        /// </summary>
        public bool Insert(int IdKyLuatSV, int IdSV, int IdKyLuat, DateTime NgayViPham, string NoiDung, int IdXuLy, DateTime NgayXuLy, bool IsDelete, int IdTrangThai, int IdCBQL)
        {
            // IdKyLuatSV is supplied by the caller with the other fields; this layer neither
            // generates nor checks it. NgayViPham and NgayXuLy are non-nullable DateTime, so a
            // caller must pass some date for both, and no value is mapped to null here.
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.Insert(IdKyLuatSV, IdSV, IdKyLuat, NgayViPham, NoiDung, IdXuLy, NgayXuLy, IsDelete, IdTrangThai, IdCBQL);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang KYLUATSV<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng KYLUATSV hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            // currentPage and size are forwarded untouched; zero, negative or past-the-end values
            // are not clamped here, so any guard has to live in the caller or the DAL.
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.PagesAll(currentPage, size);
        }
        /// <summary>
        /// These calls follow the same paging contract as PagesAll, but the filter id comes first,
        /// before currentPage and size; the argument order must match the DAL's.
        /// </summary>
        public DataTable PagesListByIdSV(int wIdSV, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.PagesListByIdSV(wIdSV, currentPage, size);
        }
        public DataTable PagesListByIdKyLuat(int wIdKyLuat, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.PagesListByIdKyLuat(wIdKyLuat,currentPage,size);
        }
        public DataTable PagesListByIdTrangThai(int wIdTrangThai, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.PagesListByIdTrangThai(wIdTrangThai,currentPage,size);
        }
        public DataTable PagesListByIdCBQL(int wIdCBQL, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.KYLUATSVDAL kl = new StudentHostel.DataAccessLayer.KYLUATSVDAL();
            return kl.PagesListByIdCBQL(wIdCBQL, currentPage, size);
        }
    }
}
