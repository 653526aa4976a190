using System.Data;
using StudentHostel.DataAccessLayer;
namespace StudentHostel.BusinessLogicLayer
{
    /// <summary>
    /// Pass-through for areas. Not every method goes to KhuVucDAL; see the room lookups below.
    /// </summary>
    public class KhuVucBLL
    {
        public KhuVucBLL()
        {
        }
        /// <summary>
        /// Phương thức chọn dữ liệu tất cả VÙNG<br />
        /// </summary>
        public DataTable SelectAll()
        {
            KhuVucDAL kv = new KhuVucDAL();
            return kv.SelectAll();
        }
        public DataTable SelectOnlyByIdKhuVuc(int wIdKhuVuc)
        {
            KhuVucDAL kv = new KhuVucDAL();
            return kv.SelectOnlyByIdKhuVuc(wIdKhuVuc);
        }
        /// <summary>
        /// Delegates to BieuGiaHoaDonDAL, not KhuVucDAL, even though it sits in this class.
        /// </summary>
        public DataTable SelectOnlyByTenPhong(int wIdPhong, string wTenPhong)
        {
            BieuGiaHoaDonDAL bghd = new BieuGiaHoaDonDAL();
            return bghd.SelectOnlyByTenPhong(wIdPhong, wTenPhong);
        }
        public DataTable SelectOnlyByIdKhuVucAndTenKhuVuc(int wIdKhuVuc, string wTenKhuVuc)
        {
            KhuVucDAL kv = new KhuVucDAL();
            return kv.SelectOnlyByIdKhuVucAndTenKhuVuc(wIdKhuVuc, wTenKhuVuc);
        }
        /// <summary>
        /// Delegates to PHONGDAL, so changing this room lookup means editing that DAL.
        /// </summary>
        public DataTable SelectOnlyByIdPhongAndTenPhong(int wIdPhong, string wTenPhong)
        {
            PHONGDAL ph = new PHONGDAL();
            return ph.SelectOnlyByIdPhongAndTenPhong(wIdPhong, wTenPhong);
        }
        /// <summary>
        /// Also returns the computed occupancy columns, through KhuVucDAL.SelectOnlyByTenKhuVuc.
        /// </summary>
        public DataTable SelectOnlyByTenKhuVuc(string wTenKhuVuc)
        {
            KhuVucDAL kv = new KhuVucDAL();
            return kv.SelectOnlyByTenKhuVuc(wTenKhuVuc);
        }
        /// <summary>
        /// Phương thức cập nhật thông tin VÙNG theo mã VÙNG<br /> 
        /// Nhiệm vụ: Nhận vào không gian tên VÙNG(là lớp) Và có mã VÙNG xác định<br />      
        /// </summary>
        public bool UpdateOnlyByIdKhuVuc(bool IsDelete, string TenKhuVuc, int IdCBQL, int wIdKhuVuc)
        {
            KhuVucDAL kv = new KhuVucDAL();
            return kv.UpdateOnlyByIdKhuVuc(IsDelete, TenKhuVuc, IdCBQL, wIdKhuVuc);
        }
        /// <summary>
        /// Phương thức xóa VÙNG theo mã VÙNG<br />
        /// </summary>
        public bool DeleteOnlyByIdKhuVuc(int wIdKhuVuc)
        {
            KhuVucDAL kv = new KhuVucDAL();
            return kv.DeleteOnlyByIdKhuVuc(wIdKhuVuc);
        }
        /// <summary>
        /// Phương thức thêm VÙNG<br />  
        /// Nhiệm vụ: Nhận vào không gian tên VÙNG(là lớp)<br />      
        /// </summary>
        public bool Insert(bool IsDelete, string TenKhuVuc, int IdCBQL)
        {
            KhuVucDAL kv = new KhuVucDAL();
            return kv.Insert(IsDelete, TenKhuVuc, IdCBQL);
        }
        /// <summary>
        /// Phương thức chọn dữ liệu theo trang VÙNG<br />
        /// Nhiệm vụ: Nhận vào trang hiện tại và số lượng VÙNG hiển thị ở lưới<br />
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            KhuVucDAL kv = new KhuVucDAL();
            return kv.PagesAll(currentPage, size);
        }
    }
}
