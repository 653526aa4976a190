/*
 * Forwards calls for BieuGiaHoaDon records to DataAccessLayer.BieuGiaHoaDonDAL, creating a new DAL
 * object for each call and returning its result unchanged. No validation, state or caching lives
 * in this class.
 */
using com.forever.project.studenthostel.commom;
using System;
using System.Data.SqlClient;
using System.Data;

namespace StudentHostel.BusinessLogicLayer
{
    /// <summary>
    /// Each instance holds no fields, so any number of instances can be created and used
    /// independently.
    /// </summary>
    public class BieuGiaHoaDonBLL
    {
        public BieuGiaHoaDonBLL()
        {

        }
        public DataTable SelectAll()
        {
            DataAccessLayer.BieuGiaHoaDonDAL BieuGiaHoaDon = new DataAccessLayer.BieuGiaHoaDonDAL();
            return BieuGiaHoaDon.SelectAll();
        }
        #region PagesAll
        /// <summary>
        /// Lookup by the single key wIdBGHD. The result is a DataTable, so a missing record shows
        /// up as zero rows rather than null.
        /// </summary>
        public DataTable SelectOnlyByIdBGHD(int wIdBGHD)
        {
            DataAccessLayer.BieuGiaHoaDonDAL BieuGiaHoaDon = new DataAccessLayer.BieuGiaHoaDonDAL();
            return BieuGiaHoaDon.SelectOnlyByIdBGHD(wIdBGHD);
        }

        /// <summary>
        /// Returns every record whose IdLoaiBieuGia matches, filtered by the DAL.
        /// </summary>
        public DataTable SelectListByIdLoaiBieuGia(int wIdLoaiBieuGia)
        {
            DataAccessLayer.BieuGiaHoaDonDAL BieuGiaHoaDon = new DataAccessLayer.BieuGiaHoaDonDAL();
            return BieuGiaHoaDon.SelectListByIdLoaiBieuGia(wIdLoaiBieuGia);
        }
        /// <summary>
        /// The leading arguments are the new field values, and the trailing wIdBGHD selects the
        /// row. Argument order must match the DAL signature exactly.
        /// </summary>
        public bool UpdateOnlyByIdBGHD(string TenBG, double SoTen, DateTime TgBatDauThucHien, DateTime TgKetThucThucHien, int TenLoaiBieuGia, string DonVi, bool IsDelete, int wIdBGHD)
        {
            DataAccessLayer.BieuGiaHoaDonDAL BieuGiaHoaDon = new DataAccessLayer.BieuGiaHoaDonDAL();
            return BieuGiaHoaDon.UpdateOnlyByIdBGHD(TenBG, SoTen, TgBatDauThucHien, TgKetThucThucHien, TenLoaiBieuGia, DonVi, IsDelete, wIdBGHD);
        }
        public bool DeleteOnlyByIdBGHD(int wIdBGHD)
        {
            DataAccessLayer.BieuGiaHoaDonDAL BieuGiaHoaDon = new DataAccessLayer.BieuGiaHoaDonDAL();
            return BieuGiaHoaDon.DeleteOnlyByIdBGHD(wIdBGHD);
        }
        #endregion
        #region Insert Update Delete
        /// <summary>
        /// Takes the same field list as the update method, without the key.
        /// </summary>
        public bool Insert(string TenBG, double SoTen, DateTime TgBatDauThucHien, DateTime TgKetThucThucHien, int TenLoaiBieuGia, string DonVi, bool IsDelete)
        {
            DataAccessLayer.BieuGiaHoaDonDAL BieuGiaHoaDon = new DataAccessLayer.BieuGiaHoaDonDAL();
            return BieuGiaHoaDon.Insert(TenBG, SoTen, TgBatDauThucHien, TgKetThucThucHien, TenLoaiBieuGia, DonVi, IsDelete);
        }
        #endregion
        /// <summary>
        /// currentPage and size are passed through unchecked, so the DAL decides how they map to
        /// rows.
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            DataAccessLayer.BieuGiaHoaDonDAL BieuGiaHoaDon = new DataAccessLayer.BieuGiaHoaDonDAL();
            return BieuGiaHoaDon.PagesAll(currentPage, size);
        }
    }
}
