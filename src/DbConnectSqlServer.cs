/*
 * Implements the connector over SQL Server with SqlClient, though it takes the same OLE DB style
 * connection string as the OLE DB connector. ConvertOleDbToSqlClientConnectionString rewrites that
 * string into SqlClient form every time a connection is built. The Connection property caches one
 * SqlConnection, which FillTable and BulkToTable use, and BulkToTable closes it when it finishes.
 * BulkExample, ExecuteStoredProcedure and ExistStoredProcedure open their own short-lived
 * connections from a fresh conversion. GetNextSolutionId runs a stored procedure through
 * ExecuteStoredProcedure and returns that procedure's return value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;

namespace DataConnect
{
    public class DbConnectSqlServer : DbConnect
    {
        /// <summary>
        /// Built lazily by Connection from the converted string and closed and released by Dispose.
        /// </summary>
        SqlConnection connection;    //  Holds the connection to be used.

        public DbConnectSqlServer() { }

        /// <summary>
        ///     Returns established connection.
        /// </summary>
        public SqlConnection Connection
        {
            get
            {
                // The SqlConnection receives the converted string, not ConnectionString itself, so
                // keys the converter drops never reach SqlClient.
                if (connection == null && !string.IsNullOrEmpty(ConnectionString))
                    connection = new SqlConnection(ConvertOleDbToSqlClientConnectionString(ConnectionString));
                return connection;
            }
        }

        /// <summary>
        /// Copies only the ten keys in keyList, and only when the OLE DB string contains the key
        /// and SqlConnectionStringBuilder recognises the mapped name; other keys such as Provider
        /// are dropped. For example "Provider=MSOLEDBSQL;Data Source=srv;Initial
        /// Catalog=db;Integrated Security=True" becomes a SqlClient string with just Data Source,
        /// Initial Catalog and Integrated Security. Any exception while parsing or assigning yields
        /// an empty string.
        /// </summary>
        private string ConvertOleDbToSqlClientConnectionString(string oleDbConnectionString)
        {
            if (string.IsNullOrEmpty(oleDbConnectionString))
            {
                return string.Empty;
            }

            string sqlDbConnectionString = string.Empty;

            List<string> keyList = new List<string>() { "Data Source", "Persist Security Info",
                "Integrated Security", "Password", "User ID", "Initial Catalog", "Connect Timeout", 
                "Use Encryption for Data", "Trust Server Certificate", "Authentication"};

            // Maps each OLE DB key name to its SqlClient name; only the two encryption-related
            // keys are renamed, to Encrypt and TrustServerCertificate.
            Dictionary<string, string> dictKeys = new Dictionary<string, string>()
                {{ "Data Source", "Data Source"}, { "Persist Security Info", "Persist Security Info" },
                { "Integrated Security", "Integrated Security" }, { "Password", "Password" }, { "User ID", "User ID" },
                { "Initial Catalog", "Initial Catalog" }, { "Connect Timeout", "Connect Timeout" },
                { "Use Encryption for Data", "Encrypt" }, { "Trust Server Certificate", "TrustServerCertificate" },
                { "Authentication", "Authentication" } };

            try
            {
                OleDbConnectionStringBuilder oleDbBuilder = new OleDbConnectionStringBuilder(oleDbConnectionString);
                SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();

                if (oleDbBuilder != null && sqlBuilder != null)
                {
                    foreach (string key in keyList)
                    {
                        string sqlDbKey = string.Empty;
                        if (dictKeys.TryGetValue(key, out sqlDbKey) && sqlBuilder.ContainsKey(sqlDbKey) && oleDbBuilder.ContainsKey(key))
                        {
                            // Authentication is translated to the SqlAuthenticationMethod enum by
                            // name; a null value or an unrecognised name leaves the SqlClient
                            // setting at its default.
                            if (key.Equals("Authentication"))
                            {
                                var auth = oleDbBuilder[key];
                                if (auth == null)
                                {
                                    continue;
                                }
                                switch (auth as string)
                                {
                                    case "ActiveDirectoryIntegrated":
                                        sqlBuilder.Authentication = SqlAuthenticationMethod.ActiveDirectoryIntegrated;
                                        break;
                                    case "ActiveDirectoryPassword":
                                        sqlBuilder.Authentication = SqlAuthenticationMethod.ActiveDirectoryPassword;
                                        break;
                                    case "ActiveDirectoryInteractive":
                                        sqlBuilder.Authentication = SqlAuthenticationMethod.ActiveDirectoryInteractive;
                                        break;
                                    case "SqlPassword":
                                        sqlBuilder.Authentication = SqlAuthenticationMethod.SqlPassword;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if (!string.IsNullOrEmpty(oleDbBuilder[key].ToString()))
                            {
                                sqlBuilder[sqlDbKey] = oleDbBuilder[key];
                            }
                        }
                    }
                    sqlDbConnectionString = sqlBuilder.ConnectionString;
                }
            }
            catch (Exception ex)
            {
                sqlDbConnectionString = string.Empty;
            }
            return sqlDbConnectionString;
        }

        public override void Dispose()
        {
            try
            {
                // Only the cached connection is released; the connections opened by other methods
                // are disposed inside their own using blocks.
                if (connection != null)
                {
                    if (connection.State == ConnectionState.Open)
                        connection.Close();
                    connection.Dispose();
                }
            }
            catch (SystemException e)
            {
                Message = e.Message;     //  This Error Should not occur
            }
        }

        /// <summary>
        /// Returns 0 without doing anything when the connection string converts to empty; otherwise
        /// the time covers only WriteToServer, not building the rows or opening the connection.
        /// </summary>
        public override long BulkExample(int iterations)
        {
            string connectionString = ConvertOleDbToSqlClientConnectionString(ConnectionString);

            if (string.IsNullOrEmpty(connectionString))
            {
                return 0;
            }

            System.Diagnostics.Stopwatch _stopwatch = new System.Diagnostics.Stopwatch();

            using (DataTable dt = new DataTable())
            {
                // These three columns must match the columns of the destination table "test",
                // which SqlBulkCopy maps by position here.
                dt.Columns.Add("id", typeof(int));
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("date", typeof(DateTime));

                //  Filling the DataTable with data.
                for (int i = 0; i < iterations; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["id"] = i;
                    // The name is 100 copies of the first digit of i, so i = 42 gives "444…4" of
                    // length 100.
                    dr["name"] = new string(i.ToString()[0], 100);
                    dr["date"] = DateTime.Now;
                    dt.Rows.Add(dr);
                }
                // Uses its own connection rather than the cached Connection property.
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    using (SqlBulkCopy blkcopy = new SqlBulkCopy(con))
                    {
                        //  setting the Destination
                        blkcopy.DestinationTableName = "test";
                        con.Open();

                        //  Using BulkCopy to pump in the DataTable at a go.
                        _stopwatch.Start();
                        blkcopy.WriteToServer(dt);
                        _stopwatch.Stop();
                    }
                    con.Close();
                }
            }

            return _stopwatch.ElapsedMilliseconds;
        }

        /// <summary>
        /// Returns true when dt or Connection is null, with ExecutionTime 0 because the stopwatch
        /// never started; -1 never survives to the caller. On failure it returns false with the
        /// error text in Message.
        /// </summary>
        public override bool BulkToTable(DataTable dt, ref long ExecutionTime)
        {
            Message = "";
            bool TF = true;
            ExecutionTime = -1;
            if (TF)
            {
                System.Diagnostics.Stopwatch _stopwatch = new System.Diagnostics.Stopwatch();

                if (dt != null && Connection != null)
                {
                    try
                    {
                        //  SqlBulkCopy is the class that will actually write DataTable to the database.
                        using (SqlBulkCopy blkcopy = new SqlBulkCopy(Connection))
                        {
                            //  setting the Destination
                            blkcopy.DestinationTableName = dt.TableName;

                            // Opened only when closed, so an already open cached connection is
                            // reused.
                            if (Connection.State == ConnectionState.Closed)
                                Connection.Open();

                            //  Using BulkCopy to pump in the DataTable at a go.
                            _stopwatch.Start();
                            blkcopy.WriteToServer(dt);
                            _stopwatch.Stop();
                        }
                    }
                    catch (Exception ex)
                    {
                        TF = false;  //If it hits here it gave an error.
                        Exception inner_ex = ex.InnerException;
                        string bulkCopyMessage = string.Empty;
                        // Collects every nested inner exception; Message then holds the outer
                        // message, a blank line, and one inner message per line.
                        while (inner_ex != null)
                        {
                            bulkCopyMessage += inner_ex.Message + "\n";
                            inner_ex = inner_ex.InnerException;                           
                        }
                        Message = ex.Message + "\n\n" + bulkCopyMessage;

                    }
                    finally
                    {
                        // The cached connection is closed after every call, even if it was open
                        // before BulkToTable started.
                        if (Connection.State == ConnectionState.Open)
                            Connection.Close();
                    }
                }
                ExecutionTime = _stopwatch.ElapsedMilliseconds;
            }
            return TF;
        }
        public override DataTable FillTable(string stmtSelect)
        {
            DataSet ds = new DataSet();
            // Uses the cached connection; Fill opens it if closed and returns it to its previous
            // state afterwards.
            SqlDataAdapter da = new SqlDataAdapter(stmtSelect, Connection);

            try
            {
                da.Fill(ds);
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns 0 when the connection string converts to empty, when the procedure is not found,
        /// or when the call fails; in the last case output receives the exception message. Every
        /// item in paramList must be a SqlParameter, such as those made by NewDbParameter here,
        /// because the loop casts each one.
        /// </summary>
        public override int ExecuteStoredProcedure(string procName, List<DbParameter> paramList, ref string output)
        {
            int returnCode = 0;
            string connectionString = ConvertOleDbToSqlClientConnectionString(ConnectionString);
            if (string.IsNullOrEmpty(connectionString))
            {
                return returnCode;
            }
            if (ExistStoredProcedure(procName))
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    SqlDataAdapter da = new SqlDataAdapter(procName, conn);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;

                    foreach (SqlParameter param in paramList)
                    {
                        // A parameter named "@output" is not added as passed; it is replaced by a
                        // new NVarChar output parameter of size -1 (nvarchar(max)), so its given
                        // type and value are ignored.
                        if (param.ParameterName == "@output")
                        {
                            da.SelectCommand.Parameters.Add(new SqlParameter("@output", SqlDbType.NVarChar, -1));
                            da.SelectCommand.Parameters["@output"].Direction = ParameterDirection.Output;
                        }
                        else
                        {
                            da.SelectCommand.Parameters.Add(param);
                        }
                    }

                    // The return-value parameter is always added, so the procedure's RETURN status
                    // becomes the method's result.
                    da.SelectCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 0));
                    da.SelectCommand.Parameters["@RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;
                    try
                    {
                        DataSet ds = new DataSet();
                        da.Fill(ds, procName);

                        if (da.SelectCommand.Parameters.Contains("@output"))
                        {
                            // Contains is true only when the caller supplied "@output"; a null
                            // output value would throw here and be reported through the catch.
                            output = da.SelectCommand.Parameters["@output"].Value.ToString();
                        }

                        returnCode = (int)da.SelectCommand.Parameters["@RETURN_VALUE"].Value;

                    }
                    catch (Exception excep)
                    {
                        output = excep.Message;
                    }
                    finally
                    {
                        da.Dispose();
                        conn.Close();
                    }
                }

            }
            return returnCode;
        }

        /// <summary>
        /// Counts rows in INFORMATION_SCHEMA.ROUTINES by name alone, so a function or a routine in
        /// any schema with that name also counts. A null name is sent as an empty string, and any
        /// failure, including a bad connection string, returns false.
        /// </summary>
        public override bool ExistStoredProcedure(string procName)
        {
            string query = "SELECT COUNT(0) FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_NAME = @procName";

            try
            {
                using (SqlConnection conn = new SqlConnection(ConvertOleDbToSqlClientConnectionString(ConnectionString)))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@procName", (object)procName ?? string.Empty);
                        return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Same pattern as the OLE DB version, with the type mapped by ToSqlDbType.
        /// </summary>
        public override DbParameter NewDbParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value)
        {
            DbParameter parameter = new SqlParameter
            {
                ParameterName = parameterName,
            };

            TypeConverter converter = new TypeConverter();
            ((SqlParameter)parameter).SqlDbType = ToSqlDbType(dbType);
            parameter.Size = size;
            parameter.Direction = direction;
            parameter.Value = value;
            return parameter;
        }

        private SqlDbType ToSqlDbType(DbType dbType)
        {
            // NVarChar is the fallback for any DbType not listed; Double maps to Float because SQL
            // Server float is an 8-byte double.
            SqlDbType sqlDbType = SqlDbType.NVarChar;
            switch (dbType)
            {
                case DbType.Binary:
                    sqlDbType = SqlDbType.VarBinary;
                    break;
                case DbType.String:
                    sqlDbType = SqlDbType.NVarChar;
                    break;
                case DbType.Int32:
                    sqlDbType = SqlDbType.Int;
                    break;
                case DbType.Double:
                    sqlDbType = SqlDbType.Float;
                    break;
                case DbType.Decimal:
                    sqlDbType = SqlDbType.Decimal;
                    break;
                case DbType.Currency:
                    sqlDbType = SqlDbType.Money;
                    break;
                case DbType.DateTime:
                    sqlDbType = SqlDbType.DateTime;
                    break;
            }

            return sqlDbType;
        }

        /// <summary>
        /// Calls the stored procedure of that name with no parameters and returns its RETURN value,
        /// or 0 if it is missing or fails.
        /// </summary>
        public override int GetNextSolutionId()
        {
            string output = "";
            List<DbParameter> paramList = new List<DbParameter>();
            return ExecuteStoredProcedure("GetNextSolutionId", paramList, ref output);
        }

        public override DataTable GetMaxSolnIdCaseId(string modelDir)
        {
            modelDir = modelDir.Replace("'", "''");
            string Qry = string.Format(QryMaxSolnCaseId, modelDir);
            return FillTable(Qry);
        }

        /// <summary>
        /// Uses SqlDataSourceEnumerator to discover SQL Server instances visible on the network;
        /// the returned table has one row per instance found, with ServerName and InstanceName
        /// columns.
        /// </summary>
        public DataTable AvailableServers()
        {
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            DataTable table = instance.GetDataSources();
            return table;
        }
    }
}
