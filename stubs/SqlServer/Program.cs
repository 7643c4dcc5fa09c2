// Stand-in for Microsoft SQL Server: entry point. Creates the SQLite database from <sql>/Schema.sql and the
// --seed files if it does not exist yet, then serves TDS on 127.0.0.1:<port>, one thread per connection.
//   dotnet SqlServer.dll --port 14330 --db /path/file.db --sql src/Database [--seed extra.sql]...
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

static class Program
{
    static int Main(string[] args)
    {
        int port = 0;
        string db = null, sqlDir = null;
        var seeds = new List<string>();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--db": db = args[i + 1]; break;
                case "--sql": sqlDir = args[i + 1]; break;
                case "--seed": seeds.Add(args[i + 1]); break;
                default: return Usage();
            }
        }
        if (port <= 0 || db == null || sqlDir == null || args.Length % 2 != 0) return Usage();
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        bool create = !File.Exists(db);
        var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = db, Pooling = false }.ToString());
        connection.Open();
        if (create)
        {
            try
            {
                foreach (var file in new[] { Path.Combine(sqlDir, "Schema.sql") }.Concat(seeds))
                {
                    using var command = connection.CreateCommand();
                    command.CommandText = File.ReadAllText(file);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e) when (e is SqliteException or IOException)
            {
                Console.Error.WriteLine($"cannot create {db}: {e.Message}");
                connection.Dispose();
                File.Delete(db);
                return 1;
            }
        }

        var engine = new Engine(connection, sqlDir);
        // Binds the loopback address only, so unlike SQL Server it accepts no connections from
        // other hosts.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on {port}");
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new TdsSession(client, engine).Run()) { IsBackground = true }.Start();
        }
    }

    static int Usage()
    {
        Console.Error.WriteLine("usage: SqlServer --port N --db FILE --sql DIR [--seed FILE]...");
        return 2;
    }
}
