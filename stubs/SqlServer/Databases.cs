// SQL Server stand-in: the statements that work on whole databases, as the program's backup, restore, new-company,
// attach/detach and repair jobs send them: BACKUP DATABASE ... TO DISK, RESTORE FILELISTONLY / RESTORE DATABASE
// (WITH MOVE, REPLACE), CREATE DATABASE ... ON PRIMARY (NAME, FILENAME) [LOG ON ...], sp_attach_single_file_db,
// ALTER DATABASE ... SET ONLINE/OFFLINE/EMERGENCY/SINGLE_USER/RESTRICTED_USER/MULTI_USER, DBCC CHECKDB (name
// [, REPAIR_ALLOW_DATA_LOSS | REPAIR_REBUILD]). Failures answer SQL Server's error numbers. The files are Catalogs.cs's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    sealed partial class Session
    {
        bool DatabaseStatement(TSqlStatement st, Scope sc)
        {
            switch (st)
            {
                case BackupDatabaseStatement b: Backup(b, sc); return true;
                case RestoreStatement r when r.Kind == RestoreStatementKind.Database || r.Kind == RestoreStatementKind.FileListOnly: Restore(r, sc); return true;
                case CreateDatabaseStatement cd: CreateOnFiles(cd); return true;
                case AlterDatabaseSetStatement ad: AlterDatabase(ad); return true;
                case DbccStatement d when d.Command == DbccCommand.CheckDB: CheckDb(d, sc); return true;
            }
            return false;
        }

        string Text(TSqlFragment f, Scope sc) => f switch
        {
            null => null,
            Identifier id => id.Value,
            IdentifierOrValueExpression iv => iv.Identifier?.Value ?? Values.ToText(Eval(iv.ValueExpression, sc)),
            IdentifierLiteral il => il.Value,
            ScalarExpression e => Values.ToText(Eval(e, sc)),
            _ => null,
        };

        /// <summary>Writes the first error, then ends the batch with the statement's "terminating abnormally" error.</summary>
        void Fail(string statement, int number, string message)
        {
            WriteError(new SqlError(number, 16, message));
            throw new SqlError(statement.StartsWith("CREATE") ? 1802 : 3013, 16,
                statement.StartsWith("CREATE") ? "CREATE DATABASE failed. Some file names listed could not be created. Check related errors." : statement + " is terminating abnormally.", true);
        }

        void Info(int number, string message)
        {
            if (capture == null) w.Info(number, 1, 0, message);
        }

        CatalogEntry Existing(string statement, string name)
        {
            var e = Catalogs.Find(server, name);
            if (e == null || !File.Exists(e.Path)) Fail(statement, 911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (e.State == "OFFLINE") Fail(statement, 942, "Database '" + name + "' cannot be opened because it is offline.");
            return e;
        }

        void Backup(BackupDatabaseStatement b, Scope sc)
        {
            const string what = "BACKUP DATABASE";
            var e = Existing(what, Text(b.DatabaseName, sc));
            // Only the first device is read here, whereas SQL Server stripes a backup across every
            // device listed, so any further DISK targets are ignored in this stub.
            string device = Text(b.Devices[0].PhysicalDevice, sc), file = Catalogs.HostPath(device);
            if (b.Devices[0].DeviceType != DeviceType.Disk || !Directory.Exists(Path.GetDirectoryName(file)))
                Fail(what, 3201, "Cannot open backup device '" + device + "'. Operating system error 3(The system cannot find the path specified.).");
            // WriteBackup replaces any existing file, whereas SQL Server by default (NOINIT)
            // appends a new backup set to the media; WITH options such as INIT are not read here.
            long pages = Catalogs.WriteBackup(e, file);
            Catalogs.Backed(server, e);
            Info(3014, "BACKUP DATABASE successfully processed " + pages + " pages.");
        }

        void Restore(RestoreStatement r, Scope sc)
        {
            bool list = r.Kind == RestoreStatementKind.FileListOnly;
            string what = list ? "RESTORE FILELIST" : "RESTORE DATABASE";
            string device = Text(r.Devices[0].PhysicalDevice, sc), file = Catalogs.HostPath(device);
            if (!File.Exists(file)) Fail(what, 3201, "Cannot open backup device '" + device + "'. Operating system error 2(The system cannot find the file specified.).");
            var set = Catalogs.ReadBackupSet(file);
            if (set == null) Fail(what, 3241, "The media family on device '" + device + "' is incorrectly formed. SQL Server cannot process this media family.");
            if (list)
            {
                var res = new Result();
                // Only these five columns are returned, while SQL Server's FILELISTONLY result has
                // many more, such as Size and MaxSize.
                foreach (var c in new[] { "LogicalName", "PhysicalName", "Type", "FileGroupName", "FileId" }) res.Cols.Add((c, c == "FileId" ? "BIGINT" : "NVARCHAR(260)"));
                foreach (var row in set) res.Rows.Add(new[] { row[1], row[2], row[3], (string)row[3] == "D" ? "PRIMARY" : null, row[4] });
                Send(res, sc);
                return;
            }
            string name = Text(r.DatabaseName, sc);
            string data = (string)set[0][1], log = set.Count > 1 ? (string)set[1][1] : null;
            string dataTo = null, logTo = null;
            foreach (var m in r.Options.OfType<MoveRestoreOption>())
            {
                string logical = Text(m.LogicalFileName, sc), to = Catalogs.HostPath(Text(m.OSFileName, sc));
                if (logical.Equals(data, StringComparison.OrdinalIgnoreCase)) dataTo = to;
                else if (logical.Equals(log, StringComparison.OrdinalIgnoreCase)) logTo = to;
                else Fail(what, 3234, "Logical file '" + logical + "' is not part of database '" + name + "'. Use RESTORE FILELISTONLY to list the logical file names.");
            }
            var e = Catalogs.Find(server, name);
            if (e != null && !r.Options.Any(o => o.OptionKind == RestoreOptionKind.Replace))
                Fail(what, 3159, "The tail of the log for the database \"" + name + "\" has not been backed up. Use BACKUP LOG WITH NORECOVERY to backup the log if it contains work you do not want to lose. Use the WITH REPLACE or WITH STOPAT clause of the RESTORE statement to just overwrite the contents of the log.");
            if (e != null && e.Name.Equals(CatalogName, StringComparison.OrdinalIgnoreCase))
                Fail(what, 3102, "RESTORE cannot process database '" + name + "' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
            dataTo ??= e?.Path ?? Path.Combine(server.DataDir, name + ".sqlite");
            // The log path is only recorded and its folder is not checked; no log file is written
            // there, unlike SQL Server, which creates it on restore.
            logTo ??= e?.LogPath ?? Path.Combine(Path.GetDirectoryName(dataTo), name + "_log.ldf");
            if (!Directory.Exists(Path.GetDirectoryName(dataTo)))
                Fail(what, 5133, "Directory lookup for the file \"" + dataTo + "\" failed with the operating system error 3(The system cannot find the path specified.).");
            long pages = Catalogs.RestoreBackup(file, dataTo);
            Catalogs.Set(server, name, x => { x.Path = dataTo; x.Logical = data; x.LogPath = logTo; x.LogLogical = log ?? data + "_log"; x.State = "ONLINE"; }, dataTo);
            Info(3014, "RESTORE DATABASE successfully processed " + pages + " pages.");
        }

        void CreateOnFiles(CreateDatabaseStatement cd)
        {
            const string what = "CREATE DATABASE";
            string name = cd.DatabaseName.Value;
            (string Logical, string File) Decl(FileDeclaration d) => d == null ? (null, null) :
                (d.Options.OfType<NameFileDeclarationOption>().Select(o => o.LogicalFileName.Identifier?.Value ?? Values.ToText(Eval(o.LogicalFileName.ValueExpression, null))).FirstOrDefault(),
                 d.Options.OfType<FileNameFileDeclarationOption>().Select(o => o.OSFileName.Value).FirstOrDefault());
            var primary = Decl(cd.FileGroups.SelectMany(g => g.FileDeclarations).First());
            var log = Decl(cd.LogOn.FirstOrDefault());
            foreach (var f in new[] { primary.File, log.File }.Where(f => f != null))
            {
                string path = Catalogs.HostPath(f);
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                    Fail(what, 5133, "Directory lookup for the file \"" + f + "\" failed with the operating system error 3(The system cannot find the path specified.).");
                if (File.Exists(path))
                    Fail(what, 5170, "Cannot create file '" + f + "' because it already exists. Change the file path or the file name, and retry the operation.");
            }
            string dataPath = Catalogs.HostPath(primary.File);
            if (!server.CreateCatalog(name, dataPath, e =>
                {
                    e.Logical = primary.Logical ?? name;
                    e.LogLogical = log.Logical ?? e.Logical + "_log";
                    if (log.File != null) e.LogPath = Catalogs.HostPath(log.File);
                }))
                throw new SqlError(1801, 16, "Database '" + name + "' already exists. Choose a different database name.", true);
        }

        void AttachSingleFile(List<(string Name, object Value, bool Output)> args)
        {
            const string what = "CREATE DATABASE";
            string Arg(string n, int i) => Values.ToText(args.FirstOrDefault(a => a.Name.Equals(n, StringComparison.OrdinalIgnoreCase)).Value ?? (args.Count > i && args[i].Name == "" ? args[i].Value : null));
            string name = Arg("@dbname", 0), file = Arg("@physname", 1), path = Catalogs.HostPath(file);
            if (!File.Exists(path))
            {
                WriteError(new SqlError(5120, 16, "Unable to open the physical file \"" + file + "\". Operating system error 2: \"2(The system cannot find the file specified.)\"."));
                throw new SqlError(1813, 16, "Could not open new database '" + name + "'. " + what + " is aborted.", true);
            }
            if (!Catalogs.IsSqlite(path))
            {
                WriteError(new SqlError(5172, 16, "The header for file '" + file + "' is not a valid database file header. The FILE SIZE property is incorrect."));
                throw new SqlError(1813, 16, "Could not open new database '" + name + "'. " + what + " is aborted.", true);
            }
            var e = Catalogs.Find(server, name);
            // A database taken offline (the program's detach) comes back from its own file.
            if (e != null && !(e.State == "OFFLINE" && e.Path == path))
                throw new SqlError(1801, 16, "Database '" + name + "' already exists. Choose a different database name.", true);
            Catalogs.Set(server, name, x => { x.Path = path; x.State = "ONLINE"; }, path);
        }

        void AlterDatabase(AlterDatabaseSetStatement ad)
        {
            string name = ad.UseCurrent ? CatalogName : ad.DatabaseName.Value;
            if (Catalogs.Find(server, name) == null)
            {
                WriteError(new SqlError(5011, 14, "User does not have permission to alter database '" + name + "', the database does not exist, or the database is not in a state that allows access checks."));
                throw new SqlError(5069, 16, "ALTER DATABASE statement failed.", true);
            }
            foreach (var o in ad.Options)
            {
                // SQL Server accepts many more SET options, such as READ_ONLY or RECOVERY; this
                // stub rejects them with error 40000.
                Action<CatalogEntry> change = o.OptionKind switch
                {
                    DatabaseOptionKind.Online => x => x.State = "ONLINE",
                    DatabaseOptionKind.Offline => x => x.State = "OFFLINE",
                    DatabaseOptionKind.Emergency => x => x.State = "EMERGENCY",
                    DatabaseOptionKind.SingleUser => x => x.Access = "SINGLE_USER",
                    DatabaseOptionKind.RestrictedUser => x => x.Access = "RESTRICTED_USER",
                    DatabaseOptionKind.MultiUser => x => x.Access = "MULTI_USER",
                    _ => throw new SqlError(40000, 16, "The stand-in does not run this ALTER DATABASE option: " + o.OptionKind + ".", true),
                };
                Catalogs.Set(server, name, change);
            }
        }

        void CheckDb(DbccStatement d, Scope sc)
        {
            string name = d.Literals.Count > 0 ? Text(d.Literals[0].Value, sc) : CatalogName;
            string repair = d.Literals.Skip(1).Select(l => Text(l.Value, sc)).FirstOrDefault(t => t != null && t.StartsWith("REPAIR", StringComparison.OrdinalIgnoreCase));
            var e = Catalogs.Find(server, name);
            if (e == null || !File.Exists(e.Path))
                throw new SqlError(2520, 16, "Could not find database '" + name + "'. The database either does not exist, or was dropped before a statement tried to use it. Verify if the database exists by querying the sys.databases catalog view.", true);
            if (e.State == "OFFLINE") throw new SqlError(942, 14, "Database '" + name + "' cannot be opened because it is offline.", true);
            if (repair != null && e.Access != "SINGLE_USER") throw new SqlError(7919, 16, "Repair statement not processed. Database needs to be in single user mode.", true);
            var faults = Catalogs.Check(e.Path);
            if (faults.Count > 0 && repair != null)
            {
                Catalogs.Repair(e.Path);
                faults = Catalogs.Check(e.Path);
            }
            foreach (var f in faults) WriteError(new SqlError(8939, 16, "Table error: " + f));
            // Allocation errors are always reported as 0 here, whereas SQL Server counts them from
            // its own allocation checks.
            Info(8989, "CHECKDB found 0 allocation errors and " + faults.Count + " consistency errors in database '" + e.Name + "'.");
            Info(2528, "DBCC execution completed. If DBCC printed error messages, contact your system administrator.");
        }
    }
}
