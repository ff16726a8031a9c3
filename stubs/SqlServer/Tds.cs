// Stand-in for Microsoft SQL Server: the TDS 7.4 wire layer (PRELOGIN, LOGIN7, SQL batch, RPC,
// transaction manager requests, attention). The SQL itself is run by Engine over SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    // A value with its T-SQL type, as it travels between the wire and the engine.
    class Param
    {
        public string Name;          // with '@'
        public string Type;          // T-SQL type name, e.g. "nvarchar", "int"
        public object Value;         // SQLite-friendly: long, double, string, byte[], DBNull
        public bool Output;
        public byte[] TypeInfo;      // raw TYPE_INFO as the client sent it (echoed in RETURNVALUE)
    }

    class TdsServer
    {
        public static readonly Encoding Ansi = GetAnsi();
        static Encoding GetAnsi() { try { return Encoding.GetEncoding(936); } catch { return Encoding.UTF8; } }
        // Chinese_PRC_CI_AS: LCID 0x0804, ignore case/kana/width, sort id 0
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        public static void Listen(int port, string dbFile)
        {
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                var c = l.AcceptTcpClient();
                var t = new Thread(() => new TdsSession(c, dbFile).Run());
                t.IsBackground = true;
                t.Start();
            }
        }
    }

    class TdsSession
    {
        readonly TcpClient client; readonly Stream ns; readonly string dbFile;
        Engine engine;
        int packetSize = 4096;
        int spid;
        static int nextSpid = 51;

        public TdsSession(TcpClient c, string dbFile) { client = c; ns = c.GetStream(); this.dbFile = dbFile; spid = Interlocked.Increment(ref nextSpid); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = ReadMessage(out type, out status);
                    if (msg == null) break;
                    var w = new TokenWriter();
                    if (engine != null && (status & 0x18) != 0) engine.ResetSession();
                    switch (type)
                    {
                        // The client's PRELOGIN options are never read; the reply is always the
                        // same fixed option list, with encryption marked as not supported, so no
                        // TLS handshake follows. Real SQL Server reads the client's options and
                        // can negotiate encryption.
                        case 0x12: PreLogin(w); Send(0x04, w); break;
                        case 0x10: Login(msg, w); Send(0x04, w); break;
                        case 0x01: Batch(msg, w); Send(0x04, w); break;
                        case 0x03: Rpc(msg, w); Send(0x04, w); break;
                        case 0x0E: TxManager(msg, w); Send(0x04, w); break;
                        // An attention message is acknowledged with a DONE carrying the attention
                        // flag, and nothing is cancelled: each request has already finished before
                        // the next message is read. Real SQL Server cancels the request that is
                        // still running.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); Send(0x04, w); break;
                        default: w.Error("Unsupported TDS packet type " + type); w.Done(0xFD, 0x02, 0, 0); Send(0x04, w); break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("session error: " + e); }
            finally
            {
                if (engine != null) engine.Dispose();
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var ms = new MemoryStream(); type = 0; status = 0; bool first = true;
            var h = new byte[8];
            while (true)
            {
                if (!ReadFull(h, 8)) return null;
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) break;
            }
            return ms.ToArray();
        }

        bool ReadFull(byte[] b, int n)
        {
            int o = 0;
            while (o < n) { int r = ns.Read(b, o, n - o); if (r <= 0) return false; o += r; }
            return true;
        }

        void Send(byte type, TokenWriter w)
        {
            byte[] data = w.ToArray();
            int max = packetSize - 8, o = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - o);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(o + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++; p[7] = 0;
                Buffer.BlockCopy(data, o, p, 8, n);
                ns.Write(p, 0, p.Length);
                o += n;
            } while (o < data.Length);
            ns.Flush();
        }

        void PreLogin(TokenWriter w)
        {
            // options: VERSION, ENCRYPTION (2 = not supported), INSTOPT, MARS
            byte[][] data = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] ids = { 0, 1, 2, 4 };
            int off = ids.Length * 5 + 1;
            for (int i = 0; i < ids.Length; i++)
            {
                w.B(ids[i]); w.B((byte)(off >> 8)); w.B((byte)off); w.B(0); w.B((byte)data[i].Length);
                off += data[i].Length;
            }
            w.B(0xFF);
            foreach (var d in data) w.Bytes(d);
        }

        void Login(byte[] m, TokenWriter w)
        {
            // Only the packet size is taken from LOGIN7. User name, password and requested
            // database are ignored, so every login succeeds and the same database change is always
            // reported. Real SQL Server authenticates the login, rejects a failed one with an
            // error and switches to the requested database.
            int requested = BitConverter.ToInt32(m, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            engine = new Engine(dbFile);
            w.EnvChange(1, "Web", "master");
            // collation
            w.B(0xE3); w.U16(1 + 1 + 5 + 1); w.B(7); w.B(5); w.Bytes(TdsServer.Collation); w.B(0);
            w.EnvChange(4, packetSize.ToString(), "4096");
            // LOGINACK
            string prog = "Microsoft SQL Server";
            w.B(0xAD); w.U16(1 + 4 + 1 + prog.Length * 2 + 4);
            w.B(1); w.B(0x74); w.B(0); w.B(0); w.B(4);
            w.BVarChar(prog);
            w.B(10); w.B(50); w.B(0x06); w.B(0x40);
            w.Done(0xFD, 0, 0, 0);
        }

        static int SkipAllHeaders(byte[] m)
        {
            if (m.Length < 4) return 0;
            int total = BitConverter.ToInt32(m, 0);
            return (total >= 4 && total <= m.Length) ? total : 0;
        }

        void Batch(byte[] m, TokenWriter w)
        {
            int o = SkipAllHeaders(m);
            string sql = Encoding.Unicode.GetString(m, o, m.Length - o);
            var sink = new TdsSink(w, false);
            try { engine.ExecuteBatch(sql, new List<Param>(), sink); }
            catch (Exception e) { sink.Error(e.Message); }
            sink.Finish();
        }

        void TxManager(byte[] m, TokenWriter w)
        {
            int o = SkipAllHeaders(m);
            int req = BitConverter.ToUInt16(m, o);
            var desc = new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 };
            try
            {
                // Only begin, commit and rollback requests do anything. Any other transaction
                // manager request gets a plain DONE with no action, and the transaction descriptor
                // is always the same fixed value. Real SQL Server also handles the other requests
                // and issues a descriptor for each transaction.
                if (req == 5)
                {
                    engine.BeginTran();
                    w.B(0xE3); w.U16(1 + 1 + 8 + 1); w.B(8); w.B(8); w.Bytes(desc); w.B(0);
                }
                else if (req == 7 || req == 8)
                {
                    if (req == 7) engine.CommitTran(); else engine.RollbackTran();
                    w.B(0xE3); w.U16(1 + 1 + 1 + 8); w.B((byte)(req == 7 ? 9 : 10)); w.B(0); w.B(8); w.Bytes(desc);
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { w.Error(e.Message); w.Done(0xFD, 0x02, 0, 0); }
        }

        // ---- RPC ----
        void Rpc(byte[] m, TokenWriter w)
        {
            var r = new Reader(m); r.Pos = SkipAllHeaders(m);
            int nameLen = r.U16();
            string proc;
            if (nameLen == 0xFFFF)
            {
                int id = r.U16();
                // Only procedure id 10 is given a name. Any other id becomes an "sp_#" name that
                // is passed on to ExecuteProcedure. Real SQL Server runs its built-in procedures
                // by id, such as sp_prepare and sp_execute.
                proc = id == 10 ? "sp_executesql" : "sp_#" + id;
            }
            else proc = r.Str(nameLen);
            r.U16(); // option flags
            var ps = new List<Param>();
            while (r.Pos < m.Length)
            {
                if (m[r.Pos] == 0x80 || m[r.Pos] == 0xFF) break; // batch separator: only one RPC handled
                ps.Add(ReadParam(r));
            }
            var sink = new TdsSink(w, true);
            int status = 0; List<Param> outs = null;
            try
            {
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string sql = Convert.ToString(ps[0].Value);
                    var args = ps.GetRange(Math.Min(2, ps.Count), Math.Max(0, ps.Count - 2));
                    engine.ExecuteBatch(sql, args, sink);
                    outs = args;
                }
                else
                {
                    status = engine.ExecuteProcedure(proc, ps, sink);
                    outs = ps;
                }
            }
            catch (Exception e) { sink.Error(e.Message); }
            if (!sink.Failed)
            {
                w.B(0x79); w.I32(status);
                for (int i = 0; outs != null && i < outs.Count; i++)
                    if (outs[i].Output) w.ReturnValue(i, outs[i]);
            }
            w.Done(0xFE, sink.Failed ? 0x02 : 0, 0, 0);
        }

        Param ReadParam(Reader r)
        {
            var p = new Param();
            int nl = r.B();
            p.Name = r.Str(nl);
            int st = r.B();
            p.Output = (st & 1) != 0;
            int tstart = r.Pos;
            byte t = (byte)r.B();
            int maxLen = 0, scale = 0;
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: maxLen = r.B(); break;
                case 0x6A: case 0x6C: maxLen = r.B(); r.B(); scale = r.B(); break;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: maxLen = r.U16(); r.Pos += 5; break;
                case 0xA5: case 0xAD: maxLen = r.U16(); break;
                case 0x63: case 0x23: r.I32(); r.Pos += 5; break;
                case 0x22: r.I32(); break;
                case 0x30: maxLen = 1; break; case 0x34: maxLen = 2; break; case 0x38: maxLen = 4; break;
                case 0x7F: maxLen = 8; break; case 0x32: maxLen = 1; break; case 0x3E: maxLen = 8; break;
                case 0x3D: maxLen = 8; break;
                case 0x28: break;
                case 0x2A: scale = r.B(); break;
                default: throw new Exception("Unsupported parameter type 0x" + t.ToString("X2"));
            }
            p.TypeInfo = new byte[r.Pos - tstart];
            Buffer.BlockCopy(r.Buf, tstart, p.TypeInfo, 0, p.TypeInfo.Length);
            object v = DBNull.Value;
            switch (t)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                    {
                        int n = t == 0x26 ? r.B() : maxLen;
                        p.Type = maxLen == 8 ? "bigint" : "int";
                        if (n == 1) v = (long)r.B(); else if (n == 2) v = (long)(short)r.U16(); else if (n == 4) v = (long)r.I32(); else if (n == 8) v = r.I64();
                        break;
                    }
                case 0x68: case 0x32: { int n = t == 0x68 ? r.B() : 1; p.Type = "bit"; if (n > 0) v = (long)(r.B() != 0 ? 1 : 0); break; }
                case 0x6D: case 0x3E:
                    {
                        int n = t == 0x6D ? r.B() : 8; p.Type = "float";
                        if (n == 4) v = (double)BitConverter.ToSingle(r.Take(4), 0); else if (n == 8) v = BitConverter.ToDouble(r.Take(8), 0);
                        break;
                    }
                case 0x6E:
                    {
                        int n = r.B(); p.Type = "money";
                        if (n == 4) v = (double)(r.I32() / 10000m);
                        else if (n == 8) { long hi = (uint)r.I32(); long lo = (uint)r.I32(); v = (double)(((hi << 32) | lo) / 10000m); }
                        break;
                    }
                case 0x6F: case 0x3D:
                    {
                        int n = t == 0x6F ? r.B() : 8; p.Type = "datetime";
                        if (n == 8) { int d = r.I32(); uint tk = (uint)r.I32(); v = Fn.FormatDate(new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(tk / 0.3))); }
                        else if (n == 4) { int d = r.U16(); int mi = r.U16(); v = Fn.FormatDate(new DateTime(1900, 1, 1).AddDays(d).AddMinutes(mi)); }
                        break;
                    }
                case 0x28: { int n = r.B(); p.Type = "datetime"; if (n == 3) { var b = r.Take(3); v = Fn.FormatDate(new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16)); } break; }
                case 0x2A:
                    {
                        int n = r.B(); p.Type = "datetime";
                        if (n > 0)
                        {
                            var b = r.Take(n); int tl = n - 3; long ticks = 0;
                            for (int i = tl - 1; i >= 0; i--) ticks = ticks * 256 + b[i];
                            for (int i = scale; i < 7; i++) ticks *= 10;
                            int days = b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16;
                            v = Fn.FormatDate(new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks));
                        }
                        break;
                    }
                case 0x24: { int n = r.B(); p.Type = "uniqueidentifier"; if (n == 16) v = new Guid(r.Take(16)).ToString(); break; }
                case 0x6A: case 0x6C:
                    {
                        int n = r.B(); p.Type = "decimal";
                        if (n > 0)
                        {
                            int sign = r.B(); var b = r.Take(n - 1); decimal d = 0;
                            for (int i = b.Length - 1; i >= 0; i--) d = d * 256 + b[i];
                            for (int i = 0; i < scale; i++) d /= 10;
                            v = (double)(sign == 1 ? d : -d);
                        }
                        break;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        bool uni = t == 0xE7 || t == 0xEF, bin = t == 0xA5 || t == 0xAD;
                        p.Type = bin ? "varbinary" : uni ? "nvarchar" : "varchar";
                        byte[] b = maxLen == 0xFFFF ? r.Plp() : r.ShortLenBytes();
                        if (b != null) v = bin ? (object)b : uni ? Encoding.Unicode.GetString(b) : TdsServer.Ansi.GetString(b);
                        break;
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        p.Type = t == 0x22 ? "image" : t == 0x63 ? "ntext" : "text";
                        int n = r.I32();
                        if (n != -1) { var b = r.Take(n); v = t == 0x22 ? (object)b : t == 0x63 ? Encoding.Unicode.GetString(b) : TdsServer.Ansi.GetString(b); }
                        break;
                    }
            }
            p.Value = v;
            return p;
        }
    }

    class Reader
    {
        public byte[] Buf; public int Pos;
        public Reader(byte[] b) { Buf = b; }
        public int B() { return Buf[Pos++]; }
        public int U16() { int v = Buf[Pos] | Buf[Pos + 1] << 8; Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(Buf, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(Buf, Pos); Pos += 8; return v; }
        public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(Buf, Pos, b, 0, n); Pos += n; return b; }
        public string Str(int chars) { string s = Encoding.Unicode.GetString(Buf, Pos, chars * 2); Pos += chars * 2; return s; }
        public byte[] ShortLenBytes() { int n = U16(); return n == 0xFFFF ? null : Take(n); }
        public byte[] Plp()
        {
            long total = I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = I32(); if (n == 0) break; ms.Write(Buf, Pos, n); Pos += n; }
            return ms.ToArray();
        }
    }

    // Column of a result set: name + T-SQL type kind.
    class Column { public string Name; public string Type; public int Scale; }

    interface ISink
    {
        void Rows(List<Column> cols, List<object[]> rows);
        void Done(long count, bool hasCount, int curCmd);
    }

    class TdsSink : ISink
    {
        readonly TokenWriter w; readonly bool inProc;
        public bool Failed;
        public TdsSink(TokenWriter w, bool inProc) { this.w = w; this.inProc = inProc; }
        public void Rows(List<Column> cols, List<object[]> rows) { w.ColMetadata(cols); foreach (var r in rows) w.Row(cols, r); }
        public void Done(long count, bool hasCount, int curCmd) { w.Done(inProc ? 0xFF : 0xFD, 0x01 | (hasCount ? 0x10 : 0), curCmd, count); }
        public void Error(string msg) { Failed = true; w.Error(msg); w.Done(inProc ? 0xFF : 0xFD, 0x03, 0, 0); }
        public void Finish() { if (!inProc) w.Done(0xFD, Failed ? 0x02 : 0, 0, 0); }
    }

    class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public byte[] ToArray() { return ms.ToArray(); }
        public void B(int b) { ms.WriteByte((byte)b); }
        public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void I64(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(int type, string nv, string ov)
        {
            B(0xE3); U16(1 + 1 + nv.Length * 2 + 1 + ov.Length * 2); B(type); BVarChar(nv); BVarChar(ov);
        }

        public void Done(int token, int status, int curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }

        public void Error(string msg)
        {
            if (msg.StartsWith("SQLite error")) msg = msg.Substring(12).Trim();
            if (msg.Length > 4000) msg = msg.Substring(0, 4000);
            string srv = "127.0.0.1";
            B(0xAA); U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + srv.Length * 2 + 1 + 4);
            I32(50000); B(1); B(16); USVarChar(msg); BVarChar(srv); B(0); I32(1);
        }

        // ---- result sets ----
        public void ColMetadata(List<Column> cols)
        {
            B(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                I32(0); U16(0x0001);
                TypeInfo(c);
                string n = c.Name ?? ""; if (n.Length > 128) n = n.Substring(0, 128);
                BVarChar(n);
            }
        }

        void TypeInfo(Column c)
        {
            switch (c.Type)
            {
                case "int": B(0x26); B(4); break;
                case "bigint": B(0x26); B(8); break;
                case "smallint": B(0x26); B(2); break;
                case "tinyint": B(0x26); B(1); break;
                case "bit": B(0x68); B(1); break;
                case "float": B(0x6D); B(8); break;
                case "real": B(0x6D); B(4); break;
                case "money": B(0x6E); B(8); break;
                // Decimal columns are always described with length 17 and precision 38, and only
                // the scale comes from the column. Real SQL Server reports each column's declared
                // precision.
                case "decimal": B(0x6A); B(17); B(38); B(c.Scale); break;
                case "datetime": B(0x6F); B(8); break;
                case "uniqueidentifier": B(0x24); B(16); break;
                case "varbinary": B(0xA5); U16(0xFFFF); break;
                case "nvarcharmax": B(0xE7); U16(0xFFFF); Bytes(TdsServer.Collation); break;
                // Any type not listed above, varchar and char included, is described as nvarchar
                // with an 8000-byte maximum and the fixed collation. Real SQL Server describes
                // each column with its own type, length and collation.
                default: B(0xE7); U16(8000); Bytes(TdsServer.Collation); break;
            }
        }

        public void Row(List<Column> cols, object[] r)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], r[i]);
        }

        void Value(Column c, object v)
        {
            bool isNull = v == null || v is DBNull;
            object cv = isNull ? null : Fn.ToClr(c.Type, v);
            if (cv == null) isNull = true;
            switch (c.Type)
            {
                case "int": if (isNull) B(0); else { B(4); I32((int)(long)cv); } break;
                case "bigint": if (isNull) B(0); else { B(8); I64((long)cv); } break;
                case "smallint": if (isNull) B(0); else { B(2); U16((int)(long)cv); } break;
                case "tinyint": if (isNull) B(0); else { B(1); B((int)(long)cv); } break;
                case "bit": if (isNull) B(0); else { B(1); B((bool)cv ? 1 : 0); } break;
                case "float": if (isNull) B(0); else { B(8); Bytes(BitConverter.GetBytes((double)cv)); } break;
                case "real": if (isNull) B(0); else { B(4); Bytes(BitConverter.GetBytes((float)(double)cv)); } break;
                case "money":
                    if (isNull) B(0);
                    else { long m = (long)Math.Round((decimal)cv * 10000m); B(8); I32((int)(m >> 32)); I32((int)m); }
                    break;
                case "decimal":
                    if (isNull) B(0);
                    else
                    {
                        decimal d = (decimal)cv; for (int i = 0; i < c.Scale; i++) d *= 10;
                        d = Math.Round(d);
                        B(17); B(d < 0 ? 0 : 1);
                        int[] bits = decimal.GetBits(Math.Abs(d));
                        I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                    }
                    break;
                case "datetime":
                    if (isNull) B(0);
                    else
                    {
                        var dt = (DateTime)cv; var b = new DateTime(1900, 1, 1);
                        int days = (dt.Date - b).Days;
                        long t = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        if (t >= 25920000) { days++; t = 0; }
                        B(8); I32(days); I32((int)t);
                    }
                    break;
                case "uniqueidentifier": if (isNull) B(0); else { B(16); Bytes(((Guid)cv).ToByteArray()); } break;
                case "varbinary": Plp(isNull ? null : (byte[])cv); break;
                case "nvarcharmax": Plp(isNull ? null : Encoding.Unicode.GetBytes((string)cv)); break;
                default:
                    if (isNull) U16(0xFFFF); else { var b = Encoding.Unicode.GetBytes((string)cv); U16(b.Length); Bytes(b); }
                    break;
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Bytes(b); }
            I32(0);
        }

        // RETURNVALUE: echo the client's TYPE_INFO, then the value in that type
        public void ReturnValue(int ordinal, Param p)
        {
            B(0xAC); U16(ordinal); BVarChar(p.Name); B(1); I32(0); U16(0x0001);
            Bytes(p.TypeInfo);
            byte t = p.TypeInfo[0];
            object v = p.Value; bool isNull = v == null || v is DBNull;
            try
            {
                switch (t)
                {
                    case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                        {
                            int n = t == 0x26 ? p.TypeInfo[1] : t == 0x30 ? 1 : t == 0x34 ? 2 : t == 0x38 ? 4 : 8;
                            object x = isNull ? null : Fn.ToClr("bigint", v);
                            if (x == null) { B(0); break; }
                            long l = (long)x; if (t == 0x26) B(n);
                            if (n == 1) B((int)l); else if (n == 2) U16((int)l); else if (n == 4) I32((int)l); else I64(l);
                            break;
                        }
                    case 0x68: { object x = isNull ? null : Fn.ToClr("bit", v); if (x == null) B(0); else { B(1); B((bool)x ? 1 : 0); } break; }
                    case 0x6D: { object x = isNull ? null : Fn.ToClr("float", v); if (x == null) B(0); else if (p.TypeInfo[1] == 4) { B(4); Bytes(BitConverter.GetBytes((float)(double)x)); } else { B(8); Bytes(BitConverter.GetBytes((double)x)); } break; }
                    case 0x6E: Value(new Column { Type = "money" }, v); break;
                    case 0x6F: Value(new Column { Type = "datetime" }, v); break;
                    case 0x24: Value(new Column { Type = "uniqueidentifier" }, v); break;
                    case 0x6A: case 0x6C: Value(new Column { Type = "decimal", Scale = p.TypeInfo[3] }, v); break;
                    case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                        {
                            int max = p.TypeInfo[1] | p.TypeInfo[2] << 8;
                            byte[] b = null;
                            if (!isNull)
                            {
                                if (t == 0xA5 || t == 0xAD) b = v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v));
                                else
                                {
                                    string s = Fn.ToText(v);
                                    b = (t == 0xE7 || t == 0xEF) ? Encoding.Unicode.GetBytes(s) : TdsServer.Ansi.GetBytes(s);
                                }
                                if (max != 0xFFFF && b.Length > max) Array.Resize(ref b, max);
                            }
                            if (max == 0xFFFF) Plp(b);
                            else if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); }
                            break;
                        }
                    default: throw new Exception("unsupported output parameter type");
                }
            }
            catch (InvalidCastException) { throw new Exception("cannot convert output parameter " + p.Name); }
        }
    }
}
