// Stand-in for SQL Server Express (user instances attaching .mdf files), which cannot run here.
// It speaks enough TDS 7.4 for Mono's System.Data.SqlClient and hands every request to MariaDB
// through MySqlConnector: each AttachDbFilename path is one MariaDB database (Data\DBMMS.mdf ->
// <prefix>pdb, Data\<companyId>\DBMMS.mdf -> <prefix>c<companyId>), created and loaded from the
// schema script on first use; stored procedure calls become CALLs with the arguments in declared
// order, text batches go as they are, and MariaDB's errors come back as SQL Server errors.
// Usage: dotnet SqlServerStandIn.dll <port> <schema.sql> [dbPrefix]
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

static class Program
{
    public static string SchemaPath, Prefix;

    static void Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        SchemaPath = Path.GetFullPath(args[1]);
        Prefix = args.Length > 2 ? args[2] : "";
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

class Session
{
    static readonly ConcurrentDictionary<string, object> dbLocks = new ConcurrentDictionary<string, object>();
    static readonly ConcurrentDictionary<string, Tuple<string, List<string>>> procs =
        new ConcurrentDictionary<string, Tuple<string, List<string>>>();
    static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };  // SQL_Latin1_General_CP1_CI_AS
    static readonly Encoding ansi = Encoding.GetEncoding(1252);

    readonly TcpClient client;
    readonly NetworkStream stream;
    int packetSize = 4096;
    byte packetId;
    MySqlConnection my;
    string db;

    public Session(TcpClient client)
    {
        this.client = client;
        stream = client.GetStream();
    }

    static string ConnString(string database) =>
        "Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root;AllowUserVariables=True;" +
        "ConvertZeroDateTime=True;GuidFormat=None;DefaultCommandTimeout=0" + (database == null ? "" : ";Database=" + database);

    public void Run()
    {
        try
        {
            byte type;
            byte[] msg;
            while ((msg = Read(out type)) != null)
            {
                // Requests are handled one at a time on this session's thread, so an attention
                // (0x06) is read only after the running command has finished. It is answered with
                // a DONE carrying the attention flag and cancels nothing, unlike SQL Server. Any
                // other packet type ends the session.
                if (type == 0x12) Send(PreloginReply());
                else if (type == 0x10) Login(msg);
                else if (type == 0x01 || type == 0x03)
                {
                    try
                    {
                        if (type == 0x01) Batch(msg);
                        else Rpc(msg);
                    }
                    catch (Exception e) when (!(e is IOException))
                    {
                        var w = new Tokens();
                        w.Error(50000, e.Message, 16);
                        w.Done(0xFD, 0x02, 0, 0);
                        Send(w.ToArray());
                    }
                }
                else if (type == 0x06) { var w = new Tokens(); w.Done(0xFD, 0x20, 0, 0); Send(w.ToArray()); }
                else throw new Exception("unsupported TDS packet type " + type);
            }
        }
        catch (Exception e)
        {
            if (!(e is IOException)) Console.Error.WriteLine(e);
        }
        finally
        {
            my?.Dispose();
            client.Close();
        }
    }

    byte[] Read(out byte type)
    {
        var ms = new MemoryStream();
        var hdr = new byte[8];
        type = 0;
        do
        {
            if (!ReadExact(hdr, 8, ms.Length == 0)) return null;
            type = hdr[0];
            var body = new byte[((hdr[2] << 8) | hdr[3]) - 8];
            ReadExact(body, body.Length, false);
            ms.Write(body, 0, body.Length);
        } while ((hdr[1] & 1) == 0);
        return ms.ToArray();
    }

    bool ReadExact(byte[] buf, int count, bool eofOk)
    {
        for (int off = 0; off < count;)
        {
            int n = stream.Read(buf, off, count - off);
            if (n == 0)
            {
                if (eofOk && off == 0) return false;
                throw new IOException("connection closed");
            }
            off += n;
        }
        return true;
    }

    void Send(byte[] data)
    {
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            var pkt = new byte[n + 8];
            // The header's SPID bytes 4 and 5 stay zero, where SQL Server sends the session's id.
            pkt[0] = 4;
            pkt[1] = (byte)(last ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8);
            pkt[3] = (byte)(n + 8);
            pkt[6] = ++packetId;
            Buffer.BlockCopy(data, off, pkt, 8, n);
            stream.Write(pkt, 0, pkt.Length);
            off += n;
        } while (off < data.Length);
    }

    static byte[] PreloginReply()
    {
        // VERSION 11.0.3000, ENCRYPTION = NOT_SUP (so no TLS), INSTOPT = 0, MARS = 0.
        return new byte[]
        {
            0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
            11, 0, 0x0B, 0xB8, 0, 0, 2, 0, 0
        };
    }

    void Login(byte[] msg)
    {
        Func<int, string> str = pos => Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, pos),
                                                                 BitConverter.ToUInt16(msg, pos + 2) * 2);
        int requested = BitConverter.ToInt32(msg, 8);
        string attach = str(82), database = str(68);
        string name;
        if (attach != "")
        {
            var parts = attach.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            string dir = parts.Length > 1 ? parts[parts.Length - 2] : "";
            name = dir.Equals("Data", StringComparison.OrdinalIgnoreCase) ? "pdb" : "c" + dir;
        }
        else name = database != "" ? database : "pdb";
        db = Regex.Replace(Program.Prefix + name, "[^A-Za-z0-9_]", "_");
        var w = new Tokens();
        try
        {
            EnsureDatabase(db);
            my = new MySqlConnection(ConnString(db));
            my.Open();
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
            w.Error(18456, e.Message, 14);
            w.Done(0xFD, 0x02, 0, 0);
            Send(w.ToArray());
            return;
        }
        var ack = new Tokens();
        ack.Byte(1);
        ack.Bytes(new byte[] { 0x74, 0, 0, 4 });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 11, 0, 0x0B, 0xB8 });
        w.Byte(0xAD);
        w.Short(ack.Length);
        w.Bytes(ack.ToArray());
        w.EnvChange(1, w2 => { w2.BVarChar(db); w2.BVarChar("master"); });
        w.EnvChange(7, w2 => { w2.Byte(5); w2.Bytes(collation); w2.Byte(0); });
        string size = (requested >= 512 && requested <= 32767 ? requested : 4096).ToString();
        w.EnvChange(4, w2 => { w2.BVarChar(size); w2.BVarChar("4096"); });
        w.Done(0xFD, 0, 0, 0);
        Send(w.ToArray());
        packetSize = int.Parse(size);
    }

    static void EnsureDatabase(string name)
    {
        lock (dbLocks.GetOrAdd(name, _ => new object()))
        {
            using (var c = new MySqlConnection(ConnString(null)))
            {
                c.Open();
                var check = new MySqlCommand("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @n", c);
                check.Parameters.AddWithValue("@n", name);
                if (Convert.ToInt64(check.ExecuteScalar()) > 0) return;
                new MySqlCommand("CREATE DATABASE `" + name + "` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci", c).ExecuteNonQuery();
                foreach (var key in procs.Keys)
                    if (key.StartsWith(name + "\0")) procs.TryRemove(key, out _);
                c.ChangeDatabase(name);
                string current = "";
                try
                {
                    foreach (var statement in SplitScript(File.ReadAllText(Program.SchemaPath)))
                    {
                        current = statement;
                        new MySqlCommand(statement, c).ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    new MySqlCommand("DROP DATABASE `" + name + "`", c).ExecuteNonQuery();
                    throw new Exception(Program.SchemaPath + ": " + e.Message + " in: " +
                                        current.Substring(0, Math.Min(current.Length, 300)), e);
                }
            }
        }
    }

    // Splits a mysql-client script into statements, honouring DELIMITER lines, quotes and comments.
    static List<string> SplitScript(string text)
    {
        var list = new List<string>();
        var sb = new StringBuilder();
        string delimiter = ";";
        int i = 0, n = text.Length;
        Action flush = () =>
        {
            if (sb.ToString().Trim() != "") list.Add(sb.ToString().Trim());
            sb.Clear();
        };
        while (i < n)
        {
            char ch = text[i];
            if ((i == 0 || text[i - 1] == '\n') && sb.ToString().Trim() == "" &&
                string.Compare(text, i, "DELIMITER ", 0, 10, StringComparison.OrdinalIgnoreCase) == 0)
            {
                int end = text.IndexOf('\n', i);
                if (end < 0) end = n;
                delimiter = text.Substring(i + 10, end - i - 10).Trim();
                sb.Clear();
                i = end;
            }
            else if (ch == '\'' || ch == '"' || ch == '`')
            {
                int j = i + 1;
                while (j < n && text[j] != ch) j += text[j] == '\\' && ch != '`' ? 2 : 1;
                j = Math.Min(j + 1, n);
                sb.Append(text, i, j - i);
                i = j;
            }
            else if (ch == '#' || (ch == '-' && i + 2 < n && text[i + 1] == '-' && char.IsWhiteSpace(text[i + 2])))
            {
                while (i < n && text[i] != '\n') i++;
            }
            else if (ch == '/' && i + 1 < n && text[i + 1] == '*')
            {
                int end = text.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? n : end + 2;
            }
            else if (string.CompareOrdinal(text, i, delimiter, 0, delimiter.Length) == 0)
            {
                flush();
                i += delimiter.Length;
            }
            else
            {
                sb.Append(ch);
                i++;
            }
        }
        flush();
        return list;
    }

    void Batch(byte[] msg)
    {
        int pos = BitConverter.ToInt32(msg, 0);
        Execute(new MySqlCommand(Encoding.Unicode.GetString(msg, pos, msg.Length - pos), my), false);
    }

    void Rpc(byte[] msg)
    {
        int pos = BitConverter.ToInt32(msg, 0);
        int nameLen = BitConverter.ToUInt16(msg, pos);
        pos += 2;
        string proc = null;
        if (nameLen == 0xFFFF)
        {
            int procId = BitConverter.ToUInt16(msg, pos);
            pos += 2;
            // Only procedure id 10, sp_executesql, is served. Calls by other well-known ids, such
            // as those for prepared statements, fail with this error.
            if (procId != 10) throw new Exception("unsupported RPC procedure id " + procId);
        }
        else
        {
            proc = Encoding.Unicode.GetString(msg, pos, nameLen * 2);
            pos += nameLen * 2;
        }
        pos += 2;
        var names = new List<string>();
        var values = new List<object>();
        while (pos < msg.Length)
        {
            int len = msg[pos++];
            names.Add(Encoding.Unicode.GetString(msg, pos, len * 2).TrimStart('@'));
            pos += len * 2;
            byte status = msg[pos++];
            object value = ReadValue(msg, ref pos);
            // A parameter sent with the default-value flag (0x02) becomes NULL here, not the
            // procedure's declared default as in SQL Server. The by-reference flag (0x01) is not
            // looked at.
            values.Add((status & 0x02) != 0 ? DBNull.Value : value);
        }
        var cmd = new MySqlCommand { Connection = my };
        if (proc == null)
        {
            // sp_executesql: statement, declarations, then the named values.
            cmd.CommandText = (string)values[0];
            // The declaration list in values[1] is not parsed, so each parameter keeps the type
            // its value was sent with.
            for (int i = 2; i < values.Count; i++) cmd.Parameters.AddWithValue("@" + names[i], values[i]);
            Execute(cmd, false);
            return;
        }
        var sent = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < names.Count; i++) sent[names[i]] = values[i];
        var info = Procedure(proc.Trim());
        var args = new StringBuilder();
        for (int i = 0; i < info.Item2.Count; i++)
        {
            object v;
            args.Append(i == 0 ? "@p0" : ",@p" + i);
            // A declared parameter the client did not send gets NULL, and a sent name the
            // procedure does not declare is dropped. SQL Server rejects the first unless the
            // parameter has a default, and always rejects the second.
            cmd.Parameters.AddWithValue("@p" + i, sent.TryGetValue(info.Item2[i], out v) ? v : DBNull.Value);
        }
        cmd.CommandText = "CALL `" + info.Item1.Replace("`", "``") + "`(" + args + ")";
        // No RETURNSTATUS or RETURNVALUE token is written for the call, so the client gets no
        // return value and no output parameter values back.
        Execute(cmd, true);
    }

    // The routine's own name and its parameter names in declared order; an unknown name is
    // returned as it is, so that the CALL fails with MariaDB's own message.
    Tuple<string, List<string>> Procedure(string name)
    {
        Tuple<string, List<string>> info;
        if (procs.TryGetValue(db + "\0" + name, out info)) return info;
        // mysql.proc is read by its key: information_schema.PARAMETERS scans every routine of
        // every database, which grows slow with many company databases.
        var cmd = new MySqlCommand(
            "SELECT name, CONVERT(param_list USING utf8mb4) FROM mysql.proc WHERE db = @db AND name = @n AND type = 'PROCEDURE'", my);
        cmd.Parameters.AddWithValue("@db", db);
        cmd.Parameters.AddWithValue("@n", name);
        info = Tuple.Create(name, new List<string>());
        using (var r = cmd.ExecuteReader())
        {
            if (r.Read())
            {
                info = Tuple.Create(r.GetString(0), info.Item2);
                int depth = 0, start = 0;
                string list = r.GetString(1) + ",";
                for (int i = 0; i < list.Length; i++)
                {
                    if (list[i] == '(') depth++;
                    else if (list[i] == ')') depth--;
                    else if (list[i] == ',' && depth == 0)
                    {
                        var m = Regex.Match(list.Substring(start, i - start), @"^\s*(?:(?:IN|OUT|INOUT)\s+)?(`[^`]+`|\S+)", RegexOptions.IgnoreCase);
                        if (m.Success) info.Item2.Add(m.Groups[1].Value.Trim('`'));
                        start = i + 1;
                    }
                }
            }
        }
        procs[db + "\0" + name] = info;
        return info;
    }

    /// <summary>
    /// Only integer, bit, decimal, datetime and character parameter types are read. Float, money,
    /// binary, GUID and the newer date types, which SQL Server accepts, end in the exception below.
    /// </summary>
    static object ReadValue(byte[] m, ref int pos)
    {
        byte type = m[pos++];
        switch (type)
        {
            case 0x26: // INTN
            case 0x68: // BITN
            {
                pos++;
                int len = m[pos++];
                object v = len == 0 ? DBNull.Value
                    : type == 0x68 ? (object)(m[pos] != 0)
                    : len == 1 ? m[pos] : len == 2 ? BitConverter.ToInt16(m, pos)
                    : len == 4 ? BitConverter.ToInt32(m, pos) : (object)BitConverter.ToInt64(m, pos);
                pos += len;
                return v;
            }
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
            {
                byte scale = m[pos + 2];
                pos += 3;
                int len = m[pos++];
                if (len == 0) return DBNull.Value;
                var bits = new int[4];
                for (int i = 0; i < (len - 1) / 4; i++) bits[i] = BitConverter.ToInt32(m, pos + 1 + i * 4);
                var d = new SqlDecimal(38, scale, m[pos] == 1, bits).Value;
                pos += len;
                return d;
            }
            case 0x6F: // DATETIMN
            {
                pos++;
                int len = m[pos++];
                if (len == 0) return DBNull.Value;
                DateTime d = len == 4
                    ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, pos)).AddMinutes(BitConverter.ToUInt16(m, pos + 2))
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, pos))
                        .AddTicks(BitConverter.ToUInt32(m, pos + 4) * 100000L / 3);
                pos += len;
                return d;
            }
            case 0xA7: // BIGVARCHAR
            case 0xAF: // BIGCHAR
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            {
                Encoding enc = type >= 0xE7 ? Encoding.Unicode : ansi;
                int max = BitConverter.ToUInt16(m, pos);
                pos += 7;
                if (max != 0xFFFF)
                {
                    int len = BitConverter.ToUInt16(m, pos);
                    pos += 2;
                    if (len == 0xFFFF) return DBNull.Value;
                    pos += len;
                    return enc.GetString(m, pos - len, len);
                }
                ulong total = BitConverter.ToUInt64(m, pos);
                pos += 8;
                if (total == ulong.MaxValue) return DBNull.Value;
                var ms = new MemoryStream();
                for (int chunk; (chunk = BitConverter.ToInt32(m, pos)) != 0; pos += chunk)
                {
                    pos += 4;
                    ms.Write(m, pos, chunk);
                }
                pos += 4;
                return enc.GetString(ms.ToArray());
            }
            case 0x23: // TEXT
            case 0x63: // NTEXT
            {
                pos += 9;
                int len = BitConverter.ToInt32(m, pos);
                pos += 4;
                if (len < 0) return DBNull.Value;
                pos += len;
                return (type == 0x63 ? Encoding.Unicode : ansi).GetString(m, pos - len, len);
            }
            default:
                throw new Exception("unsupported TDS parameter type 0x" + type.ToString("X2"));
        }
    }

    // Runs one command and sends every result set, then the final DONE; a MariaDB error becomes an
    // ERROR token with MariaDB's message.
    void Execute(MySqlCommand cmd, bool proc)
    {
        var w = new Tokens();
        byte doneInProc = proc ? (byte)0xFF : (byte)0xFD, doneFinal = proc ? (byte)0xFE : (byte)0xFD;
        int complete = 0;
        try
        {
            int affected;
            using (var r = cmd.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount == 0) continue;
                    byte[] scales;
                    var kinds = w.ColMetadata(r, out scales);
                    long rows = 0;
                    for (complete = w.Length; r.Read(); complete = w.Length)
                    {
                        w.Row(r, kinds, scales);
                        rows++;
                    }
                    w.Done(doneInProc, 0x11, 0xC1, rows);
                    complete = w.Length;
                } while (r.NextResult());
                r.Close();
                affected = r.RecordsAffected;
            }
            w.Done(doneFinal, (ushort)(affected >= 0 ? 0x10 : 0), 0, Math.Max(affected, 0));
        }
        catch (Exception e)
        {
            // On failure the buffer goes back to the last whole row or DONE, so a half-written row
            // or metadata block is dropped before the error follows. The error number is MariaDB's
            // own, not the number SQL Server would give for the same failure.
            w.Truncate(complete);
            w.Error(e is MySqlException ? ((MySqlException)e).Number : 50000, e.Message, 16);
            w.Done(doneFinal, 0x02, 0, 0);
        }
        Send(w.ToArray());
    }

    class Tokens
    {
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;

        public Tokens() { w = new BinaryWriter(ms); }
        public int Length => (int)ms.Length;
        public byte[] ToArray() => ms.ToArray();
        public void Truncate(int length) { w.Flush(); ms.SetLength(length); }
        public void Byte(byte b) => w.Write(b);
        public void Short(int s) => w.Write((ushort)s);
        public void Bytes(byte[] b) => w.Write(b);
        public void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, Action<Tokens> values)
        {
            var t = new Tokens();
            t.Byte(type);
            values(t);
            w.Write((byte)0xE3);
            w.Write((ushort)t.Length);
            w.Write(t.ToArray());
        }

        public void Done(byte token, ushort status, ushort curCmd, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write(curCmd);
            w.Write(rows);
        }

        public void Error(int number, string message, byte severity)
        {
            var t = new Tokens();
            t.w.Write(number);
            t.w.Write((byte)1);
            t.w.Write(severity);
            t.w.Write((ushort)message.Length);
            t.w.Write(Encoding.Unicode.GetBytes(message));
            t.BVarChar("MariaDB");
            t.BVarChar("");
            t.w.Write(0);
            w.Write((byte)0xAA);
            w.Write((ushort)t.Length);
            w.Write(t.ToArray());
        }

        // Column kinds: b bool, i int, l bigint, d decimal, f float, t datetime2, s nvarchar(max).
        public char[] ColMetadata(MySqlDataReader r, out byte[] scales)
        {
            var schema = r.GetColumnSchema();
            var kinds = new char[r.FieldCount];
            scales = new byte[kinds.Length];
            w.Write((byte)0x81);
            w.Write((ushort)kinds.Length);
            for (int i = 0; i < kinds.Length; i++)
            {
                Type t = r.GetFieldType(i);
                kinds[i] = t == typeof(bool) || (r.GetDataTypeName(i) == "BIT" && schema[i].ColumnSize == 1) ? 'b'
                    : t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int) ? 'i'
                    : t == typeof(uint) || t == typeof(long) || t == typeof(ulong) ? 'l'
                    : t == typeof(decimal) ? 'd'
                    : t == typeof(double) || t == typeof(float) ? 'f'
                    : t == typeof(DateTime) ? 't' : 's';
                // Every column goes out with user type 0 and only the nullable flag set, whatever
                // MariaDB reports about it.
                w.Write(0);
                w.Write((ushort)1);
                switch (kinds[i])
                {
                    case 'b': w.Write(new byte[] { 0x68, 1 }); break;
                    case 'i': w.Write(new byte[] { 0x26, 4 }); break;
                    case 'l': w.Write(new byte[] { 0x26, 8 }); break;
                    case 'd':
                        // At most 10 decimals, so that values up to 10^18 still fit the client's decimal.
                        scales[i] = (byte)Math.Min(schema[i].NumericScale ?? 0, 10);
                        w.Write(new byte[] { 0x6A, 17, 38, scales[i] });
                        break;
                    case 'f': w.Write(new byte[] { 0x6D, 8 }); break;
                    // Every MariaDB date or datetime column is sent as datetime2(7), so a client
                    // never sees a date-only or datetime column type.
                    case 't': w.Write(new byte[] { 0x2A, 7 }); break;
                    // Binary, TIME and any other type not matched above are sent as nvarchar(max)
                    // text, where SQL Server would send their own types.
                    default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(collation); break;
                }
                string name = r.GetName(i);
                BVarChar(name.Length > 128 ? name.Substring(0, 128) : name);
            }
            return kinds;
        }

        public void Row(MySqlDataReader r, char[] kinds, byte[] scales)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < kinds.Length; i++)
            {
                object v = r.GetValue(i);
                if (v is DBNull)
                {
                    if (kinds[i] == 's') w.Write(ulong.MaxValue);
                    else w.Write((byte)0);
                    continue;
                }
                switch (kinds[i])
                {
                    case 'b': w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
                    case 'i': w.Write((byte)4); w.Write(Convert.ToInt32(v)); break;
                    case 'l': w.Write((byte)8); w.Write(Convert.ToInt64(v)); break;
                    case 'f': w.Write((byte)8); w.Write(Convert.ToDouble(v)); break;
                    case 'd':
                    {
                        var d = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)v), 38, scales[i]);
                        w.Write((byte)17);
                        w.Write((byte)(d.IsPositive ? 1 : 0));
                        foreach (int part in d.Data) w.Write(part);
                        break;
                    }
                    case 't':
                    {
                        var d = (DateTime)v;
                        long ticks = d.TimeOfDay.Ticks;
                        int days = (d.Date - DateTime.MinValue).Days;
                        w.Write((byte)8);
                        w.Write(new[] { (byte)ticks, (byte)(ticks >> 8), (byte)(ticks >> 16), (byte)(ticks >> 24), (byte)(ticks >> 32),
                                        (byte)days, (byte)(days >> 8), (byte)(days >> 16) });
                        break;
                    }
                    default:
                    {
                        var bytes = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        w.Write((ulong)bytes.Length);
                        if (bytes.Length > 0)
                        {
                            w.Write(bytes.Length);
                            w.Write(bytes);
                        }
                        w.Write(0);
                        break;
                    }
                }
            }
        }
    }
}
