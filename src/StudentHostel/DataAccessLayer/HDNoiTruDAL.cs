/*
 * Wraps a set of SQL Server stored procedures prefixed Sproc_HDNoiTru_, one public method per
 * procedure, so callers read and write HDNoiTru rows without writing SQL. Every method builds its
 * own SqlServerDataProvider, names one procedure, and packs its arguments into a DatabaseParamCls
 * array keyed by the procedure's parameter names. Reads go through GetRecordSet and return a
 * DataTable, while writes go through ExecuteNonQuery and return its bool. No state is kept between
 * calls, so the methods can be called in any order on any instance.
 */
using System;
using System.Data;
using forever.Gobal.CshapDataProvider;
 

namespace StudentHostel.DataAccessLayer
{
      /// <summary>
      /// The class has no fields, and each method works only from its arguments. The "@..." names
      /// below must match the stored procedure declarations exactly; filter and key arguments carry
      /// a "w" prefix, while column values use the bare column name.
      /// </summary>
      public class HDNoiTruDAL {
		/// <summary>
		/// The constructor does nothing, so every instance behaves the same.
		/// </summary>
		public HDNoiTruDAL()
		{
		}

        /// <summary>
        /// Uses the GetRecordSet overload without a parameter array because this procedure takes no
        /// arguments.
        /// </summary>
        public DataTable SelectAll()
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_SelectAll";
            return objData.GetRecordSet(sproc, CommandType.StoredProcedure);
        }
        public DataTable SelectListByIdPhong(int wIdPhong)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_SelectListByIdPhong";
            return objData.GetRecordSet(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong) }, CommandType.StoredProcedure);
        }
        public DataTable SelectListByIdBGHD(int wIdBGHD)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_SelectListByIdBGHD";
            return objData.GetRecordSet(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD) }, CommandType.StoredProcedure);
        }
        public DataTable SelectListByIdCBQL(int wIdCBQL)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_SelectListByIdCBQL";
            return objData.GetRecordSet(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// The result is a DataTable rather than one row, so a caller reading a single record must
        /// check Rows.Count before touching row zero.
        /// </summary>
        public DataTable SelectOnlyByIdHDNoiTru(int wIdHDNoiTru)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_SelectOnlyByIdHDNoiTru";
            return objData.GetRecordSet(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdHDNoiTru", wIdHDNoiTru) }, CommandType.StoredProcedure);
        }
        public bool UpdateOnlyByIdHDNoiTru(string MaHDNoiTru, int IdPhong, int SoLuongThucTe, int SoLuongToiDa, double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete, int IdBGHD, int IdCBQL, string DonVi, int wIdHDNoiTru)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_UpdateOnlyByIdHDNoiTru";
            return objData.ExecuteNonQuery(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@MaHDNoiTru", MaHDNoiTru), new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong), new SqlServerDataProvider.DatabaseParamCls("@SoLuongThucTe", SoLuongThucTe), new SqlServerDataProvider.DatabaseParamCls("@SoLuongToiDa", SoLuongToiDa), new SqlServerDataProvider.DatabaseParamCls("@ThanhTien", ThanhTien), new SqlServerDataProvider.DatabaseParamCls("@NgayLapBieu", NgayLapBieu), new SqlServerDataProvider.DatabaseParamCls("@NgayThu", NgayThu), new SqlServerDataProvider.DatabaseParamCls("@TgKetThuc", TgKetThuc), new SqlServerDataProvider.DatabaseParamCls("@TgBatDau", TgBatDau), new SqlServerDataProvider.DatabaseParamCls("@GhiChu", GhiChu), new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete), new SqlServerDataProvider.DatabaseParamCls("@IdBGHD", IdBGHD), new SqlServerDataProvider.DatabaseParamCls("@IdCBQL", IdCBQL), new SqlServerDataProvider.DatabaseParamCls("@DonVi", DonVi), new SqlServerDataProvider.DatabaseParamCls("@wIdHDNoiTru", wIdHDNoiTru) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// Passes only the row key; what the procedure removes or flags is decided on the database
        /// side.
        /// </summary>
        public bool DeleteOnlyByIdHDNoiTru(int wIdHDNoiTru)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_DeleteOnlyByIdHDNoiTru";
            return objData.ExecuteNonQuery(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdHDNoiTru", wIdHDNoiTru) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// The DeleteListBy methods pass one foreign id to their procedure, and the bool reports
        /// the provider's result, not a count of affected rows.
        /// </summary>
        public bool DeleteListByIdPhong(int wIdPhong)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_DeleteListByIdPhong";
            return objData.ExecuteNonQuery(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong) }, CommandType.StoredProcedure);
        }
        public bool DeleteListByIdBGHD(int wIdBGHD)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_DeleteListByIdBGHD";
            return objData.ExecuteNonQuery(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD) }, CommandType.StoredProcedure);
        }
        public bool DeleteListByIdCBQL(int wIdCBQL)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_DeleteListByIdCBQL";
            return objData.ExecuteNonQuery(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// Takes the same fourteen column values as UpdateOnlyByIdHDNoiTru but no key. Only a bool
        /// comes back, so this method does not return the new row's identifier.
        /// </summary>
        public bool Insert(string MaHDNoiTru, int IdPhong, int SoLuongThucTe, int SoLuongToiDa, double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete, int IdBGHD, int IdCBQL, string DonVi)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_Insert";
            return objData.ExecuteNonQuery(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@MaHDNoiTru", MaHDNoiTru), new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong), new SqlServerDataProvider.DatabaseParamCls("@SoLuongThucTe", SoLuongThucTe), new SqlServerDataProvider.DatabaseParamCls("@SoLuongToiDa", SoLuongToiDa), new SqlServerDataProvider.DatabaseParamCls("@ThanhTien", ThanhTien), new SqlServerDataProvider.DatabaseParamCls("@NgayLapBieu", NgayLapBieu), new SqlServerDataProvider.DatabaseParamCls("@NgayThu", NgayThu), new SqlServerDataProvider.DatabaseParamCls("@TgKetThuc", TgKetThuc), new SqlServerDataProvider.DatabaseParamCls("@TgBatDau", TgBatDau), new SqlServerDataProvider.DatabaseParamCls("@GhiChu", GhiChu), new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete), new SqlServerDataProvider.DatabaseParamCls("@IdBGHD", IdBGHD), new SqlServerDataProvider.DatabaseParamCls("@IdCBQL", IdCBQL), new SqlServerDataProvider.DatabaseParamCls("@DonVi", DonVi) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// currentPage and size are forwarded unchanged with no range check here. Whether pages
        /// count from zero or one, and how zero or negative sizes behave, is fixed by the
        /// procedure.
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_PagesAll";
            return objData.GetRecordSet(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// Puts the filter first, then the paging pair. It mirrors SelectListByIdPhong but returns
        /// one page of that list.
        /// </summary>
        public DataTable PagesListByIdPhong(int wIdPhong, int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_PagesListByIdPhong";
            return objData.GetRecordSet(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong), new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// Paged counterpart of SelectListByIdBGHD, with the same argument order as
        /// PagesListByIdPhong.
        /// </summary>
        public DataTable PagesListByIdBGHD(int wIdBGHD, int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_PagesListByIdBGHD";
            return objData.GetRecordSet(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD), new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// Paged counterpart of SelectListByIdCBQL, built the same way as the other paged methods.
        /// </summary>
        public DataTable PagesListByIdCBQL(int wIdCBQL, int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string sproc = "Sproc_HDNoiTru_PagesListByIdCBQL";
            return objData.GetRecordSet(sproc, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL), new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
    }
}
