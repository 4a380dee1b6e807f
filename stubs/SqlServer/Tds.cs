// Stand-in for SQL Server: TDS 7.4 token writer and RPC parameter reader; statements go to PostgreSQL (see Session.cs).
using System.Buffers.Binary;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;

class TdsWriter
{
    public readonly MemoryStream S = new MemoryStream();
    int lastDone = -1;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

    public void B(int v) => S.WriteByte((byte)v);
    public void U16(int v) { B(v); B(v >> 8); }
    public void I32(int v) { Span<byte> t = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(t, v); S.Write(t); }
    public void I64(long v) { Span<byte> t = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(t, v); S.Write(t); }
    public void Bytes(byte[] b) => S.Write(b, 0, b.Length);
    public void BVar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public static byte[] BV(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
    public static byte[] BB(byte[] b) => new[] { (byte)b.Length }.Concat(b).ToArray();

    public void Env(int type, byte[] newValue, byte[] oldValue)
    {
        B(0xE3); U16(1 + newValue.Length + oldValue.Length); B(type); Bytes(newValue); Bytes(oldValue);
    }

    // tok: 0xFD DONE, 0xFE DONEPROC, 0xFF DONEINPROC; status: 1 MORE, 2 ERROR, 0x10 COUNT, 0x20 ATTN
    public void Done(int tok, int status, int curCmd, long count)
    {
        B(tok); lastDone = (int)S.Position; U16(status); U16(curCmd); I64(count);
    }

    public void ClearMore() { if (lastDone >= 0) S.GetBuffer()[lastDone] &= 0xFE; }

    /// <summary>
    /// Every error gets the same number and class unless the caller passes others, unlike SQL
    /// Server's distinct error numbers.
    /// </summary>
    public void Error(string msg, int number = 50000, int cls = 16)
    {
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        B(0xAA); U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + 4 + 1 + 4);
        I32(number); B(1); B(cls); U16(msg.Length); Bytes(Encoding.Unicode.GetBytes(msg));
        // The server name is always "pg", the procedure name is empty and the line number is 1,
        // whereas SQL Server fills these in from where the error arose.
        BVar("pg"); BVar(""); I32(1);
    }

    public void Plp(byte[] b)
    {
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }
}

// Column kinds sent to the client
enum K { I1, I2, I4, I8, Dec, Bit, Dt, F8, F4, Bin, Guid, Str }

static class Tds
{
    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    public static void ColMeta(TdsWriter w, string[] names, K[] kinds, int[] scales)
    {
        w.B(0x81); w.U16(names.Length);
        for (int i = 0; i < names.Length; i++)
        {
            // Every column is flagged nullable with user type 0, whatever the source column
            // allows, whereas SQL Server reports the real nullability.
            w.I32(0); w.U16(0x0001); // user type, flags: nullable
            switch (kinds[i])
            {
                case K.I1: w.B(0x26); w.B(1); break;
                case K.I2: w.B(0x26); w.B(2); break;
                case K.I4: w.B(0x26); w.B(4); break;
                case K.I8: w.B(0x26); w.B(8); break;
                // Decimals always go out with precision 38 and the largest scale seen in the rows,
                // not the declared precision and scale SQL Server would report.
                case K.Dec: w.B(0x6A); w.B(17); w.B(38); w.B(scales[i]); break;
                case K.Bit: w.B(0x68); w.B(1); break;
                // Dates and timestamps all go out as datetime, so values lose precision below
                // 1/300 s (about 3.33 ms) and a date-only column gains a midnight time part,
                // unlike SQL Server's date and datetime2 types.
                case K.Dt: w.B(0x6F); w.B(8); break;
                case K.F8: w.B(0x6D); w.B(8); break;
                case K.F4: w.B(0x6D); w.B(4); break;
                case K.Bin: w.B(0xA5); w.U16(0xFFFF); break;
                case K.Guid: w.B(0x24); w.B(16); break;
                // Every other type, including time, goes out as nvarchar(max) text rather than as
                // its own SQL Server type.
                default: w.B(0xE7); w.U16(0xFFFF); w.Bytes(TdsWriter.Collation); break;
            }
            var n = names[i] == "?column?" ? "" : names[i];
            w.BVar(n.Length > 128 ? n.Substring(0, 128) : n);
        }
    }

    public static void Row(TdsWriter w, object[] v, K[] kinds, int[] scales)
    {
        w.B(0xD1);
        for (int i = 0; i < v.Length; i++)
        {
            object o = v[i];
            if (o == null)
            {
                if (kinds[i] == K.Bin || kinds[i] == K.Str) w.I64(-1); else w.B(0);
                continue;
            }
            switch (kinds[i])
            {
                case K.I1: w.B(1); w.B((byte)o); break;
                case K.I2: w.B(2); w.U16((short)o); break;
                case K.I4: w.B(4); w.I32((int)o); break;
                case K.I8: w.B(8); w.I64((long)o); break;
                case K.Dec:
                    var sd = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)o), 38, scales[i]);
                    w.B(17); w.B(sd.IsPositive ? 1 : 0);
                    foreach (var d in sd.Data) w.I32(d);
                    break;
                case K.Bit: w.B(1); w.B((bool)o ? 1 : 0); break;
                case K.Dt:
                    var t = (DateTime)o;
                    int days = (t.Date - Base1900).Days;
                    long ticks = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.B(8); w.I32(days); w.I32((int)ticks);
                    break;
                case K.F8: w.B(8); w.I64(BitConverter.DoubleToInt64Bits((double)o)); break;
                case K.F4: w.B(4); w.I32(BitConverter.SingleToInt32Bits((float)o)); break;
                case K.Bin: w.Plp((byte[])o); break;
                case K.Guid: w.B(16); w.Bytes(((Guid)o).ToByteArray()); break;
                default: w.Plp(Encoding.Unicode.GetBytes((string)o)); break;
            }
        }
    }

    // Reads one RPC parameter value (TYPE_INFO + data). Returns the value as text (for PostgreSQL to convert),
    // byte[] for binary types, or DBNull.
    public static object ReadValue(byte[] b, ref int p)
    {
        var inv = CultureInfo.InvariantCulture;
        byte t = b[p++];
        int len;
        switch (t)
        {
            case 0x1F: return DBNull.Value;
            case 0x30: return b[p++].ToString(inv);
            case 0x32: return b[p++] != 0 ? "true" : "false";
            case 0x34: p += 2; return BitConverter.ToInt16(b, p - 2).ToString(inv);
            case 0x38: p += 4; return BitConverter.ToInt32(b, p - 4).ToString(inv);
            case 0x7F: p += 8; return BitConverter.ToInt64(b, p - 8).ToString(inv);
            case 0x3B: p += 4; return BitConverter.ToSingle(b, p - 4).ToString("R", inv);
            case 0x3E: p += 8; return BitConverter.ToDouble(b, p - 8).ToString("R", inv);
            case 0x3C: case 0x7A: case 0x3D: case 0x3A: len = t == 0x3C || t == 0x3D ? 8 : 4; break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                p++; len = b[p++];
                if (len == 0) return DBNull.Value;
                break;
            case 0x6A: case 0x6C:
                {
                    p++; byte prec = b[p++], scale = b[p++]; len = b[p++];
                    if (len == 0) return DBNull.Value;
                    var data = new int[4];
                    for (int i = 0; i < (len - 1) / 4; i++) data[i] = BitConverter.ToInt32(b, p + 1 + i * 4);
                    var v = new SqlDecimal(prec, scale, b[p] != 0, data);
                    p += len;
                    return v.ToString();
                }
            case 0x28:
                len = b[p++];
                if (len == 0) return DBNull.Value;
                p += 3; return DateFrom3(b, p - 3).ToString("yyyy-MM-dd", inv);
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = b[p++]; len = b[p++];
                    if (len == 0) return DBNull.Value;
                    int tl = t == 0x29 ? len : t == 0x2A ? len - 3 : len - 5;
                    long units = 0;
                    for (int i = tl - 1; i >= 0; i--) units = units * 256 + b[p + i];
                    var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                    string s;
                    if (t == 0x29) s = time.ToString(@"hh\:mm\:ss\.fffffff", inv);
                    else
                    {
                        var dt = DateFrom3(b, p + tl) + time;
                        s = dt.ToString("yyyy-MM-dd HH:mm:ss.fffffff", inv);
                        if (t == 0x2B)
                        {
                            int off = BitConverter.ToInt16(b, p + tl + 3);
                            s = new DateTimeOffset(dt.AddMinutes(off), TimeSpan.FromMinutes(off)).ToString("yyyy-MM-dd HH:mm:ss.fffffffzzz", inv);
                        }
                    }
                    p += len; return s;
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int max = b[p] | b[p + 1] << 8; p += 2;
                    if (t != 0xA5 && t != 0xAD) p += 5;
                    byte[] raw;
                    if (max == 0xFFFF) raw = ReadPlp(b, ref p);
                    else
                    {
                        len = b[p] | b[p + 1] << 8; p += 2;
                        if (len == 0xFFFF) return DBNull.Value;
                        raw = b.AsSpan(p, len).ToArray(); p += len;
                    }
                    if (raw == null) return DBNull.Value;
                    return t == 0xA5 || t == 0xAD ? raw : Text(t, raw);
                }
            case 0x23: case 0x63: case 0x22:
                {
                    p += 4; if (t != 0x22) p += 5;
                    len = BitConverter.ToInt32(b, p); p += 4;
                    if (len == -1) return DBNull.Value;
                    var raw = b.AsSpan(p, len).ToArray(); p += len;
                    return t == 0x22 ? raw : Text(t == 0x63 ? (byte)0xE7 : (byte)0xA7, raw);
                }
            case 0xF1:
                {
                    if (b[p++] != 0) { p += 1 + b[p] * 2; p += 1 + b[p] * 2; p += 2 + (b[p] | b[p + 1] << 8) * 2; }
                    var raw = ReadPlp(b, ref p);
                    return raw == null ? DBNull.Value : Encoding.Unicode.GetString(raw);
                }
            // Types not listed, such as table-valued parameters, are rejected with an exception,
            // while SQL Server accepts them.
            default: throw new NotSupportedException("parameter type 0x" + t.ToString("X2"));
        }
        // fixed-size values of money/datetime/int/bit/float/guid
        object r;
        switch (t)
        {
            case 0x26 when len == 1: r = b[p].ToString(inv); break;
            case 0x26 when len == 2: r = BitConverter.ToInt16(b, p).ToString(inv); break;
            case 0x26 when len == 4: r = BitConverter.ToInt32(b, p).ToString(inv); break;
            case 0x26: r = BitConverter.ToInt64(b, p).ToString(inv); break;
            case 0x68: r = b[p] != 0 ? "true" : "false"; break;
            case 0x6D: r = len == 4 ? BitConverter.ToSingle(b, p).ToString("R", inv) : BitConverter.ToDouble(b, p).ToString("R", inv); break;
            case 0x24: r = new Guid(b.AsSpan(p, 16)).ToString(); break;
            case 0x3C: case 0x7A: case 0x6E:
                long m = len == 4 ? BitConverter.ToInt32(b, p) : ((long)BitConverter.ToInt32(b, p) << 32) | BitConverter.ToUInt32(b, p + 4);
                r = (m / 10000m).ToString(inv); break;
            default: // datetime / smalldatetime
                DateTime d = len == 4
                    ? Base1900.AddDays(BitConverter.ToUInt16(b, p)).AddMinutes(BitConverter.ToUInt16(b, p + 2))
                    : Base1900.AddDays(BitConverter.ToInt32(b, p)).AddTicks(BitConverter.ToInt32(b, p + 4) * 100000L / 3);
                r = d.ToString("yyyy-MM-dd HH:mm:ss.fff", inv); break;
        }
        p += len;
        return r;
    }

    static string Text(byte t, byte[] raw) => t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);

    static DateTime DateFrom3(byte[] b, int p) => DateTime.MinValue.AddDays(b[p] | b[p + 1] << 8 | b[p + 2] << 16);

    static byte[] ReadPlp(byte[] b, ref int p)
    {
        ulong total = BitConverter.ToUInt64(b, p); p += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int n = BitConverter.ToInt32(b, p); p += 4;
            if (n == 0) break;
            ms.Write(b, p, n); p += n;
        }
        return ms.ToArray();
    }
}
