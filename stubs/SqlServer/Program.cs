// Stand-in for SQL Server, for DataConnect's tests and example: a small TDS server on 127.0.0.1
// that hands the SQL to PostgreSQL through Npgsql. It serves what DataConnect's jobs send: login,
// SQL batches, RPC (sp_executesql and procedures, which are PostgreSQL functions) and bulk load.
// Settings (environment): TDS_PORT (default 14330), PG_HOST (127.0.0.1), PG_PORT (5432).
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static void Main()
    {
        int port = int.Parse(Environment.GetEnvironmentVariable("TDS_PORT") ?? "14330");
        string pgHost = Environment.GetEnvironmentVariable("PG_HOST") ?? "127.0.0.1";
        int pgPort = int.Parse(Environment.GetEnvironmentVariable("PG_PORT") ?? "5432");

        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, PostgreSQL at {pgHost}:{pgPort}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, pgHost, pgPort).Run()) { IsBackground = true }.Start();
        }
    }
}
