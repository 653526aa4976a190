/*
 * Forwards calls for HDSINHHOAT records to DataAccessLayer.HDSINHHOATDAL, creating a new DAL
 * object for each method and returning its result as is. Filtered selects, bulk deletes and paged
 * lists exist for each of IdCBQL, IdPhong and IdBGHD. Single-record operations use wIdHDSH. Field
 * values, including the meter readings and ThanhTien, are taken from the caller without
 * derivation.
 */
using com.forever.project.studenthostel.commom;
using System;
using System.Data.SqlClient;
using System.Data;

namespace StudentHostel.BusinessLogicLayer
{
    public class HDSINHHOATBLL
    {
        public HDSINHHOATBLL()
        {

        }
        public DataTable SelectAll()
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.SelectAll();
        }
        #region PagesAll
        /// <summary>
        /// Returns every record for one IdCBQL, as a DataTable that may be empty.
        /// </summary>
        public DataTable SelectListByIdCBQL(int wIdCBQL)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.SelectListByIdCBQL(wIdCBQL);
        }

        /// <summary>
        /// Filters by IdPhong.
        /// </summary>
        public DataTable SelectListByIdPhong(int wIdPhong)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.SelectListByIdPhong(wIdPhong);
        }
        /// <summary>
        /// Filters by IdBGHD.
        /// </summary>
        public DataTable SelectListByIdBGHD(int wIdBGHD)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.SelectListByIdBGHD(wIdBGHD);
        }
        /// <summary>
        /// Single-record lookup by wIdHDSH.
        /// </summary>
        public DataTable SelectOnlyByIdHDSH(int wIdHDSH)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.SelectOnlyByIdHDSH(wIdHDSH);
        }
        /// <summary>
        /// HieuChiSo arrives as its own argument. This layer neither derives it from ChiSoTruoc and
        /// ChiSoSau nor checks it against them, and the same holds for ThanhTien. The order here
        /// puts IdCBQL and IdPhong right after MaHDSH, which differs from HDNoiTruBLL, so argument
        /// positions cannot be copied between the two.
        /// </summary>
        public bool UpdateOnlyByIdHDSH(string MaHDSH,int IdCBQL,int IdPhong, int ChiSoTruoc, int ChiSoSau, int HieuChiSo, double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete, int IdBGHD, string DonViTinh, int wIdHDSH)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.UpdateOnlyByIdHDSH(MaHDSH, IdCBQL, IdPhong, ChiSoTruoc, ChiSoSau, HieuChiSo, ThanhTien, NgayLapBieu, NgayThu, TgKetThuc, TgBatDau, GhiChu, IsDelete, IdBGHD, DonViTinh, wIdHDSH);
        }
        public bool DeleteOnlyByIdHDSH(int wIdHDSH)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.DeleteOnlyByIdHDSH(wIdHDSH);
        }
        /// <summary>
        /// Removes all records for this IdCBQL in a single DAL call.
        /// </summary>
        public bool DeleteListByIdCBQL(int wIdCBQL)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.DeleteListByIdCBQL(wIdCBQL);
        }
        /// <summary>
        /// Bulk delete scoped to one IdPhong.
        /// </summary>
        public bool DeleteListByIdPhong(int wIdPhong)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.DeleteListByIdPhong(wIdPhong);
        }
        /// <summary>
        /// Bulk delete scoped to one IdBGHD.
        /// </summary>
        public bool DeleteListByIdBGHD(int wIdBGHD)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.DeleteListByIdBGHD(wIdBGHD);
        }
        #endregion
        #region Insert Update Delete
        /// <summary>
        /// Takes the update field list without wIdHDSH. DonViTinh comes last, as in the update.
        /// </summary>
        public bool Insert(string MaHDSH, int IdCBQL, int IdPhong, int ChiSoTruoc, int ChiSoSau, int HieuChiSo, double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete, int IdBGHD,string DonViTinh)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.Insert(MaHDSH, IdCBQL, IdPhong, ChiSoTruoc, ChiSoSau, HieuChiSo, ThanhTien, NgayLapBieu, NgayThu, TgKetThuc, TgBatDau, GhiChu, IsDelete, IdBGHD,DonViTinh);
        }
        #endregion
        #region Page
        /// <summary>
        /// Unfiltered page. The DAL interprets currentPage and size.
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.PagesAll(currentPage, size);
        }
        /// <summary>
        /// Paged variant of SelectListByIdCBQL.
        /// </summary>
        public DataTable PagesListByIdCBQL(int wIdCBQL, int currentPage, int size)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.PagesListByIdCBQL(wIdCBQL, currentPage, size);
        }

        /// <summary>
        /// Paged variant of SelectListByIdPhong.
        /// </summary>
        public DataTable PagesListByIdPhong(int wIdPhong, int currentPage, int size)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.PagesListByIdPhong(wIdPhong, currentPage, size);
        }
        
        /// <summary>
        /// Paged variant of SelectListByIdBGHD.
        /// </summary>
        public DataTable PagesListByIdBGHD(int wIdBGHD, int currentPage, int size)
        {
            DataAccessLayer.HDSINHHOATDAL HDSINHHOAT = new DataAccessLayer.HDSINHHOATDAL();
            return HDSINHHOAT.PagesListByIdBGHD(wIdBGHD, currentPage, size);
        }
        #endregion
    }
}
