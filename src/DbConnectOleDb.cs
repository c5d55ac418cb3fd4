/*
 * Implements the connector over OLE DB, where only plain SELECT queries are fully supported. The
 * Connection property creates the OleDbConnection lazily from ConnectionString on first access and
 * reuses it, and Dispose closes and releases it. FillTable runs queries through a data adapter,
 * and GetMaxSolnIdCaseId builds its query from the base-class template before passing it to
 * FillTable. Bulk loading and stored-procedure calls throw instead of running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace DataConnect
{
    public class DbConnectOleDb : DbConnect
    {
        /// <summary>
        /// Created on first read of Connection and released only by Dispose.
        /// </summary>
        OleDbConnection connection;    //  Holds the connection to be used.
        public DbConnectOleDb() { }

        /// <summary>
        /// Releases the resource connection to the database.
        /// </summary>
        public override void Dispose()
        {
            // A SystemException from Close or Dispose is kept in Message rather than rethrown.
            try
            {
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
        ///     Returns established connection.
        /// </summary>
        public OleDbConnection Connection
        {
            get
            {
                // Stays null while ConnectionString is null or empty; once created, later changes
                // to ConnectionString do not affect it.
                if (connection == null && !string.IsNullOrEmpty(ConnectionString))
                    connection = new OleDbConnection(ConnectionString);
                return connection;
            }
        }

        public override long BulkExample(int iterations)
        {
            // Always throws, whatever iterations is.
            throw (new Exception("OleDb BulkToTable() has not been tested!"));
        }

        /// <summary>
        /// TF is always true, so the timing block always runs; with a non-null table and connection
        /// it throws, otherwise it returns true and ExecutionTime becomes 0 from the stopwatch that
        /// was never started.
        /// </summary>
        public override bool BulkToTable(DataTable dt, ref long ExecutionTime)
        {
            bool TF = true;
            ExecutionTime = -1;
            if (TF)
            {
                System.Diagnostics.Stopwatch _stopwatch = new System.Diagnostics.Stopwatch();

                if (dt != null && Connection != null)
                {
                    
                    throw (new Exception("OleDb BulkToTable() has not been tested!"));

                }
                ExecutionTime = _stopwatch.ElapsedMilliseconds;
            }
            return TF;
        }

        public override DataTable FillTable(string stmtSelect)
        {
            DataSet ds = new DataSet();
            // The adapter opens a closed connection for Fill and closes it again afterwards, so
            // the caller does not need to open Connection first.
            OleDbDataAdapter da = new OleDbDataAdapter(stmtSelect, Connection);

            try
            {
                da.Fill(ds);
                // Only the first result set is returned. Any failure returns null, with the
                // exception text in Message.
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                return null;
            }
        }

        /***** This Class Does not support Stored Procedures ******/
        public override int ExecuteStoredProcedure(string procName, List<DbParameter> paramList, ref string output)
        {
            throw new NotSupportedException();
        }

        public override bool ExistStoredProcedure(string procName)
        {
            throw new NotSupportedException();
        }

        public override DbParameter NewDbParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value)
        {
            // Builds an OleDbParameter; DbType is translated to an OleDbType by ToOleDbType.
            DbParameter parameter = new OleDbParameter
            {
                ParameterName = parameterName,
            };

            TypeConverter converter = new TypeConverter();
            ((OleDbParameter)parameter).OleDbType = ToOleDbType(dbType);
            parameter.Size = size;
            parameter.Direction = direction;
            parameter.Value = value;
            return parameter;
        }
        private OleDbType ToOleDbType(DbType dbType)
        {
            // VarWChar is the fallback: Date, Guid, Int16 and any DbType not listed all map to it.
            OleDbType oleDbType = OleDbType.VarWChar;
            switch (dbType)
            {
                case DbType.String:
                    oleDbType = OleDbType.VarWChar;
                    break;
                case DbType.Int32:
                    oleDbType = OleDbType.Integer;
                    break;
                case DbType.Double:
                    oleDbType = OleDbType.Double;
                    break;
                case DbType.Decimal:
                    oleDbType = OleDbType.Decimal;
                    break;
                case DbType.Currency:
                    oleDbType = OleDbType.Currency;
                    break;
                case DbType.DateTime:
                    oleDbType = OleDbType.Date;
                    break;
                case DbType.Date:
                case DbType.Guid:
                case DbType.Int16:
                    break;
            }

            return oleDbType;
        }


        public override int GetNextSolutionId()
        {
            throw new NotSupportedException();
        }

        public override DataTable GetMaxSolnIdCaseId(string modelDir)
        {
            // Doubling single quotes keeps the path inside the quoted literal, so a directory such
            // as a'b becomes a''b in the SQL; a null modelDir throws here.
            modelDir = modelDir.Replace("'", "''");
            string Qry = string.Format(QryMaxSolnCaseId,modelDir);
            return FillTable(Qry);
        }

    }
}
