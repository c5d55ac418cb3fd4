/*
 * Checks bulk loading on the SQL Server back end. Each test fills a table, loads it through
 * DbConnect, reads the rows back with FillTable and deletes them in a finally block, so a rerun
 * starts empty.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace DataConnect.Tests
{
    /// <summary>Bulk loading through SqlBulkCopy, against the SQL Server stand-in.</summary>
    [Collection("database")]
    public class BulkTests
    {
        [Fact]
        public void BulkToTableLoadsTheTableNamedByTheDataTable()
        {
            DbConnect dc = ServerTests.Open("SQL Server");
            DataTable models = dc.GetTable("PrModel");
            // Values follow the column order of the typed PrModel table from GetTable, and
            // SolutionID 9401 is the key the cleanup deletes by.
            models.Rows.Add(9401, 1, "Bulk A", @"C:\B", (short)2, "tag", "first", "guid-a", (short)1);
            models.Rows.Add(9401, 2, "Bulk B", @"C:\B", (short)3, null, "second", "guid-b", (short)0);
            try
            {
                // Starting at -1 lets the next check prove BulkToTable wrote a time through the
                // ref parameter.
                long executionTime = -1;
                Assert.True(dc.BulkToTable(models, ref executionTime), dc.Message);
                Assert.True(executionTime >= 0);

                DataTable loaded = dc.FillTable("select ModelID, ModelName, ModelTypeID, Tag from PrModel where SolutionID = 9401 order by ModelID");
                Assert.Equal(new object[] { 1, "Bulk A", (short)2, "tag" }, loaded.Rows[0].ItemArray);
                Assert.Equal(new object[] { 2, "Bulk B", (short)3, DBNull.Value }, loaded.Rows[1].ItemArray);
            }
            finally
            {
                ServerTests.Run("delete from PrModel where SolutionID = 9401");
            }

            DataTable missing = dc.GetTable("PrModel");
            // Renaming the table sends the load to a table the server lacks, so BulkToTable must
            // return false and report the table in Message.
            missing.TableName = "NoSuchTable";
            missing.Rows.Add(9402, 1);
            long time = 0;
            Assert.False(dc.BulkToTable(missing, ref time));
            Assert.Contains("nosuchtable", dc.Message, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void BulkExampleWritesTheTestTable()
        {
            ServerTests.Run("delete from test");
            try
            {
                DbConnect dc = ServerTests.Open("SQL Server");
                Assert.True(dc.BulkExample(12) >= 0);
                DataRow[] rows = dc.FillTable("select id, name from test").Rows.Cast<DataRow>().ToArray();
                Assert.Equal(Enumerable.Range(0, 12), rows.Select(r => (int)r["id"]).OrderBy(i => i));
                // Each name must be the first character of its id repeated 100 times: id 7 gives
                // 100 sevens, and ids 10 and 11 give 100 ones.
                Assert.All(rows, r => Assert.Equal(new string(r["id"].ToString()[0], 100), r["name"]));

                // A connection with no connection string set loads nothing and returns 0.
                Assert.Equal(0, DbConnectFactory.CreateDbConnect("SQL Server", "Pims").BulkExample(12));
            }
            finally
            {
                ServerTests.Run("delete from test");
            }
        }
    }
}
