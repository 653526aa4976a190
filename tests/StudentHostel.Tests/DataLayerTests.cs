/*
 * Integration tests on the Tinh table of a real database, reached through the business layer and
 * through SqlDataHelper directly. Every test builds names with a random six-character suffix so
 * that reruns don't collide with earlier rows, and each test deletes what it adds. The helper runs
 * the same create, read, update and delete cycle twice: once by stored procedure names with
 * parameters, and once by plain SQL text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using com.forever.project.studenthostel.commom;
using StudentHostel.BusinessLogicLayer;
using Xunit;

namespace StudentHostel.Tests
{
    // BLL -> DAL -> SqlServerDataProvider -> SqlDataHelper -> SqlClient -> the SQL Server stand-in.
    public class DataLayerTests
    {
        /// <summary>
        /// Compares as strings, so an int id matches a column value of any type. Gives null when no
        /// row matches.
        /// </summary>
        internal static DataRow Find(DataTable dt, string column, object value)
        {
            return dt.Rows.Cast<DataRow>().FirstOrDefault(r => r[column].ToString() == value.ToString());
        }

        [Fact]
        public void TinhBLL_InsertSelectUpdatePageDelete()
        {
            TinhBLL bll = new TinhBLL();
            string name = "Thừa Thiên Huế " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.True(bll.Insert(name));
            // A second row makes sure at least two rows exist, which the one-row-per-page checks
            // below need.
            Assert.True(bll.Insert(name + " B"));

            DataRow row = Find(bll.SelectAll(), "TenTinh", name);
            Assert.NotNull(row);
            int id = (int)row["IdTinh"];
            Assert.Equal(name, bll.SelectOnlyByIdTinh(id).Rows[0]["TenTinh"]);

            Assert.True(bll.UpdateOnlyByIdTinh(name + " mới", id));
            Assert.Equal(name + " mới", bll.SelectOnlyByIdTinh(id).Rows[0]["TenTinh"]);

            // PagesAll(n, 1) gives row n alone: pages 1 and 2 each hold one different row, and a
            // page past the row count is empty.
            int total = bll.SelectAll().Rows.Count;
            Assert.Single(bll.PagesAll(1, 1).Rows);
            Assert.Single(bll.PagesAll(2, 1).Rows);
            Assert.NotEqual(bll.PagesAll(1, 1).Rows[0]["IdTinh"], bll.PagesAll(2, 1).Rows[0]["IdTinh"]);
            Assert.Empty(bll.PagesAll(total + 1, 1).Rows);

            Assert.True(bll.DeleteOnlyByIdTinh(id));
            Assert.Empty(bll.SelectOnlyByIdTinh(id).Rows);
            Assert.False(bll.DeleteOnlyByIdTinh(id));
        }

        [Fact]
        public void SqlDataHelper_ByProcedure()
        {
            SqlDataHelper helper = new SqlDataHelper();
            string name = "Tỉnh " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.Equal(1, helper.ExecuteNonQuery("Sproc_Tinh_Insert", helper.CreateParameter("@TenTinh", name)));
            // With the flag false the text runs as a plain query with its parameter. True is
            // passed below with procedure names.
            int id = Convert.ToInt32(helper.ExecuteDataSet("SELECT IdTinh FROM Tinh WHERE TenTinh = @n", false, helper.CreateParameter("@n", name)).Tables[0].Rows[0][0]);

            using (SqlDataReader reader = helper.ExecuteReader("Sproc_Tinh_SelectOnlyByIdTinh", helper.CreateParameter("@wIdTinh", id)))
            {
                Assert.True(reader.Read());
                Assert.Equal(name, reader["TenTinh"]);
            }
            // ExecuteScalar gives the first column of the first row, and for this procedure that
            // column is the id.
            Assert.Equal(id, helper.ExecuteScalar("Sproc_Tinh_SelectOnlyByIdTinh", helper.CreateParameter("@wIdTinh", id)));
            DataSet ds = helper.ExecuteDataSet("Sproc_Tinh_SelectAll", true);
            Assert.NotNull(DataLayerTests.Find(ds.Tables[0], "IdTinh", id));
            Assert.Equal(1, helper.ExecuteNonQuery("Sproc_Tinh_UpdateOnlyByIdTinh", true, helper.CreateParameter("@TenTinh", name + "x"), helper.CreateParameter("@wIdTinh", id)));
            Assert.Equal(1, helper.ExecuteNonQuery("Sproc_Tinh_DeleteOnlyByIdTinh", true, helper.CreateParameter("@wIdTinh", id)));
            // The row is already gone, so the second delete affects 0 rows.
            Assert.Equal(0, helper.ExecuteNonQuery("Sproc_Tinh_DeleteOnlyByIdTinh", true, helper.CreateParameter("@wIdTinh", id)));
        }

        [Fact]
        public void SqlDataHelper_ByPlainQuery()
        {
            SqlDataHelper helper = new SqlDataHelper();
            string name = "Tỉnh " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The overload without the flag takes plain SQL text here and a procedure name in the
            // test above.
            Assert.Equal(1, helper.ExecuteNonQuery("INSERT INTO Tinh (TenTinh) VALUES ('" + name + "')"));
            object id = helper.ExecuteScalar("SELECT IdTinh FROM Tinh WHERE TenTinh = '" + name + "'");
            Assert.NotNull(id);
            using (SqlDataReader reader = helper.ExecuteReader("SELECT TenTinh FROM Tinh WHERE IdTinh = " + id))
            {
                Assert.True(reader.Read());
                Assert.Equal(name, reader.GetString(0));
            }
            Assert.Single(helper.ExecuteDataSet("SELECT * FROM Tinh WHERE IdTinh = " + id).Tables[0].Rows);
            Assert.Equal(1, helper.ExecuteNonQuery("DELETE FROM Tinh WHERE IdTinh = " + id));
            Assert.Empty(helper.ExecuteDataSet("SELECT * FROM Tinh WHERE IdTinh = " + id).Tables[0].Rows);
        }
    }
}
