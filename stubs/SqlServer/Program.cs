// Stand-in for SQL Server: listens for SqlClient (TDS 7.4) on 127.0.0.1 and hands every statement to PostgreSQL.
// Usage: SqlServer [port (1433)] [PostgreSQL connection string (or env PGCONN)]
using System.Net;
using System.Net.Sockets;

static class Program
{
    public static string PgConn;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        PgConn = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("PGCONN")
            ?? "Host=127.0.0.1;Port=5432;Username=account;Password=account;Database=account;Pooling=false";
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}
