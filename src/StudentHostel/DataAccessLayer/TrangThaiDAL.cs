/*
 * Wraps the TrangThai stored procedures behind methods that list, fetch, page, insert, update and
 * delete rows, plus one lookup that takes a KhuVuc id and name. Each call creates its own
 * SqlServerDataProvider and passes its arguments as named parameters with
 * CommandType.StoredProcedure. No state is shared between calls, and no call has to come before
 * another. Queries return a DataTable from GetRecordSet, and writes return the bool that
 * ExecuteNonQuery yields.
 */
using System.Data;
using forever.Gobal.CshapDataProvider;

namespace StudentHostel.DataAccessLayer
{
    public class TrangThaiDAL
    {
        /// <summary>
        /// The class has no fields, so this constructor has nothing to initialise, and any instance
        /// behaves like any other.
        /// </summary>
        public TrangThaiDAL()
        { }

        /// <summary>
        /// No parameters are bound, because the parameterless GetRecordSet overload is used.
        /// </summary>
        public DataTable SelectAll()
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_TrangThai_SelectAll";
            return objData.GetRecordSet(spname, CommandType.StoredProcedure);
        }


        public DataTable SelectOnlyByIdTrangThai(int wIdTrangThai)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_TrangThai_SelectOnlyByIdTrangThai";
            return objData.GetRecordSet(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        /// <summary>
        /// Sends two filters at once, an int id and a string name. A null wTenKhuVuc is handed to
        /// DatabaseParamCls as is, and how it is bound depends on that class.
        /// </summary>
        public DataTable SelectOnlyByIdKhuVucAndTenKhuVuc(int wIdKhuVuc, string wTenKhuVuc)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_KhuVuc_SelectOnlyByIdKhuVucAndTenKhuVuc";
            return objData.GetRecordSet(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdKhuVuc", wIdKhuVuc),
                                            new SqlServerDataProvider.DatabaseParamCls("@wTenKhuVuc", wTenKhuVuc)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }
        public bool UpdateOnlyByIdTrangThai(int IdTrangThai, string TenTrangThai, int LoaiTrangThai, int wIdTrangThai)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_TrangThai_UpdateOnlyByIdTrangThai";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai", IdTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@TenTrangThai", TenTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@LoaiTrangThai", LoaiTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        /// <summary>
        /// Only the w-prefixed id is sent, so the procedure alone decides what a missing id does.
        /// </summary>
        public bool DeleteOnlyByIdTrangThai(int wIdTrangThai)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_TrangThai_DeleteOnlyByIdTrangThai";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        /// <summary>
        /// Unlike TinhDAL.Insert, the caller supplies IdTrangThai explicitly together with the name
        /// and LoaiTrangThai. No duplicate check runs before the procedure is called.
        /// </summary>
        public bool Insert(int IdTrangThai, string TenTrangThai, int LoaiTrangThai)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_TrangThai_Insert";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai", IdTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@TenTrangThai", TenTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@LoaiTrangThai", LoaiTrangThai)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_TrangThai_PagesAll";
            return objData.GetRecordSet(spname, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
    }
}
