/*
 * Checks the parts of DataConnect that run without a database: which back-end class the factory
 * gives for a name, the empty typed tables GetTable builds for each table set, parameter type
 * mapping on both back ends, the static helpers, and how the SQL Server back end turns an OLE DB
 * style connection string into one SqlConnection accepts. Each test builds its own DbConnect
 * through DbConnectFactory and shares no state with the others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Xunit;

namespace DataConnect.Tests
{
    /// <summary>
    /// The jobs that need no server: the factory, the typed tables, parameters, helpers and the
    /// SQL Server back end's connection-string conversion.
    /// </summary>
    public class OfflineTests
    {
        [Fact]
        public void FactoryPicksBackEndAndTableSet()
        {
            Assert.IsType<DbConnectOleDb>(DbConnectFactory.CreateDbConnect("OleDb", "Pims"));
            Assert.IsType<DbConnectSqlServer>(DbConnectFactory.CreateDbConnect("SQL Server", "Pims"));
            // Both spellings of the SQL Server name are accepted, and PimsEs is a second table
            // set.
            Assert.IsType<DbConnectSqlServer>(DbConnectFactory.CreateDbConnect("SQLServer", "PimsEs"));
            // An unknown back end gives null rather than an exception.
            Assert.Null(DbConnectFactory.CreateDbConnect("Oracle", "Pims"));

            // An unrecognised table-set name still yields a connection object, but its GetTable
            // finds no tables.
            DbConnect unknownSet = DbConnectFactory.CreateDbConnect("OleDb", "pims");
            Assert.NotNull(unknownSet);
            Assert.Null(unknownSet.GetTable("PrCase"));
        }

        [Fact]
        public void GetTableBuildsEmptyTypedTablesOfBothSets()
        {
            DataTable model = DbConnectFactory.CreateDbConnect("OleDb", "Pims").GetTable("PrModel");
            Assert.Equal("PrModel", model.TableName);
            Assert.Equal(9, model.Columns.Count);
            Assert.Equal(typeof(short), model.Columns["ModelTypeID"].DataType);
            Assert.Equal(255, model.Columns["HomeDirectory"].MaxLength);
            // Key columns come back in declared order, SolutionID then ModelID.
            Assert.Equal(new[] { "SolutionID", "ModelID" }, Array.ConvertAll(model.PrimaryKey, c => c.ColumnName));
            Assert.Empty(model.Rows);

            DataTable sqlLog = DbConnectFactory.CreateDbConnect("OleDb", "Pims").GetTable("PimsSqlLog");
            // Adding a DateTime and two strings checks PimsSqlLog's column types in order, since a
            // mismatched value would throw here.
            sqlLog.Rows.Add(DateTime.Now, "Invalid object name 'PrCases'.", "select * from PrCases");

            DbConnect es = DbConnectFactory.CreateDbConnect("SQL Server", "PimsEs");
            DataTable cases = es.GetTable("PrCase");
            Assert.Equal("PrCase", cases.TableName);
            Assert.Equal("LimitedByMinMax", cases.Columns[cases.Columns.Count - 1].ColumnName);
            Assert.Equal(2, cases.PrimaryKey.Length);
            // Each call builds a new table, so one caller's rows never reach the next; table names
            // match with case, and null gives null.
            Assert.NotSame(cases, es.GetTable("PrCase"));
            Assert.Null(es.GetTable("prcase"));
            Assert.Null(es.GetTable(null));
        }

        [Fact]
        public void IsEnumTableIgnoresCase()
        {
            DbConnect dc = DbConnectFactory.CreateDbConnect("OleDb", "Pims");
            Assert.True(dc.IsEnumTable("prblendtype"));
            Assert.False(dc.IsEnumTable("PrCase"));
            // TableGen offers the same case-insensitive check statically.
            Assert.True(TableGen.IsEnumTable("PRVWBASIS"));
        }

        [Fact]
        public void NewDbParameterMapsDbTypeOnBothBackEnds()
        {
            DbParameter oleDb = DbConnectFactory.CreateDbConnect("OleDb", "Pims")
                .NewDbParameter("@id", DbType.Int32, 4, ParameterDirection.Output, 5);
            // On OLE DB, Int32 maps to Integer and Guid to VarWChar, so GUIDs travel as text; SQL
            // Server likewise uses NVarChar for Guid.
            Assert.Equal("Integer", OleDbType(oleDb));
            Assert.Equal(ParameterDirection.Output, oleDb.Direction);
            Assert.Equal(4, oleDb.Size);
            Assert.Equal(5, oleDb.Value);
            Assert.Equal("VarWChar", OleDbType(DbConnectFactory.CreateDbConnect("OleDb", "Pims")
                .NewDbParameter("@g", DbType.Guid, 0, ParameterDirection.Input, null)));

            DbConnect sql = DbConnectFactory.CreateDbConnect("SQL Server", "Pims");
            SqlParameter money = (SqlParameter)sql.NewDbParameter("@m", DbType.Currency, 8, ParameterDirection.Input, 1.5m);
            Assert.Equal(SqlDbType.Money, money.SqlDbType);
            Assert.Equal("@m", money.ParameterName);
            Assert.Equal(SqlDbType.NVarChar, ((SqlParameter)sql.NewDbParameter("@g", DbType.Guid, 0, ParameterDirection.Input, null)).SqlDbType);
        }

        // The OLE DB parameter type is in DataConnect's assembly off Windows, so it is read by name.
        static string OleDbType(DbParameter parameter)
        {
            // ToString on the enum value gives its member name, such as Integer, for the string
            // comparisons above.
            return parameter.GetType().GetProperty("OleDbType").GetValue(parameter).ToString();
        }

        [Fact]
        public void Helpers()
        {
            Assert.Equal(DbType.Int16, DbConnect.StringToEnum<DbType>("Int16"));
            // A name that is not a DbType member throws ArgumentException instead of matching a
            // near name.
            Assert.Throws<ArgumentException>(() => DbConnect.StringToEnum<DbType>("Int"));
            List<int> destination = new List<int> { 1 };
            // Copy appends to the destination and keeps what it already held.
            DbConnect.Copy(new List<int> { 2, 3 }, destination);
            Assert.Equal(new[] { 1, 2, 3 }, destination);
            // Test returns true on a connection with no connection string, so it needs no server.
            Assert.True(DbConnectFactory.CreateDbConnect("OleDb", "Pims").Test());
        }

        [Fact]
        public void SqlServerConnectionConvertsOleDbString()
        {
            DbConnectSqlServer dc = (DbConnectSqlServer)DbConnectFactory.CreateDbConnect("SQL Server", "Pims");
            // Setting the string translates it: Provider is dropped and OLE DB keywords such as
            // Use Encryption for Data become their SqlClient equivalents.
            dc.ConnectionString = "Provider=SQLOLEDB;Data Source=srv,1433;Initial Catalog=results;User ID=u;Password=p;Use Encryption for Data=true;Trust Server Certificate=true";
            SqlConnectionStringBuilder converted = new SqlConnectionStringBuilder(dc.Connection.ConnectionString);
            Assert.Equal("srv,1433", converted.DataSource);
            Assert.Equal("results", converted.InitialCatalog);
            Assert.Equal("u", converted.UserID);
            Assert.True(converted.Encrypt);
            Assert.True(converted.TrustServerCertificate);
            Assert.DoesNotContain("Provider", dc.Connection.ConnectionString);

            DbConnectSqlServer unparsable = (DbConnectSqlServer)DbConnectFactory.CreateDbConnect("SQL Server", "Pims");
            // A string that does not parse as keyword=value leaves the connection with an empty
            // string instead of throwing, while a connection never given a string has no
            // SqlConnection at all.
            unparsable.ConnectionString = "Data Source";
            Assert.Equal("", unparsable.Connection.ConnectionString);
            Assert.Null(((DbConnectSqlServer)DbConnectFactory.CreateDbConnect("SQL Server", "Pims")).Connection);
        }
    }
}
