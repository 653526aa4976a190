/*
 * Wraps reads and writes of room rows in a SQL Server database, one public method per operation.
 * Each method creates its own SqlServerDataProvider, names a stored procedure and passes its
 * arguments as named parameters. Reads return the DataTable from GetRecordSet, and inserts,
 * updates and deletes return the bool from ExecuteNonQuery. The class keeps no state, so methods
 * can be called in any order. SelectInfoWhere is the one method that builds SQL text itself: it
 * adds a filter only for each argument that is set, then groups the rows to count students per
 * room.
 */
using System;
using System.Collections.Generic;
using System.Data;
using forever.Gobal.CshapDataProvider;
using System.Text;

namespace StudentHostel.DataAccessLayer
{
    
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls, and each call gets a separate
    /// provider object.
    /// </summary>
    public class PHONGDAL
    {

        public PHONGDAL()
        {

        }


        /// <summary>
        /// Runs the procedure with no parameters and returns its rows as they come. Which rows and
        /// columns appear is decided by the procedure.
        /// </summary>
        public DataTable SelectAll()
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_SelectAll";
            return db.GetRecordSet(sPROC, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Calls a different procedure from SelectAll, also with no parameters. Any filtering or
        /// joining happens inside that procedure.
        /// </summary>
        public DataTable SelectInfo()
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_Phong_SelectInfo";
            return db.GetRecordSet(sPROC, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Builds one SELECT statement from optional filters. Text filters are skipped when null or
        /// empty, and id filters are skipped when zero or negative. With every filter unset, it
        /// returns all rows that are not deleted, each with its student count.
        /// </summary>
        public DataTable SelectInfoWhere(string tenPhong , string soLuongToiDa , int idKhuVuc , int loaiPhong)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            StringBuilder queryString = new StringBuilder();
            List<SqlServerDataProvider.DatabaseParamCls> parameters = new List<SqlServerDataProvider.DatabaseParamCls>();
            // The inner joins drop any room whose IdKhuVuc or IdBGHD has no matching row. The left
            // join keeps rooms with no students, and COUNT(s.IdSV) ignores the NULLs, so such
            // rooms get TongSV 0. The WHERE clause is always present, which lets every later
            // filter start with AND.
            string selectString = " SELECT p.[IdPhong] ,p.[TenPhong] ,p.[IdKhuVuc] ,p.[SoLuongToiDa] ,p.IdBGHD ,p.[IdTrangThai] ,p.[IsDelete],k.TenKhuVuc, bghd.TenBG,COUNT( s.IdSV) AS TongSV" 
                + " FROM [dbo].[Phong] p"
                + " INNER JOIN KHUVUC k ON k.IdKhuVuc = p.IdKhuVuc"
	            +  "\tINNER JOIN BieuGiaHoaDon bghd ON bghd.IdBGHD = p.IdBGHD"
                + " left JOIN Sinhvien s ON s.IdPhong = p.IdPhong " 
                + "WHERE p.IsDelete =0 ";
            queryString.Append(selectString);
            // Matches the name as a substring, with % on both sides. For example, "A1" matches
            // "A101" and "BA12". The value travels as a parameter, so the user's text never
            // becomes part of the SQL.
            if (tenPhong != null && !tenPhong.Equals(""))
            {
                queryString.Append(" AND p.[TenPhong] LIKE '%' + @tenPhong + '%' ");
                parameters.Add(new SqlServerDataProvider.DatabaseParamCls("@tenPhong", tenPhong));
            }
            // Compares for equality, not LIKE. The value is passed as the caller's string,
            // unchanged, and the comparison with the column is left to the server.
            if (soLuongToiDa != null && !soLuongToiDa.Equals(""))
            {
                queryString.Append(" AND p.[SoLuongToiDa] = @soLuongToiDa ");
                parameters.Add(new SqlServerDataProvider.DatabaseParamCls("@soLuongToiDa", soLuongToiDa));
            }
            // The number is appended as literal digits instead of a parameter. For example,
            // idKhuVuc = 3 adds " AND k.[IdKhuVuc] = 3". Any value of 0 or below leaves the area
            // filter out.
            if (idKhuVuc > 0)
            {
                queryString.Append(" AND k.[IdKhuVuc] = " + idKhuVuc);
            }
            // Filters on the joined price-table id, so loaiPhong must hold an IdBGHD value. As
            // above, 0 or below means no filter.
            if(loaiPhong > 0)
            {
                queryString.Append(" AND bghd.[IdBGHD] = " + loaiPhong);
            }
            // Appended after every WHERE filter, because GROUP BY has to follow the WHERE clause.
            // It lists every non-aggregated column in the select list, which COUNT needs. A column
            // added to the SELECT must be added here too.
            queryString.Append(" GROUP BY  p.[IdPhong] ,p.[TenPhong] ,p.[IdKhuVuc] ,p.[SoLuongToiDa] ,p.IdBGHD ,p.[IdTrangThai] ,p.[IsDelete],k.TenKhuVuc,bghd.TenBG");
            // Runs the statement as plain text. The parameter array may be empty when neither text
            // filter was set.
            return db.GetRecordSet(queryString.ToString(), parameters.ToArray(), CommandType.Text);

        }

        public DataTable SelectListByIdKhuVuc(int wIdKhuVuc)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_SelectListByIdKhuVuc";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdKhuVuc", wIdKhuVuc),               
            }, CommandType.StoredProcedure);

        }

        public DataTable SelectListByIdBGHD(int wIdBGHD)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_SelectListByIdBGHD";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD),               
            }, CommandType.StoredProcedure);

        }

        public DataTable SelectListByIdTrangThai(int wIdTrangThai)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_SelectListByIdTrangThai";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Looks up rows by room id. The result is still a DataTable, so callers read the first row
        /// and must handle an empty table.
        /// </summary>
        public DataTable SelectOnlyByIdPhong(int wIdPhong)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_SelectOnlyByIdPhong";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong),               
            }, CommandType.StoredProcedure);

        }

        public DataTable SelectOnlyByTenPhong(string wTenPhong)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_SelectOnlyByTenPhong";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wTenPhong", wTenPhong),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Sends both the id and the name to one procedure. How the two are combined is decided
        /// inside it.
        /// </summary>
        public DataTable SelectOnlyByIdPhongAndTenPhong(int wIdPhong, string wTenPhong)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_SelectOnlyByIdPhongAndTenPhong";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong),               
                new SqlServerDataProvider.DatabaseParamCls("@wTenPhong", wTenPhong),               
            }, CommandType.StoredProcedure);

        }
        /// <summary>
        /// Calls a student procedure, not a room one, to list the students tied to a room. NoiTru
        /// and wisDelete are forwarded unchanged, so their meaning and valid values come from that
        /// procedure.
        /// </summary>
        public DataTable SelectListByIdPhong(int IdPhong, int NoiTru, int wisDelete)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_SINHVIEN_SelectListByIdPhong";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {
                new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong),  
                new SqlServerDataProvider.DatabaseParamCls("@NoiTru", NoiTru),          
                new SqlServerDataProvider.DatabaseParamCls("@wisDelete", wisDelete),            
            }, CommandType.StoredProcedure);

        }
        /// <summary>
        /// Sends every editable column plus wIdPhong, which picks the row. Callers must supply
        /// current values for fields they don't mean to change, since each column is always passed.
        /// The bool comes straight from the provider's ExecuteNonQuery.
        /// </summary>
        public bool UpdateOnlyByIdPhong(string TenPhong , int IdKhuVuc, int SoLuongToiDa , int IdBGHD, int IdTrangThai , bool IsDelete , int wIdPhong)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_UpdateOnlyByIdPhong";
            return db.ExecuteNonQuery(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@TenPhong" , TenPhong),
                new SqlServerDataProvider.DatabaseParamCls("@IdKhuVuc" ,IdKhuVuc),
                new SqlServerDataProvider.DatabaseParamCls("@SoLuongToiDa" , SoLuongToiDa),
                new SqlServerDataProvider.DatabaseParamCls("@IdBGHD" ,IdBGHD),
                new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai" , IdTrangThai),
                new SqlServerDataProvider.DatabaseParamCls("@IsDelete" ,IsDelete),               
                new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong),               
            }, CommandType.StoredProcedure);
        }

        /// <summary>
        /// Deletes by room id through the procedure. Whether the row is removed or only flagged
        /// IsDelete is decided inside the procedure.
        /// </summary>
        public bool DeleteOnlyByIdPhong(int wIdPhong)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_DeleteOnlyByIdPhong";
            return db.ExecuteNonQuery(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Acts on every room in one area in a single call, with no per-room check here.
        /// </summary>
        public bool DeleteListByIdKhuVuc(int wIdKhuVuc)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_DeleteListByIdKhuVuc";
            return db.ExecuteNonQuery(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdKhuVuc", wIdKhuVuc),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Same as the area delete, but for all rooms that use one price table.
        /// </summary>
        public bool DeleteListByIdBGHD(int wIdBGHD)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_DeleteListByIdBGHD";
            return db.ExecuteNonQuery(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Same bulk pattern, for all rooms with one status id.
        /// </summary>
        public bool DeleteListByIdTrangThai(int wIdTrangThai)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_DeleteListByIdTrangThai";
            return db.ExecuteNonQuery(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {

                new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Passes no room id, so the new row's id is settled by the procedure or the database. The
        /// IsDelete value is written as given, so callers normally pass false.
        /// </summary>
        public bool Insert(string TenPhong, int IdKhuVuc, int SoLuongToiDa, int IdBGHD , int IdTrangThai , bool IsDelete)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_Insert";
            return db.ExecuteNonQuery(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {
                    new SqlServerDataProvider.DatabaseParamCls("@TenPhong" , TenPhong),
                    new SqlServerDataProvider.DatabaseParamCls("@IdKhuVuc" ,IdKhuVuc),
                    new SqlServerDataProvider.DatabaseParamCls("@SoLuongToiDa" , SoLuongToiDa),
                    new SqlServerDataProvider.DatabaseParamCls("@IdBGHD" ,IdBGHD),
                    new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai" , IdTrangThai),
                    new SqlServerDataProvider.DatabaseParamCls("@IsDelete" ,IsDelete),              
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Forwards the page number and page size unchanged. Whether pages start at 0 or 1, and how
        /// rows are ordered, is decided by the procedure.
        /// </summary>
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_PagesAll";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {
                new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),               
                new SqlServerDataProvider.DatabaseParamCls("@size", size),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Pages the rooms of one area, with the area id sent ahead of the paging values.
        /// </summary>
        public DataTable PagesListByIdKhuVuc(int wIdKhuVuc, int currentPage, int size)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_PagesListByIdKhuVuc";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {
                new SqlServerDataProvider.DatabaseParamCls("@wIdKhuVuc", wIdKhuVuc),               
                new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),               
                new SqlServerDataProvider.DatabaseParamCls("@size", size),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Pages the rooms that use one price table, with the same paging parameters as PagesAll.
        /// </summary>
        public DataTable PagesListByIdBGHD(int wIdBGHD, int currentPage, int size)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_PagesListByIdBGHD";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {
                new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD),               
                new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),               
                new SqlServerDataProvider.DatabaseParamCls("@size", size),               
            }, CommandType.StoredProcedure);

        }

        /// <summary>
        /// Pages the rooms with one status id, the last of the filtered paging variants.
        /// </summary>
        public DataTable PagesListByIdTrangThai(int wIdTrangThai, int currentPage, int size)
        {
            SqlServerDataProvider db = new SqlServerDataProvider();
            string sPROC = "Sproc_PHONG_PagesListByIdTrangThai";
            return db.GetRecordSet(sPROC, new SqlServerDataProvider.DatabaseParamCls[]
            {
                new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai),               
                new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),               
                new SqlServerDataProvider.DatabaseParamCls("@size", size),               
            }, CommandType.StoredProcedure);

        }




    }
}
