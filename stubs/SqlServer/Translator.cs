// SQL Server stand-in: renders T-SQL statements (parsed by ScriptDom) as SQLite SQL. Tokens are copied as they
// are except where T-SQL and SQLite differ: names ([x], dbo., #temp), TOP, table hints, string '+', CAST/CONVERT,
// ISNULL, the date functions, LEFT/RIGHT, IIF, T-SQL's "alias = expr", UPDATE/DELETE with FROM, and variables,
// which become SQLite parameters bound from the running scope.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    sealed class Translator
    {
        readonly IList<TSqlParserToken> tokens;
        readonly Dictionary<int, List<TSqlFragment>> starts = new Dictionary<int, List<TSqlFragment>>();
        readonly HashSet<TSqlFragment> active = new HashSet<TSqlFragment>();
        readonly Func<string, bool> isTableVariable;
        public readonly HashSet<string> Params = new HashSet<string>();
        /// <summary>Table alias (lower case) renamed while rendering (UPDATE/DELETE with FROM).</summary>
        public readonly Dictionary<string, string> AliasMap = new Dictionary<string, string>();
        /// <summary>Variables replaced by an SQL text (inline function arguments).</summary>
        public Dictionary<string, string> VariableText;

        sealed class Collector : TSqlFragmentVisitor
        {
            public Translator T;
            public override void Visit(TSqlFragment node)
            {
                if (node.FirstTokenIndex < 0) return;
                if (!T.starts.TryGetValue(node.FirstTokenIndex, out var l)) T.starts[node.FirstTokenIndex] = l = new List<TSqlFragment>();
                l.Add(node);
            }
        }

        public Translator(TSqlFragment root, Func<string, bool> isTableVariable)
        {
            tokens = root.ScriptTokenStream;
            this.isTableVariable = isTableVariable;
            root.Accept(new Collector { T = this });
        }

        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        public string Render(TSqlFragment f)
        {
            if (f == null) return "";
            if (!active.Contains(f))
            {
                active.Add(f);
                string s;
                try { s = Special(f); }
                finally { active.Remove(f); }
                if (s != null) return s;
            }
            return RenderRange(f, f.FirstTokenIndex, f.LastTokenIndex, null);
        }

        /// <summary>The query's text after its select list (FROM ... ORDER BY), with its TOP as LIMIT.</summary>
        public string QueryTail(QuerySpecification qs)
        {
            int from = qs.SelectElements[qs.SelectElements.Count - 1].LastTokenIndex + 1;
            string s = from <= qs.LastTokenIndex ? RenderRange(null, from, qs.LastTokenIndex, null) : "";
            if (qs.TopRowFilter != null) s += " LIMIT " + Render(qs.TopRowFilter.Expression);
            return s;
        }

        public string Text(TSqlFragment f)
        {
            var sb = new StringBuilder();
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(tokens[i].Text);
            return sb.ToString();
        }

        string RenderRange(TSqlFragment owner, int first, int last, HashSet<int> skip)
        {
            var sb = new StringBuilder();
            if (owner != null) active.Add(owner);
            try
            {
                for (int i = first; i <= last; i++)
                {
                    if (skip != null && skip.Contains(i)) continue;
                    if (starts.TryGetValue(i, out var list))
                    {
                        string done = null; int end = 0;
                        foreach (var n in list)
                        {
                            if (active.Contains(n) || n.LastTokenIndex > last) continue;
                            active.Add(n);
                            try { done = Special(n); }
                            finally { active.Remove(n); }
                            if (done != null) { end = n.LastTokenIndex; break; }
                        }
                        if (done != null) { sb.Append(' ').Append(done).Append(' '); i = end; continue; }
                    }
                    sb.Append(Token(i));
                }
            }
            finally { if (owner != null) active.Remove(owner); }
            return sb.ToString();
        }

        static readonly HashSet<string> SqliteWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "limit", "offset", "notnull", "autoincrement", "returning", "glob", "regexp", "match", "indexed", "abort", "action", "after",
            "analyze", "attach", "before", "cascade", "conflict", "deferred", "detach", "each", "exclusive", "fail", "ignore", "immediate",
            "initially", "instead", "pragma", "query", "raise", "recursive", "reindex", "release", "rename", "replace", "row", "temp",
            "temporary", "vacuum", "virtual", "without", "first", "last", "nulls", "others", "range", "rows", "groups", "filter", "window",
            "partition", "over", "do", "nothing", "generated", "always", "materialized", "current", "following", "preceding", "unbounded",
            "exclude", "ties", "no", "plan", "key", "isnull", "collate", "escape",
        };

        string Token(int i)
        {
            var t = tokens[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.SingleLineComment:
                case TSqlTokenType.MultilineComment:
                    return " ";
                case TSqlTokenType.QuotedIdentifier:
                    return Quote(Unquote(t.Text));
                case TSqlTokenType.Identifier:
                    {
                        string s = t.Text;
                        bool call = NextIs(i, TSqlTokenType.LeftParenthesis);
                        if (!call && (SqliteWords.Contains(s) || s.Any(ch => !(char.IsLetterOrDigit(ch) || ch == '_')))) return Quote(s);
                        return s;
                    }
                case TSqlTokenType.UnicodeStringLiteral:
                    return t.Text.Substring(1);
                case TSqlTokenType.Variable:
                    return Variable(t.Text);
                case TSqlTokenType.HexLiteral:
                    return "X'" + (t.Text.Length > 2 ? t.Text.Substring(2) : "") + (t.Text.Length % 2 == 1 ? "0" : "") + "'";
                case TSqlTokenType.Money:
                    return t.Text.TrimStart('$');
                default:
                    return t.Text;
            }
        }

        bool NextIs(int i, TSqlTokenType type)
        {
            for (int j = i + 1; j < tokens.Count; j++)
            {
                var tt = tokens[j].TokenType;
                if (tt == TSqlTokenType.WhiteSpace || tt == TSqlTokenType.SingleLineComment || tt == TSqlTokenType.MultilineComment) continue;
                return tt == type;
            }
            return false;
        }

        public static string Unquote(string s)
        {
            if (s.Length >= 2 && s[0] == '[' && s[s.Length - 1] == ']') return s.Substring(1, s.Length - 2).Replace("]]", "]");
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') return s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
            return s;
        }

        string Variable(string name)
        {
            string n = name.ToLowerInvariant();
            if (VariableText != null && VariableText.TryGetValue(n, out var text)) return text;
            if (isTableVariable(n)) return Quote(n);
            Params.Add(n);
            return n;
        }

        /// <summary>The SQLite name of a table, view or other object.</summary>
        public static string ObjectName(SchemaObjectName n)
        {
            string baseName = n.BaseIdentifier.Value;
            if (n.DatabaseIdentifier?.Value.Equals("msdb", StringComparison.OrdinalIgnoreCase) == true) return "msdb.dbo." + baseName.ToLowerInvariant();
            string schema = n.SchemaIdentifier?.Value;
            if (schema != null && !schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) baseName = schema + "." + baseName;
            if (schema != null && schema.Equals("sys", StringComparison.OrdinalIgnoreCase)) baseName = "sys." + n.BaseIdentifier.Value.ToLowerInvariant();
            if (schema != null && schema.Equals("information_schema", StringComparison.OrdinalIgnoreCase)) baseName = "INFORMATION_SCHEMA." + n.BaseIdentifier.Value.ToUpperInvariant();
            return baseName;
        }

        string Special(TSqlFragment n)
        {
            if (replaceLeaf != null && ReferenceEquals(n, replaceLeaf)) return replaceText;
            switch (n)
            {
                case SchemaObjectName son:
                    return son.BaseIdentifier == null ? null : Quote(ObjectName(son));
                case NamedTableReference nt:
                    {
                        string name = ObjectName(nt.SchemaObject);
                        string s = Catalogs.SystemView(name) is string sys ? sys + " AS " + Quote(nt.Alias?.Value ?? name) : Quote(name);
                        if (nt.Alias != null && !s.StartsWith("(")) s += " AS " + Quote(nt.Alias.Value);
                        return s;
                    }
                case VariableTableReference vt:
                    return Quote(vt.Variable.Name.ToLowerInvariant()) + (vt.Alias != null ? " AS " + Quote(vt.Alias.Value) : "");
                case ColumnReferenceExpression cr:
                    return Column(cr);
                case GlobalVariableExpression gv:
                    switch (gv.Name.ToUpperInvariant())
                    {
                        case "@@IDENTITY": return "last_insert_rowid()";
                        // @@VERSION, @@SERVERNAME and @@LANGUAGE always give fixed texts here,
                        // while SQL Server reports its own build, the server's name and the
                        // session's language setting.
                        case "@@VERSION": return "'Microsoft SQL Server 2019 (stand-in on SQLite)'";
                        case "@@SERVERNAME": return "'127.0.0.1'";
                        case "@@LANGUAGE": return "'us_english'";
                        default: { string p = "@__" + gv.Name.Substring(2).ToLowerInvariant(); Params.Add(p); return p; }
                    }
                case FunctionCall fc:
                    return Function(fc);
                case ParameterlessCall pc:
                    // Every parameterless call other than CURRENT_TIMESTAMP (USER, SESSION_USER,
                    // SYSTEM_USER, CURRENT_USER) gives the fixed text 'dbo' here, while SQL Server
                    // returns the name of the current user or login.
                    return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? GetDate : "'dbo'";
                case LeftFunctionCall lf:
                    return "__left(" + string.Join(", ", lf.Parameters.Select(Render)) + ")";
                case RightFunctionCall rf:
                    return "__right(" + string.Join(", ", rf.Parameters.Select(Render)) + ")";
                case CastCall cc:
                    return "__convert(" + TypeLiteral(cc.DataType) + ", " + Scaled(cc.DataType, cc.Parameter) + ")";
                case TryCastCall tc:
                    return "__tryconvert(" + TypeLiteral(tc.DataType) + ", " + Render(tc.Parameter) + ")";
                case ConvertCall cv:
                    return "__convert(" + TypeLiteral(cv.DataType) + ", " + Scaled(cv.DataType, cv.Parameter) + (cv.Style != null ? ", " + Render(cv.Style) : "") + ")";
                case TryConvertCall tcv:
                    return "__tryconvert(" + TypeLiteral(tcv.DataType) + ", " + Render(tcv.Parameter) + (tcv.Style != null ? ", " + Render(tcv.Style) : "") + ")";
                case IIfCall iif:
                    return "(CASE WHEN " + Render(iif.Predicate) + " THEN " + Render(iif.ThenExpression) + " ELSE " + Render(iif.ElseExpression) + " END)";
                case BinaryExpression be when be.BinaryExpressionType == BinaryExpressionType.Add:
                    return "__add(" + Render(be.FirstExpression) + ", " + Render(be.SecondExpression) + ")";
                case BinaryExpression bd when bd.BinaryExpressionType == BinaryExpressionType.Divide:
                    return "__div(" + Render(bd.FirstExpression) + ", " + Render(bd.SecondExpression) + ")";
                case BooleanComparisonExpression bc when IsDateColumn(bc.FirstExpression) && DateLike(bc.SecondExpression):
                    return Render(bc.FirstExpression) + " " + Op(bc.ComparisonType) + " " + AsDate(bc.SecondExpression);
                case BooleanComparisonExpression bc2 when IsDateColumn(bc2.SecondExpression) && DateLike(bc2.FirstExpression):
                    return AsDate(bc2.FirstExpression) + " " + Op(bc2.ComparisonType) + " " + Render(bc2.SecondExpression);
                case BooleanTernaryExpression bt when IsDateColumn(bt.FirstExpression):
                    return Render(bt.FirstExpression) + (bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") +
                           AsDate(bt.SecondExpression) + " AND " + AsDate(bt.ThirdExpression);
                case QuerySpecification qs:
                    return Query(qs);
                case SelectScalarExpression sse:
                    {
                        string e = Render(sse.Expression);
                        if (sse.ColumnName != null)
                            return e + " AS " + Quote(sse.ColumnName.Identifier?.Value ?? sse.ColumnName.Value ?? (sse.ColumnName.ValueExpression as StringLiteral)?.Value ?? "");
                        if (sse.Expression is ColumnReferenceExpression) return null;
                        return e + " AS \"\"";
                    }
                case StringLiteral sl when sl.IsNational:
                    return "'" + sl.Value.Replace("'", "''") + "'";
                case BinaryLiteral bl:
                    return "X'" + bl.Value.Substring(2) + (bl.Value.Length % 2 == 1 ? "0" : "") + "'";
                case SchemaObjectFunctionTableReference tf:
                    return InlineFunction?.Invoke(this, tf);
            }
            return null;
        }

        /// <summary>Whether a column name is declared with a date type in some table (set by the session).</summary>
        public Func<string, bool> DateColumns;

        /// <summary>The declared T-SQL type of a variable of the running scope (set by the session).</summary>
        public Func<string, string> VariableType;

        bool IsDateColumn(ScalarExpression e) =>
            DateColumns != null && e is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null && cr.MultiPartIdentifier.Count > 0 &&
            DateColumns(cr.MultiPartIdentifier.Identifiers.Last().Value.ToLowerInvariant()) ||
            e is VariableReference vr && VariableType != null && Values.ParseType(VariableType(vr.Name.ToLowerInvariant())).Name is "date" or "datetime" or "datetime2" or "smalldatetime";

        /// <summary>The T-SQL type SQL Server gives a select-list expression: CAST/CONVERT's type, a variable's, ISNULL's first
        /// argument's (a column's through colType), CASE/IIF/COALESCE branches that agree; null where it is not fixed so.</summary>
        public string StaticType(ScalarExpression e, Func<ColumnReferenceExpression, string> colType)
        {
            string Same(IEnumerable<ScalarExpression> list)
            {
                string t = null;
                foreach (var x in list)
                {
                    if (x == null || x is NullLiteral) continue;
                    string y = StaticType(x, colType);
                    if (y == null || t != null && !t.Equals(y, StringComparison.OrdinalIgnoreCase)) return null;
                    t = y;
                }
                return t;
            }
            switch (e)
            {
                case CastCall c: return TypeText(c.DataType);
                case ConvertCall c: return TypeText(c.DataType);
                case TryCastCall c: return TypeText(c.DataType);
                case TryConvertCall c: return TypeText(c.DataType);
                case ParenthesisExpression p: return StaticType(p.Expression, colType);
                case VariableReference v: return VariableType?.Invoke(v.Name.ToLowerInvariant());
                case ColumnReferenceExpression cr: return colType?.Invoke(cr);
                case FunctionCall f when f.FunctionName.Value.Equals("ISNULL", StringComparison.OrdinalIgnoreCase) && f.Parameters.Count == 2:
                    return StaticType(f.Parameters[0], colType);
                case CoalesceExpression ce: return Same(ce.Expressions);
                case SearchedCaseExpression sce: return Same(sce.WhenClauses.Select(w => w.ThenExpression).Append(sce.ElseExpression));
                case SimpleCaseExpression sie: return Same(sie.WhenClauses.Select(w => w.ThenExpression).Append(sie.ElseExpression));
                case IIfCall iif: return Same(new[] { iif.ThenExpression, iif.ElseExpression });
                // Text functions and text joined to text give text, rows or none (an empty result's column stays a string).
                case FunctionCall f when f.FunctionName.Value.ToUpperInvariant() is "LTRIM" or "RTRIM" or "UPPER" or "LOWER" or "REPLACE" or "SUBSTRING" or "REPLICATE" or "STUFF":
                    return "nvarchar(4000)";
                case BinaryExpression b when b.BinaryExpressionType == BinaryExpressionType.Add:
                    bool Text(ScalarExpression x) => x is StringLiteral || StaticType(x, colType) is string t && Values.IsText(Values.ParseType(t).Name);
                    return Text(b.FirstExpression) && Text(b.SecondExpression) ? "nvarchar(4000)" : null;
            }
            return null;
        }

        /// <summary>A decimal made text keeps its scale's digits, as SQL Server writes it (CAST(2.5 AS DECIMAL(9,2)) gives '2.50').</summary>
        string Scaled(DataTypeReference target, ScalarExpression e)
        {
            var inner = Values.IsText(Values.ParseType(TypeText(target)).Name) ? StaticType(e, null) : null;
            var (name, _, scale) = inner == null ? default : Values.ParseType(inner);
            return name is "decimal" or "numeric" && scale > 0 ? "__fixed(" + Render(e) + ", " + scale + ")" : Render(e);
        }

        static bool DateLike(ScalarExpression e) => e is StringLiteral || e is VariableReference;

        string AsDate(ScalarExpression e) => DateLike(e) ? "__convert('datetime', " + Render(e) + ")" : Render(e);

        static string Op(BooleanComparisonType t) => t switch
        {
            BooleanComparisonType.Equals => "=",
            BooleanComparisonType.GreaterThan => ">",
            BooleanComparisonType.LessThan => "<",
            BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
            BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
            _ => "<>",
        };

        /// <summary>Renders an inline table-valued function call (set by the session).</summary>
        public Func<Translator, SchemaObjectFunctionTableReference, string> InlineFunction;

        public const string GetDate = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        public string TypeLiteral(DataTypeReference t) => "'" + TypeText(t).Replace("'", "''") + "'";

        public string TypeText(DataTypeReference t)
        {
            var sb = new StringBuilder();
            for (int i = t.FirstTokenIndex; i <= t.LastTokenIndex; i++)
            {
                var tok = tokens[i];
                if (tok.TokenType == TSqlTokenType.WhiteSpace) continue;
                sb.Append(tok.TokenType == TSqlTokenType.QuotedIdentifier ? Unquote(tok.Text) : tok.Text);
            }
            string s = sb.ToString();
            if (s.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) s = s.Substring(4);
            return s;
        }

        string Column(ColumnReferenceExpression cr)
        {
            if (cr.ColumnType == ColumnType.Wildcard && (cr.MultiPartIdentifier == null || cr.MultiPartIdentifier.Count == 0)) return "*";
            if (cr.MultiPartIdentifier == null) return null;
            var ids = cr.MultiPartIdentifier.Identifiers.Select(x => x.Value).ToList();
            if (cr.ColumnType == ColumnType.IdentityCol || cr.ColumnType == ColumnType.RowGuidCol) return null;
            bool wildcard = cr.ColumnType == ColumnType.Wildcard;
            string col = wildcard ? "*" : Quote(ids[ids.Count - 1]);
            var quals = wildcard ? ids : ids.Take(ids.Count - 1).ToList();
            if (quals.Count == 0) return col;
            // server.db.schema.table: keep the table, and a schema other than dbo as part of its name.
            string table = quals[quals.Count - 1];
            if (quals.Count >= 2)
            {
                string schema = quals[quals.Count - 2];
                if (!schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) && schema != "") table = schema + "." + table;
            }
            if (AliasMap.TryGetValue(table.ToLowerInvariant(), out var renamed)) table = renamed;
            else if (table.StartsWith("@")) table = table.ToLowerInvariant();
            return Quote(table) + "." + col;
        }

        string Function(FunctionCall fc)
        {
            string name = fc.FunctionName.Value;
            string upper = name.ToUpperInvariant();
            var args = fc.Parameters;
            string Args(int from) => string.Join(", ", args.Skip(from).Select(Render));
            string over = fc.OverClause != null ? " " + Render(fc.OverClause) : "";
            string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
            // SQL Server accepts method calls on an expression, such as xml's value() or query()
            // on a column or variable, but here any call with an expression target throws error
            // 4121.
            if (fc.CallTarget is ExpressionCallTarget) throw new SqlError(4121, 16, "Cannot find either column or the user-defined function or aggregate \"" + name + "\", or the name is ambiguous.");
            switch (upper)
            {
                case "ISNULL": return "ifnull(" + Args(0) + ")";
                // SYSDATETIMEOFFSET gives the same local time text as GETDATE, without the time
                // zone offset that SQL Server's datetimeoffset result carries.
                case "GETDATE": case "SYSDATETIME": case "SYSDATETIMEOFFSET": return GetDate;
                case "GETUTCDATE": case "SYSUTCDATETIME": return "strftime('%Y-%m-%d %H:%M:%f','now')";
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                    return "__" + upper.ToLowerInvariant() + "('" + Text(args[0]).Trim().Trim('\'', '[', ']') + "', " + Args(1) + ")";
                // SCOPE_IDENTITY and @@IDENTITY both become last_insert_rowid() here, while SQL
                // Server keeps them apart when a trigger inserts into another identity table.
                case "SCOPE_IDENTITY": return "last_insert_rowid()";
                case "COUNT_BIG": return "count(" + distinct + Args(0) + ")" + over;
                case "ASCII": case "UNICODE": return "unicode(" + Args(0) + ")";
                case "NCHAR": case "CHAR": return "char(" + Args(0) + ")";
                case "LOG": return args.Count == 1 ? "ln(" + Args(0) + ")" : null;
                // A WITHIN GROUP (ORDER BY ...) clause is not rendered, because the returned text
                // replaces the call's whole token range, so the joined order is SQLite's and not
                // the one SQL Server applies.
                case "STRING_AGG": return "group_concat(" + Args(0) + ")" + over;
            }
            return name + "(" + distinct + Args(0) + ")" + over;
        }

        string Query(QuerySpecification qs)
        {
            var skip = new HashSet<int>();
            string tail = "";
            if (qs.TopRowFilter != null)
            {
                for (int i = qs.TopRowFilter.FirstTokenIndex; i <= qs.TopRowFilter.LastTokenIndex; i++) skip.Add(i);
                // TOP's PERCENT and WITH TIES options are never read, so TOP 10 PERCENT becomes
                // LIMIT 10 here, while SQL Server returns ten percent of the rows, and tied rows
                // past the limit are dropped. UPDATE and DELETE treat TOP the same way.
                tail = " LIMIT " + Render(qs.TopRowFilter.Expression);
            }
            if (qs.OffsetClause != null)
            {
                for (int i = qs.OffsetClause.FirstTokenIndex; i <= qs.OffsetClause.LastTokenIndex; i++) skip.Add(i);
                tail = " LIMIT " + Render(qs.OffsetClause.FetchExpression) + " OFFSET " + Render(qs.OffsetClause.OffsetExpression);
            }
            if (IntoTarget != null && IntoOwner == qs)
            {
                for (int i = IntoTarget.FirstTokenIndex; i <= IntoTarget.LastTokenIndex; i++) skip.Add(i);
                for (int i = IntoTarget.FirstTokenIndex - 1; i >= qs.FirstTokenIndex; i--)
                {
                    skip.Add(i);
                    if (tokens[i].TokenType == TSqlTokenType.Into) break;
                }
            }
            if (skip.Count == 0) return null;
            return RenderRange(qs, qs.FirstTokenIndex, qs.LastTokenIndex, skip) + tail;
        }

        /// <summary>SELECT ... INTO: the target, whose tokens the query leaves out.</summary>
        public SchemaObjectName IntoTarget;
        public QuerySpecification IntoOwner;

        // ---- statements that need more than token changes ----

        public string Insert(InsertSpecification ins)
        {
            var sb = new StringBuilder("INSERT INTO ");
            sb.Append(TargetName(ins.Target));
            if (ins.Columns.Count > 0) sb.Append(" (" + string.Join(", ", ins.Columns.Select(c => Quote(c.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
            sb.Append(' ');
            sb.Append(Render(ins.InsertSource));
            return sb.ToString();
        }

        public string TargetName(TableReference t)
        {
            switch (t)
            {
                case NamedTableReference nt: return Quote(ObjectName(nt.SchemaObject));
                case VariableTableReference vt: return Quote(vt.Variable.Name.ToLowerInvariant());
                default: throw new SqlError(4405, 16, "The target of this statement is not supported.");
            }
        }

        /// <summary>The table that an UPDATE/DELETE target names, through the FROM clause's aliases.</summary>
        (string Table, TableReference InFrom) ResolveTarget(TableReference target, FromClause from)
        {
            string name = target is NamedTableReference nt ? ObjectName(nt.SchemaObject) : ((VariableTableReference)target).Variable.Name.ToLowerInvariant();
            if (from != null)
            {
                foreach (var tr in Leaves(from.TableReferences))
                {
                    if (tr is NamedTableReference n2 && ((n2.Alias != null && n2.Alias.Value.Equals(name, StringComparison.OrdinalIgnoreCase)) ||
                                                         n2.Alias == null && ObjectName(n2.SchemaObject).Equals(name, StringComparison.OrdinalIgnoreCase)))
                        return (ObjectName(n2.SchemaObject), n2);
                    if (tr is VariableTableReference v2 && v2.Alias != null && v2.Alias.Value.Equals(name, StringComparison.OrdinalIgnoreCase))
                        return (v2.Variable.Name.ToLowerInvariant(), v2);
                }
                // the target may also be named by its table name while the FROM clause gives it an alias
                foreach (var tr in Leaves(from.TableReferences))
                    if (tr is NamedTableReference n3 && ObjectName(n3.SchemaObject).Equals(name, StringComparison.OrdinalIgnoreCase)) return (name, n3);
            }
            return (name, null);
        }

        static IEnumerable<TableReference> Leaves(IEnumerable<TableReference> refs)
        {
            foreach (var r in refs)
            {
                if (r is JoinTableReference j) { foreach (var x in Leaves(new[] { j.FirstTableReference, j.SecondTableReference })) yield return x; }
                else if (r is JoinParenthesisTableReference jp) { foreach (var x in Leaves(new[] { jp.Join })) yield return x; }
                else yield return r;
            }
        }

        /// <summary>FROM clause text in which the target's occurrence is named __u.</summary>
        string FromWithTarget(FromClause from, TableReference inFrom, string table)
        {
            if (inFrom is NamedTableReference nt)
            {
                if (nt.Alias != null) AliasMap[nt.Alias.Value.ToLowerInvariant()] = "__u";
                AliasMap[table.ToLowerInvariant()] = "__u";
                AliasMap[nt.SchemaObject.BaseIdentifier.Value.ToLowerInvariant()] = "__u";
            }
            else if (inFrom is VariableTableReference vt && vt.Alias != null) AliasMap[vt.Alias.Value.ToLowerInvariant()] = "__u";
            // render the FROM clause, with the target leaf replaced
            replaceLeaf = inFrom; replaceText = Quote(table) + " AS __u";
            try { return string.Join(", ", from.TableReferences.Select(Render)); }
            finally { replaceLeaf = null; }
        }

        TableReference replaceLeaf;
        string replaceText;

        public string Update(UpdateSpecification u)
        {
            string top = u.TopRowFilter != null ? " LIMIT " + Render(u.TopRowFilter.Expression) : "";
            var (table, inFrom) = ResolveTarget(u.Target, u.FromClause);
            if (u.FromClause == null || inFrom == null)
            {
                string sets = string.Join(", ", u.SetClauses.Select(SetClause));
                string sql = "UPDATE " + Quote(table) + " SET " + sets;
                if (u.FromClause != null) sql += " FROM " + string.Join(", ", u.FromClause.TableReferences.Select(Render));
                string where = u.WhereClause != null ? " " + Render(u.WhereClause) : "";
                if (top != "") return sql + " WHERE rowid IN (SELECT rowid FROM " + Quote(table) + where + top + ")";
                return sql + where;
            }
            string fromText = FromWithTarget(u.FromClause, inFrom, table);
            string setText = string.Join(", ", u.SetClauses.Select(SetClause));
            string w = u.WhereClause != null ? " AND (" + Render(u.WhereClause.SearchCondition) + ")" : "";
            return "UPDATE " + Quote(table) + " SET " + setText + " FROM " + fromText + " WHERE " + Quote(table) + ".rowid = __u.rowid" + w;
        }

        string SetClause(Microsoft.SqlServer.TransactSql.ScriptDom.SetClause sc)
        {
            if (sc is AssignmentSetClause a)
            {
                // SQL Server accepts SET @v = column = expression in an UPDATE, setting the column
                // and the variable together, but this throws error 4405 instead.
                if (a.Variable != null) throw new SqlError(4405, 16, "SET @variable = column = expression in UPDATE is not supported by the stand-in.");
                string col = Quote(a.Column.MultiPartIdentifier.Identifiers.Last().Value);
                string v = Render(a.NewValue);
                string op = a.AssignmentKind switch
                {
                    AssignmentKind.AddEquals => "__add(" + col + ", " + v + ")",
                    AssignmentKind.SubtractEquals => col + " - (" + v + ")",
                    AssignmentKind.MultiplyEquals => col + " * (" + v + ")",
                    AssignmentKind.DivideEquals => col + " / (" + v + ")",
                    _ => v,
                };
                return col + " = " + op;
            }
            // Only assignment clauses are handled, so SQL Server's other SET forms, such as
            // column.WRITE(...) or a method call on a column, throw error 4405 here.
            throw new SqlError(4405, 16, "This SET clause is not supported by the stand-in.");
        }

        public string Delete(DeleteSpecification d)
        {
            string top = d.TopRowFilter != null ? " LIMIT " + Render(d.TopRowFilter.Expression) : "";
            var (table, inFrom) = ResolveTarget(d.Target, d.FromClause);
            if (d.FromClause == null || inFrom == null)
            {
                string where = d.WhereClause != null ? " " + Render(d.WhereClause) : "";
                if (d.FromClause != null)
                    return "DELETE FROM " + Quote(table) + " WHERE EXISTS (SELECT 1 FROM " + string.Join(", ", d.FromClause.TableReferences.Select(Render)) + where + ")";
                if (top != "") return "DELETE FROM " + Quote(table) + " WHERE rowid IN (SELECT rowid FROM " + Quote(table) + where + top + ")";
                return "DELETE FROM " + Quote(table) + where;
            }
            string fromText = FromWithTarget(d.FromClause, inFrom, table);
            string w = d.WhereClause != null ? " " + Render(d.WhereClause) : "";
            return "DELETE FROM " + Quote(table) + " WHERE rowid IN (SELECT __u.rowid FROM " + fromText + w + top + ")";
        }

        // ---- CREATE TABLE ----

        public string CreateTable(TableDefinition def, bool temp, string name)
        {
            var parts = new List<string>();
            ColumnDefinition identity = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
            bool identityIsPk = identity != null && (identity.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey) ||
                def.TableConstraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey && u.Columns.Count == 1 &&
                    u.Columns[0].Column.MultiPartIdentifier.Identifiers.Last().Value.Equals(identity.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase)));
            foreach (var c in def.ColumnDefinitions) parts.Add(ColumnDef(c, c == identity));
            foreach (var tc in def.TableConstraints)
            {
                // Only UNIQUE, PRIMARY KEY and CHECK table constraints are kept. FOREIGN KEY and
                // any other table constraint are dropped without an error, so no reference between
                // tables is enforced, unlike SQL Server.
                switch (tc)
                {
                    case UniqueConstraintDefinition u:
                        {
                            var cols = u.Columns.Select(x => Quote(x.Column.MultiPartIdentifier.Identifiers.Last().Value)).ToList();
                            if (u.IsPrimaryKey && identity != null)
                            {
                                if (identityIsPk) continue;
                                parts.Add("UNIQUE (" + string.Join(", ", cols) + ")");
                            }
                            else parts.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols) + ")");
                            break;
                        }
                    case CheckConstraintDefinition ck:
                        parts.Add("CHECK (" + Render(ck.CheckCondition) + ")");
                        break;
                }
            }
            return "CREATE " + (temp ? "TEMP " : "") + "TABLE " + Quote(name) + " (" + string.Join(", ", parts) + ")";
        }

        public string ColumnDef(ColumnDefinition c, bool identity)
        {
            var sb = new StringBuilder(Quote(c.ColumnIdentifier.Value));
            if (c.ComputedColumnExpression != null)
                return sb.Append(" GENERATED ALWAYS AS (" + Render(c.ComputedColumnExpression) + ") VIRTUAL").ToString();
            // SQLite takes only numbers in a type's parentheses: (MAX) is kept as (-1).
            string type = c.DataType != null ? System.Text.RegularExpressions.Regex.Replace(TypeText(c.DataType), @"\(\s*max\s*\)", "(-1)", System.Text.RegularExpressions.RegexOptions.IgnoreCase) : "";
            // The identity's increment is never read: IDENTITY(1,5) still steps by one under
            // AUTOINCREMENT, while SQL Server steps by five. The declared type is also replaced by
            // INTEGER, and the column's other constraints are not rendered.
            if (identity) return sb.Append(" INTEGER PRIMARY KEY AUTOINCREMENT").ToString();
            sb.Append(' ').Append(type);
            var (bn, _, _) = Values.ParseType(type);
            foreach (var k in c.Constraints)
            {
                // Column-level FOREIGN KEY constraints match no case here and are dropped, so
                // unlike SQL Server no reference is checked on insert or delete.
                switch (k)
                {
                    case NullableConstraintDefinition nc: sb.Append(nc.Nullable ? " NULL" : " NOT NULL"); break;
                    case UniqueConstraintDefinition u: sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE"); break;
                    case CheckConstraintDefinition ck: sb.Append(" CHECK (" + Render(ck.CheckCondition) + ")"); break;
                    case DefaultConstraintDefinition dc: sb.Append(" DEFAULT (" + Render(dc.Expression) + ")"); break;
                }
            }
            if (c.DefaultConstraint != null) sb.Append(" DEFAULT (" + Render(c.DefaultConstraint.Expression) + ")");
            // Every text column gets COLLATE CI whatever COLLATE it declares, since c.Collation is
            // never read. SQL Server compares the column by its declared collation, which may be
            // case-sensitive.
            if (Values.IsText(bn)) sb.Append(" COLLATE CI");
            return sb.ToString();
        }

        public static int IdentitySeed(TableDefinition def)
        {
            var id = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
            if (id?.IdentityOptions?.IdentitySeed is IntegerLiteral il && int.TryParse(il.Value, out int seed)) return seed;
            return 1;
        }
    }
}
