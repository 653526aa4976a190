/*
 * Maps the CanBo stored procedures onto methods that select, page, insert, update and delete rows
 * keyed by IdCBQL. Every method creates its own SqlServerDataProvider, names one procedure, and
 * passes its arguments as DatabaseParamCls name-value pairs. The DataTable or bool the provider
 * returns goes back to the caller untouched. Nothing is kept between calls, so no call order is
 * required.
 */
using System;
using forever.Gobal;
using System.Data;
using forever.Gobal.CshapDataProvider;

namespace StudentHostel.DataAccessLayer
{
    public class CanBoDAL
    {
        /// <summary>
        /// Empty because the class has no fields; all work happens inside the methods.
        /// </summary>
        public CanBoDAL()
        {

        }
        public DataTable SelectAll()
        {
            // Each method opens its own provider, so one call's provider is never seen by another.
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_CanBo_SelectAll";
            // Only method in this class without parameters, using the two-argument GetRecordSet
            // overload.
            return _SqlProvider.GetRecordSet(Query, CommandType.StoredProcedure);
        }
        public DataTable SelectOnlyByIdCBQL(int wIdCBQL)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_CanBo_SelectOnlyByIdCBQL";

            //Tham số để truyền giá trị
            return _SqlProvider.GetRecordSet(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL) }, CommandType.StoredProcedure);
        }
        public bool UpdateOnlyByIdCBQL(string MaDaiDien, DateTime NgaySinh, string HoTenCBQL, string SDT, string Email, int IdChucVu, string TenDangNhap, string MatKhau, int IdPhanQuyen, Boolean IsDelete, string DiaChi, string Image, int wIdCBQL)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_CanBo_UpdateOnlyByIdCBQL";

            //Tham số để truyền giá trị
            return _SqlProvider.ExecuteNonQuery(Query, new SqlServerDataProvider.DatabaseParamCls[] {new SqlServerDataProvider.DatabaseParamCls("@MaDaiDien", MaDaiDien), new SqlServerDataProvider.DatabaseParamCls("@NgaySinh", NgaySinh), new SqlServerDataProvider.DatabaseParamCls("@HoTenCBQL", HoTenCBQL), new SqlServerDataProvider.DatabaseParamCls("@SDT", SDT), new SqlServerDataProvider.DatabaseParamCls("@Email", Email), new SqlServerDataProvider.DatabaseParamCls("@IdChucVu", IdChucVu), new SqlServerDataProvider.DatabaseParamCls("@TenDangNhap", TenDangNhap), new SqlServerDataProvider.DatabaseParamCls("@MatKhau", MatKhau), new SqlServerDataProvider.DatabaseParamCls("@IdPhanQuyen", IdPhanQuyen), new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete), new SqlServerDataProvider.DatabaseParamCls("@DiaChi", DiaChi), new SqlServerDataProvider.DatabaseParamCls("@Image", Image), new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL) }, CommandType.StoredProcedure);
        }
        public bool DeleteOnlyByIdCBQL(int wIdCBQL)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_CanBo_DeleteOnlyByIdCBQL";

            //Tham số để truyền giá trị
            return _SqlProvider.ExecuteNonQuery(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL", wIdCBQL) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// No id is passed, so the new row's id is left to the database side. The bool result comes
        /// unchanged from ExecuteNonQuery.
        /// </summary>
        public bool Insert(string MaDaiDien, DateTime NgaySinh, string HoTenCBQL, string SDT, string Email, int IdChucVu, string TenDangNhap, string MatKhau, int IdPhanQuyen, Boolean IsDelete, string DiaChi, string Image)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_CanBo_Insert";

            //Tham số để truyền giá trị
            return _SqlProvider.ExecuteNonQuery(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@MaDaiDien", MaDaiDien), new SqlServerDataProvider.DatabaseParamCls("@NgaySinh", NgaySinh), new SqlServerDataProvider.DatabaseParamCls("@HoTenCBQL", HoTenCBQL), new SqlServerDataProvider.DatabaseParamCls("@SDT", SDT), new SqlServerDataProvider.DatabaseParamCls("@Email", Email), new SqlServerDataProvider.DatabaseParamCls("@IdChucVu", IdChucVu), new SqlServerDataProvider.DatabaseParamCls("@TenDangNhap", TenDangNhap), new SqlServerDataProvider.DatabaseParamCls("@MatKhau", MatKhau), new SqlServerDataProvider.DatabaseParamCls("@IdPhanQuyen", IdPhanQuyen), new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete), new SqlServerDataProvider.DatabaseParamCls("@DiaChi", DiaChi), new SqlServerDataProvider.DatabaseParamCls("@Image", Image) }, CommandType.StoredProcedure);
        }
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_CanBo_PagesAll";

            //Tham số để truyền giá trị
            return _SqlProvider.GetRecordSet(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
    }
}
