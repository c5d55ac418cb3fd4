// Stand-in for System.Data.Sql.SqlDataSourceEnumerator on machines where it is missing (Mono
// throws NotImplementedException from GetDataSources). Only the members that DataConnect calls.
// It asks this machine only, never a broadcast address: the SQL Server Resolution Protocol
// request goes to UDP 127.0.0.1:1434, and the replies that come within a short while are listed.
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace System.Data.Sql
{
    public sealed class SqlDataSourceEnumerator
    {
        const int BrowserPort = 1434;
        const int WaitMilliseconds = 1000;

        SqlDataSourceEnumerator() { }

        public static SqlDataSourceEnumerator Instance { get; } = new SqlDataSourceEnumerator();

        /// <summary>
        /// A row per instance that answers: ServerName, InstanceName, IsClustered, Version.
        /// </summary>
        public DataTable GetDataSources()
        {
            DataTable table = new DataTable("SqlDataSources");
            string[] columns = { "ServerName", "InstanceName", "IsClustered", "Version" };
            foreach (string column in columns)
                table.Columns.Add(column, typeof(string));

            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                udp.Send(new byte[] { 0x02 }, 1, new IPEndPoint(IPAddress.Loopback, BrowserPort));   // CLNT_BCAST_EX
                Stopwatch waited = Stopwatch.StartNew();
                while (waited.ElapsedMilliseconds < WaitMilliseconds)
                {
                    udp.Client.ReceiveTimeout = Math.Max(1, WaitMilliseconds - (int)waited.ElapsedMilliseconds);
                    byte[] reply;
                    try
                    {
                        IPEndPoint from = null;
                        reply = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        break;
                    }
                    // SVR_RESP: 0x05, the USHORT size, then "Key;Value;...;;" for each instance.
                    if (reply.Length < 3 || reply[0] != 0x05)
                        continue;
                    string text = Encoding.ASCII.GetString(reply, 3, Math.Min(reply.Length - 3, reply[1] | (reply[2] << 8)));
                    foreach (string instance in text.Split(new[] { ";;" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] parts = instance.Split(';');
                        Dictionary<string, string> values = new Dictionary<string, string>();
                        for (int i = 0; i + 1 < parts.Length; i += 2)
                            values[parts[i]] = parts[i + 1];
                        DataRow row = table.NewRow();
                        foreach (string column in columns)
                            row[column] = values.TryGetValue(column, out string value) ? value : "";
                        table.Rows.Add(row);
                    }
                }
            }
            return table;
        }
    }
}
