/*
 * Forwards calls for CanBo records to DataAccessLayer.CanBoDAL, creating a new DAL object for each
 * method call and returning its DataTable or bool unchanged. No field is checked or transformed in
 * this layer.
 */
using com.forever.project.studenthostel.commom;
using System;
using System.Data.SqlClient;
using System.Data;

namespace StudentHostel.BusinessLogicLayer
{
    public class CanBoBLL
    {
        public CanBoBLL()
        {

        }
        public DataTable SelectAll()
        {
            DataAccessLayer.CanBoDAL CanBo = new DataAccessLayer.CanBoDAL();
            return CanBo.SelectAll();
        }
        #region PagesAll
        /// <summary>
        /// Single-record lookup by wIdCBQL, returning the DAL's table, which has zero rows when
        /// nothing matches.
        /// </summary>
        public DataTable SelectOnlyByIdCBQL(int wIdCBQL)
        {
            DataAccessLayer.CanBoDAL CanBo = new DataAccessLayer.CanBoDAL();
            return CanBo.SelectOnlyByIdCBQL(wIdCBQL);
        }
        /// <summary>
        /// All twelve field values reach the DAL exactly as received, including MatKhau. wIdCBQL,
        /// last in the list, selects the row to change.
        /// </summary>
        public bool UpdateOnlyByIdCBQL(string MaDaiDien, DateTime NgaySinh, string HoTenCBQL, string SDT, string Email, int IdChucVu, string TenDangNhap, string MatKhau, int IdPhanQuyen, bool IsDelete, string DiaChi, string Image, int wIdCBQL)
        {
            DataAccessLayer.CanBoDAL CanBo = new DataAccessLayer.CanBoDAL();
            return CanBo.UpdateOnlyByIdCBQL(MaDaiDien, NgaySinh, HoTenCBQL, SDT, Email, IdChucVu, TenDangNhap, MatKhau, IdPhanQuyen, IsDelete, DiaChi, Image, wIdCBQL);
        }
        public bool DeleteOnlyByIdCBQL(int wIdCBQL)
        {
            DataAccessLayer.CanBoDAL CanBo = new DataAccessLayer.CanBoDAL();
            return CanBo.DeleteOnlyByIdCBQL(wIdCBQL);
        }
        #endregion
        #region Insert Update Delete
        /// <summary>
        /// The argument order is the same as the update method, without the selecting key.
        /// </summary>
        public bool Insert(string MaDaiDien, DateTime NgaySinh, string HoTenCBQL, string SDT, string Email, int IdChucVu, string TenDangNhap, string MatKhau, int IdPhanQuyen, bool IsDelete, string DiaChi, string Image)
        {
            DataAccessLayer.CanBoDAL CanBo = new DataAccessLayer.CanBoDAL();
            return CanBo.Insert(MaDaiDien, NgaySinh, HoTenCBQL, SDT, Email, IdChucVu, TenDangNhap, MatKhau, IdPhanQuyen, IsDelete, DiaChi, Image);
        }
        #endregion
        /// <summary>
        /// Page numbering and size checks are left entirely to the DAL.
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            DataAccessLayer.CanBoDAL CanBo = new DataAccessLayer.CanBoDAL();
            return CanBo.PagesAll(currentPage, size);
        }
    }
}
