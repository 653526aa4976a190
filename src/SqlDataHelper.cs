/*
 * Runs SQL Server commands for the application, opening a new SqlConnection from the
 * "StudentHostel" connection string on every call. Each command is either a stored procedure with
 * a SqlParameter list, or a plain SQL text. Errors are written through CreateLogFiles.ErrorLog.
 * After an error, the reader, non-query and DataSet methods return a null reader, 0 or an empty
 * DataSet, so callers cannot tell a failure from an empty result. The two ExecuteScalar overloads
 * rethrow the exception after logging it. ExecuteReader returns a reader that is still open and
 * was opened with CommandBehavior.CloseConnection, so closing the reader is what releases its
 * connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace com.forever.project.studenthostel.commom
{
    public class SqlDataHelper
    {
        /// <summary>
        /// Reads the configuration on every call. If no entry named StudentHostel exists, the
        /// indexer returns null and this line throws, which the calling methods catch and log.
        /// </summary>
        public string GetConnectionString()
        {
            return System.Configuration.ConfigurationManager.ConnectionStrings["StudentHostel"].ConnectionString;
        }

        /// <summary>
        /// Runs a stored procedure and returns an open forward-only reader, or null if opening,
        /// preparing or executing failed.
        /// </summary>
        public SqlDataReader ExecuteReader(string procName, params SqlParameter[] procParams)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;

            try
            {
                conn = new SqlConnection(this.GetConnectionString());
                conn.Open();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = procName;
                cmd.CommandType = CommandType.StoredProcedure;

                // Passing null or no parameters runs the procedure without arguments.
                if (procParams != null)
                {
                    for (int i = 0; i < procParams.Length; i++)
                    {
                        // Each SqlParameter instance attaches to this command's collection. The
                        // same instance cannot be added to another command while it is still
                        // attached there.
                        cmd.Parameters.Add(procParams[i]);
                    }
                }
                // With CloseConnection, disposing the reader closes the connection as well. The
                // caller has to close or dispose the reader, or the connection stays open.
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
            }
            finally
            {
                // Disposing the command does not affect the reader that was already returned.
                if (cmd != null) cmd.Dispose();
                // The connection is closed here only when no reader came back. If a reader was
                // returned, the connection must stay open for it to be read.
                if (reader == null && conn != null && conn.State != ConnectionState.Closed) { conn.Close(); conn.Dispose(); }
            }
            return reader;
        }
        //Plain query
        public SqlDataReader ExecuteReader(string strQuery)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;

            try
            {
                conn = new SqlConnection(this.GetConnectionString());
                conn.Open();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = strQuery;

                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (reader == null && conn != null && conn.State != ConnectionState.Closed) { conn.Close(); conn.Dispose(); }
            }
            return reader;
        }
        /// <summary>
        /// Returns the number of rows affected, as reported by SQL Server. It returns -1 when the
        /// procedure sets NOCOUNT ON, and 0 after a logged error, which is indistinguishable from a
        /// call that touched no rows.
        /// </summary>
        public int ExecuteNonQuery(string procName, params SqlParameter[] procParams)
        {
            SqlCommand cmd = null;
            SqlConnection conn = null;
            int result = 0;

            try
            {
                conn = new SqlConnection(this.GetConnectionString());
                conn.Open();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = procName;
                cmd.CommandType = CommandType.StoredProcedure;

                if (procParams != null)
                {
                    for (int i = 0; i < procParams.Length; i++)
                    {
                        cmd.Parameters.Add(procParams[i]);
                    }
                }
                result = cmd.ExecuteNonQuery();

            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                // The connection is always closed before return, because no reader leaves this
                // method.
                if (conn != null && conn.State != ConnectionState.Closed) { conn.Close(); conn.Dispose(); }
            }
            return result;
        }
        /// <summary>
        /// When IsProc is false, CommandType stays Text, so procName is run as SQL text, with
        /// procParams filling its @-named placeholders.
        /// </summary>
        public int ExecuteNonQuery(string procName, bool IsProc, params SqlParameter[] procParams)
        {
            SqlCommand cmd = null;
            SqlConnection conn = null;
            int result = 0;

            try
            {
                conn = new SqlConnection(this.GetConnectionString());
                conn.Open();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = procName;
                if (IsProc)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                }

                if (procParams != null)
                {
                    for (int i = 0; i < procParams.Length; i++)
                    {
                        cmd.Parameters.Add(procParams[i]);
                    }
                }
                result = cmd.ExecuteNonQuery();

            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (conn != null && conn.State != ConnectionState.Closed) { conn.Close(); conn.Dispose(); }
            }
            return result;
        }
        //plain query
        public int ExecuteNonQuery(string strQuery)
        {
            SqlCommand cmd = null;
            SqlConnection conn = null;
            int result = 0;

            try
            {
                conn = new SqlConnection(this.GetConnectionString());
                conn.Open();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = strQuery;
                result = cmd.ExecuteNonQuery();

            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (conn != null && conn.State != ConnectionState.Closed) { conn.Close(); conn.Dispose(); }
            }
            return result;
        }

        /// <summary>
        /// Returns the first column of the first row. It returns null when there are no rows, and
        /// DBNull.Value when that cell is NULL. Unlike the other helpers, it rethrows errors.
        /// </summary>
        public Object ExecuteScalar(string procName, params SqlParameter[] procParams)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            Object result = null;

            try
            {
                conn = new SqlConnection(GetConnectionString());
                conn.Open();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = procName;
                cmd.CommandType = CommandType.StoredProcedure;

                if (procParams != null)
                {
                    for (int i = 0; i < procParams.Length; i++)
                    {
                        cmd.Parameters.Add(procParams[i]);
                    }
                }
                result = cmd.ExecuteScalar();

            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
                // A bare throw keeps the original stack trace, so the caller receives the real
                // exception after it has been logged.
                throw;
            }
            finally
            {
                // Disposing the connection closes it, on success as well as on a rethrown error.
                if (conn != null) conn.Dispose();
            }
            return result;
        }
        //Plain query
        public Object ExecuteScalar(string strQuery)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            Object result = null;

            try
            {
                conn = new SqlConnection(GetConnectionString());
                conn.Open();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = strQuery;

                result = cmd.ExecuteScalar();

            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
                throw;
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Fill opens and closes the connection itself, so no Open call appears here. Each result
        /// set becomes one DataTable in the DataSet, in order.
        /// </summary>
        public DataSet ExecuteDataSet(string procName, bool IsProc, params SqlParameter[] procParams)
        {
            SqlConnection conn = null;
            SqlDataAdapter da = null;
            DataSet ds = new DataSet();
            SqlCommand cmd = null;

            try
            {
                conn = new SqlConnection(this.GetConnectionString());
                cmd = new SqlCommand(procName, conn);
                if (IsProc)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                }
                if (procParams != null)
                {
                    for (int i = 0; i < procParams.Length; i++)
                    {
                        cmd.Parameters.Add(procParams[i]);
                    }
                }

                da = new SqlDataAdapter(cmd);
                // If an error occurs partway, ds may hold only the tables filled so far, or none
                // at all. It is returned either way.
                da.Fill(ds);
            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
            }
            finally
            {
                if (da != null) da.Dispose();
                if (conn != null) { conn.Close(); conn.Dispose(); }
            }
            return ds;
        }
        //plain query
        public DataSet ExecuteDataSet(string strQuery)
        {
            SqlConnection conn = null;
            SqlDataAdapter da = null;
            DataSet ds = new DataSet();
            SqlCommand cmd = null;

            try
            {
                conn = new SqlConnection(GetConnectionString());
                cmd = new SqlCommand(strQuery, conn);
                da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (Exception errorMsg)
            {
                CreateLogFiles myLog = new CreateLogFiles();
                myLog.ErrorLog(errorMsg.Message, errorMsg.StackTrace);
            }
            finally
            {
                if (da != null) da.Dispose();
                if (conn != null) { conn.Close(); conn.Dispose(); }
            }
            return ds;
        }

        /// <summary>
        /// SqlDbType is inferred from the runtime type of value. A C# null value means the
        /// parameter is treated as not supplied, so a database NULL needs DBNull.Value.
        /// </summary>
        public SqlParameter CreateParameter(string paramName, object value)
        {
            return new SqlParameter(paramName, value);
        }
		//End Class
    }
}
