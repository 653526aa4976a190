using System.Data;
namespace StudentHostel.BusinessLogicLayer
{
    /// <summary>
    /// Pass-through over TrangThaiDAL. A new instance is made per call and no validation is done.
    /// </summary>
    public class TrangThaiBLL
    {
        public TrangThaiBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả TRANGTHAI<br />
        /// </summary>
        public DataTable SelectAll()
        {
            StudentHostel.DataAccessLayer.TrangThaiDAL tt = new StudentHostel.DataAccessLayer.TrangThaiDAL();
            return tt.SelectAll();
        }
        public DataTable SelectOnlyByIdTrangThai(int wIdTrangThai)
        {
            StudentHostel.DataAccessLayer.TrangThaiDAL tt = new StudentHostel.DataAccessLayer.TrangThaiDAL();
            return tt.SelectOnlyByIdTrangThai(wIdTrangThai);
        }

        /// <summary>
        /// Phương thức cập nhật thông tin TRANGTHAI theo mã TRANGTHAI<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên TRANGTHAI(là lớp) Và có mã TRANGTHAI xác định<br />      
        /// </summary>
        public bool UpdateOnlyByIdTrangThai(int IdTrangThai, string TenTrangThai, int LoaiTrangThai, int wIdTrangThai)
        {
            // IdTrangThai and wIdTrangThai are both ints and both reach the DAL. wIdTrangThai
            // plays the same row-picking role as in the select and delete methods. Keep the order,
            // since swapping them compiles.
            StudentHostel.DataAccessLayer.TrangThaiDAL tt = new StudentHostel.DataAccessLayer.TrangThaiDAL();
            return tt.UpdateOnlyByIdTrangThai(IdTrangThai, TenTrangThai, LoaiTrangThai, wIdTrangThai);
        }
        /// <summary>
        /// Phương thức xóa TRANGTHAI theo mã TRANGTHAI<br />
        /// </summary>
        public bool DeleteOnlyByIdTrangThai(int wIdTrangThai)
        {
            StudentHostel.DataAccessLayer.TrangThaiDAL tt = new StudentHostel.DataAccessLayer.TrangThaiDAL();
            return tt.DeleteOnlyByIdTrangThai(wIdTrangThai);
        }

        /// <summary>
        /// Phương thức thêm TRANGTHAI<br />  
        /// Nhiệm vụ: Nhận vào không gian tên TRANGTHAI(là lớp)<br />      
        /// </summary>
        public bool Insert(int IdTrangThai, string TenTrangThai, int LoaiTrangThai)
        {
            // Unlike TinhBLL.Insert, the caller supplies IdTrangThai here along with the name and
            // type.
            StudentHostel.DataAccessLayer.TrangThaiDAL tt = new StudentHostel.DataAccessLayer.TrangThaiDAL();
            return tt.Insert(IdTrangThai, TenTrangThai, LoaiTrangThai);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang TRANGTHAI<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng TRANGTHAI hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            // currentPage and size reach the DAL unchecked.
            StudentHostel.DataAccessLayer.TrangThaiDAL tt = new StudentHostel.DataAccessLayer.TrangThaiDAL();
            return tt.PagesAll(currentPage, size);
        }
    }
}
