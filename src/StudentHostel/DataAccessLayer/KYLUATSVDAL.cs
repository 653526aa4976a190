/*
 * Wraps SQL Server stored procedures for the KYLUATSV records in one class, with one method per
 * procedure. Each method builds a fresh SqlServerDataProvider, names the procedure, packs its
 * arguments into DatabaseParamCls name/value pairs and returns the provider's result unchanged.
 * Reads return a DataTable from GetRecordSet, and writes return the bool from ExecuteNonQuery. No
 * state is kept between calls, so methods can be called in any order and no setup call is needed.
 * Selects, deletes and pages all come in variants keyed by IdSV, IdKyLuat, IdTrangThai or IdCBQL.
 */
using System;
using System.Data;
using forever.Gobal.CshapDataProvider;
namespace StudentHostel.DataAccessLayer
{
	/// <summary>
	/// Holds no fields, so any instance behaves the same as any other and one can be shared or
	/// recreated freely.
	/// </summary>
	public class KYLUATSVDAL
	{
        /// <summary>
        /// Nothing to initialise, since every method creates its own provider for the call.
        /// </summary>
        public KYLUATSVDAL()
        {
        }
		/// <summary>
		/// Sends no parameters and returns the whole table the procedure produces.
		/// </summary>
		public DataTable SelectAll()
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_SelectAll";
			return oSqlServerDataProvider.GetRecordSet(spName,CommandType.StoredProcedure);
		}
		public DataTable SelectListByIdSV(int wIdSV)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_SelectListByIdSV";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdSV",wIdSV)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Same shape as SelectListByIdSV, filtering on IdKyLuat instead.
		/// </summary>
		public DataTable SelectListByIdKyLuat(int wIdKyLuat)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_SelectListByIdKyLuat";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuat",wIdKyLuat)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Same shape as SelectListByIdSV, filtering on IdTrangThai instead.
		/// </summary>
		public DataTable SelectListByIdTrangThai(int wIdTrangThai)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_SelectListByIdTrangThai";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai",wIdTrangThai)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Same shape as SelectListByIdSV, filtering on IdCBQL instead.
		/// </summary>
		public DataTable SelectListByIdCBQL(int wIdCBQL)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_SelectListByIdCBQL";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL",wIdCBQL)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// The result is still a DataTable rather than one row, so reading the record means taking
		/// it from the table's Rows.
		/// </summary>
		public DataTable SelectOnlyByIdKyLuatSV(int wIdKyLuatSV)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_SelectOnlyByIdKyLuatSV";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuatSV",wIdKyLuatSV)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// IdKyLuatSV and wIdKyLuatSV are sent as two separate values, so the caller must supply
		/// both. Passing the same number twice, e.g. (5, ..., 5), is the plain case. DateTime is a
		/// non-nullable struct, so an unset NgayViPham or NgayXuLy arrives as DateTime.MinValue
		/// rather than as no value.
		/// </summary>
		public bool UpdateOnlyByIdKyLuatSV(int IdKyLuatSV,int IdSV,int IdKyLuat,DateTime NgayViPham,string NoiDung,int IdXuLy,DateTime NgayXuLy,bool IsDelete,int IdTrangThai,int IdCBQL,int wIdKyLuatSV)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_UpdateOnlyByIdKyLuatSV";
			return oSqlServerDataProvider.ExecuteNonQuery(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@IdKyLuatSV",IdKyLuatSV)
			, new SqlServerDataProvider.DatabaseParamCls("@IdSV",IdSV)
			, new SqlServerDataProvider.DatabaseParamCls("@IdKyLuat",IdKyLuat)
			, new SqlServerDataProvider.DatabaseParamCls("@NgayViPham",NgayViPham)
			, new SqlServerDataProvider.DatabaseParamCls("@NoiDung",NoiDung)
			, new SqlServerDataProvider.DatabaseParamCls("@IdXuLy",IdXuLy)
			, new SqlServerDataProvider.DatabaseParamCls("@NgayXuLy",NgayXuLy)
			, new SqlServerDataProvider.DatabaseParamCls("@IsDelete",IsDelete)
			, new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai",IdTrangThai)
			, new SqlServerDataProvider.DatabaseParamCls("@IdCBQL",IdCBQL)
			, new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuatSV",wIdKyLuatSV)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Removes by the single key and passes back the provider's bool unchanged.
		/// </summary>
		public bool DeleteOnlyByIdKyLuatSV(int wIdKyLuatSV)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_DeleteOnlyByIdKyLuatSV";
			return oSqlServerDataProvider.ExecuteNonQuery(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuatSV",wIdKyLuatSV)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Deletes by IdSV, so one call can affect many rows rather than one.
		/// </summary>
		public bool DeleteListByIdSV(int wIdSV)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_DeleteListByIdSV";
			return oSqlServerDataProvider.ExecuteNonQuery(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdSV",wIdSV)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Deletes by IdKyLuat, so one call can affect many rows rather than one.
		/// </summary>
		public bool DeleteListByIdKyLuat(int wIdKyLuat)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_DeleteListByIdKyLuat";
			return oSqlServerDataProvider.ExecuteNonQuery(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuat",wIdKyLuat)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Deletes by IdTrangThai, so one call can affect many rows rather than one.
		/// </summary>
		public bool DeleteListByIdTrangThai(int wIdTrangThai)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_DeleteListByIdTrangThai";
			return oSqlServerDataProvider.ExecuteNonQuery(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai",wIdTrangThai)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Deletes by IdCBQL, so one call can affect many rows rather than one.
		/// </summary>
		public bool DeleteListByIdCBQL(int wIdCBQL)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_DeleteListByIdCBQL";
			return oSqlServerDataProvider.ExecuteNonQuery(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL",wIdCBQL)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Takes the same ten values as UpdateOnlyByIdKyLuatSV without the w-prefixed key.
		/// IdKyLuatSV is supplied by the caller here rather than coming back from the call, since
		/// the only result is a bool.
		/// </summary>
		public bool Insert(int IdKyLuatSV,int IdSV,int IdKyLuat,DateTime NgayViPham,string NoiDung,int IdXuLy,DateTime NgayXuLy,bool IsDelete,int IdTrangThai,int IdCBQL)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_Insert";
			return oSqlServerDataProvider.ExecuteNonQuery(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@IdKyLuatSV",IdKyLuatSV)
			, new SqlServerDataProvider.DatabaseParamCls("@IdSV",IdSV)
			, new SqlServerDataProvider.DatabaseParamCls("@IdKyLuat",IdKyLuat)
			, new SqlServerDataProvider.DatabaseParamCls("@NgayViPham",NgayViPham)
			, new SqlServerDataProvider.DatabaseParamCls("@NoiDung",NoiDung)
			, new SqlServerDataProvider.DatabaseParamCls("@IdXuLy",IdXuLy)
			, new SqlServerDataProvider.DatabaseParamCls("@NgayXuLy",NgayXuLy)
			, new SqlServerDataProvider.DatabaseParamCls("@IsDelete",IsDelete)
			, new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai",IdTrangThai)
			, new SqlServerDataProvider.DatabaseParamCls("@IdCBQL",IdCBQL)},CommandType.StoredProcedure);
		}
		public DataTable PagesAll(int currentPage,int size)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_PagesAll";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@currentPage",currentPage)
			, new SqlServerDataProvider.DatabaseParamCls("@size",size)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// The filter value goes first and the paging pair follows, matching the order used by the
		/// other filtered page methods.
		/// </summary>
		public DataTable PagesListByIdSV(int wIdSV,int currentPage,int size)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_PagesListByIdSV";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdSV",wIdSV)
			, new SqlServerDataProvider.DatabaseParamCls("@currentPage",currentPage)
			, new SqlServerDataProvider.DatabaseParamCls("@size",size)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Same as PagesListByIdSV, with IdKyLuat as the filter.
		/// </summary>
		public DataTable PagesListByIdKyLuat(int wIdKyLuat,int currentPage,int size)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_PagesListByIdKyLuat";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuat",wIdKyLuat)
			, new SqlServerDataProvider.DatabaseParamCls("@currentPage",currentPage)
			, new SqlServerDataProvider.DatabaseParamCls("@size",size)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Same as PagesListByIdSV, with IdTrangThai as the filter.
		/// </summary>
		public DataTable PagesListByIdTrangThai(int wIdTrangThai,int currentPage,int size)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_PagesListByIdTrangThai";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai",wIdTrangThai)
			, new SqlServerDataProvider.DatabaseParamCls("@currentPage",currentPage)
			, new SqlServerDataProvider.DatabaseParamCls("@size",size)},CommandType.StoredProcedure);
		}
		/// <summary>
		/// Same as PagesListByIdSV, with IdCBQL as the filter.
		/// </summary>
		public DataTable PagesListByIdCBQL(int wIdCBQL,int currentPage,int size)
		{
			SqlServerDataProvider oSqlServerDataProvider = new SqlServerDataProvider();
			string spName = "Sproc_KYLUATSV_PagesListByIdCBQL";
			return oSqlServerDataProvider.GetRecordSet(spName,new SqlServerDataProvider.DatabaseParamCls[]{new SqlServerDataProvider.DatabaseParamCls("@wIdCBQL",wIdCBQL)
			, new SqlServerDataProvider.DatabaseParamCls("@currentPage",currentPage)
			, new SqlServerDataProvider.DatabaseParamCls("@size",size)},CommandType.StoredProcedure);
		}
	}
}
