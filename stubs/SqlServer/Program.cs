// Stands in for Microsoft SQL Server (test/dev only): speaks TDS 7.4 to System.Data.SqlClient on 127.0.0.1
// and hands the work to SQLite (Database.cs). Usage: SqlServer <port> <path of database/StudentHostel.sql>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

static class Program
{
    static void Main(string[] args)
    {
        if (args.Length != 2) { Console.Error.WriteLine("usage: SqlServer <port> <script.sql>"); Environment.Exit(2); }
        int port = int.Parse(args[0]);
        Database.Load(File.ReadAllText(args[1]));
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static readonly byte[] PreloginReply = {
        0x00, 0x00, 0x1A, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01,
        0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xFF,
        0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02, 0x00, 0x00 };

    static void Serve(TcpClient client)
    {
        try
        {
            using (client)
            using (var stream = client.GetStream())
            {
                client.NoDelay = true;
                int type;
                byte[] msg;
                while ((msg = ReadMessage(stream, out type)) != null)
                {
                    var w = new Tds();
                    try
                    {
                        switch (type)
                        {
                            case 0x12: w.Bytes(PreloginReply); break;
                            // Any login is accepted here because the LOGIN7 body is never read, so
                            // no user name or password is checked as SQL Server would check them.
                            case 0x10: w.LoginReply(); break;
                            case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                            case 0x01:
                                string sql = Encoding.Unicode.GetString(msg, BitConverter.ToInt32(msg, 0), msg.Length - BitConverter.ToInt32(msg, 0));
                                // One lock serializes every batch and RPC across all connections,
                                // whereas SQL Server runs its sessions concurrently.
                                lock (Database.Lock) Database.Batch(w, sql);
                                break;
                            case 0x03:
                                string name = new Reader(msg).ReadRpc(out var args);
                                lock (Database.Lock) Database.Rpc(w, name, args);
                                break;
                            // Other message types that SQL Server handles, such as transaction
                            // manager requests, get an error reply here.
                            default: throw new NotSupportedException("TDS message type 0x" + type.ToString("X2") + " is not supported by the stand-in");
                        }
                    }
                    catch (Exception e)
                    {
                        w = new Tds();
                        // Every failure is reported as error 50000 with class 16 and state 1,
                        // whereas SQL Server sends a number and class specific to the error.
                        w.Error(50000, e.Message);
                        w.Done(0xFD, 0x02, 0, 0);
                    }
                    w.Send(stream);
                }
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
    }

    // One TDS message: packets until the one whose status has the EOM bit (0x01).
    static byte[] ReadMessage(Stream s, out int type)
    {
        type = 0;
        var body = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!ReadFull(s, header, 8)) return null;
            type = header[0];
            int len = (header[2] << 8 | header[3]) - 8;
            var data = new byte[len];
            if (!ReadFull(s, data, len)) return null;
            body.Write(data, 0, len);
            if ((header[1] & 0x01) != 0) return body.ToArray();
        }
    }

    static bool ReadFull(Stream s, byte[] buf, int n)
    {
        for (int off = 0; off < n;)
        {
            int r = s.Read(buf, off, n - off);
            if (r <= 0) return false;
            off += r;
        }
        return true;
    }
}

// Builds a response (tokens), then sends it in packets of at most 4096 bytes.
class Tds
{
    readonly MemoryStream m = new MemoryStream();
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public int Length => (int)m.Length;
    public void U8(int v) => m.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => m.Write(b, 0, b.Length);
    public void BStr(string s) { if (s.Length > 255) s = s.Substring(0, 255); U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsStr(string s) { if (s.Length > 65535) s = s.Substring(0, 65535); U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void Token(int token, Tds body) { U8(token); U16(body.Length); Bytes(body.m.ToArray()); }

    public void Done(int token, int status, int curcmd, long count) { U8(token); U16(status); U16(curcmd); I64(count); }

    public void LoginReply()
    {
        var ack = new Tds();
        ack.U8(1); ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); ack.BStr("Microsoft SQL Server"); ack.Bytes(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
        Token(0xAD, ack);
        // The reply always names StudentHostel as the current database, whatever database the
        // login requested.
        var db = new Tds(); db.U8(1); db.BStr("StudentHostel"); db.BStr("master");
        Token(0xE3, db);
        Bytes(new byte[] { 0xE3, 0x08, 0x00, 0x07, 0x05, 0x09, 0x04, 0xD0, 0x00, 0x34, 0x00 });
        // The packet size is fixed at 4096 here, unlike SQL Server, which uses the size the client
        // asks for in its login.
        var size = new Tds(); size.U8(4); size.BStr("4096"); size.BStr("8000");
        Token(0xE3, size);
        Done(0xFD, 0, 0, 0);
    }

    public void Error(int number, string message)
    {
        var e = new Tds();
        e.I32(number); e.U8(1); e.U8(16); e.UsStr(message); e.BStr("SqlServerStandIn"); e.BStr(""); e.I32(1);
        Token(0xAA, e);
    }

    public enum Kind { Int, BigInt, Bit, Float, DateTime, NVarChar, NVarCharMax }

    public void ColMetadata(string[] names, Kind[] kinds)
    {
        U8(0x81); U16(names.Length);
        for (int i = 0; i < names.Length; i++)
        {
            I32(0); U16(1);
            switch (kinds[i])
            {
                case Kind.Int: U8(0x26); U8(4); break;
                case Kind.BigInt: U8(0x26); U8(8); break;
                case Kind.Bit: U8(0x68); U8(1); break;
                case Kind.Float: U8(0x6D); U8(8); break;
                case Kind.DateTime: U8(0x6F); U8(8); break;
                case Kind.NVarChar: U8(0xE7); U16(8000); Bytes(Collation); break;
                case Kind.NVarCharMax: U8(0xE7); U16(0xFFFF); Bytes(Collation); break;
            }
            BStr(names[i]);
        }
    }

    // Values are already converted to the column's kind: long, bool, double, DateTime, string or null.
    public void Row(Kind[] kinds, object[] values)
    {
        U8(0xD1);
        for (int i = 0; i < kinds.Length; i++)
        {
            object v = values[i];
            switch (kinds[i])
            {
                case Kind.Int: if (v == null) U8(0); else { U8(4); I32((int)(long)v); } break;
                case Kind.BigInt: if (v == null) U8(0); else { U8(8); I64((long)v); } break;
                case Kind.Bit: if (v == null) U8(0); else { U8(1); U8((bool)v ? 1 : 0); } break;
                case Kind.Float: if (v == null) U8(0); else { U8(8); I64(BitConverter.DoubleToInt64Bits((double)v)); } break;
                case Kind.DateTime:
                    if (v == null) { U8(0); break; }
                    var d = (DateTime)v;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    U8(8); I32(days); I32((int)ticks);
                    break;
                case Kind.NVarChar:
                    if (v == null) U16(0xFFFF); else { var b = Encoding.Unicode.GetBytes((string)v); U16(b.Length); Bytes(b); }
                    break;
                case Kind.NVarCharMax:
                    if (v == null) { I64(-1); break; }
                    var bytes = Encoding.Unicode.GetBytes((string)v);
                    I64(bytes.Length);
                    if (bytes.Length > 0) { I32(bytes.Length); Bytes(bytes); }
                    I32(0);
                    break;
            }
        }
    }

    public void Send(Stream s)
    {
        var data = m.ToArray();
        var outp = new MemoryStream();
        int off = 0, id = 1;
        do
        {
            int n = Math.Min(4096 - 8, data.Length - off);
            bool last = off + n == data.Length;
            outp.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id++, 0 }, 0, 8);
            outp.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        s.Write(outp.GetBuffer(), 0, (int)outp.Length);
    }
}

// Reads an RPC request: procedure name (or ProcID) and its parameters, as long/double/string/byte[]/null.
class Reader
{
    readonly byte[] b;
    int p;
    public Reader(byte[] data) { b = data; p = BitConverter.ToInt32(data, 0); }

    int U8() => b[p++];
    int U16() { int v = b[p] | b[p + 1] << 8; p += 2; return v; }
    int I32() { int v = BitConverter.ToInt32(b, p); p += 4; return v; }
    byte[] Take(int n) { var r = new byte[n]; Array.Copy(b, p, r, 0, n); p += n; return r; }
    string Ucs2(int chars) { var s = Encoding.Unicode.GetString(b, p, chars * 2); p += chars * 2; return s; }

    public string ReadRpc(out List<KeyValuePair<string, object>> args)
    {
        int len = U16();
        // Only ProcID 10 is recognized, as sp_executesql. Any other ProcID gets the name #proc,
        // whereas SQL Server runs the matching system procedure.
        string name = len == 0xFFFF ? (U16() == 10 ? "sp_executesql" : "#proc") : Ucs2(len);
        U16(); // option flags
        args = new List<KeyValuePair<string, object>>();
        while (p < b.Length)
        {
            string pname = Ucs2(U8());
            U8(); // status flags
            args.Add(new KeyValuePair<string, object>(pname, Value()));
        }
        return name;
    }

    static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);

    object Value()
    {
        int type = U8();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                {
                    U8();
                    int n = U8();
                    if (n == 0) return null;
                    var v = Take(n);
                    if (type == 0x26) return n == 1 ? (long)v[0] : n == 2 ? BitConverter.ToInt16(v, 0) : n == 4 ? BitConverter.ToInt32(v, 0) : BitConverter.ToInt64(v, 0);
                    if (type == 0x68) return v[0] != 0 ? 1L : 0L;
                    if (type == 0x6D) return n == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                    if (type == 0x6E) return n == 4 ? BitConverter.ToInt32(v, 0) / 10000.0 : ((long)BitConverter.ToInt32(v, 0) << 32 | BitConverter.ToUInt32(v, 4)) / 10000.0;
                    if (type == 0x24) return new Guid(v).ToString();
                    var basis = new DateTime(1900, 1, 1);
                    if (n == 4) return DateText(basis.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2)));
                    return DateText(basis.AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0)));
                }
            case 0x6A: case 0x6C:
                {
                    U8(); U8(); int scale = U8();
                    int n = U8();
                    if (n == 0) return null;
                    int sign = U8();
                    var mant = new BigInteger(Take(n - 1), isUnsigned: true);
                    return (sign == 1 ? 1 : -1) * (double)mant / Math.Pow(10, scale);
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = U16();
                    if (type != 0xA5 && type != 0xAD) Take(5);
                    byte[] data;
                    if (max == 0xFFFF) data = Plp();
                    else { int n = U16(); data = n == 0xFFFF ? null : Take(n); }
                    return Decode(type, data);
                }
            case 0x63: case 0x23:
                {
                    I32(); Take(5);
                    int n = I32();
                    return Decode(type, n == -1 ? null : Take(n));
                }
            default:
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in");
        }
    }

    static object Decode(int type, byte[] data)
    {
        if (data == null) return null;
        if (type == 0xA5 || type == 0xAD) return data;
        return type == 0xE7 || type == 0xEF || type == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
    }

    byte[] Plp()
    {
        long total = BitConverter.ToInt64(b, p); p += 8;
        if (total == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) ms.Write(Take(n), 0, n);
        return ms.ToArray();
    }
}
