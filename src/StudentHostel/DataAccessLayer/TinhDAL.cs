/*
 * Wraps the Tinh stored procedures behind one method each, for listing, fetching one row,
 * updating, deleting, inserting and paging. Every method builds its own SqlServerDataProvider,
 * names the procedure and passes its arguments as named DatabaseParamCls entries. The class
 * therefore keeps no state, and its methods can be called in any order. Reads return the DataTable
 * from GetRecordSet, and writes return the bool from ExecuteNonQuery.
 */
using System.Data;
using forever.Gobal.CshapDataProvider;

namespace StudentHostel.DataAccessLayer
{
    public class TinhDAL
    {
        public TinhDAL()
        { }

        /// <summary>
        /// Uses the GetRecordSet overload with no parameter array, so no arguments are bound for
        /// this procedure.
        /// </summary>
        public DataTable SelectAll()
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_Tinh_SelectAll";
            return objData.GetRecordSet(spname, CommandType.StoredProcedure);
        }


        public DataTable SelectOnlyByIdTinh(int wIdTinh)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_Tinh_SelectOnlyByIdTinh";
            return objData.GetRecordSet(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdTinh", wIdTinh)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        /// <summary>
        /// The name comes first and the id second. Swapping them fails to compile only because one
        /// is a string and the other an int.
        /// </summary>
        public bool UpdateOnlyByIdTinh(string TenTinh, int wIdTinh)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_Tinh_UpdateOnlyByIdTinh";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@TenTinh", TenTinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdTinh", wIdTinh)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        public bool DeleteOnlyByIdTinh(int wIdTinh)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_Tinh_DeleteOnlyByIdTinh";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdTinh", wIdTinh)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        public bool Insert(string TenTinh)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_Tinh_Insert";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@TenTinh", TenTinh)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }
        
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_Tinh_PagesAll";
            return objData.GetRecordSet(spname, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
    }
}
