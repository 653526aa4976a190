/*
 * Wraps one stored procedure per operation on HDSINHHOAT rows, so callers get a DataTable back
 * from reads and a bool from writes without building any SQL. Every method takes the same path: it
 * creates a fresh SqlServerDataProvider, names the procedure, packs its arguments into
 * DatabaseParamCls objects under the procedure's parameter names, and calls GetRecordSet or
 * ExecuteNonQuery with CommandType.StoredProcedure. The class keeps no fields, so its methods
 * share no state and can be called in any order or on separate instances.
 */
using forever.Gobal.CshapDataProvider;
using System;
using System.Data;

namespace StudentHostel.DataAccessLayer
{
    public class HDSINHHOATDAL
    {
          public HDSINHHOATDAL() { }
        #region "SelectAll"
        public DataTable SelectAll()
        {
           // The provider is created inside the method rather than kept in a field, so nothing
           // carries over between calls; this overload of GetRecordSet takes no parameter array,
           // only the procedure name and the command type.
           SqlServerDataProvider objData = new SqlServerDataProvider ();
string storedProcedureName = "Sproc_HDSINHHOAT_SelectAll";
return objData.GetRecordSet(storedProcedureName, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "SelectListByIdCBQL"
        /// <summary>
        /// Forwards one IdCBQL value to the procedure, which does the filtering; nothing is checked
        /// here, so zero or negative ids reach the database exactly as given.
        /// </summary>
        public DataTable SelectListByIdCBQL(int wIdCBQL)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_SelectListByIdCBQL";
            // The string "@wIdCBQL", not the C# argument name, is what the procedure receives, so
            // renaming the argument is harmless but the string must keep matching the procedure's
            // declared parameter.
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "SelectListByIdPhong"
        /// <summary>
        /// Has the same shape as SelectListByIdCBQL but takes IdPhong as the filter key, again
        /// forwarded without any check.
        /// </summary>
        public DataTable SelectListByIdPhong(int wIdPhong)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_SelectListByIdPhong";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "SelectListByIdBGHD"
        /// <summary>
        /// IdBGHD is one of the values that Insert and UpdateOnlyByIdHDSH send, and it is also the
        /// filter key for this method, DeleteListByIdBGHD and PagesListByIdBGHD.
        /// </summary>
        public DataTable SelectListByIdBGHD(int wIdBGHD)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_SelectListByIdBGHD";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "SelectOnlyByIdHDSH"
        /// <summary>
        /// Looks up a single record by wIdHDSH but still returns a DataTable, so callers read the
        /// record from the table's rows rather than getting a typed object back.
        /// </summary>
        public DataTable SelectOnlyByIdHDSH(int wIdHDSH)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_SelectOnlyByIdHDSH";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdHDSH", wIdHDSH) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "UpdateOnlyByIdHDSH"
        /// <summary>
        /// Takes every column value plus wIdHDSH, the key that picks the row, so a caller changing
        /// one field must still supply all the others, for example copied from the row that
        /// SelectOnlyByIdHDSH returned.
        /// </summary>
        public bool UpdateOnlyByIdHDSH(string MaHDSH, int IdCBQL, int IdPhong, int ChiSoTruoc, int ChiSoSau, int HieuChiSo, double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete, int IdBGHD, string DonViTinh, int wIdHDSH)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_UpdateOnlyByIdHDSH";
            // Parameters are built in signature order with wIdHDSH last; HieuChiSo is not derived
            // from ChiSoTruoc and ChiSoSau here, so readings of 120 and 150 are sent alongside
            // whatever HieuChiSo the caller passes.
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@MaHDSH", MaHDSH)
            , new SqlServerDataProvider.DatabaseParamCls("@IdCBQL", IdCBQL)
            , new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong)
            , new SqlServerDataProvider.DatabaseParamCls("@ChiSoTruoc", ChiSoTruoc)
            , new SqlServerDataProvider.DatabaseParamCls("@ChiSoSau", ChiSoSau)
            , new SqlServerDataProvider.DatabaseParamCls("@HieuChiSo", HieuChiSo)
            , new SqlServerDataProvider.DatabaseParamCls("@ThanhTien", ThanhTien)
            , new SqlServerDataProvider.DatabaseParamCls("@NgayLapBieu", NgayLapBieu)
            , new SqlServerDataProvider.DatabaseParamCls("@NgayThu", NgayThu)
            , new SqlServerDataProvider.DatabaseParamCls("@TgKetThuc", TgKetThuc)
            , new SqlServerDataProvider.DatabaseParamCls("@TgBatDau", TgBatDau)
            , new SqlServerDataProvider.DatabaseParamCls("@GhiChu", GhiChu)
            , new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete)
            , new SqlServerDataProvider.DatabaseParamCls("@IdBGHD", IdBGHD)
            , new SqlServerDataProvider.DatabaseParamCls("@DonViTinh", DonViTinh)
            , new SqlServerDataProvider.DatabaseParamCls("@wIdHDSH", wIdHDSH)
            }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "DeleteOnlyByIdHDSH"
        /// <summary>
        /// The bool is whatever the provider's ExecuteNonQuery reports, so what it means for an id
        /// that matches no row depends on that provider.
        /// </summary>
        public bool DeleteOnlyByIdHDSH(int wIdHDSH)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_DeleteOnlyByIdHDSH";
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdHDSH", wIdHDSH) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "DeleteListByIdCBQL"
        /// <summary>
        /// Passes one IdCBQL to a list-deleting procedure in a single call; the choice of which
        /// rows go happens inside that procedure, not in a loop here.
        /// </summary>
        public bool DeleteListByIdCBQL(int wIdCBQL)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_DeleteListByIdCBQL";
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "DeleteListByIdPhong"
        /// <summary>
        /// Same single-call pattern as DeleteListByIdCBQL, keyed on IdPhong.
        /// </summary>
        public bool DeleteListByIdPhong(int wIdPhong)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_DeleteListByIdPhong";
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "DeleteListByIdBGHD"
        /// <summary>
        /// Same single-call pattern, keyed on IdBGHD.
        /// </summary>
        public bool DeleteListByIdBGHD(int wIdBGHD)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_DeleteListByIdBGHD";
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "Insert"
        /// <summary>
        /// Takes the same values as UpdateOnlyByIdHDSH minus wIdHDSH, so the caller never chooses
        /// the row's key; whether MaHDSH has to be unique is left to the database.
        /// </summary>
        public bool Insert(string MaHDSH, int IdCBQL, int IdPhong, int ChiSoTruoc, int ChiSoSau, int HieuChiSo, double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete, int IdBGHD, string DonViTinh)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_Insert";
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@MaHDSH", MaHDSH)
            , new SqlServerDataProvider.DatabaseParamCls("@IdCBQL", IdCBQL)
            , new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong)
            , new SqlServerDataProvider.DatabaseParamCls("@ChiSoTruoc", ChiSoTruoc)
            , new SqlServerDataProvider.DatabaseParamCls("@ChiSoSau", ChiSoSau)
            , new SqlServerDataProvider.DatabaseParamCls("@HieuChiSo", HieuChiSo)
            , new SqlServerDataProvider.DatabaseParamCls("@ThanhTien", ThanhTien)
            , new SqlServerDataProvider.DatabaseParamCls("@NgayLapBieu", NgayLapBieu)
            , new SqlServerDataProvider.DatabaseParamCls("@NgayThu", NgayThu)
            , new SqlServerDataProvider.DatabaseParamCls("@TgKetThuc", TgKetThuc)
            , new SqlServerDataProvider.DatabaseParamCls("@TgBatDau", TgBatDau)
            , new SqlServerDataProvider.DatabaseParamCls("@GhiChu", GhiChu)
            , new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete)
            , new SqlServerDataProvider.DatabaseParamCls("@IdBGHD", IdBGHD)
            , new SqlServerDataProvider.DatabaseParamCls("@DonViTinh", DonViTinh)
            }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "PagesAll"
        /// <summary>
        /// currentPage and size are forwarded unchanged, so whether pages count from 0 or 1, and
        /// how a size of zero behaves, are decided by Sproc_HDSINHHOAT_PagesAll.
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_PagesAll";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage)
            , new SqlServerDataProvider.DatabaseParamCls("@size", size)
            }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "PagesListByIdCBQL"
        /// <summary>
        /// Combines the IdCBQL filter with paging: the filter parameter comes first, then
        /// currentPage and size in the same form that PagesAll uses.
        /// </summary>
        public DataTable PagesListByIdCBQL(int wIdCBQL, int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_PagesListByIdCBQL";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL)
            , new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage)
            , new SqlServerDataProvider.DatabaseParamCls("@size", size)
            }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "PagesListByIdPhong"
        /// <summary>
        /// Paged version of SelectListByIdPhong; paging values pass through unchanged.
        /// </summary>
        public DataTable PagesListByIdPhong(int wIdPhong, int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_PagesListByIdPhong";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong)
            , new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage)
            , new SqlServerDataProvider.DatabaseParamCls("@size", size)
            }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "PagesListByIdBGHD"
        /// <summary>
        /// Paged version of SelectListByIdBGHD; paging values pass through unchanged.
        /// </summary>
        public DataTable PagesListByIdBGHD(int wIdBGHD, int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_HDSINHHOAT_PagesListByIdBGHD";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD)
            , new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage)
            , new SqlServerDataProvider.DatabaseParamCls("@size", size)
            }, CommandType.StoredProcedure);
        }
        #endregion
        
    }
}
