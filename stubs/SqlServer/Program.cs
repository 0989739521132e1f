// Small working replacement for SQL Server, which can't be had here. It answers the instance
// query on UDP 1434 and speaks just the part of TDS that System.Data.SqlClient uses: PRELOGIN
// (no encryption), LOGIN7 (checks the login, the password and that the database exists), SQL
// batches and sp_executesql calls with their parameters, typed result sets, row counts and
// errors. The SQL itself runs in SQLite, one file per database in the data folder, after the few
// T-SQL rewrites that the program's statements need (IDENTITY, CONVERT(...,108), datetime
// literals with a 'T'). CREATE DATABASE makes a database, USE switches to one.
//
// dotnet SqlServer.dll --port 14330 --instance SQLEXPRESS --login sa --password X --data DIR
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

static class Program
{
    public static string DataDir = "data", Login = "sa", Password = "", Instance = "SQLEXPRESS";
    public static int Port = 14330;

    static void Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": Port = int.Parse(args[i + 1]); break;
                case "--instance": Instance = args[i + 1]; break;
                case "--login": Login = args[i + 1]; break;
                case "--password": Password = args[i + 1]; break;
                case "--data": DataDir = args[i + 1]; break;
            }
        }
        Directory.CreateDirectory(DataDir);
        using (var master = new SqliteConnection("Data Source=" + DbPath("master"))) master.Open();

        new Thread(Browser) { IsBackground = true }.Start();
        // Listens on the loopback address only, so other machines can't connect, while SQL Server
        // can accept remote connections.
        var listener = new TcpListener(IPAddress.Loopback, Port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in: instance " + Instance + " on 127.0.0.1:" + Port + ", data in " + Path.GetFullPath(DataDir));
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }

    public static string DbPath(string name)
    {
        return Path.Combine(DataDir, name.ToUpperInvariant() + ".db");
    }

    /// <summary>The SQL Server Browser part: answers an instance query with the TCP port.</summary>
    static void Browser()
    {
        // The reply always names this one instance with a fixed version; the SQL Server Browser
        // service lists every installed instance.
        using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
        while (true)
        {
            IPEndPoint from = null;
            byte[] request = udp.Receive(ref from);
            if (request.Length == 0 || request[0] < 2 || request[0] > 4) continue;
            if (request[0] == 4 && !Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0').Equals(Instance, StringComparison.OrdinalIgnoreCase)) continue;
            byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Dns.GetHostName() + ";InstanceName;" + Instance +
                ";IsClustered;No;Version;10.0.0.0;tcp;" + Port + ";;");
            var reply = new byte[3 + text.Length];
            reply[0] = 0x05;
            BitConverter.GetBytes((ushort)text.Length).CopyTo(reply, 1);
            text.CopyTo(reply, 3);
            udp.Send(reply, reply.Length, from);
        }
    }
}

enum ColType { Int, NVarChar, DateTime }

class Session
{
    readonly TcpClient Client;
    readonly NetworkStream Net;
    SqliteConnection Db;
    string DbName;
    int PacketSize = 4096;
    byte PacketId;

    public Session(TcpClient client)
    {
        Client = client;
        Net = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type;
                byte[] data = ReadMessage(out type);
                if (data == null) break;
                // Message types not listed here, such as transaction manager requests, get no
                // reply, while SQL Server answers them; an attention is acknowledged at once,
                // since a request is always finished before the next message is read.
                if (type == 0x12) Send(PreLogin());
                else if (type == 0x10) { if (!LogIn(data)) break; }
                else if (type == 0x01) Send(Batch(data));
                else if (type == 0x03) Send(Rpc(data));
                else if (type == 0x06) { var w = new Tokens(); w.Done(0x20, 0, 0); Send(w); }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        finally
        {
            Db?.Dispose();
            Client.Close();
        }
    }

    // ---- packets ----

    byte[] ReadMessage(out byte type)
    {
        type = 0;
        var message = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!ReadFull(header)) return null;
            type = header[0];
            int length = header[2] << 8 | header[3];
            var body = new byte[length - 8];
            if (!ReadFull(body)) return null;
            message.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0) return message.ToArray();
        }
    }

    bool ReadFull(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = Net.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(Tokens tokens)
    {
        byte[] data = tokens.ToArray();
        int chunk = PacketSize - 8, offset = 0;
        do
        {
            int n = Math.Min(chunk, data.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + n == data.Length ? 0x01 : 0x00);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = ++PacketId;
            Array.Copy(data, offset, packet, 8, n);
            Net.Write(packet, 0, packet.Length);
            offset += n;
        } while (offset < data.Length);
    }

    // ---- login ----

    static Tokens PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
        byte[][] options = { new byte[] { 10, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
        var w = new Tokens();
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            w.Byte((byte)i);
            w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
            w.Byte((byte)(options[i].Length >> 8)); w.Byte((byte)options[i].Length);
            offset += options[i].Length;
        }
        w.Byte(0xFF);
        foreach (byte[] o in options) w.Bytes(o);
        return w;
    }

    static string LoginField(byte[] d, int at)
    {
        int offset = BitConverter.ToUInt16(d, at), length = BitConverter.ToUInt16(d, at + 2);
        return Encoding.Unicode.GetString(d, offset, length * 2);
    }

    bool LogIn(byte[] d)
    {
        PacketSize = Math.Max(512, BitConverter.ToInt32(d, 8));
        string user = LoginField(d, 40);
        int pwOffset = BitConverter.ToUInt16(d, 44), pwLength = BitConverter.ToUInt16(d, 46) * 2;
        var pw = new byte[pwLength];
        for (int i = 0; i < pwLength; i++)
        {
            byte b = (byte)(d[pwOffset + i] ^ 0xA5);
            pw[i] = (byte)((b << 4) | (b >> 4));
        }
        string password = Encoding.Unicode.GetString(pw);
        string database = LoginField(d, 68);
        if (database == "") database = "master";

        var w = new Tokens();
        // Only the one login and password given at start are accepted and no Windows
        // authentication is read, while SQL Server checks against its own logins.
        if (user != Program.Login || password != Program.Password)
        {
            w.Error(18456, 14, "Login failed for user '" + user + "'.");
            w.Done(0x02, 0, 0);
            Send(w);
            return false;
        }
        if (!File.Exists(Program.DbPath(database)))
        {
            w.Error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
            w.Done(0x02, 0, 0);
            Send(w);
            return false;
        }
        UseDatabase(database, w);
        w.EnvChange(7, Tokens.Collation, new byte[0]);
        var ack = new Tokens();
        ack.Byte(0x01);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 10, 0, 0, 0 });
        byte[] body = ack.ToArray();
        w.Byte(0xAD); w.UShort((ushort)body.Length); w.Bytes(body);
        w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        w.Done(0, 0, 0);
        Send(w);
        Console.WriteLine("login " + user + " to " + database);
        return true;
    }

    void UseDatabase(string name, Tokens w)
    {
        Db?.Dispose();
        Db = new SqliteConnection("Data Source=" + Program.DbPath(name) + ";Mode=ReadWrite;Pooling=False");
        Db.Open();
        w.EnvChange(1, name, DbName ?? "master");
        DbName = name;
    }

    // ---- requests ----

    Tokens Batch(byte[] d)
    {
        int start = BitConverter.ToInt32(d, 0);
        string sql = Encoding.Unicode.GetString(d, start, d.Length - start);
        var w = new Tokens();
        Execute(sql, new List<SqliteParameter>(), w, false);
        return w;
    }

    Tokens Rpc(byte[] d)
    {
        var r = new Reader(d, BitConverter.ToInt32(d, 0));
        ushort nameLength = r.UShort();
        string proc = nameLength == 0xFFFF ? "#" + r.UShort() : r.Chars(nameLength);
        r.UShort();
        var values = new List<KeyValuePair<string, object>>();
        while (!r.End)
        {
            string name = r.Chars(r.Byte());
            r.Byte();
            values.Add(new KeyValuePair<string, object>(name, r.Value()));
        }
        var w = new Tokens();
        // Only sp_executesql runs; any other procedure gets error 2812, whereas SQL Server runs
        // stored procedures. The second value, the parameter declaration list, is skipped, so the
        // bound values alone decide the types.
        if ((proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) && values.Count >= 1)
        {
            var parameters = new List<SqliteParameter>();
            for (int i = 2; i < values.Count; i++)
                parameters.Add(new SqliteParameter(values[i].Key, values[i].Value ?? DBNull.Value));
            Execute((string)values[0].Value, parameters, w, true);
        }
        else
        {
            w.Error(2812, 16, "Could not find stored procedure '" + proc + "'.");
            w.Done(0x02, 0, 0);
        }
        return w;
    }

    static readonly Regex CreateDb = new Regex(@"^\s*CREATE\s+DATABASE\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);
    static readonly Regex UseDb = new Regex(@"^\s*USE\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);
    static readonly Regex Identity = new Regex(@"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+PRIMARY\s+KEY)?", RegexOptions.IgnoreCase);
    static readonly Regex Convert108 = new Regex(@"CONVERT\s*\(\s*N?VARCHAR\s*\(\s*\d+\s*\)\s*,\s*(\w+)\s*,\s*108\s*\)", RegexOptions.IgnoreCase);
    static readonly Regex IsoLiteral = new Regex(@"'(\d{4}-\d{2}-\d{2})T(\d{2}:\d{2}:\d{2}(\.\d+)?)'");

    /// <summary>T-SQL that the program uses and SQLite lacks, in SQLite's words.</summary>
    public static string Rewrite(string sql)
    {
        sql = Identity.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
        sql = Convert108.Replace(sql, "strftime('%H:%M:%S',$1)");
        return IsoLiteral.Replace(sql, "'$1 $2'");
    }

    /// <summary>
    /// Runs one request. A batch ends with a DONE; sp_executesql ends with DONEINPROC tokens, a
    /// return status and a DONEPROC. A failed statement gives an error token.
    /// </summary>
    void Execute(string sql, List<SqliteParameter> parameters, Tokens w, bool inProc)
    {
        byte done = inProc ? (byte)0xFF : (byte)0xFD;
        ushort more = inProc ? (ushort)0x01 : (ushort)0x00;
        Console.WriteLine((DbName ?? "") + "> " + sql.Trim());
        try
        {
            Match m;
            // CREATE DATABASE and USE are recognised only as the whole batch; inside a longer
            // batch they go to SQLite as they are.
            if ((m = CreateDb.Match(sql)).Success)
            {
                string path = Program.DbPath(m.Groups[1].Value);
                if (File.Exists(path)) throw new SqliteException("Database '" + m.Groups[1].Value + "' already exists. Choose a different database name.", 1801);
                using (var created = new SqliteConnection("Data Source=" + path + ";Pooling=False")) created.Open();
                w.Done(more, 0, 0, done);
            }
            else if ((m = UseDb.Match(sql)).Success)
            {
                if (!File.Exists(Program.DbPath(m.Groups[1].Value))) throw new SqliteException("Database '" + m.Groups[1].Value + "' does not exist. Make sure that the name is entered correctly.", 911);
                UseDatabase(m.Groups[1].Value, w);
                w.Done(more, 0, 0, done);
            }
            else
            {
                using var cmd = Db.CreateCommand();
                // The statement runs in SQLite after Rewrite, so T-SQL beyond those rewrites
                // behaves as SQLite reads it or fails, unlike in SQL Server.
                cmd.CommandText = Rewrite(sql);
                cmd.Parameters.AddRange(parameters);
                using var r = cmd.ExecuteReader();
                bool results = false;
                do
                {
                    if (r.FieldCount == 0) continue;
                    results = true;
                    int n = r.FieldCount;
                    var declared = new string[n];
                    for (int i = 0; i < n; i++)
                    {
                        try { declared[i] = r.GetDataTypeName(i); } catch (InvalidOperationException) { }
                    }
                    var rows = new List<object[]>();
                    while (r.Read())
                    {
                        var row = new object[n];
                        r.GetValues(row);
                        rows.Add(row);
                    }
                    var types = new ColType[n];
                    for (int i = 0; i < n; i++) types[i] = TypeOf(declared[i], rows, i);
                    w.ColMetadata(types, i => r.GetName(i));
                    foreach (object[] row in rows) w.Row(types, row);
                    w.Done(0x11, 0xC1, (ulong)rows.Count, done);
                } while (r.NextResult());
                if (!results) w.Done((ushort)(0x10 | more), 0xC3, (ulong)Math.Max(0, r.RecordsAffected), done);
                else if (!inProc) w.Done(0, 0, 0);
            }
        }
        catch (SqliteException e)
        {
            Console.WriteLine("error: " + e.Message);
            // Error numbers are SQLite's codes, or 50000 for codes up to 100, apart from the 1801
            // and 911 raised above; SQL Server sends its own numbers.
            w.Error(e.SqliteErrorCode > 100 ? e.SqliteErrorCode : 50000, 16, e.Message);
            w.Done((ushort)(0x02 | more), 0, 0, done);
        }
        if (inProc)
        {
            w.Byte(0x79); w.Int(0);
            w.Done(0, 0, 0, 0xFE);
        }
    }

    /// <summary>
    /// Every column is sent as int, datetime or nvarchar, while SQL Server sends each column's own
    /// type, such as bit, float or decimal.
    /// </summary>
    static ColType TypeOf(string declared, List<object[]> rows, int i)
    {
        string t = (declared ?? "").ToUpperInvariant();
        if (t.Contains("INT")) return ColType.Int;
        if (t.Contains("DATE") || t.Contains("TIME")) return ColType.DateTime;
        if (t.Contains("CHAR") || t.Contains("TEXT")) return ColType.NVarChar;
        foreach (object[] row in rows)
        {
            if (row[i] is long) return ColType.Int;
            if (!(row[i] is DBNull)) return ColType.NVarChar;
        }
        return ColType.NVarChar;
    }
}

/// <summary>Reads the values of an RPC request.</summary>
class Reader
{
    readonly byte[] D;
    int P;

    public Reader(byte[] d, int start) { D = d; P = start; }
    public bool End => P >= D.Length;
    public byte Byte() => D[P++];
    public ushort UShort() { P += 2; return BitConverter.ToUInt16(D, P - 2); }
    public string Chars(int n) { P += n * 2; return Encoding.Unicode.GetString(D, P - n * 2, n * 2); }
    byte[] Take(int n) { var b = new byte[n]; Array.Copy(D, P, b, 0, n); P += n; return b; }

    /// <summary>A parameter's value: the program binds only datetime and nvarchar.</summary>
    public object Value()
    {
        byte type = Byte();
        if (type == 0x6F)
        {
            Byte();
            int len = Byte();
            if (len == 0) return null;
            byte[] b = Take(len);
            return Tokens.DateText(new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0)));
        }
        if (type == 0xE7)
        {
            UShort();
            Take(5);
            ushort len = UShort();
            return len == 0xFFFF ? null : Encoding.Unicode.GetString(Take(len));
        }
        // Only datetime and nvarchar values are read; any other parameter type throws here, while
        // SQL Server takes them all.
        throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
    }
}

/// <summary>Builds a stream of TDS tokens.</summary>
class Tokens
{
    readonly MemoryStream S = new MemoryStream();
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public byte[] ToArray() => S.ToArray();
    public void Byte(byte b) => S.WriteByte(b);
    public void Bytes(byte[] b) => S.Write(b, 0, b.Length);
    public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { UShort((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public static string DateText(DateTime dt)
    {
        return dt.ToString(dt.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    }

    public void EnvChange(byte type, string now, string before)
    {
        var e = new Tokens();
        e.Byte(type); e.BVarChar(now); e.BVarChar(before);
        byte[] b = e.ToArray();
        Byte(0xE3); UShort((ushort)b.Length); Bytes(b);
    }

    public void EnvChange(byte type, byte[] now, byte[] before)
    {
        Byte(0xE3); UShort((ushort)(3 + now.Length + before.Length));
        Byte(type); Byte((byte)now.Length); Bytes(now); Byte((byte)before.Length); Bytes(before);
    }

    public void Error(int number, byte severity, string message)
    {
        var e = new Tokens();
        e.Int(number); e.Byte(1); e.Byte(severity); e.USVarChar(message); e.BVarChar(Program.Instance); e.BVarChar(""); e.Int(1);
        byte[] b = e.ToArray();
        Byte(0xAA); UShort((ushort)b.Length); Bytes(b);
    }

    /// <summary>A DONE token, or DONEINPROC (0xFF) or DONEPROC (0xFE).</summary>
    public void Done(ushort status, ushort command, ulong count, byte token = 0xFD)
    {
        Byte(token); UShort(status); UShort(command); Bytes(BitConverter.GetBytes(count));
    }

    public void ColMetadata(ColType[] types, Func<int, string> name)
    {
        Byte(0x81); UShort((ushort)types.Length);
        for (int i = 0; i < types.Length; i++)
        {
            Int(0); UShort(0x0009);
            switch (types[i])
            {
                case ColType.Int: Byte(0x26); Byte(4); break;
                case ColType.DateTime: Byte(0x6F); Byte(8); break;
                default: Byte(0xE7); UShort(8000); Bytes(Collation); break;
            }
            BVarChar(name(i));
        }
    }

    public void Row(ColType[] types, object[] row)
    {
        Byte(0xD1);
        for (int i = 0; i < types.Length; i++)
        {
            object v = row[i] is DBNull ? null : row[i];
            switch (types[i])
            {
                case ColType.Int:
                    if (v == null) Byte(0); else { Byte(4); Int(Convert.ToInt32(v, CultureInfo.InvariantCulture)); }
                    break;
                case ColType.DateTime:
                    DateTime dt;
                    if (v == null || !DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                        Byte(0);
                    else
                    {
                        Byte(8);
                        Int((dt.Date - new DateTime(1900, 1, 1)).Days);
                        Bytes(BitConverter.GetBytes((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3)));
                    }
                    break;
                default:
                    if (v == null) UShort(0xFFFF);
                    else
                    {
                        byte[] b = Encoding.Unicode.GetBytes(v is byte[] bytes ? Convert.ToHexString(bytes) : Convert.ToString(v, CultureInfo.InvariantCulture));
                        UShort((ushort)b.Length); Bytes(b);
                    }
                    break;
            }
        }
    }
}
