/*
 * Runs SQL text or stored procedures for callers that pass simple name/value pairs. Each call
 * converts the DatabaseParamCls array into SqlParameters, creates a new SqlDataHelper and runs the
 * command. Queries return only the first result table, and non-queries report whether rows were
 * affected.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using com.forever.project.studenthostel.commom;

namespace forever.Gobal.CshapDataProvider
{
    public class SqlServerDataProvider
    {
        public class DatabaseParamCls
        {
            public string Name;
            public object Value;
            public DatabaseParamCls(string name, object value)
            {
                Name = name;
                Value = value;
            }
        }

        public DataTable GetRecordSet(string query)
        {
            return GetRecordSet(query, null, CommandType.Text);
        }

        public DataTable GetRecordSet(string query, CommandType commandType)
        {
            return GetRecordSet(query, null, commandType);
        }

        public DataTable GetRecordSet(string query, DatabaseParamCls[] parameters, CommandType commandType)
        {
            DataSet ds = new SqlDataHelper().ExecuteDataSet(query, commandType == CommandType.StoredProcedure, ToSqlParameters(parameters));
            // When the DataSet holds no tables, the caller gets null rather than an empty
            // DataTable.
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public bool ExecuteNonQuery(string query, DatabaseParamCls[] parameters, CommandType commandType)
        {
            // Only a positive count gives true, so a statement that touches no rows reports false.
            return new SqlDataHelper().ExecuteNonQuery(query, commandType == CommandType.StoredProcedure, ToSqlParameters(parameters)) > 0;
        }

        private static SqlParameter[] ToSqlParameters(DatabaseParamCls[] parameters)
        {
            SqlDataHelper helper = new SqlDataHelper();
            List<SqlParameter> list = new List<SqlParameter>();
            if (parameters != null)
            {
                foreach (DatabaseParamCls p in parameters)
                {
                    // A null Value becomes DBNull.Value so that SQL NULL is sent. A null
                    // parameters array yields an empty SqlParameter array.
                    list.Add(helper.CreateParameter(p.Name, p.Value ?? System.DBNull.Value));
                }
            }
            return list.ToArray();
        }
    }
}
