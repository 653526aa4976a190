using System.Data;
using StudentHostel.DataObjectLayer;

namespace StudentHostel.BusinessLogicLayer
{
    /// <summary>
    /// Thin layer over LopDAL. Each call builds a fresh LopDAL, passes the arguments on unchanged
    /// and returns its result. No state or checks live here.
    /// </summary>
    public class LopBLL
    {
        public LopBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả LOP<br />
        /// </summary>
        public DataTable SelectAll()
        {
            LopDAL lop = new LopDAL();
            return lop.SelectAll();
        }
        public DataTable SelectOnlyByIdLop(int wIdLop)
        {
            LopDAL lop = new LopDAL();
            return lop.SelectOnlyByIdLop(wIdLop);
        }

        /// <summary>
        /// Phương thức cập nhật thông tin LOP theo mã LOP<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên LOP(là lớp) Và có mã LOP xác định<br />      
        /// </summary>
        public bool UpdateOnlyByIdLop(string TenLop, int IdKhoa, int wIdLop)
        {
            // wIdLop picks the row and TenLop and IdKhoa are the new values. IdKhoa and wIdLop are
            // both int, so swapping them still compiles.
            LopDAL lop = new LopDAL();
            return lop.UpdateOnlyByIdLop(TenLop, IdKhoa, wIdLop);
        }
        /// <summary>
        /// Phương thức xóa LOP theo mã LOP<br />
        /// </summary>
        public bool DeleteOnlyByIdLop(int wIdLop)
        {
            LopDAL lop = new LopDAL();
            return lop.DeleteOnlyByIdLop(wIdLop);
        }

        /// <summary>
        /// Phương thức thêm LOP<br />  
        /// Nhiệm vụ: Nhận vào không gian tên LOP(là lớp)<br />      
        /// </summary>
        public bool Insert(string TenLop, int IdKhoa)
        {
            LopDAL lop = new LopDAL();
            return lop.Insert(TenLop, IdKhoa);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang LOP<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng LOP hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            // currentPage and size are not range-checked here, so zero or negative values reach
            // the DAL as given.
            LopDAL lop = new LopDAL();
            return lop.PagesAll(currentPage, size);
        }
    }
}
