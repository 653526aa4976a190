/*
 * Maps each operation on Khoa rows to one stored procedure: reads return the provider's DataTable
 * and writes return the bool from its ExecuteNonQuery. Each call creates its own
 * SqlServerDataProvider and passes named DatabaseParamCls values with CommandType.StoredProcedure,
 * so the methods share no state.
 */
using forever.Gobal.CshapDataProvider;
using System.Data;
using System.Web;

namespace StudentHostel.DataObjectLayer
{
    public class KhoaDAL
    {
          public KhoaDAL() { }
        #region "SelectAll"
        public DataTable SelectAll()
        {
           SqlServerDataProvider objData = new SqlServerDataProvider ();
string storedProcedureName = "Sproc_Khoa_SelectAll";
return objData.GetRecordSet(storedProcedureName, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "SelectOnlyByIdKhoa"
        /// <summary>
        /// Looks up one row by wIdKhoa but still returns a DataTable, from which callers take the
        /// row.
        /// </summary>
        public DataTable SelectOnlyByIdKhoa(int wIdKhoa)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_Khoa_SelectOnlyByIdKhoa";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdKhoa", wIdKhoa) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "UpdateOnlyByIdKhoa"
        /// <summary>
        /// IdKhoa and wIdKhoa go to the procedure as separate parameters and may differ; wIdKhoa is
        /// the same key the select and delete methods use, and how each one is applied is decided
        /// inside the procedure.
        /// </summary>
        public bool UpdateOnlyByIdKhoa(int IdKhoa, string TenKhoa, int wIdKhoa)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_Khoa_UpdateOnlyByIdKhoa";
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@IdKhoa", IdKhoa)
            , new SqlServerDataProvider.DatabaseParamCls("@TenKhoa", TenKhoa)
            , new SqlServerDataProvider.DatabaseParamCls("@wIdKhoa", wIdKhoa)
            }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "DeleteOnlyByIdKhoa"
        /// <summary>
        /// Deletes by wIdKhoa and returns the provider's ExecuteNonQuery result; nothing here
        /// checks first that the row exists.
        /// </summary>
        public bool DeleteOnlyByIdKhoa(int wIdKhoa)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_Khoa_DeleteOnlyByIdKhoa";
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdKhoa", wIdKhoa) }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "Insert"
        /// <summary>
        /// Unlike the HDSINHHOAT insert, this one has the caller supply IdKhoa, so picking a value
        /// that is not already in use falls to the caller or the database.
        /// </summary>
        public bool Insert(int IdKhoa, string TenKhoa)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_Khoa_Insert";
            return objData.ExecuteNonQuery(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@IdKhoa", IdKhoa)
            , new SqlServerDataProvider.DatabaseParamCls("@TenKhoa", TenKhoa)
            }, CommandType.StoredProcedure);
        }
        #endregion
    
        #region "PagesAll"
        /// <summary>
        /// Paging arguments pass through unchanged; page numbering and the handling of a zero or
        /// negative size belong to Sproc_Khoa_PagesAll.
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider ();
            string storedProcedureName = "Sproc_Khoa_PagesAll";
            return objData.GetRecordSet(storedProcedureName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage)
            , new SqlServerDataProvider.DatabaseParamCls("@size", size)
            }, CommandType.StoredProcedure);
        }
        #endregion
        
    }
}
