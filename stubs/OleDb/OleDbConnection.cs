// Stand-in for System.Data.OleDb on machines without OLE DB (Mono throws from every OleDb type).
// Only the members that DataConnect calls. It hands on to SqlClient: the OLE DB provider for
// SQL Server speaks the same TDS, so the connection and the adapter run through SqlClient.
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace System.Data.OleDb
{
    /// <summary>
    /// Parses an OLE DB connection string; the keys are those of the string.
    /// </summary>
    public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }
    }

    /// <summary>
    /// A connection that passes Data Source, Initial Catalog, User ID and Password to a
    /// SqlConnection. Provider and any other key are dropped.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal readonly SqlConnection SqlConnection;

        public OleDbConnection(string connectionString)
        {
            OleDbConnectionStringBuilder oleDbBuilder = new OleDbConnectionStringBuilder(connectionString);
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
            foreach (string key in new[] { "Data Source", "Initial Catalog", "User ID", "Password" })
            {
                if (oleDbBuilder.ContainsKey(key))
                    sqlBuilder[key] = oleDbBuilder[key];
            }
            SqlConnection = new SqlConnection(sqlBuilder.ConnectionString);
        }

        public ConnectionState State
        {
            get { return SqlConnection.State; }
        }

        public void Close()
        {
            SqlConnection.Close();
        }

        public void Dispose()
        {
            SqlConnection.Dispose();
        }
    }

    /// <summary>
    /// Fills through a SqlDataAdapter on the connection's SqlConnection. A null connection makes
    /// Fill throw, as the real adapter does.
    /// </summary>
    public class OleDbDataAdapter
    {
        readonly SqlDataAdapter adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            adapter = new SqlDataAdapter(selectCommandText, selectConnection == null ? null : selectConnection.SqlConnection);
        }

        public int Fill(DataSet dataSet)
        {
            return adapter.Fill(dataSet);
        }
    }
}
