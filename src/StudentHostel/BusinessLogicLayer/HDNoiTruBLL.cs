/*
 * Forwards calls for HDNoiTru records to DataAccessLayer.HDNoiTruDAL, creating a new DAL object
 * for every call. The methods fall into three groups keyed by IdPhong, IdBGHD and IdCBQL: filtered
 * selects, bulk deletes and paged lists for each key. Single-record select, update and delete use
 * wIdHDNoiTru. Values such as ThanhTien and the date fields come from the caller and are not
 * computed or cross-checked here.
 */
using com.forever.project.studenthostel.commom;
using System;
using System.Data.SqlClient;
using System.Data;
namespace StudentHostel.BusinessLogicLayer
{
    public class HDNoiTruBLL
    {
        public HDNoiTruBLL()
        {

        }
        public DataTable SelectAll()
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.SelectAll();
        }
        #region PagesAll
        /// <summary>
        /// Returns every record with the given IdPhong. An empty table means no match.
        /// </summary>
        public DataTable SelectListByIdPhong(int wIdPhong)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.SelectListByIdPhong(wIdPhong);
        }

        /// <summary>
        /// Filters by the IdBGHD foreign key. The same key drives DeleteListByIdBGHD and
        /// PagesListByIdBGHD.
        /// </summary>
        public DataTable SelectListByIdBGHD(int wIdBGHD)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.SelectListByIdBGHD(wIdBGHD);
        }

        /// <summary>
        /// Filters by the IdCBQL foreign key.
        /// </summary>
        public DataTable SelectListByIdCBQL(int wIdCBQL)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.SelectListByIdCBQL(wIdCBQL);
        }

        public DataTable SelectOnlyByIdHDNoiTru(int wIdHDNoiTru)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.SelectOnlyByIdHDNoiTru(wIdHDNoiTru);
        }
        /// <summary>
        /// ThanhTien, SoLuongThucTe and SoLuongToiDa are stored as given. This layer does not
        /// relate them to each other or to IdBGHD. wIdHDNoiTru, the last argument, selects the row.
        /// </summary>
        public bool UpdateOnlyByIdHDNoiTru(string MaHDNoiTru, int IdPhong, int SoLuongThucTe, int SoLuongToiDa, double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete, int IdBGHD, int IdCBQL, string DonVi, int wIdHDNoiTru)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.UpdateOnlyByIdHDNoiTru(MaHDNoiTru, IdPhong, SoLuongThucTe, SoLuongToiDa, ThanhTien, NgayLapBieu, NgayThu, TgKetThuc, TgBatDau, GhiChu, IsDelete, IdBGHD, IdCBQL, DonVi, wIdHDNoiTru);
        }
        public bool DeleteOnlyByIdHDNoiTru(int wIdHDNoiTru)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.DeleteOnlyByIdHDNoiTru(wIdHDNoiTru);
        }
        /// <summary>
        /// Deletes every record with this IdPhong in one DAL call, rather than one record. The bool
        /// comes straight from the DAL.
        /// </summary>
        public bool DeleteListByIdPhong(int wIdPhong)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.DeleteListByIdPhong(wIdPhong);
        }
        /// <summary>
        /// Bulk delete by IdBGHD, the same scope as SelectListByIdBGHD returns.
        /// </summary>
        public bool DeleteListByIdBGHD(int wIdBGHD)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.DeleteListByIdBGHD(wIdBGHD);
        }
        /// <summary>
        /// Bulk delete of all records tied to one IdCBQL.
        /// </summary>
        public bool DeleteListByIdCBQL(int wIdCBQL)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.DeleteListByIdCBQL(wIdCBQL);
        }
        #endregion
        #region Insert Update Delete
        /// <summary>
        /// Same field order as the update method, without wIdHDNoiTru.
        /// </summary>
        public bool Insert(string MaHDNoiTru, int IdPhong, int SoLuongThucTe, int SoLuongToiDa, double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete, int IdBGHD, int IdCBQL, string DonVi)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.Insert(MaHDNoiTru, IdPhong, SoLuongThucTe, SoLuongToiDa, ThanhTien, NgayLapBieu, NgayThu, TgKetThuc, TgBatDau, GhiChu, IsDelete, IdBGHD, IdCBQL, DonVi);
        }
        #endregion
        public DataTable PagesAll(int currentPage, int size)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.PagesAll(currentPage, size);
        }

        /// <summary>
        /// Paged form of SelectListByIdPhong. The filter key comes first, followed by the paging
        /// pair.
        /// </summary>
        public DataTable PagesListByIdPhong(int wIdPhong, int currentPage, int size)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.PagesListByIdPhong(wIdPhong, currentPage, size);
        }

        /// <summary>
        /// Paged list filtered by IdBGHD. Paging rules sit in the DAL.
        /// </summary>
        public DataTable PagesListByIdBGHD(int wIdBGHD, int currentPage, int size)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.PagesListByIdBGHD(wIdBGHD, currentPage, size);
        }

        /// <summary>
        /// Paged list filtered by IdCBQL.
        /// </summary>
        public DataTable PagesListByIdCBQL(int wIdCBQL, int currentPage, int size)
        {
            DataAccessLayer.HDNoiTruDAL HDNoiTru = new DataAccessLayer.HDNoiTruDAL();
            return HDNoiTru.PagesListByIdCBQL(wIdCBQL, currentPage, size);
        }
    }
}
