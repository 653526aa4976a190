/*
 * KhuVuc rows are read and written through stored procedures, and three of the reads also fill
 * computed occupancy columns in the returned DataTable. SelectAll, SelectOnlyByIdKhuVuc and
 * SelectOnlyByTenKhuVuc run the same per-row text query. It counts SINHVIEN rows reached through
 * PHONG rows with IsDelete=0, and the result is written back as SoSVNoiTru, SoChoTrong and
 * sometimes SoLuongToiDa. The other reads, the paging methods and every write pass the provider's
 * result through untouched. Each method creates one SqlServerDataProvider and reuses it for its
 * per-row queries, so nothing is kept between calls.
 */
using System;
using forever.Gobal.CshapDataProvider;
using System.Data;
using StudentHostel.BusinessLogicLayer;

namespace StudentHostel.DataAccessLayer
{
	/// <summary>
	/// DAL for table khuvuc
	/// </summary>
	public class KhuVucDAL
	{
		public KhuVucDAL()
		{
		}
		public DataTable SelectAll()
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_SelectAll";
			DataTable _DataTable = _DataProvider.GetRecordSet(_Query, CommandType.StoredProcedure);
			// A null or empty result skips the enrichment and is returned as is, so callers can
			// still receive null.
			if (_DataTable != null && _DataTable.Rows.Count > 0)
			{
				// count is read once, which is fine because the loop only edits cells and never
				// adds or removes rows. Each row costs one extra query, so N rows need N+1 round
				// trips.
				for (int i = 0, count = _DataTable.Rows.Count; i < count; i++)
				{
					// The WHERE on p.IdKhuVuc and p.IsDelete removes the unmatched LEFT JOIN row.
					// A KhuVuc with no PHONG where IsDelete=0 therefore yields no result row at
					// all, rather than a zero count. COUNT(s.IdSV) skips nulls, so rooms without
					// SINHVIEN add 0 to TongSV.
					string StrQueryGetCountSV = "SELECT k.IdKhuVuc,"
												+ "	COUNT(s.IdSV) AS TongSV"
												+ " FROM khuvuc k"
												+ " LEFT JOIN PHONG p ON p.IdKhuVuc = k.IdKhuVuc"
												+ " LEFT JOIN SINHVIEN s ON s.IdPhong = p.IdPhong"
												+ " WHERE p.IdKhuVuc = @IdKhuVuc"
												+ " AND p.IsDelete=0"
												+ " GROUP BY k.IdKhuVuc";

					// Runs as CommandType.Text with this row's IdKhuVuc bound as a parameter, on
					// the same provider instance as the outer read.
					DataTable _TableCountSV = _DataProvider.GetRecordSet(StrQueryGetCountSV, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@IdKhuVuc", _DataTable.Rows[i]["IdKhuVuc"]),
								}, CommandType.Text);
					// Both computed columns are reset before branching so every row ends with a
					// value. The result table must already have SoSVNoiTru, SoChoTrong and
					// SoLuongToiDa columns, or these assignments throw ArgumentException.
					_DataTable.Rows[i]["SoSVNoiTru"] = 0;
					_DataTable.Rows[i]["SoChoTrong"] = 0;
					// A row in the count result means at least one PHONG with IsDelete=0 belongs
					// to this KhuVuc.
					if (_TableCountSV != null && _TableCountSV.Rows.Count > 0)
					{
						// Only the first row is read; the GROUP BY on a single IdKhuVuc gives at
						// most one. TongSV passes through ToString and int.Parse to become an int
						// cell value.
						_DataTable.Rows[i]["SoSVNoiTru"] = int.Parse(_TableCountSV.Rows[0]["TongSV"].ToString());
						// A database NULL reads as DBNull.Value, whose ToString is empty. The
						// empty-string test is what detects a missing SoLuongToiDa.
						if (_DataTable.Rows[i]["SoLuongToiDa"] != null && !_DataTable.Rows[i]["SoLuongToiDa"].ToString().Equals(""))
						{
							// Free places are capacity minus occupants. For example, SoLuongToiDa
							// 40 and TongSV 33 give SoChoTrong 7. With 40 and 45 it gives -5,
							// because nothing clamps the result at zero. SoLuongToiDa must hold an
							// integer, or int.Parse throws.
							_DataTable.Rows[i]["SoChoTrong"] = int.Parse(_DataTable.Rows[i]["SoLuongToiDa"].ToString()) - int.Parse(_DataTable.Rows[i]["SoSVNoiTru"].ToString());
						}
						else
						{
							// A missing capacity is stored as 0, and SoChoTrong keeps the 0 set
							// above even when SoSVNoiTru is above 0.
							_DataTable.Rows[i]["SoLuongToiDa"] = 0;
						}
					}
					else
					{
						// This branch is reached when no PHONG with IsDelete=0 was found, so the
						// occupant count stays at the reset value 0.
						if (_DataTable.Rows[i]["SoLuongToiDa"] == null || _DataTable.Rows[i]["SoLuongToiDa"].ToString().Equals(""))
						{
							_DataTable.Rows[i]["SoLuongToiDa"] = 0;
						}
						// With no counted occupants the whole capacity is free. For example,
						// SoLuongToiDa 40 gives SoChoTrong 40, and a missing capacity gives 0.
						_DataTable.Rows[i]["SoChoTrong"] = int.Parse(_DataTable.Rows[i]["SoLuongToiDa"].ToString());
					}

				}
			}
			// Returns the same DataTable the provider produced, with the computed cells edited in
			// place.
			return _DataTable;
		}
		/// <summary>
		/// Rows come straight from the procedure with no per-row counting. SoSVNoiTru and
		/// SoChoTrong hold only what the procedure itself returns.
		/// </summary>
		public DataTable SelectListBySoChoTrong(int wSoChoTrong)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_SelectListBySoChoTrong";
			DataTable _DataTable = _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@wSoChoTrong", wSoChoTrong),
								}, CommandType.StoredProcedure);
			return _DataTable;
		}
		public DataTable SelectOnlyByIdKhuVuc(int wIdKhuVuc)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_SelectOnlyByIdKhuVuc";
			DataTable _DataTable = _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@wIdKhuVuc", wIdKhuVuc),
								}, CommandType.StoredProcedure);
			// The enrichment is the same as in SelectAll, applied to the rows matched by
			// wIdKhuVuc. Any change to that logic must be repeated in all three copies.
			if (_DataTable != null && _DataTable.Rows.Count > 0)
			{
				for (int i = 0, count = _DataTable.Rows.Count; i < count; i++)
				{
					string StrQueryGetCountSV = "SELECT k.IdKhuVuc,"
												+ "	COUNT(s.IdSV) AS TongSV"
												+ " FROM khuvuc k"
												+ " LEFT JOIN PHONG p ON p.IdKhuVuc = k.IdKhuVuc"
												+ " LEFT JOIN SINHVIEN s ON s.IdPhong = p.IdPhong"
												+ " WHERE p.IdKhuVuc = @IdKhuVuc"
												+ " AND p.IsDelete=0"
												+ " GROUP BY k.IdKhuVuc";

					DataTable _TableCountSV = _DataProvider.GetRecordSet(StrQueryGetCountSV, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@IdKhuVuc", _DataTable.Rows[i]["IdKhuVuc"]),
								}, CommandType.Text);
					_DataTable.Rows[i]["SoSVNoiTru"] = 0;
					_DataTable.Rows[i]["SoChoTrong"] = 0;
					if (_TableCountSV != null && _TableCountSV.Rows.Count > 0)
					{
						_DataTable.Rows[i]["SoSVNoiTru"] = int.Parse(_TableCountSV.Rows[0]["TongSV"].ToString());
						if (_DataTable.Rows[i]["SoLuongToiDa"] != null && !_DataTable.Rows[i]["SoLuongToiDa"].ToString().Equals(""))
						{
							_DataTable.Rows[i]["SoChoTrong"] = int.Parse(_DataTable.Rows[i]["SoLuongToiDa"].ToString()) - int.Parse(_DataTable.Rows[i]["SoSVNoiTru"].ToString());
						}
						else
						{
							_DataTable.Rows[i]["SoLuongToiDa"] = 0;
						}
					}
					else
					{
						if (_DataTable.Rows[i]["SoLuongToiDa"] == null || _DataTable.Rows[i]["SoLuongToiDa"].ToString().Equals(""))
						{
							_DataTable.Rows[i]["SoLuongToiDa"] = 0;
						}
						_DataTable.Rows[i]["SoChoTrong"] = int.Parse(_DataTable.Rows[i]["SoLuongToiDa"].ToString());
					}

				}
			}
			return _DataTable;
		}
		public DataTable SelectOnlyByTenKhuVuc(string wTenKhuVuc)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_SelectOnlyByTenKhuVuc";
			DataTable _DataTable = _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@wTenKhuVuc", wTenKhuVuc)
								}, CommandType.StoredProcedure);
			// The same enrichment again, for rows matched by wTenKhuVuc. Each matched row triggers
			// its own count query.
			if (_DataTable != null && _DataTable.Rows.Count > 0)
			{
				for (int i = 0, count = _DataTable.Rows.Count; i < count; i++)
				{
					string StrQueryGetCountSV = "SELECT k.IdKhuVuc,"
												+ "	COUNT(s.IdSV) AS TongSV"
												+ " FROM khuvuc k"
												+ " LEFT JOIN PHONG p ON p.IdKhuVuc = k.IdKhuVuc"
												+ " LEFT JOIN SINHVIEN s ON s.IdPhong = p.IdPhong"
												+ " WHERE p.IdKhuVuc = @IdKhuVuc"
												+ " AND p.IsDelete=0"
												+ " GROUP BY k.IdKhuVuc";

					DataTable _TableCountSV = _DataProvider.GetRecordSet(StrQueryGetCountSV, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@IdKhuVuc", _DataTable.Rows[i]["IdKhuVuc"]),
								}, CommandType.Text);
					_DataTable.Rows[i]["SoSVNoiTru"] = 0;
					_DataTable.Rows[i]["SoChoTrong"] = 0;
					if (_TableCountSV != null && _TableCountSV.Rows.Count > 0)
					{
						_DataTable.Rows[i]["SoSVNoiTru"] = int.Parse(_TableCountSV.Rows[0]["TongSV"].ToString());
						if (_DataTable.Rows[i]["SoLuongToiDa"] != null && !_DataTable.Rows[i]["SoLuongToiDa"].ToString().Equals(""))
						{
							_DataTable.Rows[i]["SoChoTrong"] = int.Parse(_DataTable.Rows[i]["SoLuongToiDa"].ToString()) - int.Parse(_DataTable.Rows[i]["SoSVNoiTru"].ToString());
						}
						else
						{
							_DataTable.Rows[i]["SoLuongToiDa"] = 0;
						}
					}
					else
					{
						if (_DataTable.Rows[i]["SoLuongToiDa"] == null || _DataTable.Rows[i]["SoLuongToiDa"].ToString().Equals(""))
						{
							_DataTable.Rows[i]["SoLuongToiDa"] = 0;
						}
						_DataTable.Rows[i]["SoChoTrong"] = int.Parse(_DataTable.Rows[i]["SoLuongToiDa"].ToString());
					}

				}
			}
			return _DataTable;
		}
		/// <summary>
		/// Matches on both id and name in one procedure call. The rows are returned without the
		/// occupancy enrichment.
		/// </summary>
		public DataTable SelectOnlyByIdKhuVucAndTenKhuVuc(int wIdKhuVuc, string wTenKhuVuc)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KhuVuc_SelectOnlyByIdKhuVucAndTenKhuVuc";
			DataTable _DataTable = _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[2]{
								new SqlServerDataProvider.DatabaseParamCls("@wIdKhuVuc", wIdKhuVuc),
								new SqlServerDataProvider.DatabaseParamCls("@wTenKhuVuc", wTenKhuVuc),
								}, CommandType.StoredProcedure);
			return _DataTable;
		}
		/// <summary>
		/// Calls the same procedure as SelectOnlyByTenKhuVuc but skips the enrichment. The computed
		/// columns are left as the procedure returns them.
		/// </summary>
		public DataTable Sproc_KHUVUC_SelectOnlyByTenKhuVuc(string wTenKhuVuc)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_SelectOnlyByTenKhuVuc";
			DataTable _DataTable = _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@wTenKhuVuc", wTenKhuVuc),
								}, CommandType.StoredProcedure);
			return _DataTable;
		}
		/// <summary>
		/// Sends IsDelete, TenKhuVuc, IdCBQL and wIdKhuVuc only. SoLuongToiDa and the computed
		/// occupancy columns are not written by this method.
		/// </summary>
		public bool UpdateOnlyByIdKhuVuc(bool IsDelete, string TenKhuVuc, int IdCBQL, int wIdKhuVuc)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_UpdateOnlyByIdKhuVuc";
			return _DataProvider.ExecuteNonQuery(_Query, new SqlServerDataProvider.DatabaseParamCls[4]{
								new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete),
								new SqlServerDataProvider.DatabaseParamCls("@TenKhuVuc", TenKhuVuc),
								new SqlServerDataProvider.DatabaseParamCls("@IdCBQL", IdCBQL),
								new SqlServerDataProvider.DatabaseParamCls("@wIdKhuVuc", wIdKhuVuc),
								}, CommandType.StoredProcedure);
		}
		public bool DeleteOnlyByIdKhuVuc(int wIdKhuVuc)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_DeleteOnlyByIdKhuVuc";
			return _DataProvider.ExecuteNonQuery(_Query, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@wIdKhuVuc", wIdKhuVuc),
								}, CommandType.StoredProcedure);
		}
		/// <summary>
		/// Sends one threshold value. Which rows are removed depends on how the procedure compares
		/// it with its data.
		/// </summary>
		public bool DeleteListBySoChoTrong(int wSoChoTrong)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_DeleteListBySoChoTrong";
			return _DataProvider.ExecuteNonQuery(_Query, new SqlServerDataProvider.DatabaseParamCls[1]{
								new SqlServerDataProvider.DatabaseParamCls("@wSoChoTrong", wSoChoTrong),
								}, CommandType.StoredProcedure);
		}
		/// <summary>
		/// No id is passed, so any key value is produced by the procedure or the table. Only the
		/// provider's bool comes back.
		/// </summary>
		public bool Insert(bool IsDelete, string TenKhuVuc, int IdCBQL)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_Insert";
			return _DataProvider.ExecuteNonQuery(_Query, new SqlServerDataProvider.DatabaseParamCls[3]{
								new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete),
								new SqlServerDataProvider.DatabaseParamCls("@TenKhuVuc", TenKhuVuc),
								new SqlServerDataProvider.DatabaseParamCls("@IdCBQL", IdCBQL),
								}, CommandType.StoredProcedure);
		}
		/// <summary>
		/// Paged rows come straight from the procedure, without the occupancy counts that SelectAll
		/// adds.
		/// </summary>
		public DataTable PagesAll(int currentPage, int size)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_PagesAll";
			return _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[2]{
								new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),
								new SqlServerDataProvider.DatabaseParamCls("@size", size),
								}, CommandType.StoredProcedure);
		}
		/// <summary>
		/// Combines the wSoChoTrong filter with paging in one call. All three parameter names must
		/// match the procedure's.
		/// </summary>
		public DataTable PagesListBySoChoTrong(int wSoChoTrong, int currentPage, int size)
		{
			SqlServerDataProvider _DataProvider = new SqlServerDataProvider();

			string _Query = "Sproc_KHUVUC_PagesListBySoChoTrong";
			return _DataProvider.GetRecordSet(_Query, new SqlServerDataProvider.DatabaseParamCls[3]{
								new SqlServerDataProvider.DatabaseParamCls("@wSoChoTrong", wSoChoTrong),
								new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage),
								new SqlServerDataProvider.DatabaseParamCls("@size", size),
								}, CommandType.StoredProcedure);
		}
	}
}
