using System.Data;
namespace StudentHostel.BusinessLogicLayer
{
    /// <summary>
    /// Pass-through over TinhDAL. A fresh instance is made per call and the arguments and results
    /// are passed through untouched.
    /// </summary>
    public class TinhBLL
    {
        public TinhBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả TINH<br />
        /// </summary>
        public DataTable SelectAll()
        {
            StudentHostel.DataAccessLayer.TinhDAL t = new StudentHostel.DataAccessLayer.TinhDAL();
            return t.SelectAll();
        }
        public DataTable SelectOnlyByIdTinh(int wIdTinh)
        {
            StudentHostel.DataAccessLayer.TinhDAL t = new StudentHostel.DataAccessLayer.TinhDAL();
            return t.SelectOnlyByIdTinh(wIdTinh);
        }

        /// <summary>
        /// Phương thức cập nhật thông tin TINH theo mã TINH<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên TINH(là lớp) Và có mã TINH xác định<br />      
        /// </summary>
        public bool UpdateOnlyByIdTinh(string TenTinh, int wIdTinh)
        {
            // wIdTinh picks the row and TenTinh is the new name.
            StudentHostel.DataAccessLayer.TinhDAL t = new StudentHostel.DataAccessLayer.TinhDAL();
            return t.UpdateOnlyByIdTinh(TenTinh, wIdTinh);
        }
        /// <summary>
        /// Phương thức xóa TINH theo mã TINH<br />
        /// </summary>
        public bool DeleteOnlyByIdTinh(int wIdTinh)
        {
            StudentHostel.DataAccessLayer.TinhDAL t = new StudentHostel.DataAccessLayer.TinhDAL();
            return t.DeleteOnlyByIdTinh(wIdTinh);
        }

        /// <summary>
        /// Phương thức thêm TINH<br />  
        /// Nhiệm vụ: Nhận vào không gian tên TINH(là lớp)<br />      
        /// </summary>
        public bool Insert(string TenTinh)
        {
            // Only the name is given, and no TINH id comes from the caller.
            StudentHostel.DataAccessLayer.TinhDAL t = new StudentHostel.DataAccessLayer.TinhDAL();
            return t.Insert(TenTinh);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang TINH<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng TINH hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            // currentPage and size are not checked here.
            StudentHostel.DataAccessLayer.TinhDAL t = new StudentHostel.DataAccessLayer.TinhDAL();
            return t.PagesAll(currentPage, size);
        }
    }
}
