// SQL Server stand-in: one client session. Runs T-SQL batches and RPCs against the catalog's SQLite file:
// control flow, variables, procedures and functions are interpreted here; each data statement is rendered by
// Translator and run by SQLite with the variables bound as parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using SQLitePCL;

namespace SqlServerStandIn
{
    sealed class CatalogMissing : Exception { }

    sealed class Var
    {
        public string Type;
        public object Value;
    }

    sealed class Scope
    {
        public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>();
        public int Depth;
        public string Proc = "";
        public object ReturnValue;
        public readonly List<string> TempTables = new List<string>();
        /// <summary>Callers' #temp tables that this scope's own of the same name hide while it runs (hidden name, name).</summary>
        public readonly List<(string Hidden, string Name)> Shadowed = new List<(string, string)>();
        public int TryDepth;
    }

    enum Flow { Next, Return, Break, Continue }

    sealed class Result
    {
        public List<(string Name, string Decl)> Cols = new List<(string, string)>();
        public List<object[]> Rows = new List<object[]>();
        public int Changes;
    }

    sealed partial class Session : IDisposable
    {
        readonly Server server;
        readonly int spid;
        SqliteConnection conn;
        sqlite3 db;
        TokenWriter w;
        readonly string loginCatalog;
        public string CatalogName, UserName = "sa";
        public SqlError LastError, PendingError;
        public Action<SqlError> ErrorSink;
        int tranCount;
        long tranDesc, rowCount, fetchStatus = -1;
        bool noCount, xactAbort;
        readonly HashSet<string> savepoints = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> tableVars = new HashSet<string>();
        readonly Dictionary<string, (SelectStatement Select, Translator Tr, List<object[]> Rows, int Pos)> cursors = new Dictionary<string, (SelectStatement, Translator, List<object[]>, int)>(StringComparer.OrdinalIgnoreCase);
        List<Result> capture;

        public Session(Server server, string catalog, int spid)
        {
            this.server = server;
            this.spid = spid;
            Open(catalog);
            loginCatalog = CatalogName;
        }

        // ---- catalogs ----

        void Open(string catalog)
        {
            string path = server.CatalogPath(catalog) ?? throw new CatalogMissing();
            var c = new SqliteConnection("Data Source=" + path + ";Pooling=False");
            c.Open();
            conn?.Dispose();
            conn = c;
            db = c.Handle;
            CatalogName = Catalogs.Find(server, catalog)?.Name ?? Path.GetFileNameWithoutExtension(path);
            BuiltIns.Register(conn, this);
            Catalogs.Register(conn, server);
            // XACT_STATE() here gives only 1 or 0. SQL Server also returns -1 for an uncommittable
            // transaction, for example inside a CATCH block after an error that dooms it.
            conn.CreateFunction("xact_state", () => tranCount > 0 ? 1L : 0L);
            Raw("PRAGMA journal_mode=WAL");
            // A busy or locked SQLite file is waited on for up to ten seconds and then reported as
            // error 1222 (see Map). SQL Server's default lock timeout is -1, which means a blocked
            // statement waits with no limit.
            Raw("PRAGMA busy_timeout=10000");
            Raw("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, definition TEXT)");
            foreach (var row in Query("SELECT name FROM __procs WHERE type = 'FN'", null).Rows) RegisterFunction((string)row[0]);
            foreach (var v in SystemViews) Raw(v);
        }

        static readonly string[] SystemViews =
        {
            "CREATE TEMP VIEW \"sys.tables\" AS SELECT name, object_id(name) AS object_id, 1 AS schema_id, 'U' AS type, 'USER_TABLE' AS type_desc FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name <> '__procs'",
            "CREATE TEMP VIEW \"sys.views\" AS SELECT name, object_id(name) AS object_id, 1 AS schema_id, 'V' AS type FROM main.sqlite_master WHERE type = 'view'",
            "CREATE TEMP VIEW \"sys.procedures\" AS SELECT name, object_id(name) AS object_id, 1 AS schema_id, 'P' AS type FROM main.__procs WHERE type = 'P'",
            "CREATE TEMP VIEW \"sys.objects\" AS SELECT name, object_id, schema_id, type FROM \"sys.tables\" UNION ALL SELECT name, object_id, schema_id, type FROM \"sys.views\" " +
                "UNION ALL SELECT name, object_id(name), 1, type FROM main.__procs",
            "CREATE TEMP VIEW sysobjects AS SELECT name, object_id AS id, type AS xtype, type FROM \"sys.objects\"",
            "CREATE TEMP VIEW \"sys.columns\" AS SELECT object_id(m.name) AS object_id, p.name AS name, p.cid + 1 AS column_id, p.type AS type_name, 1 - p.\"notnull\" AS is_nullable " +
                "FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view')",
            "CREATE TEMP VIEW syscolumns AS SELECT object_id AS id, name, column_id AS colid FROM \"sys.columns\"",
            "CREATE TEMP VIEW \"INFORMATION_SCHEMA.TABLES\" AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, " +
                "CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' AND name <> '__procs'",
            "CREATE TEMP VIEW \"INFORMATION_SCHEMA.COLUMNS\" AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, " +
                "CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, lower(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END) AS DATA_TYPE " +
                "FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view') AND m.name <> '__procs'",
            "CREATE TEMP VIEW \"INFORMATION_SCHEMA.ROUTINES\" AS SELECT db_name() AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE, definition AS ROUTINE_DEFINITION FROM main.__procs WHERE type <> 'TT'",
        };

        public void Dispose()
        {
            try { conn?.Dispose(); } catch { }
        }

        public void ResetConnection()
        {
            if (tranCount > 0) { try { Raw("ROLLBACK"); } catch { } tranCount = 0; }
            savepoints.Clear();
            foreach (var row in Query("SELECT name FROM temp.sqlite_master WHERE type = 'table'", null).Rows) Raw("DROP TABLE temp." + Translator.Quote((string)row[0]));
            tableVars.Clear();
            cursors.Clear();
            noCount = false; xactAbort = false;
            if (!CatalogName.Equals(loginCatalog, StringComparison.OrdinalIgnoreCase)) Open(loginCatalog);
        }

        // ---- SQLite access ----

        void Raw(string sql) => Query(sql, null);

        Result Query(string sql, Func<string, object> bind, bool wantRows = true)
        {
            PendingError = null;
            var res = new Result();
            string rest = sql;
            while (true)
            {
                int rc = raw.sqlite3_prepare_v2(db, rest, out sqlite3_stmt stmt, out string tail);
                if (rc != raw.SQLITE_OK) throw Map(rc);
                if (stmt == null || stmt.IsInvalid) break;
                using (stmt)
                {
                    int pc = raw.sqlite3_bind_parameter_count(stmt);
                    for (int i = 1; i <= pc; i++)
                    {
                        string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                        object v = bind != null ? bind(name) : throw new SqlError(137, 15, "Must declare the scalar variable \"" + name + "\".", true);
                        switch (v)
                        {
                            case null: raw.sqlite3_bind_null(stmt, i); break;
                            case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                            case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                            case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                            default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
                        }
                    }
                    int n = raw.sqlite3_column_count(stmt);
                    res.Cols.Clear();
                    for (int i = 0; i < n; i++)
                        res.Cols.Add((raw.sqlite3_column_name(stmt, i).utf8_to_string() ?? "", raw.sqlite3_column_decltype(stmt, i).utf8_to_string()));
                    while (true)
                    {
                        rc = raw.sqlite3_step(stmt);
                        if (rc == raw.SQLITE_DONE) break;
                        if (rc != raw.SQLITE_ROW) throw Map(rc);
                        if (!wantRows) continue;
                        var row = new object[n];
                        for (int i = 0; i < n; i++)
                        {
                            switch (raw.sqlite3_column_type(stmt, i))
                            {
                                case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                                case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                                case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                                case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                                default: row[i] = null; break;
                            }
                        }
                        res.Rows.Add(row);
                    }
                    res.Changes = n == 0 ? raw.sqlite3_changes(db) : res.Rows.Count;
                }
                if (string.IsNullOrWhiteSpace(tail) || tail.Trim() == ";") break;
                rest = tail;
            }
            return res;
        }

        SqlError Map(int rc)
        {
            if (PendingError != null) { var p = PendingError; PendingError = null; return p; }
            string msg = raw.sqlite3_errmsg(db).utf8_to_string() ?? "error " + rc;
            string After(string prefix) => msg.Substring(msg.IndexOf(prefix, StringComparison.Ordinal) + prefix.Length).Trim();
            if (msg.StartsWith("no such table:")) return new SqlError(208, 16, "Invalid object name '" + After("no such table:").Replace("main.", "") + "'.", true);
            if (msg.StartsWith("no such column:")) return new SqlError(207, 16, "Invalid column name '" + After("no such column:").Split('.').Last() + "'.", true);
            if (msg.StartsWith("no such function:")) return new SqlError(195, 15, "'" + After("no such function:") + "' is not a recognized built-in function name.", true);
            if (msg.StartsWith("UNIQUE constraint failed:"))
            {
                string t = After("failed:").Split('.')[0];
                // Every UNIQUE failure in SQLite becomes error 2627, reported against a constraint
                // named PK_ plus the table name. SQL Server gives 2627 with the real constraint
                // name, and 2601 when the duplicate key is in a unique index.
                return new SqlError(2627, 14, "Violation of PRIMARY KEY constraint 'PK_" + t + "'. Cannot insert duplicate key in object 'dbo." + t + "'.");
            }
            if (msg.StartsWith("NOT NULL constraint failed:"))
            {
                var p = After("failed:").Split('.');
                return new SqlError(515, 16, "Cannot insert the value NULL into column '" + p.Last() + "', table '" + CatalogName + ".dbo." + p[0] + "'; column does not allow nulls. INSERT fails.");
            }
            if (msg.StartsWith("CHECK constraint failed")) return new SqlError(547, 16, "The statement conflicted with the CHECK constraint. " + msg);
            if (msg.Contains("already exists")) return new SqlError(2714, 16, "There is already an object named '" + msg.Split(' ').ElementAtOrDefault(1)?.Trim('"') + "' in the database.", true);
            if (msg.Contains("syntax error")) return new SqlError(102, 15, "Incorrect syntax near '" + (msg.Split('"').ElementAtOrDefault(1) ?? "") + "'.", true);
            if (rc == raw.SQLITE_BUSY || rc == raw.SQLITE_LOCKED) return new SqlError(1222, 16, "Lock request time out period exceeded.");
            return new SqlError(50000, 16, msg, true);
        }

        Func<string, object> Binder(Scope sc, Dictionary<string, object> extra = null) => name =>
        {
            if (extra != null && extra.TryGetValue(name, out var x)) return x;
            switch (name)
            {
                case "@__rowcount": return rowCount;
                case "@__trancount": return (long)tranCount;
                // This keeps the number of the last error until another error replaces it. SQL
                // Server resets @@ERROR to 0 after every statement that succeeds.
                case "@__error": return (long)(LastError?.Number ?? 0);
                case "@__fetch_status": return fetchStatus;
                case "@__spid": return (long)spid;
                // @@PROCID is always 0 here, even inside a procedure. SQL Server returns the
                // object ID of the running module.
                case "@__procid": return 0L;
                // @@OPTIONS is always 0 here, so SET NOCOUNT and other SET options do not show in
                // it. SQL Server returns the bitmask of the session's current SET options.
                case "@__options": return 0L;
                // SET DATEFIRST is accepted and ignored in ExecStatement, so @@DATEFIRST stays 7.
                // In SQL Server it follows SET DATEFIRST and the session language.
                case "@__datefirst": return 7L;
                case "@__max_precision": return 38L;
                case "@__textsize": return 2147483647L;
            }
            if (sc != null && sc.Vars.TryGetValue(name, out var v)) return v.Value;
            throw new SqlError(137, 15, "Must declare the scalar variable \"" + name + "\".", true);
        };

        Translator Tr(TSqlFragment root)
        {
            var sc = current;
            return new Translator(root, n => tableVars.Contains(n))
            {
                InlineFunction = InlineFunction, DateColumns = IsDateColumn,
                VariableType = n => sc != null && sc.Vars.TryGetValue(n, out var v) ? v.Type : null,
            };
        }

        /// <summary>A query's columns and declared types, from SQLite's prepared statement (not run); none if it does not prepare.</summary>
        Result Shape(string sql)
        {
            var res = new Result();
            if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string _) != raw.SQLITE_OK || stmt == null || stmt.IsInvalid) return res;
            using (stmt)
                for (int i = 0; i < raw.sqlite3_column_count(stmt); i++)
                    res.Cols.Add((raw.sqlite3_column_name(stmt, i).utf8_to_string() ?? "", raw.sqlite3_column_decltype(stmt, i).utf8_to_string()));
            return res;
        }

        const string ViewTypesMark = "/*__types";

        /// <summary>A view's computed columns typed as SQL Server types them: kept as a comment in the view's text (CREATE VIEW).</summary>
        string ViewTypesComment(string view, QueryExpression q, Translator tr)
        {
            var shape = Shape("SELECT * FROM " + view);
            var plain = shape.Cols.Select(c => c.Decl).ToList();
            TypeColumns(shape, q, tr);
            var typed = shape.Cols.Where((c, i) => plain[i] == null && c.Decl != null).Select(c => "\n" + c.Name + "\t" + c.Decl).ToList();
            return typed.Count == 0 ? null : ViewTypesMark + string.Concat(typed) + "*/ ";
        }

        sealed class NamedTables : TSqlFragmentVisitor
        {
            public readonly List<string> Names = new List<string>();
            public override void Visit(NamedTableReference n) => Names.Add(Translator.ObjectName(n.SchemaObject));
        }

        /// <summary>The type of a column of a view that the query's FROM names, where the view's text keeps one (unique among them).</summary>
        string ViewColumnType(QuerySpecification spec, string col)
        {
            if (spec.FromClause == null || col == null) return null;
            var v = new NamedTables();
            spec.FromClause.Accept(v);
            string type = null;
            foreach (var name in v.Names.Distinct(StringComparer.OrdinalIgnoreCase))
            {
                var r = Query("SELECT sql FROM main.sqlite_master WHERE type = 'view' AND name = @n COLLATE NOCASE", n => name);
                string sql = r.Rows.Count > 0 ? r.Rows[0][0] as string : null;
                int a = sql?.IndexOf(ViewTypesMark, StringComparison.Ordinal) ?? -1;
                if (a < 0) continue;
                foreach (var line in sql.Substring(a, sql.IndexOf("*/", a, StringComparison.Ordinal) - a).Split('\n').Skip(1))
                {
                    var p = line.Split('\t');
                    if (!p[0].Equals(col, StringComparison.OrdinalIgnoreCase)) continue;
                    if (type != null && !type.Equals(p[1], StringComparison.OrdinalIgnoreCase)) return null;
                    type = p[1];
                }
            }
            return type;
        }

        /// <summary>Result columns that SQLite leaves untyped (expressions) take the type SQL Server gives them where it is fixed
        /// (Translator.StaticType); in a UNION only where every part agrees.</summary>
        void TypeColumns(Result res, QueryExpression q, Translator tr)
        {
            var specs = new List<QuerySpecification>();
            void Walk(QueryExpression x)
            {
                if (x is QuerySpecification qs) specs.Add(qs);
                else if (x is BinaryQueryExpression b) { Walk(b.FirstQueryExpression); Walk(b.SecondQueryExpression); }
                else if (x is QueryParenthesisExpression p) Walk(p.QueryExpression);
                else specs.Add(null);
            }
            Walk(q);
            if (specs.Contains(null)) return;
            for (int i = 0; i < res.Cols.Count; i++)
            {
                if (res.Cols[i].Decl != null) continue;
                string type = null;
                foreach (var spec in specs)
                {
                    // the element that gives column i: counted from the start before a *, from the end after it; else the *'s
                    var els = spec.SelectElements.ToList();
                    int first = els.FindIndex(x => !(x is SelectScalarExpression)), k = first < 0 || i < first ? i : els.Count - (res.Cols.Count - i);
                    bool star = first >= 0 && i >= first && k <= els.FindLastIndex(x => !(x is SelectScalarExpression));
                    if (!star && k >= els.Count) { type = null; break; }
                    var e = star ? null : ((SelectScalarExpression)els[k]).Expression;
                    if (e is NullLiteral) continue;
                    string t = e == null ? ViewColumnType(spec, res.Cols[i].Name) : tr.StaticType(e, cr =>
                        Shape("SELECT " + tr.Render(cr) + " " + tr.QueryTail(spec)).Cols.Select(c => c.Decl).FirstOrDefault() ??
                        ViewColumnType(spec, cr.MultiPartIdentifier?.Identifiers.Last().Value));
                    if (t == null || type != null && !type.Equals(t, StringComparison.OrdinalIgnoreCase)) { type = null; break; }
                    type = t;
                }
                if (type != null) res.Cols[i] = (res.Cols[i].Name, type);
            }
        }

        HashSet<string> dateColumns;

        bool IsDateColumn(string name)
        {
            if (dateColumns == null)
            {
                var set = new HashSet<string>();
                foreach (var r in Query("SELECT p.name, p.type FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' " +
                                        "UNION SELECT p.name, p.type FROM temp.sqlite_master m JOIN pragma_table_info(m.name, 'temp') p WHERE m.type = 'table'", null).Rows)
                    if (IsDateType((string)r[1])) set.Add(((string)r[0]).ToLowerInvariant());
                dateColumns = set;
            }
            return dateColumns.Contains(name);
        }

        static bool IsDateType(string decl) => Values.ParseType(decl).Name is "date" or "datetime" or "datetime2" or "smalldatetime" or "datetimeoffset";

        /// <summary>Date columns hold 'yyyy-MM-dd HH:mm:ss.fff' text: triggers turn any other written form into it.</summary>
        void DateTriggers(string table, bool temp, IEnumerable<(string Name, string Type)> cols)
        {
            foreach (var (c, type) in cols)
            {
                if (!IsDateType(type)) continue;
                string t = Translator.Quote(table), q = Translator.Quote(c);
                string when = " FOR EACH ROW WHEN NEW." + q + " IS NOT NULL AND NEW." + q + " NOT GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9].[0-9][0-9][0-9]' " +
                              "BEGIN UPDATE " + t + " SET " + q + " = __convert('datetime', NEW." + q + ") WHERE rowid = NEW.rowid; END";
                string kind = temp ? "CREATE TEMP TRIGGER " : "CREATE TRIGGER ";
                Raw(kind + "IF NOT EXISTS " + Translator.Quote(table + "." + c + ".ins") + " AFTER INSERT ON " + t + when);
                Raw(kind + "IF NOT EXISTS " + Translator.Quote(table + "." + c + ".upd") + " AFTER UPDATE OF " + q + " ON " + t + when);
            }
            dateColumns = null;
        }

        object Eval(ScalarExpression e, Scope sc)
        {
            if (e == null) return null;
            switch (e)
            {
                case IntegerLiteral il when long.TryParse(il.Value, out long l): return l;
                case StringLiteral sl: return sl.Value;
                case NullLiteral _: return null;
                case VariableReference vr when sc.Vars.TryGetValue(vr.Name.ToLowerInvariant(), out var v): return v.Value;
            }
            var tr = Tr(e);
            var r = Query("SELECT " + tr.Render(e), Binder(sc));
            return r.Rows.Count > 0 ? r.Rows[0][0] : null;
        }

        bool Test(BooleanExpression b, Scope sc)
        {
            var tr = Tr(b);
            var r = Query("SELECT CASE WHEN " + tr.Render(b) + " THEN 1 ELSE 0 END", Binder(sc));
            return r.Rows.Count > 0 && r.Rows[0][0] is long l && l == 1;
        }

        // ---- output ----

        void Done(Scope sc, long count, bool counted, int curCmd)
        {
            int status = (counted && !noCount ? 0x10 : 0) | (sc.Depth == 0 ? 0x01 : 0);
            if (capture == null) w.Done(status, curCmd, count, sc.Depth == 0 ? 0xFD : 0xFF);
        }

        void Send(Result r, Scope sc)
        {
            rowCount = r.Rows.Count;
            if (capture != null) { capture.Add(r); return; }
            var cols = r.Cols.Select((c, i) => (c.Name, Values.ColumnType(c.Decl, r.Rows, i))).ToList();
            w.ColMetadata(cols);
            foreach (var row in r.Rows)
            {
                var wire = new object[row.Length];
                for (int i = 0; i < row.Length; i++) wire[i] = Values.ToWire(row[i], cols[i].Item2);
                w.Row(cols, wire);
            }
            Done(sc, r.Rows.Count, true, 0xC1);
        }

        void WriteError(SqlError e)
        {
            if (xactAbort && e.Class > 10 && tranCount > 0) { try { Rollback(null); } catch (SqlError) { } }
            if (Server.Trace) Server.Log("spid " + spid + " error " + e.Number + ": " + e.Message);
            LastError = e;
            ErrorSink?.Invoke(e);
            if (e.Class <= 10) { w.Info(e.Number, e.State, e.Class, e.Message); return; }
            w.Error(e.Number, e.State, e.Class, e.Message, e.Procedure, e.Line);
        }

        // ---- entry points ----

        public void RunBatch(string sql, TokenWriter writer)
        {
            if (Server.Trace) Server.Log("spid " + spid + " batch: " + (sql.Length > 300 ? sql.Substring(0, 300) + "..." : sql));
            w = writer;
            var sc = new Scope();
            bool failed = false;
            try { RunText(sql, sc); }
            catch (SqlError e) { WriteError(e); failed = true; }
            finally { DropTemp(sc); }
            w.Done(failed ? 0x02 : 0, 0, 0, 0xFD);
        }

        void RunText(string sql, Scope sc)
        {
            var script = server.Parse(sql, out var errors);
            if (errors.Count > 0)
                throw new SqlError(102, 15, errors[0].Message, true) { Line = errors[0].Line };
            // All batches of one script share the same Scope, so variables declared before a GO
            // stay visible after it. In SQL Server a variable lives only until the end of its
            // batch.
            foreach (var batch in script.Batches)
                if (ExecList(batch.Statements, sc) == Flow.Return) break;
        }

        public void RunRpc(string proc, List<RpcParam> pars, TokenWriter writer)
        {
            if (Server.Trace) Server.Log("spid " + spid + " rpc " + proc + "(" + string.Join(", ", pars.Select(p => p.Name + " " + p.Type.SqlName + (p.Output ? " out" : "") + " = " + Values.ToText(Values.FromClr(p.Value))?.Substring(0, Math.Min(80, Values.ToText(Values.FromClr(p.Value)).Length)))) + ")");
            w = writer;
            var outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            int status = 0;
            long rv = 0;
            string name = NormalizeName(proc);
            try
            {
                var caller = new Scope { Depth = 0 };
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string stmt = Values.ToText(pars.Count > 0 ? pars[0].Value : null) ?? "";
                    string decl = pars.Count > 1 && (pars[1].Name == "" || pars[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase)) ? Values.ToText(pars[1].Value) : null;
                    var args = pars.Skip(decl != null ? 2 : 1).Select(p => (p.Name, Values.FromClr(p.Value), p.Output)).ToList();
                    ExecuteSql(stmt, decl, args, caller, outputs);
                }
                else
                {
                    var args = pars.Select(p => (p.Name, Values.FromClr(p.Value), p.Output)).ToList();
                    rv = CallProc(name, args, caller, outputs);
                }
            }
            catch (SqlError e) { WriteError(e); status = 0x02; }
            w.ReturnStatus((int)rv);
            int ordinal = 0;
            foreach (var p in pars)
            {
                if (p.Output)
                {
                    var t = Values.ForOutput(p.Type);
                    outputs.TryGetValue(p.Name.TrimStart('@'), out object v);
                    object wire = Values.ToWire(v, t);
                    if (wire is string s && !t.IsPlp && (t.Code == 0xE7 || t.Code == 0xEF) && s.Length > t.Size / 2) wire = s.Substring(0, t.Size / 2);
                    w.ReturnValue(ordinal, p.Name, t, wire);
                }
                ordinal++;
            }
            w.Done(status, 0, 0, 0xFE);
        }

        static string NormalizeName(string proc)
        {
            var parts = proc.Split('.').Select(p => Translator.Unquote(p.Trim())).ToList();
            if (parts.Count >= 2 && parts[parts.Count - 2].Equals("dbo", StringComparison.OrdinalIgnoreCase) || parts.Count >= 2 && parts[parts.Count - 2] == "")
                return parts.Last();
            // In a three-part name, the database part is dropped: "db.dbo.p" and "db..p" both give
            // "p", and "db.s.p" gives "s.p". The lookup then runs in the current catalog. SQL
            // Server resolves such a name in the named database.
            return parts.Count >= 2 ? parts[parts.Count - 2] + "." + parts.Last() : parts.Last();
        }

        void ExecuteSql(string stmt, string decl, List<(string Name, object Value, bool Output)> args, Scope caller, Dictionary<string, object> outputs)
        {
            var sc = new Scope { Depth = caller.Depth + 1, Proc = "" };
            var declared = new List<ProcedureParameter>();
            if (!string.IsNullOrWhiteSpace(decl))
            {
                var p = server.Parse("CREATE PROCEDURE __p " + decl + " AS RETURN", out var errs);
                if (errs.Count > 0) throw new SqlError(102, 15, errs[0].Message, true);
                declared = ((ProcedureStatementBody)p.Batches[0].Statements[0]).Parameters.ToList();
            }
            BindParameters("sp_executesql", declared, args, sc, false);
            try { RunText(stmt, sc); }
            finally { DropTemp(sc); }
            foreach (var p in declared) outputs[p.VariableName.Value.TrimStart('@')] = sc.Vars[p.VariableName.Value.ToLowerInvariant()].Value;
        }

        void BindParameters(string proc, IList<ProcedureParameter> declared, List<(string Name, object Value, bool Output)> args, Scope sc, bool strict)
        {
            var used = new bool[args.Count];
            int pos = 0;
            foreach (var p in declared)
            {
                string pname = p.VariableName.Value.ToLowerInvariant();
                string type = Tr(p).TypeText(p.DataType);
                int idx = args.FindIndex(a => a.Name != "" && ("@" + a.Name.TrimStart('@')).Equals(pname, StringComparison.OrdinalIgnoreCase));
                if (idx < 0)
                {
                    while (pos < args.Count && args[pos].Name != "") pos++;
                    // A positional argument is taken even when it follows a named one. SQL Server
                    // rejects that with error 119, which requires every argument after the first
                    // named one to be passed by name.
                    if (pos < args.Count && args[pos].Name == "") idx = pos++;
                }
                object value;
                if (idx >= 0) { used[idx] = true; value = args[idx].Value; }
                else if (p.Value != null) value = Eval(p.Value, sc);
                else if (!strict) value = null;
                else throw new SqlError(201, 16, "Procedure or function '" + proc + "' expects parameter '" + p.VariableName.Value + "', which was not supplied.") { Procedure = proc };
                if (p.Modifier == ParameterModifier.ReadOnly) { BindTable(pname, type, value as TvpRows, sc); continue; }
                sc.Vars[pname] = new Var { Type = type, Value = Values.Coerce(value, type) };
            }
            if (strict)
                for (int i = 0; i < args.Count; i++)
                    if (!used[i] && args[i].Name != "")
                        throw new SqlError(8145, 16, args[i].Name + " is not a parameter for procedure " + proc + ".") { Procedure = proc };
        }

        /// <summary>A table-valued parameter (READONLY, of a table type): a table variable of the type holding the rows that
        /// the client sent, column by column in the type's order.</summary>
        void BindTable(string name, string typeName, TvpRows rows, Scope sc)
        {
            var type = ParsedDefinition(typeName, out string kind) as CreateTypeTableStatement;
            if (type == null || kind != "TT") throw new SqlError(2715, 16, "Column, parameter, or variable " + name + ": Cannot find data type " + typeName + ".");
            var tr = Tr(type);
            var cols = type.Definition.ColumnDefinitions.Select(c => tr.TypeText(c.DataType)).ToList();
            Raw("DROP TABLE IF EXISTS temp." + Translator.Quote(name));
            Raw(tr.CreateTable(type.Definition, true, name));
            DateTriggers(name, true, type.Definition.ColumnDefinitions.Select(c => (c.ColumnIdentifier.Value, tr.TypeText(c.DataType))));
            tableVars.Add(name);
            sc.TempTables.Add(name);
            foreach (var row in rows?.Rows ?? new List<object[]>())
            {
                if (row.Length != cols.Count)
                    throw new SqlError(8047, 16, "Trying to pass a table-valued parameter with " + row.Length + " column(s) where the corresponding user-defined table type requires " + cols.Count + " column(s).");
                Query("INSERT INTO temp." + Translator.Quote(name) + " VALUES (" + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")",
                      n => Values.Coerce(Values.FromClr(row[int.Parse(n.Substring(2))]), cols[int.Parse(n.Substring(2))]));
            }
        }

        string Definition(string name, out string type)
        {
            type = null;
            var r = Query("SELECT definition, type FROM __procs WHERE name = @n", n => name);
            if (r.Rows.Count == 0) return null;
            type = (string)r.Rows[0][1];
            return (string)r.Rows[0][0];
        }

        TSqlStatement ParsedDefinition(string name, out string type)
        {
            string def = Definition(name, out type);
            if (def == null) return null;
            var script = server.Parse(def, out var errors);
            if (errors.Count > 0) throw new SqlError(102, 15, errors[0].Message, true);
            return script.Batches[0].Statements[0];
        }

        long CallProc(string name, List<(string Name, object Value, bool Output)> args, Scope caller, Dictionary<string, object> outputs)
        {
            var body = ParsedDefinition(name, out string type) as ProcedureStatementBody;
            if (body == null || type != "P")
                throw new SqlError(2812, 16, "Could not find stored procedure '" + name + "'.", true);
            var sc = new Scope { Depth = caller.Depth + 1, Proc = name };
            BindParameters(name, body.Parameters, args, sc, true);
            bool savedNoCount = noCount, savedXactAbort = xactAbort;
            try
            {
                ExecList(body.StatementList?.Statements, sc);
            }
            catch (SqlError e) { if (e.Procedure == "") e.Procedure = name; throw; }
            finally { DropTemp(sc); noCount = savedNoCount; xactAbort = savedXactAbort; }
            foreach (var p in body.Parameters)
                if (p.Modifier == ParameterModifier.Output)
                    outputs[p.VariableName.Value.TrimStart('@')] = sc.Vars[p.VariableName.Value.ToLowerInvariant()].Value;
            return sc.ReturnValue == null ? 0 : Values.ToLong(sc.ReturnValue);
        }

        void DropTemp(Scope sc)
        {
            foreach (var t in sc.TempTables)
            {
                try { Raw("DROP TABLE IF EXISTS temp." + Translator.Quote(t)); } catch (SqlError) { }
                tableVars.Remove(t);
            }
            foreach (var (hidden, name) in Enumerable.Reverse(sc.Shadowed))
                try { Raw("ALTER TABLE temp." + Translator.Quote(hidden) + " RENAME TO " + Translator.Quote(name)); } catch (SqlError) { }
        }

        /// <summary>A procedure makes a #temp table that its caller also has: as in SQL Server it gets its own, and the
        /// caller's is set aside under another name until the procedure ends. False when the name is this scope's own.</summary>
        bool Shadow(string name, Scope sc)
        {
            if (sc.Depth == 0 || sc.TempTables.Contains(name, StringComparer.OrdinalIgnoreCase)) return false;
            string hidden = name + "~" + sc.Depth + "~" + sc.Shadowed.Count;
            Raw("ALTER TABLE temp." + Translator.Quote(name) + " RENAME TO " + Translator.Quote(hidden));
            sc.Shadowed.Add((hidden, name));
            return true;
        }

        void RegisterFunction(string name)
        {
            conn.CreateFunction(name, (object[] a) =>
            {
                for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null;
                try { return CallFunction(name, a); }
                catch (SqlError e) { PendingError = e; throw; }
            }, false);
        }

        object CallFunction(string name, object[] args)
        {
            var body = ParsedDefinition(name, out _) as FunctionStatementBody
                       ?? throw new SqlError(4121, 16, "Cannot find the user-defined function '" + name + "'.");
            var sc = new Scope { Depth = 1, Proc = name };
            BindParameters(name, body.Parameters, args.Select(a => ("", a, false)).ToList(), sc, true);
            if (body.ReturnType is not ScalarFunctionReturnType srt)
                throw new SqlError(4121, 16, "'" + name + "' is not a scalar function.");
            var savedCapture = capture;
            capture = new List<Result>();
            try { ExecList(body.StatementList?.Statements, sc); }
            finally { capture = savedCapture; DropTemp(sc); }
            return Values.Coerce(sc.ReturnValue, Tr(srt).TypeText(srt.DataType));
        }

        string InlineFunction(Translator outer, SchemaObjectFunctionTableReference tf)
        {
            string name = Translator.ObjectName(tf.SchemaObject);
            var body = ParsedDefinition(name, out _) as FunctionStatementBody;
            if (body?.ReturnType is not SelectFunctionReturnType sel)
                throw new SqlError(208, 16, "Invalid object name '" + name + "'.", true);
            var inner = Tr(sel.SelectStatement);
            inner.VariableText = new Dictionary<string, string>();
            for (int i = 0; i < body.Parameters.Count; i++)
                inner.VariableText[body.Parameters[i].VariableName.Value.ToLowerInvariant()] = i < tf.Parameters.Count ? "(" + outer.Render(tf.Parameters[i]) + ")" : "NULL";
            string sql = inner.Render(sel.SelectStatement.QueryExpression);
            return "(" + sql + ") AS " + Translator.Quote(tf.Alias?.Value ?? name);
        }

        // ---- statements ----

        Flow ExecList(IEnumerable<TSqlStatement> list, Scope sc)
        {
            if (list == null) return Flow.Next;
            foreach (var st in list)
            {
                Flow f;
                try { f = Exec(st, sc); }
                catch (SqlError e) when (!e.AbortsBatch && sc.TryDepth == 0 && !xactAbort)
                {
                    WriteError(e);
                    if (sc.Depth == 0 && capture == null) w.Done(0x03, 0, 0, 0xFD);
                    continue;
                }
                if (f != Flow.Next) return f;
            }
            return Flow.Next;
        }

        Scope current;

        Flow Exec(TSqlStatement st, Scope sc)
        {
            var saved = current;
            current = sc;
            try { return ExecStatement(st, sc); }
            finally { current = saved; }
        }

        Flow ExecStatement(TSqlStatement st, Scope sc)
        {
            switch (st)
            {
                case SelectStatement sel: Select(sel, sc); return Flow.Next;
                case InsertStatement ins: Insert(ins, sc); return Flow.Next;
                case UpdateStatement up: { var tr = Tr(up); Dml(tr.Update(up.UpdateSpecification), tr, sc, 0xC5); return Flow.Next; }
                case DeleteStatement del: { var tr = Tr(del); Dml(tr.Delete(del.DeleteSpecification), tr, sc, 0xC4); return Flow.Next; }
                case CreateTableStatement ct: CreateTable(ct.SchemaObjectName, ct.Definition, sc, Tr(ct)); return Flow.Next;
                case DropTableStatement dt:
                    foreach (var o in dt.Objects)
                    {
                        string n = Translator.ObjectName(o);
                        // A #temp table dropped without IF EXISTS skips the Exists check. If the
                        // table is missing, SQLite's "no such table" therefore comes back through
                        // Map as error 208. SQL Server reports 3701 for that case.
                        if (dt.IsIfExists || !n.StartsWith("#")) { if (!Exists(n, "table")) { if (dt.IsIfExists) continue; throw new SqlError(3701, 11, "Cannot drop the table '" + n + "', because it does not exist or you do not have permission."); } }
                        Raw("DROP TABLE " + (n.StartsWith("#") ? "temp." : "") + Translator.Quote(n));
                        dateColumns = null;
                    }
                    return Flow.Next;
                case TruncateTableStatement tt:
                    {
                        string n = Translator.ObjectName(tt.TableName);
                        Raw("DELETE FROM " + Translator.Quote(n));
                        // Removing the sqlite_sequence row makes the next identity value 1. SQL
                        // Server's TRUNCATE TABLE restarts the identity at its declared seed, so
                        // the two differ when the seed (see CreateTable) is not 1.
                        if (Exists("sqlite_sequence", "table")) Query("DELETE FROM sqlite_sequence WHERE name = @n", x => n);
                        return Flow.Next;
                    }
                case AlterTableAddTableElementStatement at:
                    {
                        var tr = Tr(at);
                        string n = Translator.Quote(Translator.ObjectName(at.SchemaObjectName));
                        foreach (var c in at.Definition.ColumnDefinitions) Raw("ALTER TABLE " + n + " ADD COLUMN " + tr.ColumnDef(c, false));
                        string tn = Translator.ObjectName(at.SchemaObjectName);
                        DateTriggers(tn, tn.StartsWith("#"), at.Definition.ColumnDefinitions.Where(c => c.DataType != null).Select(c => (c.ColumnIdentifier.Value, tr.TypeText(c.DataType))));
                        return Flow.Next;
                    }
                case AlterTableDropTableElementStatement ad:
                    {
                        string n = Translator.Quote(Translator.ObjectName(ad.SchemaObjectName));
                        foreach (var e in ad.AlterTableDropTableElements)
                            if (e.TableElementType == TableElementType.Column) Raw("ALTER TABLE " + n + " DROP COLUMN " + Translator.Quote(e.Name.Value));
                        return Flow.Next;
                    }
                case AlterTableStatement _:   // ALTER COLUMN, constraints, triggers: SQLite's columns take any type
                    return Flow.Next;
                case CreateIndexStatement ci:
                    {
                        string table = Translator.ObjectName(ci.OnName);
                        string cols = string.Join(", ", ci.Columns.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value)));
                        Raw("CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Translator.Quote(table + "." + ci.Name.Value) + " ON " + Translator.Quote(table) + " (" + cols + ")");
                        return Flow.Next;
                    }
                case DropIndexStatement di:
                    foreach (var c in di.DropIndexClauses)
                    {
                        // IF EXISTS is always added, so dropping an index that is not there passes
                        // silently. SQL Server raises error 3701 unless the statement itself says
                        // IF EXISTS.
                        if (c is DropIndexClause d) Raw("DROP INDEX IF EXISTS " + Translator.Quote(Translator.ObjectName(d.Object) + "." + d.Index.Value));
                        else if (c is BackwardsCompatibleDropIndexClause b)
                            Raw("DROP INDEX IF EXISTS " + Translator.Quote(b.Index.SchemaIdentifier?.Value + "." + b.Index.BaseIdentifier.Value));
                    }
                    return Flow.Next;
                case ViewStatementBody vs:
                    {
                        var tr = Tr(vs);
                        string n = Translator.Quote(Translator.ObjectName(vs.SchemaObjectName));
                        if (vs is not CreateViewStatement) Raw("DROP VIEW IF EXISTS " + n);
                        string cols = vs.Columns.Count > 0 ? " (" + string.Join(", ", vs.Columns.Select(c => Translator.Quote(c.Value))) + ")" : "";
                        Raw("CREATE VIEW " + n + cols + " AS " + tr.Render(vs.SelectStatement));
                        string types = ViewTypesComment(n, vs.SelectStatement.QueryExpression, tr);
                        if (types != null) { Raw("DROP VIEW " + n); Raw("CREATE VIEW " + n + cols + " AS " + types + tr.Render(vs.SelectStatement)); }
                        return Flow.Next;
                    }
                case DropViewStatement dv:
                    foreach (var o in dv.Objects) Raw("DROP VIEW " + (dv.IsIfExists ? "IF EXISTS " : "") + Translator.Quote(Translator.ObjectName(o)));
                    return Flow.Next;
                case ProcedureStatementBody ps:
                    SaveDefinition(Translator.ObjectName(ps.ProcedureReference.Name), "P", st, ps is CreateProcedureStatement);
                    return Flow.Next;
                case FunctionStatementBody fs:
                    {
                        string n = Translator.ObjectName(fs.Name);
                        SaveDefinition(n, fs.ReturnType is ScalarFunctionReturnType ? "FN" : "IF", st, fs is CreateFunctionStatement);
                        if (fs.ReturnType is ScalarFunctionReturnType) RegisterFunction(n);
                        return Flow.Next;
                    }
                case CreateTypeTableStatement ctt:
                    SaveDefinition(Translator.ObjectName(ctt.Name), "TT", st, true);
                    return Flow.Next;
                case DropProcedureStatement dp:
                    foreach (var o in dp.Objects) DropDefinition(Translator.ObjectName(o), dp.IsIfExists);
                    return Flow.Next;
                case DropFunctionStatement df:
                    foreach (var o in df.Objects) DropDefinition(Translator.ObjectName(o), df.IsIfExists);
                    return Flow.Next;
                case DeclareVariableStatement dv:
                    foreach (var d in dv.Declarations)
                    {
                        string type = Tr(d).TypeText(d.DataType);
                        // Each time a DECLARE without an initial value runs, for example inside a
                        // WHILE body, it resets the variable to NULL here. In SQL Server a DECLARE
                        // is not run per pass, so the variable keeps its value across iterations.
                        sc.Vars[d.VariableName.Value.ToLowerInvariant()] = new Var { Type = type, Value = Values.Coerce(d.Value != null ? Eval(d.Value, sc) : null, type) };
                    }
                    return Flow.Next;
                case DeclareTableVariableStatement dtv:
                    {
                        string n = dtv.Body.VariableName.Value.ToLowerInvariant();
                        Raw("DROP TABLE IF EXISTS temp." + Translator.Quote(n));
                        var dtr = Tr(dtv);
                        Raw(dtr.CreateTable(dtv.Body.Definition, true, n));
                        DateTriggers(n, true, dtv.Body.Definition.ColumnDefinitions.Where(c => c.DataType != null).Select(c => (c.ColumnIdentifier.Value, dtr.TypeText(c.DataType))));
                        // A table variable is an ordinary SQLite temp table here, so ROLLBACK also
                        // undoes rows written to it. In SQL Server, changes to table variables
                        // survive a transaction rollback.
                        tableVars.Add(n);
                        sc.TempTables.Add(n);
                        return Flow.Next;
                    }
                case SetVariableStatement sv:
                    {
                        string n = sv.Variable.Name.ToLowerInvariant();
                        if (!sc.Vars.TryGetValue(n, out var v)) throw new SqlError(137, 15, "Must declare the scalar variable \"" + sv.Variable.Name + "\".", true);
                        object value = Eval(sv.Expression, sc);
                        // SET @v does not touch @@ROWCOUNT here (only SELECT and data statements
                        // assign rowCount). SQL Server sets @@ROWCOUNT to 1 after SET
                        // @local_variable.
                        v.Value = Values.Coerce(Assign(sv.AssignmentKind, v.Value, value), v.Type);
                        return Flow.Next;
                    }
                case PredicateSetStatement pss:
                    if ((pss.Options & SetOptions.NoCount) != 0) noCount = pss.IsOn;
                    if ((pss.Options & SetOptions.XactAbort) != 0) xactAbort = pss.IsOn;
                    return Flow.Next;
                case SetCommandStatement _:
                // SET IDENTITY_INSERT does nothing here. SQL Server refuses explicit values for an
                // identity column unless it is ON for that table.
                case SetIdentityInsertStatement _:
                case SetTransactionIsolationLevelStatement _:
                // SET ROWCOUNT is accepted but has no effect, so later statements are not limited
                // to N rows as they would be in SQL Server.
                case SetRowCountStatement _:
                case SetOnOffStatement _:
                // WAITFOR returns at once. SQL Server blocks for the delay or until the given
                // time.
                case WaitForStatement _:
                case CheckpointStatement _:
                    return Flow.Next;
                case IfStatement ifs:
                    if (Test(ifs.Predicate, sc)) return Exec(ifs.ThenStatement, sc);
                    return ifs.ElseStatement != null ? Exec(ifs.ElseStatement, sc) : Flow.Next;
                case WhileStatement ws:
                    while (Test(ws.Predicate, sc))
                    {
                        var f = Exec(ws.Statement, sc);
                        if (f == Flow.Break) break;
                        if (f == Flow.Return) return f;
                    }
                    return Flow.Next;
                case BeginEndBlockStatement be: return ExecList(be.StatementList.Statements, sc);
                case BreakStatement _: return Flow.Break;
                case ContinueStatement _: return Flow.Continue;
                case ReturnStatement rs:
                    sc.ReturnValue = rs.Expression != null ? Eval(rs.Expression, sc) : null;
                    return Flow.Return;
                case TryCatchStatement tc:
                    {
                        Flow f;
                        sc.TryDepth++;
                        try { f = ExecList(tc.TryStatements.Statements, sc); }
                        catch (SqlError e)
                        {
                            sc.TryDepth--;
                            LastError = e;
                            return ExecList(tc.CatchStatements.Statements, sc);
                        }
                        sc.TryDepth--;
                        return f;
                    }
                case PrintStatement pr:
                    if (capture == null) w.Info(0, 1, 0, Values.ToText(Eval(pr.Expression, sc)) ?? "");
                    return Flow.Next;
                case RaiseErrorStatement re: RaiseError(re, sc); return Flow.Next;
                case ThrowStatement th:
                    // THROW with no arguments rethrows the session's last error wherever it runs,
                    // and LastError is also set by errors that were only reported. SQL Server
                    // raises 10704 for an argument-less THROW outside a CATCH block.
                    if (th.ErrorNumber == null) throw LastError ?? new SqlError(10704, 16, "To rethrow an error, a THROW statement must be used inside a CATCH block.", true);
                    throw new SqlError((int)Values.ToLong(Eval(th.ErrorNumber, sc)), 16, Values.ToText(Eval(th.Message, sc)), true) { State = (int)Values.ToLong(Eval(th.State, sc)), Procedure = sc.Proc };
                case ExecuteStatement ex: Execute(ex.ExecuteSpecification, sc); return Flow.Next;
                case BeginTransactionStatement _: Begin(); return Flow.Next;
                case CommitTransactionStatement _: Commit(); return Flow.Next;
                case RollbackTransactionStatement rb: Rollback(rb.Name?.Value); return Flow.Next;
                case SaveTransactionStatement sv2: Save(sv2.Name.Value); return Flow.Next;
                case UseStatement us:
                    if (tranCount > 0) throw new SqlError(226, 16, "USE statement not allowed within multi-statement transaction.", true);
                    try { Open(us.DatabaseName.Value); }
                    catch (CatalogMissing) { throw new SqlError(911, 16, "Database '" + us.DatabaseName.Value + "' does not exist. Make sure that the name is entered correctly.", true); }
                    if (capture == null) { w.EnvChange(1, CatalogName, ""); }
                    return Flow.Next;
                case CreateDatabaseStatement cd when cd.FileGroups.Count == 0:
                    if (!server.CreateCatalog(cd.DatabaseName.Value)) throw new SqlError(1801, 16, "Database '" + cd.DatabaseName.Value + "' already exists. Choose a different database name.", true);
                    return Flow.Next;
                case DropDatabaseStatement dd:
                    foreach (var d in dd.Databases)
                    {
                        if (d.Value.Equals(CatalogName, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3702, 16, "Cannot drop database \"" + d.Value + "\" because it is currently in use.", true);
                        if (!server.DropCatalog(d.Value) && !dd.IsIfExists) throw new SqlError(3701, 11, "Cannot drop the database '" + d.Value + "', because it does not exist or you do not have permission.", true);
                    }
                    return Flow.Next;
                case CreateSchemaStatement _:
                    // A schema only qualifies names here ("HR.SaveLeaveType" is the procedure's whole name).
                    return Flow.Next;
                case DeclareCursorStatement dc:
                    cursors[dc.Name.Value] = (dc.CursorDefinition.Select, Tr(dc.CursorDefinition.Select), null, 0);
                    return Flow.Next;
                case OpenCursorStatement oc:
                    {
                        var c = Cursor(oc.Cursor);
                        var r = Query(c.Tr.Render(c.Select), Binder(sc));
                        cursors[oc.Cursor.Name.Value] = (c.Select, c.Tr, r.Rows, 0);
                        return Flow.Next;
                    }
                case FetchCursorStatement fc:
                    {
                        var c = Cursor(fc.Cursor);
                        if (c.Rows == null) throw new SqlError(16917, 16, "Cursor is not open.");
                        int pos = c.Pos;
                        // Only FIRST is handled specially. PRIOR, LAST, ABSOLUTE and RELATIVE all
                        // read the next row, as NEXT does. SQL Server honours those orientations
                        // on scrollable cursors. Rows are the snapshot taken at OPEN.
                        if (fc.FetchType != null && fc.FetchType.Orientation == FetchOrientation.First) pos = 0;
                        if (pos < c.Rows.Count)
                        {
                            var row = c.Rows[pos];
                            for (int i = 0; i < fc.IntoVariables.Count && i < row.Length; i++)
                            {
                                var v = sc.Vars[fc.IntoVariables[i].Name.ToLowerInvariant()];
                                v.Value = Values.Coerce(row[i], v.Type);
                            }
                            fetchStatus = 0;
                            pos++;
                        }
                        else fetchStatus = -1;
                        cursors[fc.Cursor.Name.Value] = (c.Select, c.Tr, c.Rows, pos);
                        return Flow.Next;
                    }
                case CloseCursorStatement cc:
                    { var c = Cursor(cc.Cursor); cursors[cc.Cursor.Name.Value] = (c.Select, c.Tr, null, 0); return Flow.Next; }
                case DeallocateCursorStatement dcs:
                    cursors.Remove(dcs.Cursor.Name.Value);
                    return Flow.Next;
            }
            if (DatabaseStatement(st, sc)) return Flow.Next;
            throw new SqlError(40000, 16, "The stand-in does not run this statement: " + st.GetType().Name + ".", true);
        }

        (SelectStatement Select, Translator Tr, List<object[]> Rows, int Pos) Cursor(CursorId id)
        {
            if (!cursors.TryGetValue(id.Name.Value, out var c)) throw new SqlError(16916, 16, "A cursor with the name '" + id.Name.Value + "' does not exist.");
            return c;
        }

        static object Assign(AssignmentKind kind, object old, object value)
        {
            switch (kind)
            {
                case AssignmentKind.Equals: return value;
                case AssignmentKind.AddEquals:
                    if (old == null || value == null) return null;
                    if (old is string || value is string) return Values.ToText(old) + Values.ToText(value);
                    return old is long a && value is long b ? a + b : (object)(Values.ToDouble(old) + Values.ToDouble(value));
                case AssignmentKind.SubtractEquals:
                    if (old == null || value == null) return null;
                    return old is long c && value is long d ? c - d : (object)(Values.ToDouble(old) - Values.ToDouble(value));
                case AssignmentKind.MultiplyEquals:
                    if (old == null || value == null) return null;
                    return old is long e && value is long f ? e * f : (object)(Values.ToDouble(old) * Values.ToDouble(value));
                case AssignmentKind.DivideEquals:
                    if (old == null || value == null) return null;
                    return old is long g && value is long h ? g / h : (object)(Values.ToDouble(old) / Values.ToDouble(value));
            }
            return value;
        }

        bool Exists(string name, string type)
        {
            string schema = name.StartsWith("#") || name.StartsWith("@") ? "temp" : "main";
            return Query("SELECT 1 FROM " + schema + ".sqlite_master WHERE type = @t AND name = @n COLLATE NOCASE", n => n == "@t" ? type : name).Rows.Count > 0;
        }

        void SaveDefinition(string name, string type, TSqlStatement st, bool create)
        {
            var text = new StringBuilder();
            for (int i = st.FirstTokenIndex; i <= st.LastTokenIndex; i++) text.Append(st.ScriptTokenStream[i].Text);
            bool exists = Query("SELECT 1 FROM __procs WHERE name = @n", n => name).Rows.Count > 0;
            // Only stored procedures, functions and types are checked for a clash. SQL Server also
            // raises 2714 when a table or view already has the name. ALTER (create false) on a
            // missing name inserts it here, where SQL Server raises 208.
            if (exists && create) throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.", true);
            Query("INSERT OR REPLACE INTO __procs (name, type, definition) VALUES (@n, @t, @d)", n => n == "@n" ? name : n == "@t" ? type : text.ToString());
        }

        void DropDefinition(string name, bool ifExists)
        {
            var r = Query("DELETE FROM __procs WHERE name = @n", n => name);
            // This deletes the name whatever its kind, so DROP PROCEDURE also removes a function
            // or a table type. The message always says "procedure". SQL Server gives 3705 for the
            // wrong DROP kind, and names the object's kind in 3701.
            if (r.Changes == 0 && !ifExists) throw new SqlError(3701, 11, "Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.");
        }

        void CreateTable(SchemaObjectName son, TableDefinition def, Scope sc, Translator tr)
        {
            string name = Translator.ObjectName(son);
            bool temp = name.StartsWith("#");
            if (temp && Exists(name, "table") && !Shadow(name, sc)) throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.", true);
            Raw(tr.CreateTable(def, temp, name));
            DateTriggers(name, temp, def.ColumnDefinitions.Where(c => c.DataType != null && c.IdentityOptions == null).Select(c => (c.ColumnIdentifier.Value, tr.TypeText(c.DataType))));
            int seed = Translator.IdentitySeed(def);
            if (seed != 1 && def.ColumnDefinitions.Any(c => c.IdentityOptions != null))
                Query("INSERT INTO " + (temp ? "temp." : "") + "sqlite_sequence (name, seq) VALUES (@n, @s)", n => n == "@n" ? name : (object)(long)(seed - 1));
            if (temp && sc.Depth > 0) sc.TempTables.Add(name);
        }

        void Dml(string sql, Translator tr, Scope sc, int curCmd, Dictionary<string, object> extra = null)
        {
            var r = Query(sql, Binder(sc, extra));
            rowCount = r.Changes;
            Done(sc, r.Changes, true, curCmd);
        }

        void Insert(InsertStatement ins, Scope sc)
        {
            var tr = Tr(ins);
            var spec = ins.InsertSpecification;
            if (spec.InsertSource is ExecuteInsertSource eis)
            {
                var saved = capture;
                capture = new List<Result>();
                List<Result> got;
                try { Execute(eis.Execute, sc); got = capture; }
                finally { capture = saved; }
                string table = tr.TargetName(spec.Target);
                string cols = spec.Columns.Count > 0 ? " (" + string.Join(", ", spec.Columns.Select(c => Translator.Quote(c.MultiPartIdentifier.Identifiers.Last().Value))) + ")" : "";
                long total = 0;
                foreach (var r in got)
                    foreach (var row in r.Rows)
                    {
                        var extra = new Dictionary<string, object>();
                        for (int i = 0; i < row.Length; i++) extra["@__v" + i] = row[i];
                        Query("INSERT INTO " + table + cols + " VALUES (" + string.Join(", ", row.Select((_, i) => "@__v" + i)) + ")", Binder(sc, extra));
                        total++;
                    }
                rowCount = total;
                Done(sc, total, true, 0xC3);
                return;
            }
            Dml(tr.Insert(spec), tr, sc, 0xC3);
        }

        static QuerySpecification FirstSpec(QueryExpression q) => q switch
        {
            QuerySpecification qs => qs,
            BinaryQueryExpression b => FirstSpec(b.FirstQueryExpression),
            QueryParenthesisExpression p => FirstSpec(p.QueryExpression),
            _ => null,
        };

        void Select(SelectStatement sel, Scope sc)
        {
            var tr = Tr(sel);
            var spec = FirstSpec(sel.QueryExpression);
            if (spec != null && spec.SelectElements.Count > 0 && spec.SelectElements.All(e => e is SelectSetVariable))
            {
                var sets = spec.SelectElements.Cast<SelectSetVariable>().ToList();
                string sql = "SELECT " + string.Join(", ", sets.Select(s => tr.Render(s.Expression))) + " " + tr.QueryTail(spec);
                var r = Query(sql, Binder(sc));
                rowCount = r.Rows.Count;
                if (r.Rows.Count > 0)
                {
                    var last = r.Rows[r.Rows.Count - 1];
                    for (int i = 0; i < sets.Count; i++)
                    {
                        string n = sets[i].Variable.Name.ToLowerInvariant();
                        if (!sc.Vars.TryGetValue(n, out var v)) throw new SqlError(137, 15, "Must declare the scalar variable \"" + sets[i].Variable.Name + "\".", true);
                        v.Value = Values.Coerce(Assign(sets[i].AssignmentKind, v.Value, last[i]), v.Type);
                    }
                }
                return;
            }
            if (sel.Into != null)
            {
                string name = Translator.ObjectName(sel.Into);
                bool temp = name.StartsWith("#");
                tr.IntoTarget = sel.Into;
                tr.IntoOwner = spec;
                string query = tr.Render(sel.QueryExpression);
                if (sel.WithCtesAndXmlNamespaces != null) query = tr.Render(sel.WithCtesAndXmlNamespaces) + " " + query;
                var shape = Query("SELECT * FROM (" + query + ") LIMIT 0", Binder(sc));
                TypeColumns(shape, sel.QueryExpression, tr);
                var cols = shape.Cols.Select(c => Translator.Quote(c.Name) + " " + (c.Decl ?? "")).ToList();
                if (temp && Exists(name, "table")) Shadow(name, sc);
                Raw("CREATE " + (temp ? "TEMP " : "") + "TABLE " + Translator.Quote(name) + " (" + string.Join(", ", cols) + ")");
                if (temp && sc.Depth > 0) sc.TempTables.Add(name);
                var r = Query("INSERT INTO " + (temp ? "temp." : "") + Translator.Quote(name) + " " + query, Binder(sc));
                rowCount = r.Changes;
                Done(sc, r.Changes, true, 0xC1);
                return;
            }
            var res = Query(tr.Render(sel), Binder(sc));
            TypeColumns(res, sel.QueryExpression, tr);
            Send(res, sc);
        }

        void RaiseError(RaiseErrorStatement re, Scope sc)
        {
            object first = Eval(re.FirstParameter, sc);
            int severity = (int)Values.ToLong(Eval(re.SecondParameter, sc));
            int state = (int)Values.ToLong(Eval(re.ThirdParameter, sc));
            string msg;
            int number = 50000;
            if (first is long id) { number = (int)id; msg = "Error " + id + ", severity " + severity + ", state " + state + " was raised."; }
            else
            {
                msg = Values.ToText(first) ?? "";
                var args = re.OptionalParameters.Select(p => Eval(p, sc)).ToList();
                int k = 0;
                // Flags, width and precision in a format specification are matched but not
                // applied: each argument is inserted as plain text, and NULL becomes "(null)". SQL
                // Server's RAISERROR pads and truncates by width and precision.
                msg = System.Text.RegularExpressions.Regex.Replace(msg, @"%[-+ 0#]*\d*(?:\.\d+)?[hl]?[disuxXo]", m => k < args.Count ? Values.ToText(args[k++]) ?? "(null)" : m.Value);
            }
            var e = new SqlError(number, severity, msg) { State = state, Procedure = sc.Proc };
            if (severity <= 10) { if (capture == null) w.Info(number, state, severity, msg); return; }
            throw e;
        }

        void Execute(ExecuteSpecification spec, Scope sc)
        {
            if (spec.ExecutableEntity is ExecutableStringList esl)
            {
                string text = string.Concat(esl.Strings.Select(s => Values.ToText(Eval(s, sc))));
                var dyn = new Scope { Depth = sc.Depth + 1, Proc = sc.Proc };
                try { RunText(text, dyn); }
                finally { DropTemp(dyn); }
                return;
            }
            var epr = (ExecutableProcedureReference)spec.ExecutableEntity;
            string name;
            if (epr.ProcedureReference.ProcedureVariable != null) name = Values.ToText(Eval(epr.ProcedureReference.ProcedureVariable, sc));
            else name = Translator.ObjectName(epr.ProcedureReference.ProcedureReference.Name);
            name = NormalizeName(name);
            var args = new List<(string Name, object Value, bool Output)>();
            foreach (var p in epr.Parameters)
            {
                object v;
                if (p.ParameterValue is VariableReference tv && tableVars.Contains(tv.Name.ToLowerInvariant()))   // a table variable handed on
                {
                    var tvp = new TvpRows();
                    tvp.Rows.AddRange(Query("SELECT * FROM temp." + Translator.Quote(tv.Name.ToLowerInvariant()), null).Rows);
                    v = tvp;
                }
                else v = p.ParameterValue is DefaultLiteral ? null : Eval(p.ParameterValue, sc);
                args.Add((p.Variable?.Name ?? "", v, p.IsOutput));
            }
            var outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            long rv = 0;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string stmt = Values.ToText(args.Count > 0 ? args[0].Value : null) ?? "";
                bool hasDecl = args.Count > 1 && (args[1].Name == "" || args[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase));
                ExecuteSql(stmt, hasDecl ? Values.ToText(args[1].Value) : null, args.Skip(hasDecl ? 2 : 1).ToList(), sc, outputs);
                // positional outputs of sp_executesql are matched by the declared names
            }
            else if (name.Equals("sp_attach_single_file_db", StringComparison.OrdinalIgnoreCase)) AttachSingleFile(args);
            else rv = CallProc(name, args, sc, outputs);
            for (int i = 0; i < epr.Parameters.Count; i++)
            {
                var p = epr.Parameters[i];
                if (!p.IsOutput || p.ParameterValue is not VariableReference target) continue;
                string key = p.Variable?.Name.TrimStart('@');
                // OUTPUT arguments passed by position have no name, so no value is copied back
                // into the caller's variable. SQL Server returns output values for positional
                // arguments too.
                if (key == null) continue;
                if (outputs.TryGetValue(key, out var val) && sc.Vars.TryGetValue(target.Name.ToLowerInvariant(), out var v))
                    v.Value = Values.Coerce(val, v.Type);
            }
            if (spec.Variable != null && sc.Vars.TryGetValue(spec.Variable.Name.ToLowerInvariant(), out var rvVar)) rvVar.Value = rv;
            if (sc.Depth == 0 && capture == null)
            {
                w.ReturnStatus((int)rv);
                w.Done(0x01, 0xE0, 0, 0xFE);
            }
        }

        // ---- transactions ----

        void Begin()
        {
            if (tranCount == 0)
            {
                Raw("BEGIN IMMEDIATE");
                tranDesc++;
                if (capture == null || true) w.EnvChangeBytes(8, BitConverter.GetBytes(tranDesc), new byte[0]);
            }
            tranCount++;
        }

        void Commit()
        {
            if (tranCount == 0) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount--;
            if (tranCount == 0)
            {
                Raw("COMMIT");
                savepoints.Clear();
                w.EnvChangeBytes(9, new byte[0], BitConverter.GetBytes(tranDesc));
            }
        }

        void Rollback(string name)
        {
            if (tranCount == 0) throw new SqlError(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // A name that is not a savepoint rolls back the whole transaction, whatever the name.
            // SQL Server does that only for the outermost transaction's own name, and raises 6401
            // for any other unknown name.
            if (!string.IsNullOrEmpty(name) && savepoints.Contains(name))
            {
                Raw("ROLLBACK TO " + Translator.Quote(name));
                return;
            }
            Raw("ROLLBACK");
            tranCount = 0;
            savepoints.Clear();
            w.EnvChangeBytes(10, new byte[0], BitConverter.GetBytes(tranDesc));
        }

        void Save(string name)
        {
            if (tranCount == 0) throw new SqlError(628, 16, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            Raw("SAVEPOINT " + Translator.Quote(name));
            savepoints.Add(name);
        }

        public void TmBegin(TokenWriter writer) { w = writer; Run(Begin); }
        public void TmCommit(TokenWriter writer) { w = writer; Run(() => { if (tranCount > 1) tranCount = 1; Commit(); }); }
        public void TmRollback(TokenWriter writer, string name) { w = writer; Run(() => Rollback(name)); }
        public void TmSave(string name, TokenWriter writer) { w = writer; Run(() => Save(name)); }

        void Run(Action a)
        {
            try { a(); }
            catch (SqlError e) { WriteError(e); }
        }

        // ---- helpers for the built-in functions ----

        static long Hash(string s)
        {
            uint h = 2166136261;
            foreach (char ch in s.ToLowerInvariant()) { h ^= ch; h *= 16777619; }
            // The ID is derived from the lower-cased name only, so an object dropped and recreated
            // keeps its ID, and two names can share one. SQL Server allocates a new object_id for
            // each object it creates.
            return (h & 0x3FFFFFFF) + 1000;
        }

        static string Bare(string name)
        {
            name = name.Trim();
            if (name.StartsWith("tempdb..", StringComparison.OrdinalIgnoreCase)) name = name.Substring(8);
            var parts = name.Split('.').Select(p => Translator.Unquote(p.Trim())).Where(p => p != "").ToList();
            if (parts.Count >= 2 && !parts[parts.Count - 2].Equals("dbo", StringComparison.OrdinalIgnoreCase))
                return parts[parts.Count - 2] + "." + parts.Last();
            return parts.LastOrDefault() ?? "";
        }

        IEnumerable<string> AllObjects()
        {
            foreach (var r in Query("SELECT name FROM main.sqlite_master WHERE type IN ('table','view') UNION ALL SELECT name FROM temp.sqlite_master WHERE type = 'table' UNION ALL SELECT name FROM __procs", null).Rows)
                yield return (string)r[0];
        }

        public object ObjectId(string name)
        {
            string b = Bare(name);
            return AllObjects().Any(o => o.Equals(b, StringComparison.OrdinalIgnoreCase)) ? Hash(b) : (object)null;
        }

        public object ObjectName(long id) => AllObjects().FirstOrDefault(o => Hash(o) == id);

        public object ColLength(string table, string column)
        {
            string b = Bare(table);
            var r = Query("SELECT type FROM pragma_table_info(@t) WHERE name = @c COLLATE NOCASE", n => n == "@t" ? b : Translator.Unquote(column));
            if (r.Rows.Count == 0) return null;
            var (bn, a, _) = Values.ParseType((string)r.Rows[0][0]);
            if (a == -1) return -1L;
            if (Values.IsText(bn)) return (long)(bn.StartsWith("n") ? a * 2 : a);
            return bn switch { "bigint" or "float" or "datetime" or "money" => 8L, "int" or "integer" or "real" or "smalldatetime" => 4L, "smallint" => 2L, "tinyint" or "bit" => 1L, "uniqueidentifier" => 16L, _ => 9L };
        }

        public object IdentCurrent(string table)
        {
            if (!Exists("sqlite_sequence", "table")) return null;
            var r = Query("SELECT seq FROM sqlite_sequence WHERE name = @n COLLATE NOCASE", n => Bare(table));
            // This gives NULL while a table has no sqlite_sequence row, for example before any
            // insert when the seed is 1. SQL Server's IDENT_CURRENT returns the seed for an
            // identity table that has had no inserts.
            return r.Rows.Count > 0 ? r.Rows[0][0] : null;
        }
    }
}
