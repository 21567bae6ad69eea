// SQL Server stand-in: the server's list of catalogs (what SQL Server keeps in sys.databases and sys.master_files).
// A catalog is one SQLite file: DIR/<name>.sqlite by default, or the file that CREATE DATABASE ... ON PRIMARY,
// RESTORE ... WITH MOVE or sp_attach_single_file_db named. The list (DIR/databases.tsv) keeps each catalog's id, file,
// logical file names, log file path (for the views; SQLite keeps no separate log), state and user access. A backup
// file is a consistent SQLite copy of the catalog with its backup set in the table __backupset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class CatalogEntry
    {
        public int Id;
        public string Name, Path, Logical, LogPath, LogLogical, State = "ONLINE", Access = "MULTI_USER";
    }

    static class Catalogs
    {
        static readonly object gate = new object();
        static readonly string[] SystemIds = { "master", "tempdb", "model", "msdb" };

        /// <summary>A path as the program wrote it, on this machine: backslashes are separators, as Mono's MONO_IOMAP reads them.</summary>
        public static string HostPath(string p) =>
            Path.GetFullPath(Path.DirectorySeparatorChar == '/' ? (p ?? "").Replace('\\', '/') : p ?? "");

        static string ListFile(Server s) => Path.Combine(s.DataDir, "databases.tsv");

        /// <summary>All catalogs; the SQLite files in the data folder that the list lacks are added to it.</summary>
        public static List<CatalogEntry> All(Server s)
        {
            lock (gate)
            {
                var list = new List<CatalogEntry>();
                if (File.Exists(ListFile(s)))
                    foreach (var line in File.ReadAllLines(ListFile(s)))
                    {
                        var f = line.Split('\t');
                        if (f.Length == 8) list.Add(new CatalogEntry { Id = int.Parse(f[0]), Name = f[1], Path = f[2], Logical = f[3], LogPath = f[4], LogLogical = f[5], State = f[6], Access = f[7] });
                    }
                bool added = false;
                foreach (var file in Directory.GetFiles(s.DataDir, "*.sqlite").OrderBy(f => f))
                {
                    string name = Path.GetFileNameWithoutExtension(file);
                    if (list.Any(e => e.Path == file || e.Name.Equals(name, StringComparison.OrdinalIgnoreCase))) continue;
                    list.Add(NewEntry(list, name, file, null, null, null));
                    added = true;
                }
                if (added) Save(s, list);
                return list;
            }
        }

        static CatalogEntry NewEntry(List<CatalogEntry> list, string name, string path, string logical, string logPath, string logLogical)
        {
            int system = Array.FindIndex(SystemIds, n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
            return new CatalogEntry
            {
                Id = system >= 0 ? system + 1 : Math.Max(SystemIds.Length, list.Select(e => e.Id).DefaultIfEmpty(0).Max()) + 1,
                Name = name, Path = path, Logical = logical ?? name,
                LogPath = logPath ?? System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), name + "_log.ldf"),
                LogLogical = logLogical ?? (logical ?? name) + "_log",
            };
        }

        static void Save(Server s, List<CatalogEntry> list) =>
            File.WriteAllLines(ListFile(s), list.Select(e => string.Join("\t", e.Id, e.Name, e.Path, e.Logical, e.LogPath, e.LogLogical, e.State, e.Access)));

        public static CatalogEntry Find(Server s, string name) =>
            All(s).FirstOrDefault(e => e.Name.Equals(name, StringComparison.OrdinalIgnoreCase));

        /// <summary>Adds the catalog to the list, or changes it (matched by name); the change is given the entry.</summary>
        public static void Set(Server s, string name, Action<CatalogEntry> change, string path = null)
        {
            lock (gate)
            {
                var list = All(s);
                var e = list.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (e == null) list.Add(e = NewEntry(list, name, path ?? System.IO.Path.Combine(s.DataDir, name + ".sqlite"), null, null, null));
                change?.Invoke(e);
                Save(s, list);
            }
        }

        public static void Remove(Server s, string name)
        {
            lock (gate)
            {
                var list = All(s);
                list.RemoveAll(e => e.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                Save(s, list);
            }
        }

        // ---- sys.databases and sys.master_files, read through SQL functions of every connection ----

        public static void Register(SqliteConnection c, Server s)
        {
            c.CreateFunction("__databases", () => JsonSerializer.Serialize(All(s).Select(e => new Dictionary<string, object>
            {
                ["database_id"] = e.Id, ["name"] = e.Name, ["state_desc"] = e.State, ["user_access_desc"] = e.Access,
            })), false);
            c.CreateFunction("__master_files", () => JsonSerializer.Serialize(All(s).SelectMany(e => new[]
            {
                new Dictionary<string, object> { ["database_id"] = e.Id, ["file_id"] = 1, ["type"] = 0, ["type_desc"] = "ROWS", ["name"] = e.Logical, ["physical_name"] = e.Path, ["state_desc"] = e.State },
                new Dictionary<string, object> { ["database_id"] = e.Id, ["file_id"] = 2, ["type"] = 1, ["type_desc"] = "LOG", ["name"] = e.LogLogical, ["physical_name"] = e.LogPath, ["state_desc"] = e.State },
            })), false);
            c.CreateFunction("__backupset", () => JsonSerializer.Serialize((File.Exists(BackupsFile(s)) ? File.ReadAllLines(BackupsFile(s)) : new string[0])
                .Select(l => l.Split('\t')).Select(f => new Dictionary<string, object> { ["database_name"] = f[0], ["type"] = "D", ["backup_finish_date"] = f[1] })), false);
        }

        // The backup history (msdb.dbo.backupset): one line a BACKUP DATABASE, the catalog and when it finished.
        static string BackupsFile(Server s) => Path.Combine(s.DataDir, "backups.tsv");

        public static void Backed(Server s, CatalogEntry e)
        {
            lock (gate) File.AppendAllLines(BackupsFile(s), new[] { e.Name + "\t" + DateTime.Now.ToString(Values.DateFormat) });
        }

        static readonly Dictionary<string, (string Function, string[] Columns)> SystemViews = new Dictionary<string, (string, string[])>(StringComparer.OrdinalIgnoreCase)
        {
            ["sys.databases"] = ("__databases", new[] { "database_id", "name", "state_desc", "user_access_desc" }),
            ["sys.master_files"] = ("__master_files", new[] { "database_id", "file_id", "type", "type_desc", "name", "physical_name", "state_desc" }),
            ["msdb.dbo.backupset"] = ("__backupset", new[] { "database_name", "type", "backup_finish_date" }),
        };

        /// <summary>The SQLite subquery that stands for a server-wide system view (null for other names): a view may name it.</summary>
        public static string SystemView(string name) =>
            SystemViews.TryGetValue(name, out var v)
                ? "(SELECT " + string.Join(", ", v.Columns.Select(c => "json_extract(value, '$." + c + "') AS " + c)) + " FROM json_each(" + v.Function + "()))"
                : null;

        // ---- files ----

        public static SqliteConnection Open(string path, bool readOnly = false)
        {
            var c = new SqliteConnection("Data Source=" + path + ";Pooling=False" + (readOnly ? ";Mode=ReadOnly" : ""));
            c.Open();
            // The text columns' collation (as BuiltIns registers it), which checking and rebuilding the indexes need.
            c.CreateCollation("CI", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
            return c;
        }

        public static void Run(SqliteConnection c, string sql, params (string, object)[] args)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }

        public static bool IsSqlite(string path)
        {
            var head = new byte[16];
            using var f = File.OpenRead(path);
            return f.Read(head, 0, 16) == 16 && System.Text.Encoding.ASCII.GetString(head) == "SQLite format 3\0";
        }

        /// <summary>Writes the catalog's backup to the file (replacing it); returns the pages written.</summary>
        public static long WriteBackup(CatalogEntry e, string file)
        {
            if (File.Exists(file)) File.Delete(file);
            using var src = Open(e.Path);
            using var dst = Open(file);
            src.BackupDatabase(dst);
            Run(dst, "PRAGMA journal_mode=DELETE");
            Run(dst, "CREATE TABLE __backupset (database_name TEXT, logical_name TEXT, physical_name TEXT, type TEXT, file_id INTEGER, backup_finish_date TEXT)");
            string date = DateTime.Now.ToString(Values.DateFormat);
            foreach (var (logical, physical, type, id) in new[] { (e.Logical, e.Path, "D", 1), (e.LogLogical, e.LogPath, "L", 2) })
                Run(dst, "INSERT INTO __backupset VALUES ($d, $l, $p, $t, $i, $f)", ("$d", e.Name), ("$l", logical), ("$p", physical), ("$t", type), ("$i", id), ("$f", date));
            using var cmd = dst.CreateCommand();
            cmd.CommandText = "PRAGMA page_count";
            return (long)cmd.ExecuteScalar();
        }

        /// <summary>The backup set of a backup file (database, logical name, physical name, type, file id), or null when
        /// the file is not a backup of the stand-in's.</summary>
        public static List<object[]> ReadBackupSet(string file)
        {
            if (!IsSqlite(file)) return null;
            try
            {
                using var c = Open(file, true);
                using var cmd = c.CreateCommand();
                cmd.CommandText = "SELECT database_name, logical_name, physical_name, type, file_id FROM __backupset ORDER BY file_id";
                using var r = cmd.ExecuteReader();
                var rows = new List<object[]>();
                while (r.Read()) rows.Add(new object[] { r.GetString(0), r.GetString(1), r.GetString(2), r.GetString(3), r.GetInt64(4) });
                return rows.Count > 0 ? rows : null;
            }
            catch (SqliteException) { return null; }
        }

        /// <summary>Overwrites the catalog file with the backup's data; returns the pages written.</summary>
        public static long RestoreBackup(string file, string target)
        {
            if (File.Exists(target) && !IsSqlite(target)) File.Delete(target);
            using var src = Open(file, true);
            using var dst = Open(target);
            src.BackupDatabase(dst);
            Run(dst, "DROP TABLE __backupset");
            Run(dst, "PRAGMA journal_mode=WAL");
            using var cmd = dst.CreateCommand();
            cmd.CommandText = "PRAGMA page_count";
            return (long)cmd.ExecuteScalar();
        }

        /// <summary>SQLite's integrity check of the catalog file: the faults it finds (none for a sound file).</summary>
        public static List<string> Check(string path)
        {
            var faults = new List<string>();
            try
            {
                using var c = Open(path);
                using var cmd = c.CreateCommand();
                cmd.CommandText = "PRAGMA integrity_check";
                using var r = cmd.ExecuteReader();
                while (r.Read()) faults.Add(r.GetString(0));
            }
            catch (SqliteException ex) { faults.Add(ex.Message); }
            return faults.Count == 1 && faults[0] == "ok" ? new List<string>() : faults;
        }

        /// <summary>Rebuilds the catalog file's indexes and pages (what can be read is kept).</summary>
        public static void Repair(string path)
        {
            try
            {
                using var c = Open(path);
                Run(c, "REINDEX");
                Run(c, "VACUUM");
            }
            catch (SqliteException) { }
        }
    }
}
