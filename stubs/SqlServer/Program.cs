// Stand-in for SQL Server, used only because SQL Server can't be had here.
// It speaks the part of TDS that Mono 6.8's System.Data.SqlClient needs and runs the SQL on SQLite.
//
// Usage: SqlServer [--port N] [--db FILE] [file1.sql file2.sql ...]
//   --port N   TCP port on 127.0.0.1 (default 1433)
//   --db FILE  SQLite file, deleted and created fresh (default: in memory)
//   fileN.sql  run in order at start; lines consisting of GO separate batches
// Prints "listening on 127.0.0.1:PORT" once ready. Any user name and password are accepted.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class Program
{
    static Db db;

    static int Main(string[] args)
    {
        int port = 1433;
        string file = null;
        var scripts = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port") port = int.Parse(args[++i]);
            else if (args[i] == "--db") file = args[++i];
            else scripts.Add(args[i]);
        }
        db = new Db(file);
        try { foreach (var s in scripts) db.RunFile(s); }
        catch (Exception e) { Console.Error.WriteLine(e.Message); return 1; }

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (var s = client.GetStream())
        {
            try
            {
                byte[] msg;
                while ((msg = Packets.Read(s, out byte type)) != null)
                {
                    var w = new TdsWriter();
                    try { Handle(type, msg, w); }
                    catch (Exception e) { w.Clear(); w.Error(e.Message); }
                    Packets.Send(s, w.ToArray());
                }
            }
            catch (Exception) { } // client gone or malformed packet: drop this connection only
        }
    }

    static void Handle(byte type, byte[] msg, TdsWriter w)
    {
        string error;
        switch (type)
        {
            case 0x12: // PRELOGIN
                w.PreLoginResponse();
                break;
            case 0x10: // LOGIN7: only the database name is used
                var r = new TdsReader(msg, 68);
                int offset = r.U16(), length = r.U16();
                w.LoginResponse(length > 0 ? Encoding.Unicode.GetString(msg, offset, length * 2) : "master");
                break;
            case 0x01: // SQL batch
                int start = TdsReader.SkipAllHeaders(msg);
                w.Results(db.Run(Encoding.Unicode.GetString(msg, start, msg.Length - start), null, out error), error);
                break;
            case 0x03: // RPC
                var pars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                string sql = new TdsReader(msg, TdsReader.SkipAllHeaders(msg)).ReadExecuteSql(pars);
                w.Results(db.Run(sql, pars, out error), error);
                break;
            case 0x06: // attention: requests are answered synchronously, so just acknowledge
                w.Done(0x20, 0, 0);
                break;
            default:
                throw new SqlError($"Request type 0x{type:X2} is not supported.");
        }
    }
}
