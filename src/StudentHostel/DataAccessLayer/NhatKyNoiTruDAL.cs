/*
 * Wraps each read, write and paging operation on NhatKyNoiTru records as one call to
 * SqlServerDataProvider, mostly by naming a stored procedure and passing the method arguments as
 * named parameters. Every method builds its own provider instance, so the class holds no state and
 * its methods need no calling order. Reads hand back the provider's DataTable, while inserts,
 * updates and deletes hand back the bool that the provider's ExecuteNonQuery reports. The two
 * internal methods at the end send SQL text straight to the NhatKyNoiTru table instead of calling
 * a stored procedure.
 */
using System;
using System.Data;
using forever.Gobal.CshapDataProvider;

namespace StudentHostel.DataAccessLayer
{
    public class NhatKyNoiTruDAL
    {
        #region "Select Methods"

        /// <summary>
        /// Sends no parameters, so the stored procedure alone decides which rows come back and in
        /// what order.
        /// </summary>
        public DataTable SelectAll()
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_SelectAll";
            return pSqlServerDataProvider.GetRecordSet(storedProcName, CommandType.StoredProcedure);
        }

        public DataTable SelectListByIdSV(int wIdSV)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_SelectListByIdSV";
            return pSqlServerDataProvider.GetRecordSet(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdSV", wIdSV) }, CommandType.StoredProcedure);
        }
        public DataTable SelectListByIdPhong(int wIdPhong)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_SelectListByIdPhong";
            return pSqlServerDataProvider.GetRecordSet(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong) }, CommandType.StoredProcedure);
        }

        public DataTable SelectOnlyByMaNhatKy(int wMaNhatKy)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_SelectOnlyByMaNhatKy";
            return pSqlServerDataProvider.GetRecordSet(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wMaNhatKy", wMaNhatKy) }, CommandType.StoredProcedure);
        }

        /// <summary>
        /// Passes all seven column values with wMaNhatKy as the key, so every listed column is
        /// overwritten. UpdateNoiTru, by contrast, leaves IdSV, IdPhong and NgayVao untouched.
        /// NgayRa is a non-nullable DateTime, so this method cannot send an empty exit date.
        /// </summary>
        public bool UpdateOnlyByMaNhatKy(int IdSV, int IdPhong, DateTime NgayVao, string LyDo, DateTime NgayRa, bool NoiTru, string GhiChu, int wMaNhatKy)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_UpdateOnlyByMaNhatKy";
            return pSqlServerDataProvider.ExecuteNonQuery(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] {
                new SqlServerDataProvider.DatabaseParamCls("@IdSV", IdSV),
                new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong),
                new SqlServerDataProvider.DatabaseParamCls("@NgayVao", NgayVao),
                new SqlServerDataProvider.DatabaseParamCls("@LyDo", LyDo),
                new SqlServerDataProvider.DatabaseParamCls("@NgayRa", NgayRa),
                new SqlServerDataProvider.DatabaseParamCls("@NoiTru", NoiTru),
                new SqlServerDataProvider.DatabaseParamCls("@GhiChu", GhiChu),
                new SqlServerDataProvider.DatabaseParamCls("@wMaNhatKy", wMaNhatKy) }, CommandType.StoredProcedure);
        }

        /// <summary>
        /// Takes wIdPhong before wIdSV, the reverse of the order in the method name. Both are ints,
        /// so swapped arguments at a call site still compile but query the wrong combination.
        /// </summary>
        public DataTable SelectListByIdSVAndIdPhong(int wIdPhong, int wIdSV)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_SelectListByIdSVAndIdPhong";

            return pSqlServerDataProvider.GetRecordSet(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong),
                new SqlServerDataProvider.DatabaseParamCls("@wIdSV", wIdSV) }, CommandType.StoredProcedure);
        }

        #endregion

        #region "Delete Methods"

        /// <summary>
        /// The bool is passed through from the provider unchanged, so what counts as false, such as
        /// a key matching no row, depends on how ExecuteNonQuery reports its result.
        /// </summary>
        public bool DeleteOnlyByMaNhatKy(int wMaNhatKy)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_DeleteOnlyByMaNhatKy";
            return pSqlServerDataProvider.ExecuteNonQuery(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wMaNhatKy", wMaNhatKy) }, CommandType.StoredProcedure);
        }

        /// <summary>
        /// Removes, in a single call, every row that the stored procedure matches for wIdSV, unlike
        /// DeleteOnlyByMaNhatKy, which targets one key.
        /// </summary>
        public bool DeleteListByIdSV(int wIdSV)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_DeleteListByIdSV";
            return pSqlServerDataProvider.ExecuteNonQuery(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdSV", wIdSV) }, CommandType.StoredProcedure);
        }

        public bool DeleteListByIdPhong(int wIdPhong)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_DeleteListByIdPhong";
            return pSqlServerDataProvider.ExecuteNonQuery(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong) }, CommandType.StoredProcedure);
        }

        #endregion

        #region "Insert Methods"

        /// <summary>
        /// Sends no NgayRa and no MaNhatKy, so the stored procedure gets neither value from this
        /// call. An exit date can only be set later, through UpdateOnlyByMaNhatKy or UpdateNoiTru.
        /// </summary>
        public bool Insert(int IdSV, int IdPhong, DateTime NgayVao, string LyDo, bool NoiTru, string GhiChu)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_Insert";
            return pSqlServerDataProvider.ExecuteNonQuery(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] {
                new SqlServerDataProvider.DatabaseParamCls("@IdSV", IdSV),
                new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong),
                new SqlServerDataProvider.DatabaseParamCls("@NgayVao", NgayVao),
                new SqlServerDataProvider.DatabaseParamCls("@LyDo", LyDo),
                new SqlServerDataProvider.DatabaseParamCls("@NoiTru", NoiTru),
                new SqlServerDataProvider.DatabaseParamCls("@GhiChu", GhiChu) }, CommandType.StoredProcedure);
        }

        #endregion

        #region "Load paging"

        /// <summary>
        /// currentPage and size are passed through unchecked. Whether pages count from 0 or 1, and
        /// what a zero or negative size does, is decided by the stored procedure.
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_PagesAll";
            return pSqlServerDataProvider.GetRecordSet(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),
                new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }

        public DataTable PagesListByIdSV(int wIdSV, int currentPage, int size)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_PagesListByIdSV";
            return pSqlServerDataProvider.GetRecordSet(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdSV", wIdSV), new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }

        public DataTable PagesListByIdPhong(int wIdPhong, int currentPage, int size)
        {
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            string storedProcName = "Sproc_NhatKyNoiTru_PagesListByIdPhong";
            return pSqlServerDataProvider.GetRecordSet(storedProcName, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong), new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
        #endregion
        #region Function manual
        internal DataTable SelectNoiTruByIdSV(int idSV)
        {
            // Appends idSV directly into the SQL text and fixes NoiTru=1, so only rows with that
            // flag set for the given id come back. For example, idSV 42 yields "... WHERE NoiTru=1
            // and [IdSV] = 42".
            string strSQL = "SELECT * FROM [dbo].[NhatKyNoiTru] WHERE NoiTru=1 and [IdSV] = " + idSV ;
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            // Uses the one-argument GetRecordSet overload, since the statement carries its value
            // inline and has no parameter array.
            return pSqlServerDataProvider.GetRecordSet(strSQL);
        }
        internal bool UpdateNoiTru(int maNhatKyNoiTru, string lyDo, DateTime ngayRa, string ghiChu,bool noiTru)
        {
            // Unlike the stored-procedure methods, this statement is inline SQL, so any change to
            // the table's column names must be made in this string as well.
            string strSQL = "UPDATE [dbo].[NhatKyNoiTru] SET [LyDo] = @LyDo,[NgayRa] = @NgayRa,[NoiTru] = @NoiTru,[GhiChu] = @GhiChu WHERE [MaNhatKy] = @MaNhatKy";
            SqlServerDataProvider pSqlServerDataProvider = new SqlServerDataProvider();
            // A null lyDo or ghiChu is replaced by an empty string before binding, so those
            // columns receive '' instead of a null. CommandType.Text is required because strSQL is
            // the statement itself, not a procedure name.
            return pSqlServerDataProvider.ExecuteNonQuery(strSQL, new SqlServerDataProvider.DatabaseParamCls[] {
                new SqlServerDataProvider.DatabaseParamCls("@LyDo", lyDo ?? string.Empty),
                new SqlServerDataProvider.DatabaseParamCls("@NgayRa", ngayRa),
                new SqlServerDataProvider.DatabaseParamCls("@NoiTru", noiTru),
                new SqlServerDataProvider.DatabaseParamCls("@GhiChu", ghiChu ?? string.Empty),
                new SqlServerDataProvider.DatabaseParamCls("@MaNhatKy", maNhatKyNoiTru) }, CommandType.Text);
        }
        #endregion
    }
}
