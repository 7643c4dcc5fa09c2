// Stand-in for Microsoft SQL Server: the TDS wire protocol (packets, pre-login, login, SQL batch, RPC,
// transaction requests) as Mono's System.Data.SqlClient speaks it, one TdsSession per client connection.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

sealed class TdsSession
{
    const int PacketSize = 4096;
    // Collation announced to the client: Cyrillic_General_CI_AS (LCID 0x419, code page 1251).
    static readonly byte[] Collation = { 0x19, 0x04, 0xD0, 0x00, 0x00 };

    readonly NetworkStream stream;
    readonly Engine engine;
    public bool InTransaction;
    public long TransactionId;

    public TdsSession(TcpClient client, Engine engine)
    {
        stream = client.GetStream();
        this.engine = engine;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, payload) = ReadMessage();
                if (payload == null) break;
                if ((status & 0x08) != 0) engine.ResetSession(this);   // reset-connection flag
                var w = new TokenWriter();
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: Login(payload, w); break;
                    case 0x01: Batch(payload, w); break;
                    case 0x03: Rpc(payload, w); break;
                    case 0x0E: TransactionRequest(payload, w); break;
                    case 0x06: w.Done(0xFD, 0x0020, 0, 0); break;            // attention acknowledged
                    default: w.Error(new SqlError(4002, $"Unsupported TDS packet type {type}.")); w.Done(0xFD, 0x02, 0, 0); break;
                }
                Send(0x04, w.ToArray());             // every reply is a tabular-result message
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        finally
        {
            engine.EndSession(this);
            stream.Dispose();
        }
    }

    (byte type, byte status, byte[] payload) ReadMessage()
    {
        var data = new MemoryStream();
        byte type = 0, firstStatus = 0;
        bool first = true;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return (0, 0, null);
            int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var body = new byte[len - 8];
            if (!ReadExactly(body)) return (0, 0, null);
            if (first) { type = header[0]; firstStatus = header[1]; first = false; }
            data.Write(body);
            if ((header[1] & 0x01) != 0) return (type, firstStatus, data.ToArray());
        }
    }

    bool ReadExactly(byte[] buf)
    {
        int got = 0;
        while (got < buf.Length)
        {
            int n = stream.Read(buf, got, buf.Length - got);
            if (n <= 0) return false;
            got += n;
        }
        return true;
    }

    void Send(byte type, byte[] data)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int chunk = Math.Min(PacketSize - 8, data.Length - offset);
            var packet = new byte[chunk + 8];
            packet[0] = type;
            packet[1] = (byte)(offset + chunk >= data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = packetId++;
            Array.Copy(data, offset, packet, 8, chunk);
            stream.Write(packet);
            offset += chunk;
        } while (offset < data.Length);
        stream.Flush();
    }

    static void PreLogin(TokenWriter w)
    {
        // Options: VERSION, ENCRYPTION (NOT_SUP: nothing is encrypted), INSTOPT, MARS (off); then terminator.
        byte[][] values = { new byte[] { 13, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
        byte[] ids = { 0x00, 0x01, 0x02, 0x04 };
        int offset = ids.Length * 5 + 1;
        for (int i = 0; i < ids.Length; i++)
        {
            w.Byte(ids[i]); w.UInt16BE((ushort)offset); w.UInt16BE((ushort)values[i].Length);
            offset += values[i].Length;
        }
        w.Byte(0xFF);
        foreach (var v in values) w.Bytes(v);
    }

    static void Login(byte[] p, TokenWriter w)
    {
        // LOGIN7: any user and password are accepted; only the database name is taken.
        int dbOffset = BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(68));
        int dbLength = BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(70));
        // An empty name gives "master" here, whereas SQL Server uses the login's default database.
        // No name is checked, where SQL Server refuses a database that does not exist.
        string db = dbLength > 0 ? Encoding.Unicode.GetString(p, dbOffset, dbLength * 2) : "master";
        w.EnvChange(1, db, "master");
        w.Byte(0xE3); w.UInt16((ushort)(3 + Collation.Length)); w.Byte(7);
        w.Byte((byte)Collation.Length); w.Bytes(Collation); w.Byte(0);
        var name = "Microsoft SQL Server";
        // Reports the same version whatever version the LOGIN7 asks for, whereas SQL Server
        // answers with the version it agrees on with the client.
        w.Byte(0xAD); w.UInt16((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
        w.Byte(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.BVarChar(name); w.Bytes(new byte[] { 13, 0, 0x0F, 0xA0 });
        // Always sets 4096, while SQL Server takes the packet size that the client requests in
        // LOGIN7.
        w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        w.Done(0xFD, 0, 0, 0);
    }

    static int SkipAllHeaders(byte[] p)
    {
        if (p.Length < 4) return 0;
        int total = (int)BinaryPrimitives.ReadUInt32LittleEndian(p);
        return total >= 4 && total <= p.Length ? total : 0;
    }

    void Batch(byte[] p, TokenWriter w)
    {
        int start = SkipAllHeaders(p);
        string sql = Encoding.Unicode.GetString(p, start, p.Length - start);
        var results = new List<Result>();
        SqlError error = null;
        try { engine.RunBatch(this, sql, new Dictionary<string, object>(), results); }
        catch (SqlError e) { error = e; }
        for (int i = 0; i < results.Count; i++)
            w.Result(results[i], 0xFD, (ushort)(i < results.Count - 1 || error != null ? 0x01 : 0x00));
        if (error != null) { w.Error(error); w.Done(0xFD, 0x02, 0, 0); }
        else if (results.Count == 0) w.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] p, TokenWriter w)
    {
        var r = new Reader(p, SkipAllHeaders(p));
        while (r.Pos < p.Length)
        {
            string proc;
            int nameLength = r.UInt16();
            // Only well-known procedure id 10 is given a name. Other ids, such as those of
            // sp_prepare or sp_execute, become "#" plus the number, while SQL Server runs them.
            if (nameLength == 0xFFFF) proc = r.UInt16() switch { 10 => "sp_executesql", var id => "#" + id };
            else proc = r.Chars(nameLength);
            r.UInt16();                                            // option flags
            var args = new List<(string name, object value)>();
            while (r.Pos < p.Length && p[r.Pos] != 0xFF && p[r.Pos] != 0x80)
            {
                string name = r.Chars(r.Byte());
                // The by-reference flag is never acted on. No RETURNVALUE token is sent, so output
                // parameters do not come back as they do from SQL Server.
                byte flags = r.Byte();                             // 0x01 by reference, 0x02 default value
                object value = r.TypedValue();
                args.Add((name, (flags & 0x02) != 0 ? Engine.Default : value));
            }
            bool more = r.Pos < p.Length;
            if (more) r.Byte();                                    // batch separator
            var results = new List<Result>();
            SqlError error = null;
            try
            {
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var prms = new Dictionary<string, object>();
                    for (int i = 2; i < args.Count; i++)
                        if (args[i].value != Engine.Default) prms[Engine.ParamKey(args[i].name)] = args[i].value;
                    engine.RunBatch(this, args.Count > 0 ? args[0].value as string ?? "" : "", prms, results);
                }
                else engine.RunProcedure(this, proc, args, results);
            }
            catch (SqlError e) { error = e; }
            foreach (var res in results) w.Result(res, 0xFF, 0x01);
            if (error != null) { w.Error(error); w.Done(0xFE, (ushort)(0x02 | (more ? 0x01 : 0)), 0, 0); }
            else
            {
                // Always 0, where SQL Server sends the value that the procedure returned.
                w.Byte(0x79); w.Int32(0);                          // RETURNSTATUS 0
                w.Done(0xFE, (ushort)(more ? 0x01 : 0x00), 0, 0);
            }
        }
    }

    void TransactionRequest(byte[] p, TokenWriter w)
    {
        var r = new Reader(p, SkipAllHeaders(p));
        int request = r.UInt16();
        try
        {
            switch (request)
            {
                case 5:                                            // TM_BEGIN_XACT
                    // The isolation-level byte and the transaction name are read and dropped,
                    // whereas SQL Server applies the requested isolation level.
                    r.Byte(); r.Chars(r.Byte());
                    engine.Begin(this);
                    w.Byte(0xE3); w.UInt16(11); w.Byte(8); w.Byte(8); w.Int64(TransactionId); w.Byte(0);
                    break;
                case 7:                                            // TM_COMMIT_XACT
                case 8:                                            // TM_ROLLBACK_XACT
                    string name = r.Chars(r.Byte());
                    long id = TransactionId;
                    if (request == 8 && name.Length > 0) { engine.RollbackTo(this, name); break; }
                    if (request == 7) engine.Commit(this); else engine.Rollback(this);
                    w.Byte(0xE3); w.UInt16(11); w.Byte((byte)(request == 7 ? 9 : 10)); w.Byte(0); w.Byte(8); w.Int64(id);
                    break;
                case 9:                                            // TM_SAVE_XACT
                    engine.Save(this, r.Chars(r.Byte()));
                    break;
                default:
                    throw new SqlError(4002, $"Unsupported transaction manager request {request}.");
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (SqlError e) { w.Error(e); w.Done(0xFD, 0x02, 0, 0); }
    }
}

/// <summary>Reads the request payload: little-endian numbers, UCS-2 text and RPC parameter values.</summary>
sealed class Reader
{
    readonly byte[] p;
    public int Pos;
    public Reader(byte[] payload, int pos) { p = payload; Pos = pos; }

    public byte Byte() => p[Pos++];
    public int UInt16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(Pos)); Pos += 2; return v; }
    public uint UInt32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(p.AsSpan(Pos)); Pos += 4; return v; }
    public byte[] Take(int n) { var b = p.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(p, Pos, n * 2); Pos += n * 2; return s; }

    static readonly DateTime Base1900 = new(1900, 1, 1), Base0001 = new(1, 1, 1);

    /// <summary>TYPE_INFO followed by the value; returns long, double, string (dates as text), byte[] or null.</summary>
    public object TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x1F: return null;                                                    // NULLTYPE
            case 0x30: case 0x34: case 0x38: case 0x7F: case 0x32:                     // INT1/2/4/8, BIT
                return Integer(type switch { 0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, _ => 8 });
            case 0x3B: return Float(4);
            case 0x3E: return Float(8);
            case 0x3C: return Money(8);
            case 0x7A: return Money(4);
            case 0x3D: return DateTimeValue(8);
            case 0x3A: return DateTimeValue(4);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                Byte();                                                                // max length
                int len = Byte();
                if (len == 0) return null;
                return type switch
                {
                    0x26 or 0x68 => Integer(len),
                    0x6D => Float(len),
                    0x6E => Money(len),
                    0x6F => DateTimeValue(len),
                    _ => new Guid(Take(16)).ToString().ToUpperInvariant(),
                };
            }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:                                // DECIMAL / NUMERIC
            {
                Byte(); Byte(); int scale = Byte();
                int len = Byte();
                if (len == 0) return null;
                bool positive = Byte() == 1;
                var mag = new System.Numerics.BigInteger(Take(len - 1), isUnsigned: true);
                // Converts to double, so precision beyond double is lost, unlike SQL Server, which
                // keeps the decimal exact.
                double v = (double)mag / Math.Pow(10, scale);
                return positive ? v : -v;
            }
            case 0x28: case 0x29: case 0x2A: case 0x2B:                                // DATE, TIME, DATETIME2, DATETIMEOFFSET
            {
                int scale = type == 0x28 ? 0 : Byte();
                int len = Byte();
                if (len == 0) return null;
                int timeLen = type == 0x28 ? 0 : type == 0x29 ? len : type == 0x2A ? len - 3 : len - 5;
                ulong units = 0;
                for (int i = 0; i < timeLen; i++) units |= (ulong)Byte() << (8 * i);
                var time = TimeSpan.FromTicks((long)(units * (ulong)Math.Pow(10, 7 - scale)));
                if (type == 0x29) return time.ToString(@"hh\:mm\:ss\.fff");
                int days = Byte() | Byte() << 8 | Byte() << 16;
                var dt = Base0001.AddDays(days) + time;
                // The offset is added to the time and then discarded, so the value comes out
                // without the offset that SQL Server would keep.
                if (type == 0x2B) { short offset = (short)UInt16(); dt = dt.AddMinutes(offset); }
                return Engine.FormatDate(dt);
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:          // (N)VARCHAR, (N)CHAR, VARBINARY, BINARY
            {
                int max = UInt16();
                byte[] collation = type is 0xA5 or 0xAD ? null : Take(5);
                byte[] data;
                if (max == 0xFFFF) data = Plp();
                else { int len = UInt16(); data = len == 0xFFFF ? null : Take(len); }
                return Decode(type, collation, data);
            }
            case 0x23: case 0x63: case 0x22:                                           // TEXT, NTEXT, IMAGE
            {
                UInt32();
                byte[] collation = type == 0x22 ? null : Take(5);
                uint len = UInt32();
                return Decode(type, collation, len == 0xFFFFFFFF ? null : Take((int)len));
            }
            default:
                // Types not listed above, such as XML and table-valued parameters, are refused
                // here, where SQL Server accepts them.
                throw new SqlError(8016, $"The incoming RPC parameter type 0x{type:X2} is not supported by this server.");
        }
    }

    byte[] Plp()
    {
        ulong total = BinaryPrimitives.ReadUInt64LittleEndian(p.AsSpan(Pos)); Pos += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint chunk = UInt32(); chunk != 0; chunk = UInt32()) ms.Write(Take((int)chunk));
        return ms.ToArray();
    }

    static object Decode(byte type, byte[] collation, byte[] data)
    {
        if (data == null) return null;
        if (type is 0xE7 or 0xEF or 0x63) return Encoding.Unicode.GetString(data);
        if (type is 0xA5 or 0xAD or 0x22) return data;
        int lcid = collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16;
        // Only the Cyrillic LCID maps to 1251 and every other collation is decoded as 1252,
        // whereas SQL Server uses each collation's own code page.
        return Encoding.GetEncoding(lcid == 0x419 ? 1251 : 1252).GetString(data);
    }

    long Integer(int len)
    {
        long v = len switch { 1 => p[Pos], 2 => BitConverter.ToInt16(p, Pos), 4 => BitConverter.ToInt32(p, Pos), _ => BitConverter.ToInt64(p, Pos) };
        Pos += len;
        return v;
    }

    double Float(int len) { double v = len == 4 ? BitConverter.ToSingle(p, Pos) : BitConverter.ToDouble(p, Pos); Pos += len; return v; }

    double Money(int len)
    {
        long v = len == 4 ? BitConverter.ToInt32(p, Pos) : (long)BitConverter.ToInt32(p, Pos) << 32 | BitConverter.ToUInt32(p, Pos + 4);
        Pos += len;
        return (double)(v / 10000m);
    }

    string DateTimeValue(int len)
    {
        DateTime dt;
        if (len == 4) { dt = Base1900.AddDays(BitConverter.ToUInt16(p, Pos)).AddMinutes(BitConverter.ToUInt16(p, Pos + 2)); }
        else dt = Base1900.AddDays(BitConverter.ToInt32(p, Pos)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(p, Pos + 4) * 10 / 3.0));
        Pos += len;
        return Engine.FormatDate(dt);
    }
}

/// <summary>Builds the reply token stream.</summary>
sealed class TokenWriter
{
    readonly MemoryStream ms = new();
    public byte[] ToArray() => ms.ToArray();

    public void Byte(byte b) => ms.WriteByte(b);
    public void Bytes(byte[] b) => ms.Write(b);
    public void UInt16(ushort v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, v); ms.Write(b); }
    public void UInt16BE(ushort v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16BigEndian(b, v); ms.Write(b); }
    public void Int32(int v) => ms.Write(BitConverter.GetBytes(v));
    public void Int64(long v) => ms.Write(BitConverter.GetBytes(v));
    public void BVarChar(string s) { if (s.Length > 255) s = s[..255]; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { UInt16((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Byte(0xE3); UInt16((ushort)(3 + 2 * (newValue.Length + oldValue.Length))); Byte(type);
        BVarChar(newValue); BVarChar(oldValue);
    }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        Byte(token); UInt16(status); UInt16(curCmd); Int64(count);
    }

    public void Error(SqlError e)
    {
        string msg = e.Message.Length > 4000 ? e.Message[..4000] : e.Message;
        const string server = "SqlServerStub";
        Console.Error.WriteLine($"error {e.Number}: {msg}");
        Byte(0xAA);
        UInt16((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        // Every error goes out with class 16 and state 1, whereas SQL Server sets both for each
        // error.
        Int32(e.Number); Byte(1); Byte(16);
        UsVarChar(msg); BVarChar(server); Byte(0); Int32(1);
    }

    /// <summary>One statement's outcome: COLMETADATA and ROWs if it returned columns, then a DONE-kind token.</summary>
    public void Result(Result r, byte doneToken, ushort status)
    {
        if (r.Columns != null)
        {
            Byte(0x81); UInt16((ushort)r.Columns.Length);
            foreach (var c in r.Columns)
            {
                // Every column is marked nullable and given a fixed precision, length and
                // collation, and varbinary is always sent as max. SQL Server instead reports each
                // column's declared type.
                Int32(0); UInt16(0x0001);                                   // user type, flags: nullable
                switch (c.Kind)
                {
                    case Kind.Int: Byte(0x26); Byte(4); break;
                    case Kind.BigInt: Byte(0x26); Byte(8); break;
                    case Kind.Bit: Byte(0x68); Byte(1); break;
                    case Kind.Float: Byte(0x6D); Byte(8); break;
                    case Kind.Decimal: Byte(0x6A); Byte(17); Byte(38); Byte((byte)c.Scale); break;
                    case Kind.DateTime: Byte(0x6F); Byte(8); break;
                    case Kind.NVarChar: Byte(0xE7); UInt16(c.Max ? (ushort)0xFFFF : (ushort)8000); Bytes(new byte[] { 0x19, 0x04, 0xD0, 0x00, 0x00 }); break;
                    case Kind.VarBinary: Byte(0xA5); UInt16(0xFFFF); break;
                }
                BVarChar(c.Name);
            }
            foreach (var row in r.Rows)
            {
                Byte(0xD1);
                for (int i = 0; i < row.Length; i++) Value(r.Columns[i], row[i]);
            }
        }
        Done(doneToken, (ushort)(status | (r.HasCount ? 0x10 : 0)), r.CurCmd, r.Count);
    }

    void Value(Column c, object v)
    {
        if (v == null)
        {
            if (c.Kind == Kind.NVarChar && !c.Max) UInt16(0xFFFF);
            else if (c.Kind is Kind.NVarChar or Kind.VarBinary) Int64(-1);
            else Byte(0);
            return;
        }
        switch (c.Kind)
        {
            case Kind.Int: Byte(4); Int32((int)v); break;
            case Kind.BigInt: Byte(8); Int64((long)v); break;
            case Kind.Bit: Byte(1); Byte((bool)v ? (byte)1 : (byte)0); break;
            case Kind.Float: Byte(8); Bytes(BitConverter.GetBytes((double)v)); break;
            case Kind.Decimal:
            {
                var bits = decimal.GetBits((decimal)v);
                int scale = (bits[3] >> 16) & 0xFF;
                var mag = (System.Numerics.BigInteger)(uint)bits[2] << 64 | (System.Numerics.BigInteger)(uint)bits[1] << 32 | (uint)bits[0];
                mag *= System.Numerics.BigInteger.Pow(10, c.Scale - scale);
                var b = new byte[16];
                mag.TryWriteBytes(b, out _, isUnsigned: true);
                Byte(17); Byte(bits[3] < 0 ? (byte)0 : (byte)1); Bytes(b);
                break;
            }
            case Kind.DateTime:
            {
                var dt = (DateTime)v;
                int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                if (ticks >= 25920000) { days++; ticks = 0; }
                Byte(8); Int32(days); Int32((int)ticks);
                break;
            }
            case Kind.NVarChar:
            case Kind.VarBinary:
            {
                byte[] data = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                if (!c.Max) { UInt16((ushort)data.Length); Bytes(data); break; }
                Int64(data.Length);
                if (data.Length > 0) { Int32(data.Length); Bytes(data); }
                Int32(0);
                break;
            }
        }
    }
}
