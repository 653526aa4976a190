/*
 * Wraps the BieuGiaHoaDon stored procedures, plus one Sproc_PHONG lookup, as plain methods for the
 * layers above. Each method builds its own SqlServerDataProvider, names one stored procedure, and
 * packs its arguments into DatabaseParamCls name-value pairs. It then returns the provider's
 * result directly: a DataTable for the Select and Pages methods, and a bool for Insert, Update and
 * Delete. No state survives between calls, so the methods can be called in any order.
 */
using System;
using forever.Gobal;
using System.Data;
using forever.Gobal.CshapDataProvider;

namespace StudentHostel.DataAccessLayer
{
    public class BieuGiaHoaDonDAL
    {
        /// <summary>
        /// Nothing to initialise: the class holds no fields, and each method creates its own
        /// provider instead.
        /// </summary>
        public BieuGiaHoaDonDAL()
        {

        }
        public DataTable SelectAll()
        {
            // A fresh provider per call keeps the methods independent; nothing is shared or reused
            // across them in this class.
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_BieuGiaHoaDon_SelectAll";
            // This is the only method here that sends no parameter array, so it uses the overload
            // that takes just the procedure name and the command type.
            return _SqlProvider.GetRecordSet(Query, CommandType.StoredProcedure);
        }
        public DataTable SelectOnlyByIdBGHD(int wIdBGHD)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_BieuGiaHoaDon_SelectOnlyByIdBGHD";

            //Tham số để truyền giá trị
            return _SqlProvider.GetRecordSet(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD) }, CommandType.StoredProcedure);
        }
        public DataTable SelectListByIdLoaiBieuGia(int wTenLoaiBieuGia)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_BieuGiaHoaDon_SelectListByIdLoaiBieuGia";

            //Tham số để truyền giá trị
            return _SqlProvider.GetRecordSet(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wTenLoaiBieuGia", wTenLoaiBieuGia) }, CommandType.StoredProcedure);
        }
        public DataTable SelectOnlyByTenPhong(int wIdPhong, string wTenPhong)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_PHONG_SelectOnlyByTenPhong";

            //Tham số để truyền giá trị
            return _SqlProvider.GetRecordSet(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdPhong", wIdPhong), new SqlServerDataProvider.DatabaseParamCls("@wTenPhong", wTenPhong) }, CommandType.StoredProcedure);
        }
        public bool UpdateOnlyByIdBGHD(string TenBG, double SoTen, DateTime TgBatDauThucHien, DateTime TgKetThucThucHien, int TenLoaiBieuGia, string DonVi, Boolean IsDelete, int wIdBGHD)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_BieuGiaHoaDon_UpdateOnlyByIdBGHD";

            //Tham số để truyền giá trị
            return _SqlProvider.ExecuteNonQuery(Query, new SqlServerDataProvider.DatabaseParamCls[] {new SqlServerDataProvider.DatabaseParamCls("@TenBG", TenBG), new SqlServerDataProvider.DatabaseParamCls("@SoTen", SoTen), new SqlServerDataProvider.DatabaseParamCls("@TgBatDauThucHien", TgBatDauThucHien), new SqlServerDataProvider.DatabaseParamCls("@TgKetThucThucHien", TgKetThucThucHien), new SqlServerDataProvider.DatabaseParamCls("@TenLoaiBieuGia", TenLoaiBieuGia), new SqlServerDataProvider.DatabaseParamCls("@DonVi", DonVi), new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete), new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD) }, CommandType.StoredProcedure);
        }
        public bool DeleteOnlyByIdBGHD(int wIdBGHD)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_BieuGiaHoaDon_DeleteOnlyByIdBGHD";

            //Tham số để truyền giá trị
            return _SqlProvider.ExecuteNonQuery(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdBGHD", wIdBGHD) }, CommandType.StoredProcedure);
        }
        /// <summary>
        /// Takes no id, so any id for the new row comes from the database side. The bool is the
        /// provider's ExecuteNonQuery result, passed through unchanged.
        /// </summary>
        public bool Insert(string TenBG, double SoTen, DateTime TgBatDauThucHien, DateTime TgKetThucThucHien, int TenLoaiBieuGia, string DonVi, Boolean IsDelete)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_BieuGiaHoaDon_Insert";

            //Tham số để truyền giá trị
            return _SqlProvider.ExecuteNonQuery(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@TenBG", TenBG), new SqlServerDataProvider.DatabaseParamCls("@SoTen", SoTen), new SqlServerDataProvider.DatabaseParamCls("@TgBatDauThucHien", TgBatDauThucHien), new SqlServerDataProvider.DatabaseParamCls("@TgKetThucThucHien", TgKetThucThucHien), new SqlServerDataProvider.DatabaseParamCls("@TenLoaiBieuGia", TenLoaiBieuGia), new SqlServerDataProvider.DatabaseParamCls("@DonVi", DonVi), new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete) }, CommandType.StoredProcedure);
        }
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider _SqlProvider = new SqlServerDataProvider();
            //Thủ tục Store
            string Query = "Sproc_BieuGiaHoaDon_PagesAll";

            //Tham số để truyền giá trị
            return _SqlProvider.GetRecordSet(Query, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }
    }
}
