/*
 * Runs DataConnect against a database reached through the connection string in
 * DATACONNECT_CONNECTION, or an OLE DB style default. Open builds a Pims connection for a named
 * back end with that string, and Run executes setup and cleanup SQL with positional @p parameters
 * through the SQL Server back end. Most tests insert rows under their own fixed SolutionIDs and
 * delete them in a finally block. The database collection keeps these tests from running alongside
 * the bulk tests, which use the same tables. Theories repeat each check on the OLE DB and SQL
 * Server back ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace DataConnect.Tests
{
    /// <summary>
    /// The jobs that need the database, through the SQL Server stand-in (stubs/SqlServer/start).
    /// Each test puts in its own rows and removes them.
    /// </summary>
    [Collection("database")]
    public class ServerTests
    {
        /// <summary>
        /// Read once per run; the OLE DB style default still works on the SQL Server back end
        /// because that back end converts it.
        /// </summary>
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("DATACONNECT_CONNECTION")
            ?? "Provider=SQLOLEDB;Data Source=127.0.0.1,14330;Initial Catalog=results;User ID=dataconnect;Password=dataconnect";

        /// <summary>
        /// Connects to nothing: it only sets the connection string, and each call that uses the
        /// object makes the connection.
        /// </summary>
        public static DbConnect Open(string backEnd)
        {
            DbConnect dc = DbConnectFactory.CreateDbConnect(backEnd, "Pims");
            dc.ConnectionString = ConnectionString;
            return dc;
        }

        /// <summary>Runs a statement whose values are @p0, @p1, ...</summary>
        internal static void Run(string sql, params object[] values)
        {
            // Each call gets its own connection, disposed with the command, so setup SQL shares no
            // state with the connection under test.
            using (DbConnectSqlServer dc = (DbConnectSqlServer)Open("SQL Server"))
            using (SqlCommand command = new SqlCommand(sql, dc.Connection))
            {
                // Values bind by position: values[0] becomes @p0, values[1] becomes @p1, and so
                // on.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                // SqlCommand does not open the connection itself, so it is opened before
                // executing.
                dc.Connection.Open();
                command.ExecuteNonQuery();
            }
        }

        [Theory]
        [InlineData("OleDb")]
        [InlineData("SQL Server")]
        public void FillTableReturnsRowsOrNull(string backEnd)
        {
            DateTime when = new DateTime(2026, 1, 2, 3, 4, 5);
            Run("insert into PrSolution (SolutionID, Description, DateTime) values (@p0, @p1, @p2)", 9101, "filled", when);
            try
            {
                using (DbConnect dc = Open(backEnd))
                {
                    DataTable table = dc.FillTable("select SolutionID, Description, DateTime, ModelID from PrSolution where SolutionID = 9101");
                    DataRow row = Assert.Single(table.Rows.Cast<DataRow>());
                    Assert.Equal(9101, row["SolutionID"]);
                    Assert.Equal("filled", row["Description"]);
                    Assert.Equal(when, row["DateTime"]);
                    Assert.Equal(DBNull.Value, row["ModelID"]);
                    // A failing query gives null instead of throwing.
                    Assert.Null(dc.FillTable("select * from NoSuchTable"));
                }
            }
            finally
            {
                Run("delete from PrSolution where SolutionID = 9101");
            }
        }

        [Theory]
        [InlineData("OleDb")]
        [InlineData("SQL Server")]
        public void GetMaxSolnIdCaseIdGivesNewestSolutionPerCaseOfTheModel(string backEnd)
        {
            string home = @"C:\DataConnectTests\J5";
            // Solutions 9201 and 9202 share the model Re'fine under the same home directory, while
            // 9203 has another name; the apostrophe checks that the name is quoted.
            Run("insert into PrModel (SolutionID, ModelID, ModelName, HomeDirectory) values (9201, 1, @p0, @p1), (9202, 1, @p0, @p1), (9203, 1, 'Other', @p1);"
                + " insert into PrCase (SolutionID, CaseID) values (9201, 1), (9201, 2), (9202, 1), (9203, 1), (9203, 3)", "Re'fine", home);
            try
            {
                using (DbConnect dc = Open(backEnd))
                {
                    // The argument is the home directory joined with the model name. Case 1 is in
                    // 9201 and 9202, so its newest is 9202; case 2 is only in 9201; case 3 belongs
                    // to Other and is left out.
                    DataTable newest = dc.GetMaxSolnIdCaseId(home + @"\Re'fine");
                    var found = newest.Rows.Cast<DataRow>()
                        .Select(r => Convert.ToInt32(r["CaseID"]) + ":" + Convert.ToInt32(r["SolutionId"]) + ":" + r["ModelName"])
                        .OrderBy(s => s);
                    Assert.Equal(new[] { "1:9202:Re'fine", "2:9201:Re'fine" }, found);
                    // Re is only a prefix of the model name, so an empty result shows the name
                    // must match whole.
                    Assert.Empty(dc.GetMaxSolnIdCaseId(home + @"\Re").Rows);
                }
            }
            finally
            {
                Run("delete from PrCase where SolutionID between 9201 and 9203; delete from PrModel where SolutionID between 9201 and 9203");
            }
        }

        [Fact]
        public void StoredProceduresExistAndRun()
        {
            using (DbConnect dc = Open("SQL Server"))
            {
                Assert.True(dc.ExistStoredProcedure("GetNextSolutionId"));
                Assert.False(dc.ExistStoredProcedure("NoSuchProcedure"));
                string output = "unchanged";
                // Running a missing procedure returns 0 and leaves the output string as it was.
                Assert.Equal(0, dc.ExecuteStoredProcedure("NoSuchProcedure", new List<DbParameter>(), ref output));
                Assert.Equal("unchanged", output);
            }
            DbConnect oleDb = Open("OleDb");
            // The OLE DB back end throws for stored-procedure calls.
            Assert.Throws<NotSupportedException>(() => oleDb.ExistStoredProcedure("GetNextSolutionId"));
            Assert.Throws<NotSupportedException>(() => oleDb.GetNextSolutionId());
        }

        [Fact]
        public void GetNextSolutionIdIsOneMoreThanTheLargest()
        {
            using (DbConnect dc = Open("SQL Server"))
            {
                object largest = dc.FillTable("select max(SolutionID) from PrSolution").Rows[0][0];
                // Going five above the current largest, or starting at 5 on an empty table, makes
                // the result depend on the inserted row: a largest of 40 inserts 45 and expects
                // 46.
                int solutionId = (largest is DBNull ? 0 : Convert.ToInt32(largest)) + 5;
                Run("insert into PrSolution (SolutionID) values (@p0)", solutionId);
                try
                {
                    Assert.Equal(solutionId + 1, dc.GetNextSolutionId());

                    string output = "";
                    List<DbParameter> parameters = new List<DbParameter>
                    {
                        dc.NewDbParameter("@output", DbType.String, 50, ParameterDirection.Output, null)
                    };
                    // The procedure returns the id and also writes it as text into the @output
                    // parameter.
                    Assert.Equal(solutionId + 1, dc.ExecuteStoredProcedure("GetNextSolutionId", parameters, ref output));
                    Assert.Equal((solutionId + 1).ToString(), output);
                }
                finally
                {
                    Run("delete from PrSolution where SolutionID = @p0", solutionId);
                }
            }
        }

        [Fact]
        public void BinaryParameterCarriesItsBytes()
        {
            byte[] bytes = { 0, 1, 254, 255 };
            using (DbConnectSqlServer dc = (DbConnectSqlServer)Open("SQL Server"))
            using (SqlCommand command = new SqlCommand("select @b", dc.Connection))
            {
                command.Parameters.Add(dc.NewDbParameter("@b", DbType.Binary, bytes.Length, ParameterDirection.Input, bytes));
                dc.Connection.Open();
                // Bytes including 0 and 255 must come back unchanged through a Binary parameter.
                Assert.Equal(bytes, command.ExecuteScalar());
            }
        }

        [Fact]
        public void DisposeReleasesTheConnection()
        {
            DbConnectSqlServer sql = (DbConnectSqlServer)Open("SQL Server");
            // FillTable first shows the connection works; opening it by hand then gives Dispose an
            // open connection to close.
            Assert.NotNull(sql.FillTable("select 1"));
            sql.Connection.Open();
            sql.Dispose();
            Assert.Equal(ConnectionState.Closed, sql.Connection.State);
            Assert.Null(sql.Message);

            DbConnectOleDb oleDb = (DbConnectOleDb)Open("OleDb");
            Assert.NotNull(oleDb.FillTable("select 1"));
            oleDb.Dispose();
            Assert.Equal(ConnectionState.Closed, oleDb.Connection.State);
            Assert.Null(oleDb.Message);
        }

        [Fact]
        public void AvailableServersListsTheStandIn()
        {
            // Built without a connection string, since listing servers needs none.
            DataTable servers = ((DbConnectSqlServer)DbConnectFactory.CreateDbConnect("SQL Server", "Pims")).AvailableServers();
            Assert.Equal(new[] { "ServerName", "InstanceName", "IsClustered", "Version" },
                servers.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The server name is compared with the machine name up to its first dot, ignoring
            // case.
            Assert.Contains(servers.Rows.Cast<DataRow>(), r =>
                string.Equals((string)r["ServerName"], Environment.MachineName.Split('.')[0], StringComparison.OrdinalIgnoreCase)
                && (string)r["InstanceName"] == "STANDIN" && (string)r["IsClustered"] == "No" && (string)r["Version"] == "15.0.2000.5");
        }
    }
}
