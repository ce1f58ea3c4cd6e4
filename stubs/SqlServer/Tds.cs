// Stand-in for SQL Server, used only because SQL Server can't be had here.
// The part of MS-TDS 7.4 that Mono's System.Data.SqlClient uses: packets, tokens, RPC parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;

static class Packets
{
    // A whole client message (packets up to the one with status bit 0x01); null at end of stream.
    public static byte[] Read(Stream s, out byte type)
    {
        var msg = new MemoryStream();
        var head = new byte[8];
        type = 0;
        while (true)
        {
            try { s.ReadExactly(head); } catch (EndOfStreamException) { return null; }
            type = head[0];
            var body = new byte[(head[2] << 8 | head[3]) - 8];
            s.ReadExactly(body);
            msg.Write(body);
            if ((head[1] & 0x01) != 0) return msg.ToArray();
        }
    }

    // Response (type 0x04) in packets of at most 4096 bytes.
    public static void Send(Stream s, byte[] payload)
    {
        const int Max = 4096 - 8;
        byte id = 1;
        for (int off = 0; ; off += Max, id++)
        {
            int n = Math.Min(Max, payload.Length - off);
            bool last = off + n >= payload.Length;
            var p = new byte[n + 8];
            p[0] = 0x04; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id;
            Array.Copy(payload, off, p, 8, n);
            s.Write(p);
            if (last) break;
        }
        s.Flush();
    }
}

class TdsReader
{
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
    public bool More => Pos < b.Length;
    public byte U8() => b[Pos++];
    public ushort U16() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
    public uint U32() { Pos += 4; return BitConverter.ToUInt32(b, Pos - 4); }
    public ulong U64() { Pos += 8; return BitConverter.ToUInt64(b, Pos - 8); }
    public byte[] Bytes(int n) { Pos += n; return b.AsSpan(Pos - n, n).ToArray(); }
    public string Ucs(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    public static int SkipAllHeaders(byte[] msg) => msg.Length >= 4 ? (int)BitConverter.ToUInt32(msg, 0) : 0;

    // RPC: sp_executesql @stmt, @params, @name1 = v1, ... → (sql, parameters by name)
    public string ReadExecuteSql(Dictionary<string, object> pars)
    {
        ushort nameLen = U16();
        // Only sp_executesql calls are accepted in this stub. A command run as a stored procedure
        // fails here but runs on SQL Server.
        if (nameLen == 0xFFFF) { if (U16() != 10) throw new SqlError("Only sp_executesql is supported."); }
        else if (!Ucs(nameLen).Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) throw new SqlError("Only sp_executesql is supported.");
        U16(); // option flags
        string sql = null;
        for (int i = 0; More; i++)
        {
            string name = Ucs(U8());
            U8(); // status flags (output parameters are not sent back)
            object v = Value();
            if (i == 0) sql = (string)v;
            else if (i > 1 || (name != "" && name != "@params")) pars[name] = v;
        }
        return sql;
    }

    // TYPE_INFO then value, for the types that AddWithValue sends: numbers come back as
    // long/double/decimal, text as string, NULL as null.
    object Value()
    {
        byte t = U8();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D:                             // INTN BITN FLTN
            {
                U8();
                int n = U8();
                return n == 0 ? null : Fixed(t, Bytes(n));
            }
            case 0x6A: case 0x6C:                                        // DECIMALN, NUMERICN
            {
                U8(); U8();
                byte scale = U8();
                int n = U8();
                if (n == 0) return null;
                bool neg = U8() == 0;
                var mag = new BigInteger(Bytes(n - 1), isUnsigned: true);
                decimal d = decimal.Parse(mag.ToString(), CultureInfo.InvariantCulture);
                for (int i = 0; i < scale; i++) d /= 10;
                return neg ? -d : d;
            }
            case 0xE7: case 0xEF:                                        // nvarchar, nchar
            {
                int max = U16();
                Bytes(5); // collation
                byte[] data;
                if (max == 0xFFFF) data = Plp();
                else { int n = U16(); data = n == 0xFFFF ? null : Bytes(n); }
                return data == null ? null : Encoding.Unicode.GetString(data);
            }
            case 0x63:                                                   // ntext (@stmt past 4000 characters)
            {
                U32();
                Bytes(5);
                uint n = U32();
                return n == 0xFFFFFFFF ? null : Encoding.Unicode.GetString(Bytes((int)n));
            }
            // Parameter types other than those above, such as the ones AddWithValue sends for
            // DateTime, Guid or byte[], are rejected in this stub, unlike SQL Server.
            default: throw new SqlError($"Parameter type 0x{t:X2} is not supported.");
        }
    }

    byte[] Plp()
    {
        if (U64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }

    static object Fixed(byte t, byte[] d)
    {
        switch (t)
        {
            case 0x68: return d[0] != 0 ? 1L : 0L;
            case 0x6D: return d.Length == 4 ? (double)BitConverter.ToSingle(d) : BitConverter.ToDouble(d);
            default: return d.Length switch { 1 => (long)d[0], 2 => BitConverter.ToInt16(d), 4 => BitConverter.ToInt32(d), _ => BitConverter.ToInt64(d) };
        }
    }
}

class TdsWriter
{
    readonly MemoryStream ms = new MemoryStream();
    readonly BinaryWriter w;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public TdsWriter() { w = new BinaryWriter(ms); }
    public byte[] ToArray() => ms.ToArray();
    public void Clear() => ms.SetLength(0);

    void Ucs(string s) => w.Write(Encoding.Unicode.GetBytes(s));
    void BVarchar(string s) { w.Write((byte)s.Length); Ucs(s); }

    // A token with a 2-byte length before its body.
    void Token(byte token, Action<TdsWriter> body)
    {
        var t = new TdsWriter();
        body(t);
        var data = t.ToArray();
        w.Write(token); w.Write((ushort)data.Length); w.Write(data);
    }

    public void PreLoginResponse()
    {
        // VERSION 6 bytes at 26, ENCRYPTION NOT_SUP at 32, INSTOPT at 33, THREADID empty at 34, MARS at 34
        byte[] opts = { 0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF };
        w.Write(opts);
        w.Write(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }); // 15.0.2000
        w.Write(new byte[] { 0x02, 0x00, 0x00 });
    }

    /// <summary>
    /// Every login succeeds in this stub with whatever database name was sent. SQL Server refuses
    /// wrong credentials and unknown databases.
    /// </summary>
    public void LoginResponse(string database)
    {
        Token(0xE3, t => { t.w.Write((byte)1); t.BVarchar(database); t.BVarchar("master"); });
        Token(0xE3, t => { t.w.Write((byte)7); t.w.Write((byte)5); t.w.Write(Collation); t.w.Write((byte)0); });
        Token(0xAD, t =>
        {
            t.w.Write((byte)1);
            t.w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            t.BVarchar("Microsoft SQL Server");
            t.w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        });
        Done(0, 0, 0);
    }

    public void Done(ushort status, ushort curCmd, long count)
    {
        w.Write((byte)0xFD); w.Write(status); w.Write(curCmd); w.Write(count);
    }

    /// <summary>
    /// The fields written before the message are constants, the same for every error in this stub.
    /// SQL Server gives each kind of error its own number.
    /// </summary>
    public void Error(string message)
    {
        Token(0xAA, t =>
        {
            t.w.Write(50000); t.w.Write((byte)1); t.w.Write((byte)16);
            t.w.Write((ushort)message.Length); t.Ucs(message);
            t.BVarchar("SqlServerStandIn"); t.BVarchar(""); t.w.Write(1);
        });
        Done(0x02, 0, 0);
    }

    public void Results(List<Result> results, string error)
    {
        for (int i = 0; i < results.Count; i++)
        {
            var r = results[i];
            if (r.Names != null) ResultSet(r);
            bool more = i < results.Count - 1 || error != null;
            Done((ushort)((more ? 0x01 : 0) | (r.HasCount ? 0x10 : 0)), r.CurCmd, r.Count);
        }
        if (error != null) Error(error);
        else if (results.Count == 0) Done(0, 0, 0);
    }

    enum Kind { Int, BigInt, Bit, Decimal, Float, NVarChar, NVarCharMax }

    /// <summary>
    /// This stub infers a column's type from its SQLite declared type and its values. A DATETIME
    /// column matches none of the tests and is sent as nvarchar text, whereas SQL Server sends a
    /// date type.
    /// </summary>
    static Kind KindOf(string decl, List<object[]> rows, int col)
    {
        var values = rows.Select(r => r[col]).Where(v => v != null).ToList();
        decl = (decl ?? "").ToUpperInvariant();
        if (decl.Contains("CHAR") || decl.Contains("TEXT") || decl == "" && values.Any(v => v is string) || decl == "" && values.Count == 0)
            return values.Any(v => Convert.ToString(v, Inv).Length > 4000) ? Kind.NVarCharMax : Kind.NVarChar;
        if (decl.Contains("BIGINT")) return Kind.BigInt;
        if (decl.Contains("INT") || decl == "" && values.All(v => v is long))
            return values.All(v => Convert.ToInt64(v, Inv) is >= int.MinValue and <= int.MaxValue) ? Kind.Int : Kind.BigInt;
        if (decl.StartsWith("BIT")) return Kind.Bit;
        if (decl.Contains("DEC") || decl.Contains("NUMERIC")) return Kind.Decimal;
        if (decl.Contains("FLOA") || decl.Contains("REAL") || decl == "") return Kind.Float;
        return values.Any(v => Convert.ToString(v, Inv).Length > 4000) ? Kind.NVarCharMax : Kind.NVarChar;
    }

    static int ScaleOf(string decl, List<object[]> rows, int col)
    {
        var m = System.Text.RegularExpressions.Regex.Match(decl ?? "", @"\(\s*\d+\s*(?:,\s*(\d+)\s*)?\)");
        if (m.Success) return m.Groups[1].Success ? Math.Min(28, int.Parse(m.Groups[1].Value)) : 0;
        return rows.Select(r => r[col]).Where(v => v != null).Select(v => (decimal.GetBits(Convert.ToDecimal(v, Inv))[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max();
    }

    void ResultSet(Result r)
    {
        int n = r.Names.Length;
        var kinds = new Kind[n];
        var scales = new int[n];
        w.Write((byte)0x81); w.Write((ushort)n);
        for (int c = 0; c < n; c++)
        {
            kinds[c] = KindOf(r.Decls[c], r.Rows, c);
            w.Write(0u); w.Write((ushort)0x0001); // user type, flags: nullable
            switch (kinds[c])
            {
                case Kind.Int: w.Write(new byte[] { 0x26, 4 }); break;
                case Kind.BigInt: w.Write(new byte[] { 0x26, 8 }); break;
                case Kind.Bit: w.Write(new byte[] { 0x68, 1 }); break;
                case Kind.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                case Kind.Decimal:
                    scales[c] = ScaleOf(r.Decls[c], r.Rows, c);
                    w.Write(new byte[] { 0x6A, 17, 38, (byte)scales[c] });
                    break;
                case Kind.NVarChar: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
                case Kind.NVarCharMax: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
            }
            BVarchar(r.Names[c] ?? "");
        }
        foreach (var row in r.Rows)
        {
            w.Write((byte)0xD1);
            for (int c = 0; c < n; c++) Value(kinds[c], scales[c], row[c]);
        }
    }

    void Value(Kind k, int scale, object v)
    {
        if (v == null)
        {
            if (k == Kind.NVarChar) w.Write((ushort)0xFFFF);
            else if (k == Kind.NVarCharMax) w.Write(ulong.MaxValue);
            else w.Write((byte)0);
            return;
        }
        switch (k)
        {
            case Kind.Int: w.Write((byte)4); w.Write(Convert.ToInt32(v, Inv)); break;
            case Kind.BigInt: w.Write((byte)8); w.Write(Convert.ToInt64(v, Inv)); break;
            case Kind.Bit: w.Write((byte)1); w.Write((byte)(Convert.ToDouble(v, Inv) != 0 ? 1 : 0)); break;
            case Kind.Float: w.Write((byte)8); w.Write(Convert.ToDouble(v, Inv)); break;
            case Kind.Decimal:
                decimal d = Math.Round(Convert.ToDecimal(v, Inv), scale, MidpointRounding.AwayFromZero);
                var mag = BigInteger.Parse(Math.Abs(d).ToString("F" + scale, Inv).Replace(".", ""), Inv).ToByteArray(isUnsigned: true);
                w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                w.Write(mag); w.Write(new byte[16 - mag.Length]);
                break;
            default:
                var bytes = Encoding.Unicode.GetBytes(Convert.ToString(v, Inv));
                if (k == Kind.NVarChar) { w.Write((ushort)bytes.Length); w.Write(bytes); break; }
                w.Write((ulong)bytes.Length);
                if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
                w.Write(0);
                break;
        }
    }
}
