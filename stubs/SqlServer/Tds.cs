// SQL Server stand-in: the TDS side. Reads the client's packets (pre-login, login, SQL batch, RPC, transaction
// manager requests, attention), unwraps MARS (SMP) sessions, and writes the reply tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>One TCP client: its packets, its MARS sessions and its engine session.</summary>
    sealed partial class TdsConnection
    {
        const byte SqlBatch = 1, Rpc = 3, Attention = 6, TransMgr = 14, Login7 = 16, Sspi = 17, PreLogin = 18;
        readonly Stream net;
        readonly Server server;
        readonly object writeLock = new object();
        bool mars, marsAsked;
        int packetSize = 4096;
        Session session;
        readonly Dictionary<int, MarsSession> sessions = new Dictionary<int, MarsSession>();
        readonly MarsSession plain = new MarsSession { Id = -1 };
        readonly int spid;

        sealed class MarsSession
        {
            public int Id;
            public uint SendSeq, RecvSeq;
            public MemoryStream Pending = new MemoryStream();   // TDS bytes not yet cut into packets
            public MemoryStream Message = new MemoryStream();   // payload of the message being received
            public byte MessageType;
            public bool Reset;
        }

        public TdsConnection(Stream stream, Server server, int spid)
        {
            net = stream;
            this.server = server;
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    int first = net.ReadByte();
                    if (first < 0) break;
                    if (mars && first == 0x53) ReadSmp();
                    else
                    {
                        byte[] head = new byte[8];
                        head[0] = (byte)first;
                        ReadExact(head, 1, 7);
                        int len = (head[2] << 8) | head[3];
                        byte[] body = new byte[len - 8];
                        ReadExact(body, 0, body.Length);
                        OnPacket(plain, head, body);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception ex) { Server.Log("connection " + spid + " failed: " + ex); }
            finally
            {
                try { net.Dispose(); } catch { }
                session?.Dispose();
            }
        }

        void ReadExact(byte[] buf, int off, int count)
        {
            while (count > 0)
            {
                int n = net.Read(buf, off, count);
                if (n <= 0) throw new IOException("closed");
                off += n; count -= n;
            }
        }

        // SMP header: 0x53, flags, session id (2), length (4, with header), sequence (4), window (4); little endian.
        void ReadSmp()
        {
            byte[] h = new byte[16];
            h[0] = 0x53;
            ReadExact(h, 1, 15);
            byte flags = h[1];
            int sid = BitConverter.ToUInt16(h, 2);
            int len = BitConverter.ToInt32(h, 4);
            byte[] data = new byte[len - 16];
            ReadExact(data, 0, data.Length);
            MarsSession ms;
            lock (sessions)
            {
                if (!sessions.TryGetValue(sid, out ms)) sessions[sid] = ms = new MarsSession { Id = sid };
            }
            if ((flags & 0x01) != 0 && Server.Trace) Server.Log("spid " + spid + " MARS session " + sid + " opened");
            if ((flags & 0x04) != 0) { lock (sessions) sessions.Remove(sid); return; }   // FIN
            if ((flags & 0x08) == 0) return;                                                  // SYN or ACK
            ms.RecvSeq++;
            SendSmp(ms, 0x02, null);   // acknowledge at once, which also widens the client's send window
            // The DATA payload is one TDS packet.
            int plen = (data[2] << 8) | data[3];
            byte[] head = new byte[8];
            Array.Copy(data, head, 8);
            byte[] body = new byte[plen - 8];
            Array.Copy(data, 8, body, 0, body.Length);
            OnPacket(ms, head, body);
        }

        void SendSmp(MarsSession ms, byte flags, byte[] payload)
        {
            int len = 16 + (payload?.Length ?? 0);
            byte[] buf = new byte[len];
            buf[0] = 0x53; buf[1] = flags;
            BitConverter.GetBytes((ushort)ms.Id).CopyTo(buf, 2);
            BitConverter.GetBytes(len).CopyTo(buf, 4);
            if (flags == 0x08) ms.SendSeq++;
            BitConverter.GetBytes(ms.SendSeq).CopyTo(buf, 8);
            BitConverter.GetBytes(ms.RecvSeq + 4).CopyTo(buf, 12);
            payload?.CopyTo(buf, 16);
            lock (writeLock) net.Write(buf, 0, buf.Length);
        }

        void OnPacket(MarsSession ms, byte[] head, byte[] body)
        {
            byte type = head[0], status = head[1];
            // Attention is acknowledged at once with no cancelling, since Run handles each message
            // to the end before reading the next packet; SQL Server stops the running request
            // before it sends this acknowledgement.
            if (type == Attention)
            {
                var w = new TokenWriter();
                w.Done(0x0020, 0, 0, 0xFD);
                Send(ms, w.ToArray());
                return;
            }
            if (ms.Message.Length == 0) { ms.MessageType = type; ms.Reset = (status & 0x08) != 0; }
            ms.Message.Write(body, 0, body.Length);
            if ((status & 0x01) == 0) return;   // more packets follow
            byte[] msg = ms.Message.ToArray();
            ms.Message.SetLength(0);
            var tw = new TokenWriter();
            try
            {
                if (ms.Reset && session != null) session.ResetConnection();
                Handle(ms.MessageType, msg, tw);
            }
            catch (TdsFatal f)
            {
                tw.Error(f.Number, 1, 14, f.Message, "", 1);
                tw.Done(0x0002, 0, 0, 0xFD);
            }
            Send(ms, tw.ToArray());
        }

        void Send(MarsSession ms, byte[] data)
        {
            int max = packetSize - 8;
            int off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                byte[] p = new byte[n + 8];
                p[0] = 4;
                p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid;
                p[6] = id++;
                Array.Copy(data, off, p, 8, n);
                if (ms.Id >= 0) SendSmp(ms, 0x08, p);
                else lock (writeLock) net.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }

        void Handle(byte type, byte[] msg, TokenWriter w)
        {
            switch (type)
            {
                case PreLogin: HandlePreLogin(msg, w); break;
                case Login7: HandleLogin(msg, w); break;
                case SqlBatch:
                    {
                        int p = SkipAllHeaders(msg);
                        string sql = Encoding.Unicode.GetString(msg, p, msg.Length - p);
                        RequireSession().RunBatch(sql, w);
                        break;
                    }
                case Rpc: HandleRpc(msg, w); break;
                case TransMgr: HandleTransMgr(msg, w); break;
                case Sspi: ContinueWindowsLogin(msg, w); break;
                default: throw new TdsFatal(4002, "The incoming tabular data stream (TDS) protocol stream is incorrect.");
            }
        }

        Session RequireSession() => session ?? throw new TdsFatal(18456, "Login failed.");

        static int SkipAllHeaders(byte[] msg)
        {
            if (msg.Length < 4) return 0;
            int total = BitConverter.ToInt32(msg, 0);
            return total >= 4 && total <= msg.Length ? total : 0;
        }

        void HandlePreLogin(byte[] msg, TokenWriter w)
        {
            // Options: token, offset (2, BE), length (2, BE); 0xFF ends the list.
            int p = 0;
            while (p < msg.Length && msg[p] != 0xFF)
            {
                byte tok = msg[p];
                int off = (msg[p + 1] << 8) | msg[p + 2];
                int len = (msg[p + 3] << 8) | msg[p + 4];
                if (tok == 4 && len > 0) marsAsked = msg[off] == 1;
                if (tok == 1 && len > 0 && msg[off] == 3)   // the client requires encryption, which is not offered
                    throw new TdsFatal(20, "The instance of SQL Server you attempted to connect to does not support encryption.");
                p += 5;
            }
            // Reply: VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS.
            var opts = new List<(byte, byte[])>
            {
                (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { (byte)(marsAsked ? 1 : 0) }),
            };
            int headLen = opts.Count * 5 + 1;
            var ms = new MemoryStream();
            int dataOff = headLen;
            foreach (var (t, d) in opts)
            {
                ms.WriteByte(t);
                ms.WriteByte((byte)(dataOff >> 8)); ms.WriteByte((byte)dataOff);
                ms.WriteByte((byte)(d.Length >> 8)); ms.WriteByte((byte)d.Length);
                dataOff += d.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var (t, d) in opts) ms.Write(d, 0, d.Length);
            w.Raw(ms.ToArray());
        }

        void HandleLogin(byte[] msg, TokenWriter w)
        {
            int requestedPacket = BitConverter.ToInt32(msg, 8);
            string Str(int at)
            {
                int off = BitConverter.ToUInt16(msg, at), len = BitConverter.ToUInt16(msg, at + 2);
                return Encoding.Unicode.GetString(msg, off, len * 2);
            }
            string user = Str(40);
            int poff = BitConverter.ToUInt16(msg, 44), plen = BitConverter.ToUInt16(msg, 46);
            byte[] pw = new byte[plen * 2];
            for (int i = 0; i < pw.Length; i++)
            {
                byte b = (byte)(msg[poff + i] ^ 0xA5);
                pw[i] = (byte)((b >> 4) | (b << 4));
            }
            string password = Encoding.Unicode.GetString(pw);
            string database = Str(68);
            if ((msg[25] & 0x80) != 0) { StartWindowsLogin(msg, database, requestedPacket, w); return; }
            if (!server.CheckLogin(user, password))
            {
                w.Error(18456, 1, 14, "Login failed for user '" + user + "'.", "", 1);
                w.Done(0x0002, 0, 0, 0xFD);
                return;
            }
            FinishLogin(user, database, requestedPacket, w);
        }

        void FinishLogin(string user, string database, int requestedPacket, TokenWriter w)
        {
            if (database == "") database = "master";
            Session s;
            try { s = new Session(server, database, spid); }
            catch (CatalogMissing)
            {
                w.Error(4060, 1, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.", "", 1);
                w.Error(18456, 1, 14, "Login failed for user '" + user + "'.", "", 1);
                w.Done(0x0002, 0, 0, 0xFD);
                return;
            }
            session = s;
            if (requestedPacket >= 512 && requestedPacket <= 32767) packetSize = requestedPacket;
            w.EnvChange(1, s.CatalogName, "master");
            w.Info(5701, 2, 0, "Changed database context to '" + s.CatalogName + "'.");
            // The same fixed collation is announced to every login, whereas SQL Server reports its
            // own server collation.
            w.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.Info(5703, 1, 0, "Changed language setting to us_english.");
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0, 0, 0, 0xFD);
            mars = marsAsked;
        }

        void HandleTransMgr(byte[] msg, TokenWriter w)
        {
            var s = RequireSession();
            int p = SkipAllHeaders(msg);
            int req = BitConverter.ToUInt16(msg, p); p += 2;
            switch (req)
            {
                case 5: s.TmBegin(w); break;
                case 7:
                case 8:
                    {
                        int nameLen = msg[p]; p += 1 + nameLen * 2;
                        bool begin = p < msg.Length && (msg[p] & 1) != 0;
                        if (req == 7) s.TmCommit(w); else s.TmRollback(w, Encoding.Unicode.GetString(msg, p - nameLen * 2, nameLen * 2));
                        if (begin) s.TmBegin(w);
                        break;
                    }
                case 9:
                    {
                        int nameLen = msg[p];
                        s.TmSave(Encoding.Unicode.GetString(msg, p + 1, nameLen * 2), w);
                        break;
                    }
                // Only begin, commit, rollback and save are served. SQL Server also answers the
                // distributed-transaction requests, such as getting the DTC address, propagating
                // and promoting, which get error 40511 here.
                default:
                    w.Error(40511, 1, 16, "Transaction manager request " + req + " is not supported.", "", 1);
                    w.Done(0x0002, 0, 0, 0xFD);
                    return;
            }
            w.Done(0, 0, 0, 0xFD);
        }

        void HandleRpc(byte[] msg, TokenWriter w)
        {
            var s = RequireSession();
            var r = new TdsReader(msg, SkipAllHeaders(msg));
            while (r.Pos < msg.Length)
            {
                int nameLen = r.U16();
                string proc;
                if (nameLen == 0xFFFF)
                {
                    int id = r.U16();
                    proc = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "sp_procid" + id };
                }
                else proc = r.Str(nameLen);
                // The option flags are read and dropped, so options such as recompile or
                // no-metadata have no effect here, unlike SQL Server, which honours them.
                r.U16();   // option flags
                var pars = new List<RpcParam>();
                while (r.Pos < msg.Length && msg[r.Pos] != 0x80 && msg[r.Pos] != 0xFF && msg[r.Pos] != 0xFE)
                {
                    var prm = new RpcParam { Name = r.Str(r.U8()) };
                    prm.Output = (r.U8() & 1) != 0;
                    prm.Type = r.TypeInfo();
                    prm.Value = r.Value(prm.Type);
                    pars.Add(prm);
                }
                s.RunRpc(proc, pars, w);
                if (r.Pos < msg.Length) r.U8();   // batch separator
            }
        }
    }

    sealed class TdsFatal : Exception
    {
        public int Number;
        public TdsFatal(int number, string message) : base(message) { Number = number; }
    }

    sealed class RpcParam
    {
        public string Name;
        public bool Output;
        public TdsType Type;
        public object Value;
    }

    /// <summary>The rows of a table-valued parameter, each row's values by column position.</summary>
    sealed class TvpRows
    {
        public readonly List<object[]> Rows = new List<object[]>();
    }

    /// <summary>A TDS TYPE_INFO: what the client declared, or what the stand-in sends for a column.</summary>
    sealed class TdsType
    {
        public byte Code;
        public int Size;          // byte length (fixed/variable types), 0xFFFF for max types
        public byte Precision, Scale;
        public byte[] Collation;
        public string SqlName;    // the T-SQL type name it stands for, e.g. "nvarchar(4000)"
        public List<(TdsType Type, bool Default)> Columns;   // a table-valued parameter's columns (0xF3)

        public bool IsPlp => (Code == 0xE7 || Code == 0xA7 || Code == 0xA5) && Size == 0xFFFF;
    }

    /// <summary>Reads the client's RPC payload.</summary>
    sealed class TdsReader
    {
        readonly byte[] b;
        public int Pos;
        public TdsReader(byte[] data, int pos) { b = data; Pos = pos; }
        public byte U8() => b[Pos++];
        public int U16() { int v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public string Str(int chars) { string s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
        byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }

        public TdsType TypeInfo()
        {
            var t = new TdsType { Code = U8() };
            switch (t.Code)
            {
                case 0x26: t.Size = U8(); t.SqlName = t.Size switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" }; break;
                case 0x30: t.Size = 1; t.SqlName = "tinyint"; break;
                case 0x34: t.Size = 2; t.SqlName = "smallint"; break;
                case 0x38: t.Size = 4; t.SqlName = "int"; break;
                case 0x7F: t.Size = 8; t.SqlName = "bigint"; break;
                case 0x32: t.Size = 1; t.SqlName = "bit"; break;
                case 0x3E: t.Size = 8; t.SqlName = "float"; break;
                case 0x3B: t.Size = 4; t.SqlName = "real"; break;
                case 0x3D: t.Size = 8; t.SqlName = "datetime"; break;
                case 0x3C: t.Size = 8; t.SqlName = "money"; break;
                case 0x68: t.Size = U8(); t.SqlName = "bit"; break;
                case 0x6D: t.Size = U8(); t.SqlName = t.Size == 4 ? "real" : "float"; break;
                case 0x6E: t.Size = U8(); t.SqlName = t.Size == 4 ? "smallmoney" : "money"; break;
                case 0x6F: t.Size = U8(); t.SqlName = t.Size == 4 ? "smalldatetime" : "datetime"; break;
                case 0x24: t.Size = U8(); t.SqlName = "uniqueidentifier"; break;
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    t.Size = U8(); t.Precision = U8(); t.Scale = U8(); t.SqlName = "decimal(" + t.Precision + "," + t.Scale + ")"; t.Code = 0x6A; break;
                case 0x28: t.SqlName = "date"; break;
                case 0x29: t.Scale = U8(); t.SqlName = "time"; break;
                case 0x2A: t.Scale = U8(); t.SqlName = "datetime2"; break;
                case 0x2B: t.Scale = U8(); t.SqlName = "datetimeoffset"; break;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                    t.Size = U16(); t.Collation = Bytes(5);
                    bool uni = t.Code == 0xE7 || t.Code == 0xEF;
                    t.SqlName = (uni ? "nvarchar(" : "varchar(") + (t.Size == 0xFFFF ? "max" : (uni ? t.Size / 2 : t.Size).ToString()) + ")";
                    break;
                case 0xA5: case 0xAD:
                    t.Size = U16(); t.SqlName = "varbinary(" + (t.Size == 0xFFFF ? "max" : t.Size.ToString()) + ")"; break;
                case 0x63: case 0x23: case 0x22:
                    t.Size = I32(); if (t.Code != 0x22) t.Collation = Bytes(5);
                    t.SqlName = t.Code == 0x63 ? "ntext" : t.Code == 0x23 ? "text" : "image"; break;
                case 0xF1:
                    // The schema collection named for a typed xml parameter is read and discarded,
                    // so values are never validated against it, unlike SQL Server.
                    if (U8() != 0) { Str(U8()); Str(U8()); Str(U16()); }
                    t.Size = 0xFFFF; t.SqlName = "xml"; break;
                case 0xF3:
                    {
                        // TVP: database, schema and type name; the columns (user type, flags, TYPE_INFO, empty name) or
                        // 0xFFFF for none; optional order tokens (0x10, 0x11); 0x00.
                        Str(U8()); Str(U8()); t.SqlName = Str(U8());
                        int count = U16();
                        t.Columns = new List<(TdsType, bool)>();
                        for (int i = 0; count != 0xFFFF && i < count; i++)
                        {
                            I32();
                            bool isDefault = (U16() & 0x200) != 0;
                            t.Columns.Add((TypeInfo(), isDefault));
                            Str(U8());
                        }
                        // The TVP's order and unique hints are skipped over and play no part,
                        // unlike SQL Server, which takes them into account.
                        for (int tok = U8(); tok != 0; tok = U8()) Pos += U16() * (tok == 0x10 ? 3 : 2);
                        break;
                    }
                // Types outside this list, such as sql_variant or CLR user-defined types, are
                // refused with error 8009, while SQL Server accepts them as RPC parameters.
                default: throw new TdsFatal(8009, "The incoming RPC parameter type 0x" + t.Code.ToString("X2") + " is not supported.");
            }
            return t;
        }

        public object Value(TdsType t)
        {
            switch (t.Code)
            {
                case 0x30: return (long)U8();
                case 0x34: { long v = BitConverter.ToInt16(b, Pos); Pos += 2; return v; }
                case 0x38: return (long)I32();
                case 0x7F: { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
                case 0x32: return (long)U8();
                case 0x3E: { double v = BitConverter.ToDouble(b, Pos); Pos += 8; return v; }
                case 0x3B: { double v = BitConverter.ToSingle(b, Pos); Pos += 4; return v; }
                case 0x3D: return Fixed(t, 8);
                case 0x3C: return Fixed(t, 8);
                case 0xF1:
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                    {
                        byte[] raw;
                        if (t.Size == 0xFFFF) raw = Plp();
                        else { int n = U16(); if (n == 0xFFFF) return null; raw = Bytes(n); }
                        if (raw == null) return null;
                        return Decode(t, raw);
                    }
                case 0xF3:
                    {
                        // The rows: 0x01 and each column's value (none for a default column), until 0x00.
                        var tvp = new TvpRows();
                        while (U8() == 1) tvp.Rows.Add(t.Columns.Select(c => c.Default ? null : Value(c.Type)).ToArray());
                        return tvp;
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        int tp = U8(); if (tp == 0) return null;
                        Bytes(tp); Bytes(8);
                        int n = I32();
                        return Decode(t, Bytes(n));
                    }
                default:
                    {
                        int n = U8();
                        if (n == 0) return null;
                        return Fixed(t, n);
                    }
            }
        }

        object Fixed(TdsType t, int n)
        {
            byte[] v = Bytes(n);
            switch (t.Code)
            {
                case 0x26: return n switch { 1 => (long)v[0], 2 => (long)BitConverter.ToInt16(v, 0), 4 => (long)BitConverter.ToInt32(v, 0), _ => BitConverter.ToInt64(v, 0) };
                case 0x68: return (long)(v[0] != 0 ? 1 : 0);
                case 0x6D: return n == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                case 0x3C:
                case 0x6E:
                    {
                        long raw = n == 4 ? BitConverter.ToInt32(v, 0) : ((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4);
                        return raw / 10000m;
                    }
                case 0x3D:
                case 0x6F:
                    if (n == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0));
                case 0x24: return new Guid(v);
                case 0x6A:
                    {
                        var mag = new System.Numerics.BigInteger(v.AsSpan(1), isUnsigned: true);
                        decimal d = (decimal)mag;
                        for (int i = 0; i < t.Scale; i++) d /= 10;
                        return v[0] == 1 ? d : -d;
                    }
                case 0x28: return new DateTime(1, 1, 1).AddDays(v[0] | v[1] << 8 | v[2] << 16);
                case 0x29: return new DateTime(1900, 1, 1).Add(TimeOf(v, 0, v.Length, t.Scale));
                case 0x2A:
                    {
                        int tl = v.Length - 3;
                        return new DateTime(1, 1, 1).AddDays(v[tl] | v[tl + 1] << 8 | v[tl + 2] << 16).Add(TimeOf(v, 0, tl, t.Scale));
                    }
                case 0x2B:
                    {
                        int tl = v.Length - 5;
                        var utc = new DateTime(1, 1, 1).AddDays(v[tl] | v[tl + 1] << 8 | v[tl + 2] << 16).Add(TimeOf(v, 0, tl, t.Scale));
                        return utc.AddMinutes(BitConverter.ToInt16(v, tl + 3));
                    }
            }
            throw new TdsFatal(8009, "Unsupported parameter type.");
        }

        static TimeSpan TimeOf(byte[] v, int off, int len, int scale)
        {
            long ticks = 0;
            for (int i = len - 1; i >= 0; i--) ticks = (ticks << 8) | v[off + i];
            for (int i = scale; i < 7; i++) ticks *= 10;
            return new TimeSpan(ticks);
        }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(b, Pos); Pos += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = I32();
                if (n == 0) break;
                ms.Write(b, Pos, n); Pos += n;
            }
            return ms.ToArray();
        }

        static object Decode(TdsType t, byte[] raw)
        {
            switch (t.Code)
            {
                case 0xE7: case 0xEF: case 0x63: case 0xF1: return Encoding.Unicode.GetString(raw);
                // Non-Unicode text is always decoded as Latin-1, ignoring the collation read with
                // its TYPE_INFO, whereas SQL Server decodes with that collation's code page.
                case 0xA7: case 0xAF: case 0x23: return Encoding.Latin1.GetString(raw);
                default: return raw;
            }
        }
    }

    /// <summary>Builds the reply token stream.</summary>
    sealed partial class TokenWriter
    {
        // Latin1_General_CI_AS
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly MemoryStream ms = new MemoryStream();
        public bool HasData => ms.Length > 0;

        public byte[] ToArray() => ms.ToArray();
        public void Raw(byte[] b) => ms.Write(b, 0, b.Length);
        void U8(int v) => ms.WriteByte((byte)v);
        void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        void I32(int v) => Raw(BitConverter.GetBytes(v));
        void I64(long v) => Raw(BitConverter.GetBytes(v));
        void BVar(string s) { s ??= ""; U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        void UsVar(string s) { s ??= ""; U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            byte[] n = Encoding.Unicode.GetBytes(newValue), o = Encoding.Unicode.GetBytes(oldValue);
            U8(0xE3); U16(3 + n.Length + o.Length);
            U8(type); U8(newValue.Length); Raw(n); U8(oldValue.Length); Raw(o);
        }

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
        {
            U8(0xE3); U16(3 + newValue.Length + oldValue.Length);
            U8(type); U8(newValue.Length); Raw(newValue); U8(oldValue.Length); Raw(oldValue);
        }

        public void LoginAck()
        {
            // The product name and version bytes are fixed, whereas SQL Server reports the version
            // it actually runs.
            string prog = "Microsoft SQL Server";
            U8(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
            U8(1);
            Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVar(prog);
            Raw(new byte[] { 15, 0, 0x07, 0xD0 });
        }

        public void Error(int number, int state, int cls, string message, string proc, int line) => Message(0xAA, number, state, cls, message, proc, line);
        public void Info(int number, int state, int cls, string message) => Message(0xAB, number, state, cls, message, "", 1);

        void Message(int token, int number, int state, int cls, string message, string proc, int line)
        {
            message ??= "";
            if (message.Length > 4000) message = message.Substring(0, 4000);
            // Every error and info message names this fixed server, whereas SQL Server sends its
            // own server name.
            string srv = "127.0.0.1";
            U8(token);
            U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + srv.Length * 2 + 1 + (proc ?? "").Length * 2 + 4);
            I32(number); U8(state); U8(cls); UsVar(message); BVar(srv); BVar(proc); I32(line);
        }

        /// <summary>0xFD DONE, 0xFE DONEPROC, 0xFF DONEINPROC.</summary>
        public void Done(int status, int curCmd, long count, int token)
        {
            U8(token); U16(status); U16(curCmd); I64(count);
        }

        public void ReturnStatus(int value) { U8(0x79); I32(value); }

        public void ReturnValue(int ordinal, string name, TdsType t, object value)
        {
            U8(0xAC); U16(ordinal); BVar(name); U8(1); I32(0); U16(0);
            TypeInfo(t);
            Value(t, value);
        }

        public void ColMetadata(IList<(string Name, TdsType Type)> cols)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                // Every column gets these flags whatever its real nullability, unlike SQL Server,
                // which reports nullability, identity and updatability per column.
                I32(0); U16(0x0009);   // nullable, updatable unknown
                TypeInfo(c.Type);
                BVar(c.Name);
            }
        }

        public void Row(IList<(string Name, TdsType Type)> cols, object[] values)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, values[i]);
        }

        void TypeInfo(TdsType t)
        {
            U8(t.Code);
            switch (t.Code)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: U8(t.Size); break;
                case 0x6A: U8(t.Size); U8(t.Precision); U8(t.Scale); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: U8(t.Scale); break;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: U16(t.Size); Raw(t.Collation ?? Collation); break;
                case 0xA5: case 0xAD: U16(t.Size); break;
                default: throw new InvalidOperationException("type " + t.Code);
            }
        }

        void Value(TdsType t, object v)
        {
            if (t.IsPlp)
            {
                if (v == null) { I64(-1); return; }
                byte[] data = t.Code == 0xA5 ? (byte[])v : t.Code == 0xE7 ? Encoding.Unicode.GetBytes((string)v) : Encoding.Latin1.GetBytes((string)v);
                I64(data.Length);
                if (data.Length > 0) { I32(data.Length); Raw(data); }
                I32(0);
                return;
            }
            switch (t.Code)
            {
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                    {
                        if (v == null) { U16(0xFFFF); return; }
                        byte[] data = v as byte[] ?? (t.Code == 0xE7 || t.Code == 0xEF ? Encoding.Unicode.GetBytes((string)v) : Encoding.Latin1.GetBytes((string)v));
                        // Short fixed-length values are padded with zero bytes. SQL Server pads
                        // char and nchar values with spaces and only binary values with zeros.
                        if ((t.Code == 0xEF || t.Code == 0xAF || t.Code == 0xAD) && data.Length < t.Size) Array.Resize(ref data, t.Size);
                        U16(data.Length); Raw(data);
                        return;
                    }
            }
            if (v == null) { U8(0); return; }
            switch (t.Code)
            {
                case 0x26:
                    U8(t.Size);
                    long l = Convert.ToInt64(v);
                    if (t.Size == 1) U8((int)l); else if (t.Size == 2) U16((int)l); else if (t.Size == 4) I32((int)l); else I64(l);
                    break;
                case 0x68: U8(1); U8(Convert.ToBoolean(v) ? 1 : 0); break;
                case 0x6D:
                    if (t.Size == 4) { U8(4); Raw(BitConverter.GetBytes(Convert.ToSingle(v))); }
                    else { U8(8); Raw(BitConverter.GetBytes(Convert.ToDouble(v))); }
                    break;
                case 0x6E:
                    {
                        long raw = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
                        if (t.Size == 4) { U8(4); I32((int)raw); }
                        else { U8(8); I32((int)(raw >> 32)); I32((int)raw); }
                        break;
                    }
                case 0x6F:
                    {
                        var d = (DateTime)v;
                        if (t.Size == 4)
                        {
                            U8(4); U16((int)(d.Date - new DateTime(1900, 1, 1)).TotalDays); U16((int)d.TimeOfDay.TotalMinutes);
                        }
                        else
                        {
                            U8(8);
                            I32((int)(d.Date - new DateTime(1900, 1, 1)).TotalDays);
                            I32((int)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3));
                        }
                        break;
                    }
                case 0x24: U8(16); Raw(((Guid)v).ToByteArray()); break;
                case 0x6A:
                    {
                        decimal d = decimal.Round(Convert.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                        var bi = new System.Numerics.BigInteger(d * Pow10(t.Scale));
                        int len = t.Size;
                        U8(len);
                        U8(bi.Sign < 0 ? 0 : 1);
                        byte[] mag = System.Numerics.BigInteger.Abs(bi).ToByteArray(isUnsigned: true);
                        byte[] outb = new byte[len - 1];
                        Array.Copy(mag, outb, Math.Min(mag.Length, outb.Length));
                        Raw(outb);
                        break;
                    }
                case 0x28:
                    {
                        int days = (int)(((DateTime)v).Date - new DateTime(1, 1, 1)).TotalDays;
                        U8(3); U8(days); U8(days >> 8); U8(days >> 16);
                        break;
                    }
                case 0x29:
                    {
                        var ts = v is TimeSpan x ? x : ((DateTime)v).TimeOfDay;
                        U8(5); Raw(BitConverter.GetBytes(ts.Ticks).AsSpan(0, 5).ToArray());
                        break;
                    }
                case 0x2A:
                    {
                        var d = (DateTime)v;
                        int days = (int)(d.Date - new DateTime(1, 1, 1)).TotalDays;
                        U8(8); Raw(BitConverter.GetBytes(d.TimeOfDay.Ticks).AsSpan(0, 5).ToArray()); U8(days); U8(days >> 8); U8(days >> 16);
                        break;
                    }
                default: throw new InvalidOperationException("value of type " + t.Code);
            }
        }

        static decimal Pow10(int n) { decimal d = 1; for (int i = 0; i < n; i++) d *= 10; return d; }
    }
}
