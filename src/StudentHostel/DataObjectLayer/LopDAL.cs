/*
 * Wraps the Lop stored procedures the same way, with a new SqlServerDataProvider per call and
 * named parameters. Reads return a DataTable and writes return the provider's bool. No state is
 * kept, so calls need no order.
 */
using System.Data;
using forever.Gobal.CshapDataProvider;
namespace StudentHostel.DataObjectLayer
{
	/// <summary>
	/// Holds no fields, and its empty constructor has nothing to prepare.
	/// </summary>
	public class LopDAL
	{
		public LopDAL()
		{
		}
		public DataTable SelectAll()
		{
			SqlServerDataProvider _sqlServerData = new SqlServerDataProvider();
			string _sp = "Sproc_Lop_SelectAll";
			return _sqlServerData.GetRecordSet(_sp, System.Data.CommandType.StoredProcedure);
		}
		/// <summary>
		/// Returns a DataTable even when one Lop is wanted, so callers take the row from its Rows.
		/// </summary>
		public DataTable SelectOnlyByIdLop(int wIdLop)
		{
			SqlServerDataProvider _sqlServerData = new SqlServerDataProvider();
			string _sp = "Sproc_Lop_SelectOnlyByIdLop";
			return _sqlServerData.GetRecordSet(_sp, new SqlServerDataProvider.DatabaseParamCls[]
			{
				new SqlServerDataProvider.DatabaseParamCls("@wIdLop", wIdLop)
			}, System.Data.CommandType.StoredProcedure);
		}
		/// <summary>
		/// TenLop and IdKhoa are the new values, and wIdLop picks the row to change.
		/// </summary>
		public bool UpdateOnlyByIdLop(string TenLop, int IdKhoa, int wIdLop)
		{
			SqlServerDataProvider _sqlServerData = new SqlServerDataProvider();
			string _sp = "Sproc_Lop_UpdateOnlyByIdLop";
			return _sqlServerData.ExecuteNonQuery(_sp, new SqlServerDataProvider.DatabaseParamCls[]
			{
				 new SqlServerDataProvider.DatabaseParamCls("@TenLop",TenLop)
				, new SqlServerDataProvider.DatabaseParamCls("@IdKhoa",IdKhoa)
				, new SqlServerDataProvider.DatabaseParamCls("@wIdLop",wIdLop)
			}, System.Data.CommandType.StoredProcedure);
		}
		public bool DeleteOnlyByIdLop(int wIdLop)
		{
			SqlServerDataProvider _sqlServerData = new SqlServerDataProvider();
			string _sp = "Sproc_Lop_DeleteOnlyByIdLop";
			return _sqlServerData.ExecuteNonQuery(_sp, new SqlServerDataProvider.DatabaseParamCls[]
			{
				new SqlServerDataProvider.DatabaseParamCls("@wIdLop", wIdLop)
			}, System.Data.CommandType.StoredProcedure);
		}
		/// <summary>
		/// Unlike the KYLUATSV Insert, no id is passed, only TenLop and IdKhoa.
		/// </summary>
		public bool Insert(string TenLop, int IdKhoa)
		{
			SqlServerDataProvider _sqlServerData = new SqlServerDataProvider();
			string _sp = "Sproc_Lop_Insert";
			return _sqlServerData.ExecuteNonQuery(_sp, new SqlServerDataProvider.DatabaseParamCls[]
			{
				new SqlServerDataProvider.DatabaseParamCls("@TenLop", TenLop),
				new SqlServerDataProvider.DatabaseParamCls("@IdKhoa", IdKhoa)
			}, System.Data.CommandType.StoredProcedure);
		}
		public DataTable PagesAll(int currentPage, int size)
		{
			SqlServerDataProvider _sqlServerData = new SqlServerDataProvider();
			string _sp = "Sproc_Lop_PagesAll";
			return _sqlServerData.GetRecordSet(_sp, new SqlServerDataProvider.DatabaseParamCls[]
			{
				new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),
				new SqlServerDataProvider.DatabaseParamCls("@size", size)
			}, System.Data.CommandType.StoredProcedure);
		}
	}
}
