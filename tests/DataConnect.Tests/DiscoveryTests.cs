using System;
using System.Data;
using System.Linq;
using Xunit;

namespace DataConnect.Tests
{
    /// <summary>The server list, answered by the SQL Server stand-in on this machine.</summary>
    [Collection("database")]
    public class DiscoveryTests
    {
        [Fact]
        public void AvailableServersListsTheStandIn()
        {
            DataTable servers = ((DbConnectSqlServer)DbConnectFactory.CreateDbConnect("SQL Server", "Pims")).AvailableServers();
            Assert.Equal(new[] { "ServerName", "InstanceName", "IsClustered", "Version" },
                servers.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Contains(servers.Rows.Cast<DataRow>(), r =>
                string.Equals((string)r["ServerName"], Environment.MachineName.Split('.')[0], StringComparison.OrdinalIgnoreCase)
                && (string)r["InstanceName"] == "STANDIN" && (string)r["IsClustered"] == "No" && (string)r["Version"] == "15.0.2000.5");
        }
    }
}
