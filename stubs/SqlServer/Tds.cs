// Part of the SQL Server stand-in: one client connection speaking the subset of TDS 7.4 that Mono 6.8's
// System.Data.SqlClient uses (prelogin without TLS, login, SQL batch, RPC, transaction manager requests).
using System.Text;
using Microsoft.Data.Sqlite;

sealed class Session(Stream s, string dataPath)
{
    static readonly byte[] TxDesc = { 1, 0, 0, 0, 0, 0, 0, 0 };
    Engine eng;

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte status) is byte[] m)
            {
                // A reset flag only rolls back the open transaction here, while SQL Server's
                // connection reset also clears other session state such as temporary tables and
                // SET options.
                if ((status & 0x08) != 0) eng?.Rollback(); // a pooled connection is reset before reuse
                if (type == 0x12) { Send(Prelogin()); continue; }
                var w = new Tokens();
                try
                {
                    switch (type)
                    {
                        case 0x10: Login(m, w); break;
                        case 0x01: Batch(m, w); break;
                        case 0x03: Rpc(m, w); break;
                        case 0x0E: Tm(m, w); break;
                        // An attention is only acknowledged with a DONE carrying the attention
                        // flag. Each request has already run to completion before the next message
                        // is read, so nothing is cancelled, whereas SQL Server stops the running
                        // request.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                        default: throw new TsqlError($"TDS message type {type} is not supported.");
                    }
                }
                catch (Exception e)
                {
                    if (e is not SqliteException) Console.Error.WriteLine("error: " + e.Message);
                    w.Error(e.Message);
                    w.Done(type == 0x03 ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
                }
                Send(w.ToArray());
            }
        }
        catch (Exception e) when (e is not IOException) { Console.Error.WriteLine("connection ended: " + e.Message); }
        catch (IOException) { }
        finally { eng?.Dispose(); s.Dispose(); }
    }

    byte[] ReadMessage(out byte type, out byte status)
    {
        type = status = 0;
        var ms = new MemoryStream();
        var h = new byte[8];
        for (bool first = true; ; first = false)
        {
            if (s.ReadAtLeast(h, 8, false) < 8) return null;
            if (first) { type = h[0]; status = h[1]; }
            var buf = new byte[(h[2] << 8 | h[3]) - 8];
            if (s.ReadAtLeast(buf, buf.Length, false) < buf.Length) return null;
            ms.Write(buf);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }

    void Send(byte[] data)
    {
        int off = 0; byte id = 1;
        do
        {
            int len = Math.Min(4096 - 8, data.Length - off);
            s.Write(new byte[] { 0x04, (byte)(off + len == data.Length ? 1 : 0), (byte)((len + 8) >> 8), (byte)(len + 8), 0, 0x34, id++, 0 });
            s.Write(data, off, len);
            off += len;
        } while (off < data.Length);
        s.Flush();
    }

    // VERSION 15.0.2000, ENCRYPTION not supported (plain TCP), INSTOPT, THREADID, MARS off.
    static byte[] Prelogin()
    {
        var opts = new (byte, byte[])[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { 0 }) };
        var head = new MemoryStream(); var body = new MemoryStream();
        int off = opts.Length * 5 + 1;
        foreach (var (tok, data) in opts)
        {
            head.Write(new byte[] { tok, (byte)(off >> 8), (byte)off, 0, (byte)data.Length });
            body.Write(data);
            off += data.Length;
        }
        head.WriteByte(0xFF);
        body.WriteTo(head);
        return head.ToArray();
    }

    static int U16(byte[] m, int p) => BitConverter.ToUInt16(m, p);

    void Login(byte[] m, Tokens w)
    {
        // Only the database name and the packet size are read from the login record. User name and
        // password are never checked, and the database name is not looked up. SQL Server rejects
        // bad credentials and unknown databases.
        int dbOff = U16(m, 68), dbLen = U16(m, 70);
        string db = dbLen > 0 ? Encoding.Unicode.GetString(m, dbOff, dbLen * 2) : "master";
        eng ??= new Engine(dataPath);
        // The old database is always reported as master, not the session's previous database.
        w.EnvChange(1, Encoding.Unicode.GetBytes(db), Encoding.Unicode.GetBytes("master"), true);
        w.EnvChange(7, Tokens.Collation, Array.Empty<byte>(), false);
        w.EnvChange(4, Encoding.Unicode.GetBytes(BitConverter.ToInt32(m, 8).ToString()), Encoding.Unicode.GetBytes("4096"), true);
        w.LoginAck();
        w.Done(0xFD, 0, 0, 0);
    }

    void Batch(byte[] m, Tokens w)
    {
        int p = BitConverter.ToInt32(m, 0);
        eng.Run(Encoding.Unicode.GetString(m, p, m.Length - p), new(StringComparer.OrdinalIgnoreCase), new TdsSink(w, 0xFD));
        w.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] m, Tokens w)
    {
        int p = BitConverter.ToInt32(m, 0), nl = U16(m, p);
        p += 2;
        string proc;
        if (nl == 0xFFFF) { proc = U16(m, p) == 10 ? "sp_executesql" : "#" + U16(m, p); p += 2; }
        else { proc = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2; }
        p += 2;
        var args = new List<(string name, object value)>();
        while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)
        {
            int n = m[p++];
            string name = Encoding.Unicode.GetString(m, p, n * 2);
            p += n * 2 + 1;
            args.Add((name, ReadValue(m, ref p)));
        }
        var sink = new TdsSink(w, 0xFF);
        bool exec = proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase);
        var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var (name, v) in args.Skip(exec ? 2 : 0)) vars[name] = Values.ToSqlite(v);
        int status = 0;
        if (exec) eng.Run((string)args[0].value, vars, sink);
        else status = eng.CallProc(proc, vars, sink);
        w.ReturnStatus(status);
        w.Done(0xFE, 0, 0, 0);
    }

    // TYPE_INFO + value of one RPC parameter.
    static object ReadValue(byte[] m, ref int p)
    {
        byte t = m[p++];
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                {
                    p++;
                    int len = m[p++], q = p;
                    p += len;
                    if (len == 0) return null;
                    return t switch
                    {
                        0x26 => len switch { 1 => (long)m[q], 2 => BitConverter.ToInt16(m, q), 4 => BitConverter.ToInt32(m, q), _ => BitConverter.ToInt64(m, q) },
                        0x68 => m[q] != 0,
                        0x6D => len == 4 ? BitConverter.ToSingle(m, q) : BitConverter.ToDouble(m, q),
                        0x6E => (len == 4 ? BitConverter.ToInt32(m, q) : (long)BitConverter.ToInt32(m, q) << 32 | BitConverter.ToUInt32(m, q + 4)) / 10000m,
                        _ => len == 4 ? new DateTime(1900, 1, 1).AddDays(U16(m, q)).AddMinutes(U16(m, q + 2))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, q)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, q + 4) * 10 / 3.0)),
                    };
                }
            case 0x6A: case 0x6C:
                {
                    byte scale = m[p + 2];
                    p += 3;
                    int len = m[p++], q = p;
                    p += len;
                    if (len == 0) return null;
                    int I(int k) => len > 1 + 4 * k ? BitConverter.ToInt32(m, q + 1 + 4 * k) : 0;
                    return new decimal(I(0), I(1), I(2), m[q] == 0, scale);
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = U16(m, p);
                    p += t is 0xA5 or 0xAD ? 2 : 7;
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        ulong total = BitConverter.ToUInt64(m, p);
                        p += 8;
                        if (total == ulong.MaxValue) return null;
                        var ms = new MemoryStream();
                        for (int cl; (cl = BitConverter.ToInt32(m, p)) != 0; p += cl) { p += 4; ms.Write(m, p, cl); }
                        p += 4;
                        data = ms.ToArray();
                    }
                    else
                    {
                        int len = U16(m, p);
                        p += 2;
                        if (len == 0xFFFF) return null;
                        data = m[p..(p + len)];
                        p += len;
                    }
                    return t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(data) : t is 0xA7 or 0xAF ? Encoding.Latin1.GetString(data) : data;
                }
            default: throw new TsqlError($"Parameter type 0x{t:X2} is not supported.");
        }
    }

    // Transaction manager: 5 begin, 7 commit, 8 rollback.
    void Tm(byte[] m, Tokens w)
    {
        int kind = U16(m, BitConverter.ToInt32(m, 0));
        switch (kind)
        {
            // Every transaction gets the same fixed descriptor from TxDesc. SQL Server hands out a
            // distinct descriptor for each transaction.
            case 5: eng.Begin(); w.EnvChange(8, TxDesc, Array.Empty<byte>(), false); break;
            case 7: eng.Commit(); w.EnvChange(9, Array.Empty<byte>(), TxDesc, false); break;
            case 8: eng.Rollback(); w.EnvChange(10, Array.Empty<byte>(), TxDesc, false); break;
            default: throw new TsqlError($"Transaction request {kind} is not supported.");
        }
        w.Done(0xFD, 0, 0, 0);
    }
}

sealed class TdsSink(Tokens w, byte done) : ISink
{
    public void Rows(Col[] cols, List<object[]> rows) { w.Result(cols, rows); w.Done(done, 0x11, 0xC1, rows.Count); }
    public void Count(ushort cmd, long n) => w.Done(done, 0x11, cmd, n);
}

// Writes TDS tokens (little-endian) into one reply.
sealed class Tokens
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream ms = new();
    readonly BinaryWriter b;
    public Tokens() { b = new BinaryWriter(ms); }
    public byte[] ToArray() => ms.ToArray();

    void Str8(string v) { b.Write((byte)v.Length); b.Write(Encoding.Unicode.GetBytes(v)); }

    void Token(byte tok, Action<Tokens> body)
    {
        var t = new Tokens();
        body(t);
        var d = t.ToArray();
        b.Write(tok); b.Write((ushort)d.Length); b.Write(d);
    }

    public void Done(byte tok, ushort status, ushort cmd, long n) { b.Write(tok); b.Write(status); b.Write(cmd); b.Write(n); }
    public void ReturnStatus(int v) { b.Write((byte)0x79); b.Write(v); }

    public void Error(string msg) => Token(0xAA, t =>
    {
        t.b.Write(50000); t.b.Write((byte)1); t.b.Write((byte)16);
        t.b.Write((ushort)msg.Length); t.b.Write(Encoding.Unicode.GetBytes(msg));
        t.Str8("sqlserver-stand-in"); t.Str8(""); t.b.Write(1);
    });

    // chars: lengths count UCS-2 characters (B_VARCHAR), otherwise bytes (B_VARBYTE).
    public void EnvChange(byte type, byte[] nv, byte[] ov, bool chars) => Token(0xE3, t =>
    {
        t.b.Write(type);
        t.b.Write((byte)(chars ? nv.Length / 2 : nv.Length)); t.b.Write(nv);
        t.b.Write((byte)(chars ? ov.Length / 2 : ov.Length)); t.b.Write(ov);
    });

    public void LoginAck() => Token(0xAD, t =>
    {
        t.b.Write((byte)1); t.b.Write(new byte[] { 0x74, 0, 0, 4 });
        t.Str8("Microsoft SQL Server"); t.b.Write(new byte[] { 15, 0, 7, 0xD0 });
    });

    public void Result(Col[] cols, List<object[]> rows)
    {
        b.Write((byte)0x81); b.Write((ushort)cols.Length);
        foreach (var c in cols)
        {
            b.Write(0); b.Write((ushort)1);
            switch (c.T)
            {
                case 'i': b.Write((byte)0x26); b.Write((byte)c.Len); break;
                case 'b': b.Write((byte)0x68); b.Write((byte)1); break;
                case 'f': b.Write((byte)0x6D); b.Write((byte)8); break;
                case 'm': b.Write((byte)0x6E); b.Write((byte)8); break;
                case 'd': b.Write((byte)0x6A); b.Write((byte)17); b.Write(c.Prec); b.Write(c.Scale); break;
                case 't': b.Write((byte)0x6F); b.Write((byte)8); break;
                default: b.Write((byte)0xE7); b.Write((ushort)(c.Len == 1 ? 0xFFFF : 8000)); b.Write(Collation); break;
            }
            Str8(c.Name);
        }
        foreach (var row in rows)
        {
            b.Write((byte)0xD1);
            for (int i = 0; i < cols.Length; i++) Value(cols[i], row[i]);
        }
    }

    void Value(Col c, object v)
    {
        if (v == null)
        {
            if (c.T != 's') b.Write((byte)0);
            else if (c.Len == 1) b.Write(ulong.MaxValue);
            else b.Write((ushort)0xFFFF);
            return;
        }
        switch (c.T)
        {
            case 'i':
                b.Write((byte)c.Len);
                long l = (long)v;
                if (c.Len == 1) b.Write((byte)l); else if (c.Len == 2) b.Write((short)l); else if (c.Len == 4) b.Write((int)l); else b.Write(l);
                break;
            case 'b': b.Write((byte)1); b.Write((bool)v ? (byte)1 : (byte)0); break;
            case 'f': b.Write((byte)8); b.Write((double)v); break;
            case 'm':
                long x = (long)decimal.Round((decimal)v * 10000);
                b.Write((byte)8); b.Write((int)(x >> 32)); b.Write((uint)x);
                break;
            case 'd':
                decimal d = (decimal)v;
                var bits = decimal.GetBits(decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, c.Scale)));
                b.Write((byte)17); b.Write(d >= 0 ? (byte)1 : (byte)0);
                b.Write(bits[0]); b.Write(bits[1]); b.Write(bits[2]); b.Write(0);
                break;
            case 't':
                var dt = (DateTime)v;
                uint ticks = (uint)Math.Min(Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3), 300 * 86400 - 1);
                b.Write((byte)8); b.Write((dt.Date - new DateTime(1900, 1, 1)).Days); b.Write(ticks);
                break;
            default:
                var bytes = Encoding.Unicode.GetBytes((string)v);
                if (c.Len == 1)
                {
                    b.Write((ulong)bytes.Length);
                    if (bytes.Length > 0) { b.Write(bytes.Length); b.Write(bytes); }
                    b.Write(0);
                }
                else { b.Write((ushort)bytes.Length); b.Write(bytes); }
                break;
        }
    }
}
