// Stand-in for SQL Server: one client connection; each request (batch, RPC, transaction) is handed to PostgreSQL
// over one Npgsql connection, and the results are sent back as TDS tokens.
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

class Session
{
    readonly TcpClient tcp;
    readonly NetworkStream ns;
    int packetSize = 4096;
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    long txId;
    static long txSeq;
    uint tinyOid;
    readonly Dictionary<string, (Dictionary<string, uint> inTypes, List<uint> outTypes)> procs = new();
    readonly System.Collections.Concurrent.BlockingCollection<(byte, byte, byte[])> inbox = new();
    volatile NpgsqlBatch running;

    public Session(TcpClient c) { tcp = c; ns = c.GetStream(); }

    public void Run()
    {
        new Thread(Pump) { IsBackground = true }.Start();
        try
        {
            while (true)
            {
                var (type, status, msg) = inbox.Take();
                if (msg == null) break;
                var w = new TdsWriter();
                if ((status & 0x08) != 0 && type != 0x06)
                {
                    if (tx != null) { try { tx.Rollback(); } catch { } tx = null; }
                    w.Env(18, new byte[] { 0 }, new byte[] { 0 });
                }
                switch (type)
                {
                    case 0x12: Prelogin(w); break;
                    case 0x10: if (!Login(msg, w)) { Send(w); return; } break;
                    case 0x01: Batch(msg, w); break;
                    case 0x03: Rpc(msg, w); break;
                    case 0x0E: Tm(msg, w); break;
                    case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                    default: throw new NotSupportedException("packet type " + type);
                }
                if (w.S.Length > 0) Send(w);
                if (pg != null && pg.State != ConnectionState.Open) break;
            }
        }
        catch (Exception e) when (e is not IOException) { Console.Error.WriteLine("sqlserver stand-in: " + e.Message); }
        catch (IOException) { }
        finally
        {
            try { tx?.Dispose(); pg?.Dispose(); } catch { }
            tcp.Close();
        }
    }

    // Reads requests ahead so that an attention (cancel) can stop the running statement.
    void Pump()
    {
        try
        {
            while (true)
            {
                var m = Read();
                if (m.Item1 == 0x06) try { running?.Cancel(); } catch { }
                inbox.Add(m);
                if (m.Item3 == null) return;
            }
        }
        catch (Exception) { inbox.Add((0, 0, null)); }
    }

    (byte, byte, byte[]) Read()
    {
        var ms = new MemoryStream();
        byte type = 0, status = 0;
        bool first = true;
        while (true)
        {
            var h = ReadExact(8);
            if (h == null) return (0, 0, null);
            if (first) { type = h[0]; status = h[1]; first = false; }
            var body = ReadExact((h[2] << 8 | h[3]) - 8);
            if (body == null) return (0, 0, null);
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    byte[] ReadExact(int n)
    {
        var b = new byte[n];
        for (int o = 0; o < n;)
        {
            int r = ns.Read(b, o, n - o);
            if (r <= 0) return null;
            o += r;
        }
        return b;
    }

    void Send(TdsWriter w)
    {
        var data = w.S.ToArray();
        int max = packetSize - 8, off = 0;
        byte id = 1;
        var ms = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n == data.Length;
            // Every outgoing packet carries the same fixed session ID in its header, whereas SQL
            // Server gives each connection its own.
            ms.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, id++, 0 });
            ms.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        ns.Write(ms.GetBuffer(), 0, (int)ms.Length);
    }

    static int U16(byte[] b, int p) => b[p] | b[p + 1] << 8;

    void Prelogin(TdsWriter w)
    {
        // VERSION, ENCRYPTION (2 = not supported), INSTOPT, MARS
        w.Bytes(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                             13, 0, 0x0F, 0xA0, 0, 0, 2, 0, 0 });
    }

    /// <summary>
    /// The user name and password in the login record are never checked. Login fails only when the
    /// PostgreSQL connection cannot be opened, unlike SQL Server, which answers bad credentials
    /// with error 18456.
    /// </summary>
    bool Login(byte[] m, TdsWriter w)
    {
        int ps = BitConverter.ToInt32(m, 8);
        string db = Encoding.Unicode.GetString(m, U16(m, 68), U16(m, 70) * 2);
        // An empty database name falls back to a fixed name here, whereas SQL Server uses the
        // login's default database.
        if (db == "") db = "account";
        try
        {
            pg = new NpgsqlConnection(Program.PgConn);
            pg.Open();
            pg.ReloadTypes();
            using (var c = new NpgsqlCommand("SET DateStyle = 'ISO, MDY'; SELECT coalesce((SELECT oid FROM pg_type WHERE typname = 'tinyint' AND typtype = 'd' LIMIT 1), 0)", pg))
                tinyOid = (uint)c.ExecuteScalar();
        }
        catch (Exception e)
        {
            w.Error("Login failed: " + e.Message, 18456, 14);
            w.Done(0xFD, 2, 0, 0);
            return false;
        }
        w.Env(1, TdsWriter.BV(db), TdsWriter.BV("master"));
        w.Env(7, TdsWriter.BB(TdsWriter.Collation), new byte[] { 0 });
        w.Env(2, TdsWriter.BV("us_english"), new byte[] { 0 });
        var ack = new TdsWriter();
        ack.B(1); ack.Bytes(new[] { m[7], m[6], m[5], m[4] }); ack.BVar("Microsoft SQL Server"); ack.Bytes(new byte[] { 13, 0, 0x0F, 0xA0 });
        w.B(0xAD); w.U16((int)ack.S.Length); w.Bytes(ack.S.ToArray());
        int size = ps < 512 || ps > 32767 ? 4096 : ps;
        w.Env(4, TdsWriter.BV(size.ToString()), TdsWriter.BV("4096"));
        w.Done(0xFD, 0, 0, 0);
        Send(w);
        w.S.SetLength(0);
        packetSize = size; // the client switches after this reply
        return true;
    }

    void Batch(byte[] m, TdsWriter w)
    {
        int p = BitConverter.ToInt32(m, 0);
        string text = Encoding.Unicode.GetString(m, p, m.Length - p);
        var stmts = Translate(text, null);
        foreach (var (sql, args) in stmts)
            if (!Exec(sql, args, w, 0xFD, null, false)) break;
        if (stmts.Count == 0) w.Done(0xFD, 0, 0, 0);
        w.ClearMore();
    }

    void Rpc(byte[] m, TdsWriter w)
    {
        int p = BitConverter.ToInt32(m, 0);
        int nl = U16(m, p); p += 2;
        string name;
        // Only procedure ID 10 is recognized. Any other ID becomes a made-up name that is then
        // called as a PostgreSQL function, while SQL Server runs its other built-in procedures by
        // ID.
        if (nl == 0xFFFF) { int id = U16(m, p); p += 2; name = id == 10 ? "sp_executesql" : "procid " + id; }
        else { name = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2; }
        p += 2;
        var ps = new List<(string name, object value)>();
        while (p < m.Length && m[p] != 0x80 && m[p] < 0xFE)
        {
            int l = m[p++];
            string pn = Encoding.Unicode.GetString(m, p, l * 2).TrimStart('@');
            // The status byte after the name is skipped, so output parameters are treated as
            // inputs and no values are sent back for them, unlike SQL Server.
            p += l * 2 + 1;
            ps.Add((pn, Tds.ReadValue(m, ref p)));
        }
        string proc = name.Replace("[", "").Replace("]", "");
        proc = proc.Substring(proc.LastIndexOf('.') + 1).ToLowerInvariant();
        bool ok = true;
        if (proc == "sp_executesql")
        {
            var prm = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var x in ps.Skip(2)) prm[x.name] = x.value;
            foreach (var (sql, args) in Translate(ps.Count > 0 ? ps[0].value as string ?? "" : "", prm))
                if (!(ok = Exec(sql, args, w, 0xFF, null, false))) break;
        }
        else
        {
            var (inTypes, outTypes) = ProcInfo(proc);
            var sb = new StringBuilder("SELECT * FROM \"" + proc.Replace("\"", "\"\"") + "\"(");
            var args = new List<object>();
            foreach (var (pn, v) in ps)
            {
                object val = v;
                if (val is "" && inTypes.TryGetValue(pn, out var ty)) val = EmptyAs(ty) ?? val;
                args.Add(val);
                if (args.Count > 1) sb.Append(", ");
                if (pn != "") sb.Append('"').Append(pn.ToLowerInvariant().Replace("\"", "\"\"")).Append("\" => ");
                sb.Append('$').Append(args.Count);
            }
            ok = Exec(sb.Append(')').ToString(), args, w, 0xFF, outTypes, true);
        }
        // The return status is always 0 here, whereas SQL Server sends the value the procedure
        // returned.
        if (ok) { w.B(0x79); w.I32(0); }
        w.Done(0xFE, ok ? 0 : 2, 0, 0);
    }

    // SQL Server turns '' into 0 / false / 1900-01-01 for those parameter types.
    object EmptyAs(uint oid) => oid switch
    {
        20 or 21 or 23 or 700 or 701 => "0",
        16 => "false",
        1082 or 1114 or 1184 => "1900-01-01",
        _ => oid == tinyOid ? "0" : null
    };

    (Dictionary<string, uint>, List<uint>) ProcInfo(string proc)
    {
        if (procs.TryGetValue(proc, out var info)) return info;
        info = (new Dictionary<string, uint>(StringComparer.OrdinalIgnoreCase), new List<uint>());
        try
        {
            using var c = new NpgsqlCommand(
                "SELECT coalesce(a.n, ''), a.t, coalesce(a.m, 'i')::text FROM (SELECT * FROM pg_proc WHERE proname = $1 ORDER BY oid LIMIT 1) p, " +
                "unnest(p.proargnames, coalesce(p.proallargtypes, p.proargtypes::oid[]), p.proargmodes) WITH ORDINALITY a(n, t, m, o) ORDER BY a.o", pg, tx);
            c.Parameters.Add(new NpgsqlParameter { Value = proc });
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                string mode = r.GetString(2);
                if (mode == "i" || mode == "b") info.Item1[r.GetString(0)] = r.GetFieldValue<uint>(1);
                if (mode != "i" && mode != "v") info.Item2.Add(r.GetFieldValue<uint>(1));
            }
            procs[proc] = info;
        }
        catch (NpgsqlException) { }
        return info;
    }

    void Tm(byte[] m, TdsWriter w)
    {
        int p = BitConverter.ToInt32(m, 0);
        int req = U16(m, p); p += 2;
        try
        {
            if (req == 5) Begin(m[p], w);
            else if (req == 7 || req == 8)
            {
                p += 1 + m[p] * 2;
                if (tx != null)
                {
                    var old = BitConverter.GetBytes(txId);
                    var t = tx; tx = null;
                    if (req == 7) t.Commit(); else t.Rollback();
                    w.Env(req == 7 ? 9 : 10, new byte[] { 0 }, TdsWriter.BB(old));
                }
                if (p < m.Length && (m[p] & 1) != 0) Begin(m[p + 1], w);
            }
            else throw new NotSupportedException("transaction request " + req);
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(Message(e));
            w.Done(0xFD, 2, 0, 0);
        }
    }

    void Begin(byte iso, TdsWriter w)
    {
        // A begin request while a transaction is open does nothing, whereas SQL Server nests it
        // and raises the transaction count.
        if (tx != null) return;
        tx = pg.BeginTransaction(iso switch
        {
            1 => IsolationLevel.ReadUncommitted, 3 or 5 => IsolationLevel.RepeatableRead,
            4 => IsolationLevel.Serializable, _ => IsolationLevel.ReadCommitted
        });
        txId = Interlocked.Increment(ref txSeq);
        w.Env(8, TdsWriter.BB(BitConverter.GetBytes(txId)), new byte[] { 0 });
    }

    static string Message(Exception e) => e is PostgresException pe ? pe.MessageText : e.Message;

    // Runs one statement; writes its result set (if any) and a DONE/DONEINPROC token. False after an error.
    bool Exec(string sql, List<object> args, TdsWriter w, int doneTok, List<uint> declared, bool proc)
    {
        if (sql == null) { w.Done(doneTok, 1, 0, 0); return true; }
        long mark = w.S.Length;
        try
        {
            using var batch = new NpgsqlBatch(pg, tx);
            var bc = new NpgsqlBatchCommand(sql);
            foreach (var a in args)
                bc.Parameters.Add(a is byte[] ? new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Bytea, Value = a }
                                             : new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = a });
            batch.BatchCommands.Add(bc);
            running = batch;
            using (var r = batch.ExecuteReader())
            {
                if (r.FieldCount > 0 && !(proc && r.FieldCount == 1 && r.GetDataTypeName(0) == "void"))
                {
                    long n = Rows(r, w, declared);
                    w.Done(doneTok, 0x11, 0xC1, n);
                    return true;
                }
                while (r.Read()) { }
            }
            if (proc) return true;
            long ra = bc.RecordsAffected;
            int cur = bc.StatementType switch
            {
                Npgsql.StatementType.Insert => 0xC3, Npgsql.StatementType.Delete => 0xC4, Npgsql.StatementType.Update => 0xC5,
                Npgsql.StatementType.Select => 0xC1, _ => 0
            };
            w.Done(doneTok, cur != 0 && ra >= 0 ? 0x11 : 1, cur, Math.Max(ra, 0));
            return true;
        }
        catch (Exception e)
        {
            // Rows already produced by a failing statement are thrown away, so the client sees
            // only the error.
            w.S.SetLength(mark);
            w.Error(Message(e));
            w.Done(doneTok, 3, 0, 0);
            return false;
        }
        finally { running = null; }
    }

    long Rows(NpgsqlDataReader r, TdsWriter w, List<uint> declared)
    {
        int n = r.FieldCount;
        var kinds = new K[n];
        var names = new string[n];
        var scales = new int[n];
        for (int i = 0; i < n; i++)
        {
            names[i] = r.GetName(i);
            kinds[i] = r.GetDataTypeOID(i) switch
            {
                21 => K.I2, 23 => K.I4, 20 or 26 => K.I8, 1700 or 790 => K.Dec, 16 => K.Bit,
                1082 or 1114 or 1184 => K.Dt, 701 => K.F8, 700 => K.F4, 17 => K.Bin, 2950 => K.Guid, _ => K.Str
            };
            if (kinds[i] == K.I2 && declared != null && i < declared.Count && declared[i] == tinyOid) kinds[i] = K.I1;
        }
        var rows = new List<object[]>();
        // All rows are read before anything is written, so a result set reaches the client only
        // once it is complete, unlike SQL Server, which streams rows as they come.
        while (r.Read())
        {
            var v = new object[n];
            for (int i = 0; i < n; i++)
            {
                if (r.IsDBNull(i)) continue;
                switch (kinds[i])
                {
                    case K.I1: v[i] = (byte)r.GetInt16(i); break;
                    case K.I2: v[i] = r.GetInt16(i); break;
                    case K.I4: v[i] = r.GetInt32(i); break;
                    case K.I8: v[i] = Convert.ToInt64(r.GetValue(i)); break;
                    case K.Dec:
                        var d = r.GetDecimal(i);
                        v[i] = d;
                        scales[i] = Math.Max(scales[i], (decimal.GetBits(d)[3] >> 16) & 0xFF);
                        break;
                    case K.Bit: v[i] = r.GetBoolean(i); break;
                    case K.Dt:
                        var t = r.GetDateTime(i);
                        v[i] = t.Kind == DateTimeKind.Utc ? t.ToLocalTime() : t;
                        break;
                    case K.F8: v[i] = r.GetDouble(i); break;
                    case K.F4: v[i] = r.GetFloat(i); break;
                    case K.Bin: v[i] = r.GetFieldValue<byte[]>(i); break;
                    case K.Guid: v[i] = r.GetGuid(i); break;
                    default:
                        var o = r.GetValue(i);
                        v[i] = o as string ?? (o is TimeOnly to ? to.ToString("HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture)
                               : o is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : o?.ToString());
                        break;
                }
            }
            rows.Add(v);
        }
        Tds.ColMeta(w, names, kinds, scales);
        foreach (var v in rows) Tds.Row(w, v, kinds, scales);
        return rows.Count;
    }

    static readonly Regex SetOption = new Regex(@"^\s*set\s+(nocount|no_browsetable|fmtonly|ansi_\w+|arithabort|quoted_identifier|xact_abort|" +
        @"dateformat|datefirst|language|textsize|concat_null_yields_null|implicit_transactions|deadlock_priority|lock_timeout|" +
        @"numeric_roundabort|cursor_close_on_commit|transaction\s+isolation)\b", RegexOptions.IgnoreCase);
    static readonly Regex Plain = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$");

    static bool IsId(char c) => char.IsLetterOrDigit(c) || c == '_';

    // T-SQL text -> PostgreSQL statements: split at top-level ';', @name -> $n (declared parameters only),
    // [name] -> name; session SET options of SQL Server become no-ops (null).
    static List<(string, List<object>)> Translate(string text, Dictionary<string, object> prm)
    {
        var res = new List<(string, List<object>)>();
        var sb = new StringBuilder();
        var args = new List<object>();
        var map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        void Flush()
        {
            var s = sb.ToString();
            if (s.Trim().Length > 0) res.Add((SetOption.IsMatch(s) ? null : s, args));
            sb.Clear(); args = new List<object>(); map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        }
        int i = 0, n = text.Length;
        while (i < n)
        {
            char c = text[i], prev = i > 0 ? text[i - 1] : ' ', next = i + 1 < n ? text[i + 1] : '\0';
            int j;
            if (c == '\'' || c == '"')
            {
                for (j = i + 1; j < n; j++)
                    if (text[j] == c) { if (j + 1 < n && text[j + 1] == c) j++; else break; }
                j = Math.Min(j + 1, n);
            }
            else if (c == '-' && next == '-') { j = text.IndexOf('\n', i); if (j < 0) j = n; }
            else if (c == '/' && next == '*') { j = text.IndexOf("*/", i + 2); j = j < 0 ? n : j + 2; }
            else if (c == '$' && !IsId(prev) && Regex.Match(text.Substring(i), @"^\$[A-Za-z_]*\$") is { Success: true } tag)
            {
                j = text.IndexOf(tag.Value, i + tag.Length);
                j = j < 0 ? n : j + tag.Length;
            }
            else if (c == '[' && !IsId(prev) && prev != ')' && prev != ']' && prev != '"')
            {
                var id = new StringBuilder();
                for (j = i + 1; j < n; j++)
                {
                    if (text[j] == ']') { if (j + 1 < n && text[j + 1] == ']') j++; else break; }
                    id.Append(text[j]);
                }
                var s = id.ToString();
                sb.Append(Plain.IsMatch(s) ? s : "\"" + s.Replace("\"", "\"\"") + "\"");
                i = Math.Min(j + 1, n);
                continue;
            }
            else if (c == '@' && prm != null && (char.IsLetter(next) || next == '_') && prev != '@')
            {
                for (j = i + 1; j < n && IsId(text[j]); j++) { }
                var name = text.Substring(i + 1, j - i - 1);
                if (prm.TryGetValue(name, out var v))
                {
                    if (!map.TryGetValue(name, out int k)) { args.Add(v); k = args.Count; map[name] = k; }
                    sb.Append('$').Append(k);
                    i = j;
                    continue;
                }
            }
            else if (c == ';') { Flush(); i++; continue; }
            else j = i + 1;
            sb.Append(text, i, j - i);
            i = j;
        }
        Flush();
        return res;
    }
}
