using System;
using System.Data;
namespace StudentHostel.BusinessLogicLayer
{
    /// <summary>
    /// Pass-through to NhatKyNoiTruDAL. It builds a new DAL per call and makes no checks of its
    /// own.
    /// </summary>
    public class NhatKyNoiTruBLL
    {
        public NhatKyNoiTruBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả NhatKyNoiTru<br />
        /// </summary>
        public DataTable SelectAll()
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nknt = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nknt.SelectAll();
        }
        public DataTable SelectListByIdSV(int wIdSV)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nkntd = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nkntd.SelectListByIdSV(wIdSV);
        }
        public DataTable SelectListByIdPhong(int wIdPhong)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nkntd = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nkntd.SelectListByIdPhong(wIdPhong);
        }
        public DataTable SelectOnlyByMaNhatKy(int wMaNhatKy)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nknt = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nknt.SelectOnlyByMaNhatKy(wMaNhatKy);
        }
        /// <summary>
        /// The room id comes first and the student id second, the opposite of the method name. Both
        /// are int, so a swapped call compiles and queries the wrong pair.
        /// </summary>
        public DataTable SelectListByIdSVAndIdPhong(int wIdPhong, int wIdSV)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nkntd = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nkntd.SelectListByIdSVAndIdPhong(wIdPhong, wIdSV);
        }
        /// <summary>
        /// Phương thức cập nhật thông tin NhatKyNoiTru theo mã NhatKyNoiTru<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên NhatKyNoiTru(là lớp) Và có mã NhatKyNoiTru xác định<br />      
        /// </summary>
        public bool UpdateOnlyByMaNhatKy(int IdSV, int IdPhong, DateTime NgayVao, string LyDo, DateTime NgayRa, bool NoiTru, string GhiChu, int wMaNhatKy)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nknt = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nknt.UpdateOnlyByMaNhatKy(IdSV, IdPhong, NgayVao, LyDo, NgayRa, NoiTru, GhiChu, wMaNhatKy);
        }
        /// <summary>
        /// Phương thức xóa NhatKyNoiTru theo mã NhatKyNoiTru<br />
        /// </summary>
        public bool DeleteOnlyByMaNhatKy(int wMaNhatKy)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nknt = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nknt.DeleteOnlyByMaNhatKy(wMaNhatKy);
        }
        /// <summary>
        /// Removes by student rather than by record id, so one call can delete all records tied to
        /// that student.
        /// </summary>
        public bool DeleteListByIdSV(int wIdSV)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nkntd = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nkntd.DeleteListByIdSV(wIdSV);
        }
        /// <summary>
        /// Removes by room, so every record for that room goes in one call.
        /// </summary>
        public bool DeleteListByIdPhong(int wIdPhong)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nkntd = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nkntd.DeleteListByIdPhong(wIdPhong);
        }
        /// <summary>
        /// Phương thức thêm NhatKyNoiTru<br />  
        /// Nhiệm vụ: Nhận vào không gian tên NhatKyNoiTru(là lớp)<br />      
        /// </summary>
        public bool Insert(int IdSV, int IdPhong, DateTime NgayVao, string LyDo,bool NoiTru, string GhiChu)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nknt = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nknt.Insert(IdSV, IdPhong, NgayVao, LyDo, NoiTru, GhiChu);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang NhatKyNoiTru<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng NhatKyNoiTru hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nknt = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nknt.PagesAll(currentPage, size);
        }
        /// <summary>
        /// The filter id comes first, then currentPage and size, all int.
        /// </summary>
        public DataTable PagesListByIdSV(int wIdSV, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nknt = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nknt.PagesListByIdSV(wIdSV, currentPage, size);
        }
        public DataTable PagesListByIdPhong(int wIdPhong, int currentPage, int size)
        {
            StudentHostel.DataAccessLayer.NhatKyNoiTruDAL nknt = new StudentHostel.DataAccessLayer.NhatKyNoiTruDAL();
            return nknt.PagesListByIdPhong(wIdPhong, currentPage, size);
        }
    }
}
