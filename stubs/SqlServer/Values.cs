// SQL Server stand-in: T-SQL types and values. Values live as SQLite values (long, double, string, byte[], null);
// dates as text 'yyyy-MM-dd HH:mm:ss.fff'. This file converts between them, the T-SQL type names and TDS types,
// and registers the T-SQL built-in functions that SQLite lacks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Values
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly Regex CanonicalDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Base name and arguments of a T-SQL type: "DECIMAL(18, 2)" -> ("decimal", 18, 2).</summary>
        public static (string Name, int A, int B) ParseType(string type)
        {
            if (string.IsNullOrWhiteSpace(type)) return ("", 0, 0);
            string t = type.Trim().Trim('[', ']', '"').ToLowerInvariant().Replace("[", "").Replace("]", "");
            int p = t.IndexOf('(');
            string name = (p < 0 ? t : t.Substring(0, p)).Trim();
            int a = 0, b = 0;
            if (p >= 0)
            {
                var args = t.Substring(p + 1).TrimEnd(')').Split(',');
                if (args[0].Trim() == "max") a = -1; else int.TryParse(args[0].Trim(), out a);
                if (args.Length > 1) int.TryParse(args[1].Trim(), out b);
            }
            if (name.StartsWith("unsigned ")) name = name.Substring(9);
            return (name, a, b);
        }

        public static bool IsText(string baseName) => baseName is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname" or "xml" or "character varying" or "national character varying";

        /// <summary>Coerces a value to what a variable or parameter of the T-SQL type holds.</summary>
        public static object Coerce(object v, string type)
        {
            if (v == null || v is DBNull) return null;
            var (name, a, b) = ParseType(type);
            switch (name)
            {
                case "int": case "bigint": case "smallint": case "tinyint": case "integer":
                    return ToLong(v);
                case "bit":
                    if (v is string bs && (bs.Equals("true", StringComparison.OrdinalIgnoreCase) || bs.Equals("false", StringComparison.OrdinalIgnoreCase)))
                        return bs.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
                    return ToDouble(v) != 0 ? 1L : 0L;
                case "decimal": case "numeric": case "money": case "smallmoney":
                    {
                        int scale = name.EndsWith("money") ? 4 : (a == 0 ? 0 : b);
                        if (name is "decimal" or "numeric" && a == 0) scale = 0;
                        // Money and decimal are held as a rounded double and the precision is
                        // never checked, so values keep only about 15 significant digits and never
                        // overflow. SQL Server keeps exact decimals and raises an arithmetic
                        // overflow error when a value exceeds the declared precision.
                        double d = Math.Round(ToDouble(v), scale, MidpointRounding.AwayFromZero);
                        return d;
                    }
                case "float": case "real": case "double precision":
                    return ToDouble(v);
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset":
                    // All four types keep milliseconds exactly as given. In SQL Server, datetime
                    // rounds to .000, .003 or .007 seconds, smalldatetime rounds to the minute,
                    // and datetimeoffset keeps an offset that this text form has no place for.
                    return ToDate(v).ToString(DateFormat, Inv);
                case "date":
                    return ToDate(v).Date.ToString(DateFormat, Inv);
                case "time":
                    return ToDate(v).ToString("HH:mm:ss.fff", Inv);
                case "uniqueidentifier":
                    return v is byte[] g ? new Guid(g).ToString().ToUpperInvariant() : ToText(v).ToUpperInvariant();
                case "varbinary": case "binary": case "image":
                    return v is byte[] ? v : Encoding.Unicode.GetBytes(ToText(v));
                default:
                    if (IsText(name))
                    {
                        string s = ToText(v);
                        if (a > 0 && s.Length > a) s = s.Substring(0, a);
                        if ((name == "char" || name == "nchar") && a > 0 && s.Length < a) s = s.PadRight(a);
                        return s;
                    }
                    return FromClr(v);
            }
        }

        /// <summary>A client (.NET) value as an SQLite value.</summary>
        public static object FromClr(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case bool x: return x ? 1L : 0L;
                case byte or sbyte or short or ushort or int or uint or long: return Convert.ToInt64(v);
                case ulong u: return (long)u;
                case float f: return (double)f;
                case double d: return d;
                case decimal m: return (double)m;
                case DateTime dt: return dt.ToString(DateFormat, Inv);
                case DateTimeOffset dto: return dto.DateTime.ToString(DateFormat, Inv);
                case TimeSpan ts: return ts.ToString(@"hh\:mm\:ss\.fff", Inv);
                case Guid g: return g.ToString().ToUpperInvariant();
                case byte[] b: return b;
                case string s: return s;
                case TvpRows _: return v;
                default: return Convert.ToString(v, Inv);
            }
        }

        public static long ToLong(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return (long)Math.Truncate(d);
                case string s:
                    s = s.Trim();
                    if (long.TryParse(s, NumberStyles.Integer, Inv, out long r)) return r;
                    if (double.TryParse(s, NumberStyles.Float, Inv, out double dd)) return (long)Math.Truncate(dd);
                    throw new SqlError(245, 16, "Conversion failed when converting the varchar value '" + s + "' to data type int.");
                default: return Convert.ToInt64(v, Inv);
            }
        }

        public static double ToDouble(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return d;
                case string s:
                    if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out double r)) return r;
                    if (s.Trim() == "") return 0;
                    throw new SqlError(8114, 16, "Error converting data type varchar to numeric.");
                default: return Convert.ToDouble(v, Inv);
            }
        }

        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss",
            "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fffffff", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f", "HH:mm:ss", "HH:mm:ss.fff",
            "dd-MMM-yyyy", "dd-MMM-yyyy HH:mm:ss", "dd MMM yyyy", "dd MMM yyyy HH:mm:ss", "MMM dd yyyy", "MMM d yyyy h:mmtt", "MM/dd/yyyy", "M/d/yyyy",
            "MM/dd/yyyy HH:mm:ss", "M/d/yyyy h:mm:ss tt", "dd/MM/yyyy", "yyyy/MM/dd",
        };

        public static DateTime ToDate(object v)
        {
            if (TryDate(v, out var d)) return d;
            throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
        }

        public static bool TryDate(object v, out DateTime d)
        {
            switch (v)
            {
                case string s:
                    s = s.Trim();
                    if (s == "") { d = new DateTime(1900, 1, 1); return true; }
                    if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
                    return DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
                case long l: d = new DateTime(1900, 1, 1).AddDays(l); return true;
                case double x: d = new DateTime(1900, 1, 1).AddDays(x); return true;
                default: d = default; return false;
            }
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case long l: return l.ToString(Inv);
                case double d: return d.ToString("0.############", Inv);
                case byte[] b: return Encoding.Unicode.GetString(b);
                default: return Convert.ToString(v, Inv);
            }
        }

        // ---- result typing ----

        static TdsType Int(int size) => new TdsType { Code = 0x26, Size = size };
        static TdsType NVarChar(int chars) => new TdsType { Code = 0xE7, Size = chars < 0 || chars > 4000 ? 0xFFFF : chars * 2 };
        static TdsType Dec(int p, int s) => new TdsType { Code = 0x6A, Precision = (byte)p, Scale = (byte)s, Size = p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17 };

        /// <summary>The TDS type for a result column: from its declared type, else from the values it holds.</summary>
        public static TdsType ColumnType(string decl, List<object[]> rows, int col)
        {
            var (name, a, b) = ParseType(decl);
            int maxLen = 0;
            foreach (var r in rows) if (r[col] is string s && s.Length > maxLen) maxLen = s.Length;
            switch (name)
            {
                case "int": case "integer":
                    foreach (var r in rows) if (r[col] is long l && (l > int.MaxValue || l < int.MinValue)) return Int(8);
                    return Int(4);
                case "bigint": return Int(8);
                case "smallint": return Int(2);
                case "tinyint": return Int(1);
                case "bit": case "boolean": return new TdsType { Code = 0x68, Size = 1 };
                case "decimal": case "numeric":
                    {
                        int p = a == 0 ? 18 : Math.Min(a, 38), sc = a == 0 ? 0 : b;   // a value past the precision (SQLite does not check it) is sent whole
                        foreach (var r in rows) if (r[col] is long or double && Math.Abs(ToDouble(r[col])) >= Math.Pow(10, p - sc)) p = 38;
                        return Dec(p, sc);
                    }
                case "money": return new TdsType { Code = 0x6E, Size = 8 };
                case "smallmoney": return new TdsType { Code = 0x6E, Size = 4 };
                case "float": case "double": case "double precision": return new TdsType { Code = 0x6D, Size = 8 };
                case "real": return new TdsType { Code = 0x6D, Size = 4 };
                case "datetime": case "datetime2": case "datetimeoffset": return new TdsType { Code = 0x6F, Size = 8 };
                case "smalldatetime": return new TdsType { Code = 0x6F, Size = 4 };
                case "date": return new TdsType { Code = 0x28 };
                case "time": return new TdsType { Code = 0x29, Scale = 7 };
                case "uniqueidentifier": return new TdsType { Code = 0x24, Size = 16 };
                case "varbinary": case "binary": case "image": case "blob": case "timestamp": case "rowversion":
                    return new TdsType { Code = 0xA5, Size = 0xFFFF };
            }
            if (IsText(name) || name == "") 
            {
                if (name != "") return NVarChar(a == -1 || maxLen > 4000 || name is "text" or "ntext" or "xml" ? -1 : Math.Max(Math.Max(a, maxLen), 1));
            }
            // No declared type: look at the values.
            bool anyText = false, anyReal = false, anyInt = false, anyBlob = false, allDates = true, big = false;
            int scale = 0;
            foreach (var r in rows)
            {
                switch (r[col])
                {
                    case string s: anyText = true; if (!CanonicalDate.IsMatch(s)) allDates = false; break;
                    case double d:
                        anyReal = true; allDates = false;
                        decimal m = Math.Abs(d) < 7.9e27 ? (decimal)d : 0;
                        int sc = (decimal.GetBits(m)[3] >> 16) & 0xFF;
                        if (sc > scale) scale = Math.Min(sc, 10);
                        break;
                    case long l: anyInt = true; allDates = false; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                    case byte[] _: anyBlob = true; allDates = false; break;
                }
            }
            if (anyBlob) return new TdsType { Code = 0xA5, Size = 0xFFFF };
            if (anyText) return allDates && !anyInt && !anyReal ? new TdsType { Code = 0x6F, Size = 8 } : NVarChar(maxLen > 4000 ? -1 : Math.Max(maxLen, 1));
            if (anyReal) return Dec(38, Math.Max(scale, 2));
            if (anyInt) return Int(big ? 8 : 4);
            return Int(4);
        }

        /// <summary>An SQLite value as the .NET value the TDS writer sends for the type.</summary>
        public static object ToWire(object v, TdsType t)
        {
            if (v == null) return null;
            try
            {
                switch (t.Code)
                {
                    case 0x26: return ToLong(v);
                    case 0x68: return ToDouble(v) != 0;
                    case 0x6A: case 0x6E: return (decimal)ToDouble(v);
                    case 0x6D: return ToDouble(v);
                    case 0x6F: case 0x28: case 0x2A: case 0x2B: return TryDate(v, out var d) ? d : (object)null;
                    case 0x29: return TryDate(v, out var tm) ? tm.TimeOfDay : (object)null;
                    case 0x24: return v is byte[] g && g.Length == 16 ? new Guid(g) : Guid.TryParse(ToText(v), out var gg) ? gg : (object)null;
                    case 0xA5: case 0xAD: return v is byte[] ? v : Encoding.Unicode.GetBytes(ToText(v));
                    case 0xF1: case 0x63: case 0x23: return ToText(v);
                    default: return ToText(v);
                }
            }
            catch (SqlError) { return null; }
        }

        public static TdsType ForOutput(TdsType t)
        {
            // text/ntext/image/xml cannot be sent back in RETURNVALUE as is: send the max types.
            return t.Code switch
            {
                0x63 or 0xF1 => NVarChar(-1),
                0x23 => new TdsType { Code = 0xA7, Size = 0xFFFF },
                0x22 => new TdsType { Code = 0xA5, Size = 0xFFFF },
                _ => t,
            };
        }
    }

    sealed class SqlError : Exception
    {
        public int Number, Class, State = 1;
        public bool AbortsBatch;
        public string Procedure = "";
        public int Line = 1;
        public SqlError(int number, int cls, string message, bool abortsBatch = false) : base(message)
        {
            Number = number; Class = cls; AbortsBatch = abortsBatch;
        }
    }

    /// <summary>T-SQL built-in functions that SQLite does not have, registered on each connection.</summary>
    static class BuiltIns
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Register(SqliteConnection c, Session s)
        {
            c.CreateCollation("CI", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
            void F(string name, Func<object[], object> f, bool det = true) => c.CreateFunction(name, (object[] a) =>
            {
                for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null;
                try { return f(a); }
                catch (SqlError e) { s.PendingError = e; throw; }
            }, det);
            object A(object[] a, int i) => i < a.Length ? a[i] : null;
            F("__getdate", a => DateTime.Now.ToString(Values.DateFormat, Inv), false);
            F("__getutcdate", a => DateTime.UtcNow.ToString(Values.DateFormat, Inv), false);
            F("__add", a => Add(a[0], a[1]));
            F("__div", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                if (a[1] is long l1 && l1 == 0 || !(a[1] is long) && Values.ToDouble(a[1]) == 0) throw new SqlError(8134, 16, "Divide by zero error encountered.");
                if (a[0] is long x && a[1] is long y) return x / y;
                return Values.ToDouble(a[0]) / Values.ToDouble(a[1]);
            });
            F("__fixed", a => a[0] == null ? null : Values.ToDouble(a[0]).ToString("F" + Values.ToLong(a[1]), Inv));
            F("__convert", a => Convert((string)a[0], a[1], A(a, 2)));
            F("__tryconvert", a => { try { return Convert((string)a[0], a[1], A(a, 2)); } catch (SqlError) { s.PendingError = null; return null; } });
            F("__dateadd", a => a[1] == null || a[2] == null ? null : DateAdd((string)a[0], Values.ToDouble(a[1]), Values.ToDate(a[2])).ToString(Values.DateFormat, Inv));
            F("__datediff", a => a[1] == null || a[2] == null ? null : DateDiff((string)a[0], Values.ToDate(a[1]), Values.ToDate(a[2])));
            F("__datepart", a => a[1] == null ? null : DatePart((string)a[0], Values.ToDate(a[1])));
            F("__datename", a => a[1] == null ? null : DateName((string)a[0], Values.ToDate(a[1])));
            F("year", a => a[0] == null ? null : (long)Values.ToDate(a[0]).Year);
            F("month", a => a[0] == null ? null : (long)Values.ToDate(a[0]).Month);
            F("day", a => a[0] == null ? null : (long)Values.ToDate(a[0]).Day);
            F("eomonth", a => { if (a[0] == null) return null; var x = Values.ToDate(a[0]); return new DateTime(x.Year, x.Month, DateTime.DaysInMonth(x.Year, x.Month)).ToString("yyyy-MM-dd", Inv); });
            F("isdate", a => a[0] is string && Values.TryDate(a[0], out _) ? 1L : 0L);
            F("isnumeric", a => a[0] is long || a[0] is double || (a[0] is string s1 && double.TryParse(s1, NumberStyles.Any, Inv, out _)) ? 1L : 0L);
            F("len", a => a[0] == null ? null : (long)Values.ToText(a[0]).TrimEnd(' ').Length);
            // Always counts two bytes per character, whatever the value's declared type. For
            // varchar under a single-byte collation SQL Server counts one byte per character, so
            // DATALENGTH('abc') is 3 there and 6 here.
            F("datalength", a => a[0] == null ? null : a[0] is byte[] b ? b.Length : (long)Values.ToText(a[0]).Length * 2);
            F("__left", a => a[0] == null || a[1] == null ? null : Left(Values.ToText(a[0]), (int)Values.ToLong(a[1])));
            F("__right", a => { if (a[0] == null || a[1] == null) return null; string t = Values.ToText(a[0]); int k = Math.Max(0, Math.Min(t.Length, (int)Values.ToLong(a[1]))); return t.Substring(t.Length - k); });
            F("substring", a => a[0] == null ? null : Substring(Values.ToText(a[0]), Values.ToLong(a[1]), Values.ToLong(a[2])));
            F("charindex", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                string t = Values.ToText(a[1]); int start = a.Length > 2 ? Math.Max(0, (int)Values.ToLong(a[2]) - 1) : 0;
                // Matches case-insensitively whatever the collation. SQL Server follows the
                // collation of the inputs, so under a case-sensitive collation CHARINDEX('A',
                // 'abc') is 0 there and 1 here.
                return start > t.Length ? 0L : (long)t.IndexOf(Values.ToText(a[0]), start, StringComparison.OrdinalIgnoreCase) + 1;
            });
            // LikeToRegex strips every leading and trailing % and the regex is unanchored, so the
            // pattern may match anywhere. PATINDEX('abc', 'xabc') gives 2 here, while SQL Server,
            // which needs the whole string to match, gives 0.
            F("patindex", a => { if (a[0] == null || a[1] == null) return null; var m = Regex.Match(Values.ToText(a[1]), LikeToRegex(Values.ToText(a[0])), RegexOptions.IgnoreCase); return m.Success ? (long)m.Index + 1 : 0L; });
            F("replace", a => a[0] == null || a[1] == null || a[2] == null ? null : Regex.Replace(Values.ToText(a[0]), Regex.Escape(Values.ToText(a[1])), Values.ToText(a[2]).Replace("$", "$$"), RegexOptions.IgnoreCase));
            // A negative count gives an empty string here, while SQL Server REPLICATE returns
            // NULL.
            F("replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat(Values.ToText(a[0]), (int)Math.Max(0, Values.ToLong(a[1])))));
            // A negative count gives an empty string here, while SQL Server SPACE returns NULL.
            F("space", a => a[0] == null ? null : new string(' ', (int)Math.Max(0, Values.ToLong(a[0]))));
            F("reverse", a => a[0] == null ? null : new string(Values.ToText(a[0]).Reverse().ToArray()));
            // A start equal to the length plus one is accepted and appends the insert, so
            // STUFF('ab', 3, 0, 'c') gives 'abc'. SQL Server returns NULL whenever start is
            // greater than the length.
            F("stuff", a => { if (a[0] == null) return null; string t = Values.ToText(a[0]); int st = (int)Values.ToLong(a[1]) - 1, k = (int)Values.ToLong(a[2]); if (st < 0 || st > t.Length) return null; return t.Remove(st, Math.Min(k, t.Length - st)).Insert(st, Values.ToText(a[3]) ?? ""); });
            F("str", a =>
            {
                if (a[0] == null) return null;
                int width = a.Length > 1 ? (int)Values.ToLong(a[1]) : 10, dec = a.Length > 2 ? (int)Values.ToLong(a[2]) : 0;
                // When the number needs more than width characters, the padded text simply comes
                // out longer. SQL Server STR returns width asterisks instead, so STR(12345, 3) is
                // '***' there and '12345' here.
                return Math.Round(Values.ToDouble(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv).PadLeft(width);
            });
            F("ceiling", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Ceiling(Values.ToDouble(a[0])));
            F("floor", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Floor(Values.ToDouble(a[0])));
            F("round", a =>
            {
                if (a[0] == null) return null;
                long n = a.Length > 1 ? Values.ToLong(a[1]) : 0;
                if (a[0] is long l && n >= 0) return l;
                return Round(Values.ToDouble(a[0]), (int)n, a.Length > 2 && a[2] != null && Values.ToLong(a[2]) != 0);
            });
            F("power", a => a[0] == null || a[1] == null ? null : a[0] is long b0 && a[1] is long e0 && e0 >= 0 ? (object)(long)Math.Pow(b0, e0) : Math.Pow(Values.ToDouble(a[0]), Values.ToDouble(a[1])));
            F("sqrt", a => a[0] == null ? null : Math.Sqrt(Values.ToDouble(a[0])));
            F("sign", a => a[0] == null ? null : (long)Math.Sign(Values.ToDouble(a[0])));
            F("newid", a => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            F("db_name", a => s.CatalogName);
            // Always 5, whatever name is passed. SQL Server returns that database's real ID, or
            // NULL for an unknown name.
            F("db_id", a => 5L);
            // Always 'dbo'. SQL Server returns the current user's name in the database, or the
            // name of the user whose ID is passed.
            F("user_name", a => "dbo");
            F("suser_name", a => s.UserName);
            F("suser_sname", a => s.UserName);
            F("host_name", a => Environment.MachineName);
            // Fixed text. SQL Server returns the application name the client set on its
            // connection, which can be any value.
            F("app_name", a => ".Net SqlClient Data Provider");
            F("object_id", a => a[0] == null ? null : s.ObjectId(Values.ToText(a[0])), false);
            F("object_name", a => a[0] == null ? null : s.ObjectName(Values.ToLong(a[0])), false);
            F("col_length", a => s.ColLength(Values.ToText(a[0]), Values.ToText(a[1])), false);
            F("ident_current", a => s.IdentCurrent(Values.ToText(a[0])), false);
            F("error_message", a => s.LastError?.Message, false);
            F("error_number", a => (long?)s.LastError?.Number, false);
            F("error_severity", a => (long?)s.LastError?.Class, false);
            F("error_state", a => (long?)s.LastError?.State, false);
            F("error_line", a => (long?)s.LastError?.Line, false);
            F("error_procedure", a => s.LastError?.Procedure, false);
            // Always formats with the invariant culture and ignores a third culture argument. SQL
            // Server FORMAT uses that culture, or the session language when none is given.
            F("format", a => Format(a[0], Values.ToText(a[1])));
        }

        static string LikeToRegex(string p) => Regex.Escape(p.Trim('%')).Replace("_", ".").Replace("%", ".*").Replace(@"\[", "[");

        static object Add(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            if (a is byte[] || b is byte[]) return Values.ToText(a) + Values.ToText(b);
            if (a is string || b is string)
            {
                string s = a as string ?? (string)b;
                if (!double.TryParse(s.Trim(), NumberStyles.Float, Inv, out _)) return Values.ToText(a) + Values.ToText(b);
            }
            if (a is long la && b is long lb) return la + lb;
            if (a is string x && !x.Contains('.') && b is long && long.TryParse(x.Trim(), out long lx)) return lx + (long)b;
            if (b is string y && !y.Contains('.') && a is long && long.TryParse(y.Trim(), out long ly)) return (long)a + ly;
            return Values.ToDouble(a) + Values.ToDouble(b);
        }

        static double Round(double v, int n, bool truncate)
        {
            double f = Math.Pow(10, n);
            if (truncate) return Math.Truncate(v * f) / f;
            if (n >= 0) return (double)Math.Round((decimal)v, Math.Min(n, 15), MidpointRounding.AwayFromZero);
            return Math.Round(v * f, MidpointRounding.AwayFromZero) / f;
        }

        /// <summary>
        /// A negative length gives an empty string here, both for LEFT and for __right. SQL Server
        /// raises an invalid length error for either.
        /// </summary>
        static string Left(string s, int n) => n <= 0 ? "" : s.Length <= n ? s : s.Substring(0, n);

        static string Substring(string s, long start, long len)
        {
            // A negative length gives an empty string here, while SQL Server raises an invalid
            // length error.
            long end = start + len;   // T-SQL: characters from start to start+len-1, 1-based, start may be <= 0
            long a = Math.Max(1, start), b = Math.Min(s.Length + 1, end);
            if (b <= a) return "";
            return s.Substring((int)a - 1, (int)(b - a));
        }

        static string Format(object v, string f)
        {
            if (v == null) return null;
            if (v is string s && Values.TryDate(s, out var d)) return d.ToString(f, Inv);
            if (v is long l) return l.ToString(f, Inv);
            if (v is double x) return x.ToString(f, Inv);
            return Values.ToText(v);
        }

        static string Part(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
                default: throw new SqlError(155, 15, "'" + p + "' is not a recognized datepart option.");
            }
        }

        static DateTime DateAdd(string part, double n, DateTime d)
        {
            int k = (int)Math.Truncate(n);
            return Part(part) switch
            {
                "year" => d.AddYears(k),
                "quarter" => d.AddMonths(3 * k),
                "month" => d.AddMonths(k),
                "dayofyear" or "day" or "weekday" => d.AddDays(k),
                "week" => d.AddDays(7 * k),
                "hour" => d.AddHours(k),
                "minute" => d.AddMinutes(k),
                "second" => d.AddSeconds(k),
                _ => d.AddMilliseconds(k),
            };
        }

        static long DateDiff(string part, DateTime a, DateTime b)
        {
            switch (Part(part))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "week": return (long)Math.Floor((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
                case "hour": return (long)Math.Floor((Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours);
                case "minute": return (long)Math.Round((Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes);
                case "second": return (long)Math.Round((Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds);
                case "millisecond": return (long)Math.Round((b - a).TotalMilliseconds);
                default: return (long)(b.Date - a.Date).TotalDays;
            }
        }

        static DateTime Trunc(DateTime d, long ticks) => new DateTime(d.Ticks - d.Ticks % ticks);

        /// <summary>
        /// Week and weekday always count from Sunday, as under SQL Server's default us_english
        /// setting. In SQL Server, SET DATEFIRST shifts both values, but here they never change.
        /// </summary>
        static long DatePart(string part, DateTime d)
        {
            return Part(part) switch
            {
                "year" => d.Year,
                "quarter" => (d.Month - 1) / 3 + 1,
                "month" => d.Month,
                "dayofyear" => d.DayOfYear,
                "day" => d.Day,
                "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
                "weekday" => (int)d.DayOfWeek + 1,
                "hour" => d.Hour,
                "minute" => d.Minute,
                "second" => d.Second,
                _ => d.Millisecond,
            };
        }

        static string DateName(string part, DateTime d)
        {
            return Part(part) switch
            {
                "month" => d.ToString("MMMM", Inv),
                "weekday" => d.ToString("dddd", Inv),
                _ => DatePart(part, d).ToString(Inv),
            };
        }

        /// <summary>CAST / CONVERT: the value as the T-SQL type, with CONVERT's date styles for text.</summary>
        public static object Convert(string type, object v, object style)
        {
            if (v == null) return null;
            var (name, a, _) = Values.ParseType(type);
            if (Values.IsText(name) && style != null && (v is string || v is double || v is long))
            {
                int st = (int)Values.ToLong(style);
                if (v is string sv && Values.TryDate(sv, out var d) && (!double.TryParse(sv, NumberStyles.Float, Inv, out _)))
                {
                    string f = st switch
                    {
                        101 => "MM/dd/yyyy", 1 => "MM/dd/yy", 103 => "dd/MM/yyyy", 3 => "dd/MM/yy", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy",
                        106 => "dd MMM yyyy", 107 => "MMM dd, yyyy", 108 => "HH:mm:ss", 110 => "MM-dd-yyyy", 111 => "yyyy/MM/dd", 112 => "yyyyMMdd",
                        102 => "yyyy.MM.dd", 120 or 20 => "yyyy-MM-dd HH:mm:ss", 121 or 21 or 25 => "yyyy-MM-dd HH:mm:ss.fff", 126 => "yyyy-MM-ddTHH:mm:ss.fff",
                        23 => "yyyy-MM-dd", 100 or 0 => "MMM d yyyy h:mmtt", 113 or 13 => "dd MMM yyyy HH:mm:ss:fff", 114 => "HH:mm:ss:fff",
                        _ => Values.DateFormat,
                    };
                    string r = d.ToString(f, Inv);
                    return a > 0 && r.Length > a ? r.Substring(0, a) : r;
                }
            }
            if (Values.IsText(name) && v is string s0 && a > 0 && s0.Length > a) return s0.Substring(0, a);
            if (Values.IsText(name) && (name == "varchar" || name == "nvarchar") && v is double dbl)
                return dbl.ToString("0.##############", Inv);
            if (name is "date" && style != null && v is string ds && ds.Length == 8 && (int)Values.ToLong(style) == 112)
                return DateTime.ParseExact(ds, "yyyyMMdd", Inv).ToString("yyyy-MM-dd", Inv);
            if ((name is "date" or "datetime" or "datetime2" or "smalldatetime") && style != null && v is string dmy)
            {
                int st = (int)Values.ToLong(style);
                string f = st switch { 103 => "dd/MM/yyyy", 105 => "dd-MM-yyyy", 101 => "MM/dd/yyyy", 112 => "yyyyMMdd", 104 => "dd.MM.yyyy", 106 => "dd MMM yyyy", _ => null };
                if (f != null && DateTime.TryParseExact(dmy.Trim().Split(' ')[0], f, Inv, DateTimeStyles.None, out var pd))
                    return Values.Coerce(pd.ToString(Values.DateFormat, Inv), type);
            }
            if (name is "int" or "bigint" or "smallint" or "tinyint" && v is double dv) return (long)Math.Truncate(dv);
            if (name is "int" or "bigint" or "smallint" or "tinyint" && v is string si)
            {
                si = si.Trim();
                if (long.TryParse(si, NumberStyles.Integer, Inv, out long li)) return li;
                throw new SqlError(245, 16, "Conversion failed when converting the nvarchar value '" + si + "' to data type " + name + ".");
            }
            return Values.Coerce(v, type);
        }
    }
}
