// Stand-in for SQL Server, for DataConnect's tests and example: a small TDS server on 127.0.0.1
// that hands the SQL to PostgreSQL through Npgsql. It serves what DataConnect's jobs send: login,
// SQL batches, RPC (sp_executesql and procedures, which are PostgreSQL functions) and bulk load,
// and it answers server discovery (SQL Server Resolution Protocol) on UDP 127.0.0.1:1434.
// Settings (environment): TDS_PORT (default 14330), PG_HOST (127.0.0.1), PG_PORT (5432).
using System.Net;
using System.Net.Sockets;
using System.Text;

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
        new Thread(() => AnswerDiscovery(port)) { IsBackground = true }.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, PostgreSQL at {pgHost}:{pgPort}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, pgHost, pgPort).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>
    /// Answers a discovery request (CLNT_BCAST_EX 0x02 or CLNT_UCAST_EX 0x03) with SVR_RESP:
    /// this server's name, instance, version and port.
    /// </summary>
    static void AnswerDiscovery(int port)
    {
        byte[] text = Encoding.ASCII.GetBytes(
            $"ServerName;{Environment.MachineName};InstanceName;STANDIN;IsClustered;No;Version;15.0.2000.5;tcp;{port};;");
        byte[] answer = new byte[3 + text.Length];
        answer[0] = 0x05;
        answer[1] = (byte)text.Length;
        answer[2] = (byte)(text.Length >> 8);
        text.CopyTo(answer, 3);
        try
        {
            using UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
            while (true)
            {
                IPEndPoint from = null;
                byte[] request = udp.Receive(ref from);
                if (request.Length > 0 && request[0] is 0x02 or 0x03)
                    udp.Send(answer, answer.Length, from);
            }
        }
        catch (SocketException e)
        {
            Console.WriteLine($"Discovery is not answered: {e.Message}");
        }
    }
}
