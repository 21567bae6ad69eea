// SQL Server stand-in. The program reaches SQL Server through System.Data.SqlClient, and SQL Server does not run
// here, so this small server takes its place: it listens on 127.0.0.1 (port from the command line, 1433 when none),
// speaks the part of TDS that the client uses (pre-login without encryption, SQL login, batches, RPCs with output
// parameters and return values, transactions, MARS sessions), and runs the T-SQL it receives on one SQLite file per
// catalog in its data folder.
//
//   dotnet SqlServer.dll [port] [--data DIR] [--user NAME --password SECRET]
//   dotnet SqlServer.dll --data DIR --create CATALOG [script.sql ...] [--backup FILE]   (creates/loads a catalog from T-SQL
//   scripts, writes its backup to FILE when asked, then exits)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    sealed class Server
    {
        public string DataDir;
        public string User, Password;
        /// <summary>SQLSERVER_STANDIN_TRACE=1 logs each batch, RPC and error to standard error.</summary>
        public static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";
        readonly ConcurrentDictionary<string, TSqlScript> parsed = new ConcurrentDictionary<string, TSqlScript>();
        static readonly object logLock = new object();

        public static void Log(string s)
        {
            lock (logLock) Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + s);
        }

        public bool CheckLogin(string user, string password)
        {
            if (Password == null) return true;
            return string.Equals(user, User, StringComparison.OrdinalIgnoreCase) && password == Password;
        }

        public string CatalogPath(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("..")) return null;
            var e = Catalogs.Find(this, name);
            if (e != null) return e.State == "OFFLINE" || !File.Exists(e.Path) ? null : e.Path;
            if (name.Equals("master", StringComparison.OrdinalIgnoreCase) || name.Equals("tempdb", StringComparison.OrdinalIgnoreCase))
            {
                CreateCatalog(name);
                return Path.Combine(DataDir, name + ".sqlite");
            }
            return null;
        }

        /// <summary>Makes the catalog's file (DIR/name.sqlite, or the file given) and lists it; false when the name is taken.</summary>
        public bool CreateCatalog(string name, string path = null, Action<CatalogEntry> files = null)
        {
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new SqlError(1801, 16, "Invalid database name '" + name + "'.", true);
            lock (this)
            {
                if (Catalogs.Find(this, name) != null) return false;
                path ??= Path.Combine(DataDir, name + ".sqlite");
                using (var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + path + ";Pooling=False"))
                {
                    c.Open();
                    using var cmd = c.CreateCommand();
                    cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, definition TEXT)";
                    cmd.ExecuteNonQuery();
                }
                Catalogs.Set(this, name, files, path);
                return true;
            }
        }

        public bool DropCatalog(string name)
        {
            var e = Catalogs.Find(this, name);
            if (e == null) return false;
            foreach (var f in new[] { e.Path, e.Path + "-wal", e.Path + "-shm" }) if (File.Exists(f)) File.Delete(f);
            Catalogs.Remove(this, name);
            return true;
        }

        public TSqlScript Parse(string sql, out IList<ParseError> errors)
        {
            if (parsed.TryGetValue(sql, out var s)) { errors = new List<ParseError>(); return s; }
            var parser = new TSql160Parser(true);
            using var reader = new StringReader(sql);
            var script = (TSqlScript)parser.Parse(reader, out errors);
            if (errors.Count == 0)
            {
                if (parsed.Count > 5000) parsed.Clear();
                parsed[sql] = script;
            }
            return script;
        }

        static int Main(string[] args)
        {
            var server = new Server { DataDir = Path.GetFullPath("SqlServerData"), User = "sa" };
            int port = 1433;
            string create = null, backup = null;
            var scripts = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--data": server.DataDir = Path.GetFullPath(args[++i]); break;
                    case "--user": server.User = args[++i]; break;
                    case "--password": server.Password = args[++i]; break;
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--create": create = args[++i]; break;
                    case "--backup": backup = args[++i]; break;
                    default:
                        if (create != null) scripts.Add(args[i]);
                        else if (int.TryParse(args[i], out int p)) port = p;
                        else { Console.Error.WriteLine("unknown argument " + args[i]); return 2; }
                        break;
                }
            }
            Directory.CreateDirectory(server.DataDir);
            if (create != null) return server.Load(create, scripts, backup);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + server.DataDir);
            int spid = 50;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                int id = Interlocked.Increment(ref spid);
                var conn = new TdsConnection(client.GetStream(), server, id);
                new Thread(conn.Run) { IsBackground = true, Name = "spid " + id }.Start();
            }
        }

        /// <summary>Creates the catalog if needed and runs the scripts in it (GO separates batches).</summary>
        int Load(string catalog, List<string> scripts, string backup)
        {
            CreateCatalog(catalog);
            var s = new Session(this, catalog, 1);
            int errors = 0;
            s.ErrorSink = e => { errors++; Console.Error.WriteLine("Msg " + e.Number + ", Level " + e.Class + ", Line " + e.Line + ": " + e.Message); };
            foreach (var f in scripts)
            {
                string text = File.ReadAllText(f);
                var script = Parse(text, out var errs);
                if (errs.Count > 0)
                {
                    foreach (var e in errs) Console.Error.WriteLine(f + "(" + e.Line + "," + e.Column + "): " + e.Message);
                    return 1;
                }
                foreach (var batch in script.Batches)
                {
                    var sb = new System.Text.StringBuilder();
                    for (int i = batch.FirstTokenIndex; i <= batch.LastTokenIndex; i++) sb.Append(batch.ScriptTokenStream[i].Text);
                    s.RunBatch(sb.ToString(), new TokenWriter());
                }
            }
            s.Dispose();
            Console.Error.WriteLine("catalog " + catalog + ": " + scripts.Count + " script(s), " + errors + " error(s)");
            if (errors == 0 && backup != null) Catalogs.WriteBackup(Catalogs.Find(this, catalog), Catalogs.HostPath(backup));
            return errors == 0 ? 0 : 1;
        }
    }
}
