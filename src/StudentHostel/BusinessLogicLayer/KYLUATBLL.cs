using System.Data;
namespace StudentHostel.BusinessLogicLayer
{
    /// <summary>
    /// Thin pass-through to KYLUATDAL. Each call builds a new DAL, does no checking of its own and
    /// returns the DAL's result unchanged.
    /// </summary>
    public class KYLUATBLL
    {
        public KYLUATBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả KY LUAT<br />
        /// </summary>
        public DataTable SelectAll()
        {
            StudentHostel.DataAccessLayer.KYLUATDAL kl = new StudentHostel.DataAccessLayer.KYLUATDAL();
            return kl.SelectAll();
        }
        public DataTable SelectOnlyByIdKyLuat(int wIdKyLuat)
        {
            StudentHostel.DataAccessLayer.KYLUATDAL kl = new StudentHostel.DataAccessLayer.KYLUATDAL();
            return kl.SelectOnlyByIdKyLuat(wIdKyLuat);
        }

        /// <summary>
        /// Phương thức cập nhật thông tin KY LUAT theo mã KY LUAT<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên KY LUAT(là lớp) Và có mã KY LUAT xác định<br />      
        /// </summary>
        public bool UpdateOnlyByIdKyLuat(int IdKyLuat, int SoDiem, string NoiDung, int LoaiKyLuat, int IdPhanQuyen, bool IsDelete, string TenKyLuat, int wIdKyLuat)
        {
            StudentHostel.DataAccessLayer.KYLUATDAL kl = new StudentHostel.DataAccessLayer.KYLUATDAL();
            return kl.UpdateOnlyByIdKyLuat(IdKyLuat, SoDiem, NoiDung, LoaiKyLuat, IdPhanQuyen, IsDelete, TenKyLuat, wIdKyLuat);
        }
        /// <summary>
        /// Phương thức xóa KY LUAT theo mã KY LUAT<br />
        /// </summary>
        public bool DeleteOnlyByIdKyLuat(int wIdKyLuat)
        {
            StudentHostel.DataAccessLayer.KYLUATDAL kl = new StudentHostel.DataAccessLayer.KYLUATDAL();
            return kl.DeleteOnlyByIdKyLuat(wIdKyLuat);
        }

        /// <summary>
        /// Phương thức thêm KY LUAT<br />  
        /// Nhiệm vụ: Nhận vào không gian tên KY LUAT(là lớp)<br />      
        /// </summary>
        public bool Insert(int IdKyLuat, int SoDiem, string NoiDung, int LoaiKyLuat, int IdPhanQuyen, bool IsDelete, string TenKyLuat)
        {
            StudentHostel.DataAccessLayer.KYLUATDAL kl = new StudentHostel.DataAccessLayer.KYLUATDAL();
            return kl.Insert(IdKyLuat, SoDiem, NoiDung, LoaiKyLuat, IdPhanQuyen, IsDelete, TenKyLuat);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang KY LUAT<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng KY LUAT hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.KYLUATDAL kl = new StudentHostel.DataAccessLayer.KYLUATDAL();
            return kl.PagesAll(currentPage, size);
        }
    }
}
