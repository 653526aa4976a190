/*
 * Each stored procedure whose name starts with Sproc_KYLUAT_ is wrapped in one method. Reads
 * return the provider's DataTable unchanged, and writes return the bool from ExecuteNonQuery.
 * Every method creates its own SqlServerDataProvider, so calls share no state and can be made in
 * any order. Parameters are matched by name, so each DatabaseParamCls name must equal the
 * procedure's parameter name.
 */
using forever.Gobal.CshapDataProvider;
using System.Data;
using StudentHostel.BusinessLogicLayer;

namespace StudentHostel.DataAccessLayer
{
	/// <summary>
	/// DAL for table kyluat
	/// </summary>
	public class KYLUATDAL
	{
		/// <summary>
		/// The class has no fields, so any instance behaves the same as a newly created one.
		/// </summary>
		public KYLUATDAL()
		{
		}
		public DataTable SelectAll()
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KYLUAT_SelectAll";
			// Takes no parameters; the procedure alone decides which rows and columns come back.
			return _DataProvider.GetRecordSet(_Query, CommandType.StoredProcedure);
		}
		public DataTable SelectOnlyByIdKyLuat(int wIdKyLuat)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KYLUAT_SelectOnlyByIdKyLuat";
			// The key goes in as @wIdKyLuat. The returned table holds whatever rows the procedure
			// matches for it, and may be empty.
			return _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuat", wIdKyLuat),
								}, CommandType.StoredProcedure);
		}
		/// <summary>
		/// IdKyLuat and wIdKyLuat are sent as separate parameters. Which one selects the row and
		/// which one is written is decided inside the procedure, not here.
		/// </summary>
		public bool UpdateOnlyByIdKyLuat(int IdKyLuat, int SoDiem, string NoiDung, int LoaiKyLuat, int IdPhanQuyen, bool IsDelete, string TenKyLuat, int wIdKyLuat)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KYLUAT_UpdateOnlyByIdKyLuat";
			// The declared size 8 must equal the number of initializers or the code does not
			// compile. Adding a parameter means changing the size, the list and the procedure
			// together.
			return _DataProvider.ExecuteNonQuery(_Query, new SqlServerDataProvider.DatabaseParamCls[8]{
								new SqlServerDataProvider.DatabaseParamCls("@IdKyLuat", IdKyLuat),
								new SqlServerDataProvider.DatabaseParamCls("@SoDiem", SoDiem),
								new SqlServerDataProvider.DatabaseParamCls("@NoiDung", NoiDung),
								new SqlServerDataProvider.DatabaseParamCls("@LoaiKyLuat", LoaiKyLuat),
								new SqlServerDataProvider.DatabaseParamCls("@IdPhanQuyen", IdPhanQuyen),
								new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete),
								new SqlServerDataProvider.DatabaseParamCls("@TenKyLuat", TenKyLuat),
								new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuat", wIdKyLuat),
								}, CommandType.StoredProcedure);
		}
		public bool DeleteOnlyByIdKyLuat(int wIdKyLuat)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KYLUAT_DeleteOnlyByIdKyLuat";
			// Only the key is forwarded. How the row is removed is up to the procedure, and the
			// provider's bool is returned as is.
			return _DataProvider.ExecuteNonQuery(_Query, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@wIdKyLuat", wIdKyLuat),
								}, CommandType.StoredProcedure);
		}
		/// <summary>
		/// The caller supplies IdKyLuat itself, and no generated key is read back. Only the
		/// provider's bool is returned.
		/// </summary>
		public bool Insert(int IdKyLuat, int SoDiem, string NoiDung, int LoaiKyLuat, int IdPhanQuyen, bool IsDelete, string TenKyLuat)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KYLUAT_Insert";
			return _DataProvider.ExecuteNonQuery(_Query, new SqlServerDataProvider.DatabaseParamCls[7]{
								new SqlServerDataProvider.DatabaseParamCls("@IdKyLuat", IdKyLuat),
								new SqlServerDataProvider.DatabaseParamCls("@SoDiem", SoDiem),
								new SqlServerDataProvider.DatabaseParamCls("@NoiDung", NoiDung),
								new SqlServerDataProvider.DatabaseParamCls("@LoaiKyLuat", LoaiKyLuat),
								new SqlServerDataProvider.DatabaseParamCls("@IdPhanQuyen", IdPhanQuyen),
								new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete),
								new SqlServerDataProvider.DatabaseParamCls("@TenKyLuat", TenKyLuat),
								}, CommandType.StoredProcedure);
		}
		public DataTable PagesAll(int currentPage, int size)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KYLUAT_PagesAll";
			return _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[2]{
								new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),
								new SqlServerDataProvider.DatabaseParamCls("@size", size),
								}, CommandType.StoredProcedure);
		}
	}
}
