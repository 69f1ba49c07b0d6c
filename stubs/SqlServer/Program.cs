// Stand-in for Microsoft SQL Server: a small TDS server on 127.0.0.1 that runs the statements on SQLite
// (Microsoft.Data.Sqlite), so that the project's own System.Data.SqlClient code runs unchanged.
// Each database is one SQLite file, <data dir>/<name>.db; "master" is a virtual, empty database.
// This file: command line, the TDS 7.4 protocol (PRELOGIN without encryption, LOGIN7 with any user,
// SQL batch, RPC sp_executesql, transaction manager requests, attention, reset-connection) and the
// token writer. Engine.cs runs the statements; TSql.cs translates T-SQL to SQLite.
//   dotnet run --project stubs/SqlServer -c Release -- [--port 1433] [--data DIR] [--init FILE...]
// --init: T-SQL scripts that create the database SOLLAZO_MarriageManager when DIR/SOLLAZO_MarriageManager.db is missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// Accepts TCP connections on the loopback address and serves each one on its own thread as a
/// Session that speaks enough TDS for a SqlClient connection. Session.Run answers PRELOGIN and
/// handles LOGIN7. It then reads one request message at a time and dispatches SQL batches, RPC
/// calls and transaction-manager requests to the engine. The tokens gathered in the TW writer are
/// sent back split into packets of the negotiated size, and errors become an ERROR token followed
/// by a DONE token.
/// </summary>
class SqlError : Exception
{
    public int Number, Class;
    public SqlError(int number, int cls, string msg) : base(msg) { Number = number; Class = cls; }
}

class P { public object V; public bool Str, Missing; } // a parameter; Missing: sent as "default" (Value = null), i.e. not supplied

static class Program
{
    static int Main(string[] args)
    {
        int port = 1433; string data = "data"; const string initDb = "SOLLAZO_MarriageManager"; var init = new List<string>();
        for (int i = 0; i < args.Length; i++)
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--data": data = args[++i]; break;
                case "--init": while (i + 1 < args.Length && !args[i + 1].StartsWith("--")) init.Add(args[++i]); break;
                default: Console.Error.WriteLine("usage: SqlServer [--port 1433] [--data DIR] [--init FILE...]"); return 2;
            }
        Directory.CreateDirectory(data);
        Session.DataDir = Path.GetFullPath(data);
        if (init.Count > 0 && Session.Resolve(initDb) == null)
        {
            try { Session.CreateDatabase(initDb, init); Console.WriteLine($"created database {initDb} from {string.Join(", ", init)}"); }
            catch (Exception e) { Console.Error.WriteLine("init failed: " + e.Message); return 1; }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(new Session(client).Run) { IsBackground = true }.Start();
        }
    }
}

class TW // token stream writer (little-endian)
{
    public MemoryStream M = new();
    int lastDone = -1;
    public void B(int b) => M.WriteByte((byte)b);
    public void U16(int v) { B(v); B(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => M.Write(b);
    public void BStr(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UStr(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void Done(int token, int status, int cmd, long count) { lastDone = (int)M.Length; B(token); U16(status | 1); U16(cmd); I64(count); }
    public byte[] Finish()
    {
        var a = M.ToArray();
        if (lastDone >= 0 && lastDone + 13 == a.Length) a[lastDone + 1] &= 0xFE; // the last DONE: no DONE_MORE
        return a;
    }
    public void Message(int token, int number, int cls, string msg) // ERROR (0xAA) or INFO (0xAB)
    {
        var b = new TW(); b.I32(number); b.B(1); b.B(cls); b.UStr(msg); b.BStr("SQLSTANDIN"); b.BStr(""); b.I32(1);
        B(token); U16((int)b.M.Length); Bytes(b.M.ToArray());
    }
    public void EnvS(int type, string nv, string ov) { B(0xE3); U16(3 + 2 * (nv.Length + ov.Length)); B(type); BStr(nv); BStr(ov); }
    public void EnvB(int type, byte[] nv, byte[] ov) { B(0xE3); U16(3 + nv.Length + ov.Length); B(type); B(nv.Length); Bytes(nv); B(ov.Length); Bytes(ov); }
}

partial class Session
{
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // Chinese_PRC_CI_AS
    static readonly Encoding Ansi;
    static Session()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        try { Ansi = Encoding.GetEncoding(936); } catch { Ansi = Encoding.Latin1; }
    }

    readonly TcpClient client;
    int packetSize = 4096;
    public int Spid;
    public volatile bool Killed;
    readonly ManualResetEventSlim finished = new();
    public TW W = new();
    bool proc; // inside an RPC: DONEINPROC instead of DONE
    int DoneTok => proc ? 0xFF : 0xFD;

    public Session(TcpClient c)
    {
        if ((client = c) == null) return;
        lock (All) { Spid = 51; while (All.ContainsKey(Spid)) Spid++; All[Spid] = this; }
    }

    public void Kill() // KILL: close the connection; its thread rolls back and closes the database
    {
        Killed = true;
        lock (All) All.Remove(Spid);
        try { client.Client.Shutdown(SocketShutdown.Both); client.Close(); } catch { }
        finished.Wait(10000);
    }

    byte[] ReadExact(int n)
    {
        var b = new byte[n];
        for (int o = 0, r; o < n; o += r) if ((r = client.GetStream().Read(b, o, n - o)) <= 0) throw new EndOfStreamException();
        return b;
    }

    (int type, int status, byte[] data) ReadMessage() // packets up to the one with the EOM bit
    {
        var ms = new MemoryStream(); int type = -1, status = 0;
        while (true)
        {
            var h = ReadExact(8);
            if (type < 0) { type = h[0]; status = h[1]; }
            ms.Write(ReadExact(Math.Max(0, ((h[2] << 8) | h[3]) - 8)));
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    void Send(byte[] payload)
    {
        var o = new MemoryStream(); int id = 1, off = 0;
        do
        {
            int n = Math.Min(packetSize - 8, payload.Length - off);
            o.Write(new byte[] { 4, (byte)(off + n >= payload.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(Spid >> 8), (byte)Spid, (byte)id++, 0 });
            o.Write(payload, off, n); off += n;
        } while (off < payload.Length);
        client.GetStream().Write(o.ToArray());
    }

    public void Run()
    {
        try
        {
            var (type, status, data) = ReadMessage();
            if (type == 0x12) { Send(PreloginReply()); (type, status, data) = ReadMessage(); }
            if (type != 0x10 || !Login(data)) return;
            while (!Killed)
            {
                (type, status, data) = ReadMessage();
                W = new TW(); proc = false;
                if ((status & 0x18) != 0) Reset((status & 0x10) != 0); // RESETCONNECTION(SKIPTRAN)
                try
                {
                    switch (type)
                    {
                        case 0x01: var r = new Rd(data); Batch(r.Str((data.Length - r.P) / 2), null); break;
                        case 0x03: Rpc(data); break;
                        case 0x0E: TransactionManager(data); break;
                        case 0x06: W.Done(0xFD, 0x20, 0, 0); break; // attention: requests run to their end, then it is acknowledged
                        default: throw new SqlError(50000, 16, $"TDS packet type 0x{type:X2} is not supported by the SQL Server stand-in.");
                    }
                }
                catch (SqlError e) { W.Message(0xAA, e.Number, e.Class, e.Message); W.Done(DoneTok, 2, 0, 0); }
                Send(W.Finish());
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException || Killed) { } // disconnected or killed
        catch (Exception e) { Console.Error.WriteLine($"session {Spid}: {e}"); }
        finally
        {
            lock (All) if (All.TryGetValue(Spid, out var s) && s == this) All.Remove(Spid);
            try { Close(); } catch { }
            client.Close();
            finished.Set();
        }
    }

    static byte[] PreloginReply() // VERSION 11.0.2100, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS off
    {
        var w = new TW();
        byte[][] opts = { new byte[] { 11, 0, 8, 52, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { w.B(i); w.B(off >> 8); w.B(off); w.B(0); w.B(opts[i].Length); off += opts[i].Length; }
        w.B(0xFF);
        foreach (var o in opts) w.Bytes(o);
        return w.M.ToArray();
    }

    bool Login(byte[] d) // LOGIN7: any user; the database (Initial Catalog) must exist
    {
        string S(int o) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, o), BitConverter.ToUInt16(d, o + 2) * 2);
        uint ver = BitConverter.ToUInt32(d, 4);
        int ps = BitConverter.ToInt32(d, 8);
        packetSize = ps is >= 512 and <= 32767 ? ps : 4096;
        // The password field is never read or checked, so any login naming an existing database
        // succeeds, whereas SQL Server authenticates it.
        string user = S(40), db = S(68);
        W = new TW();
        try { Open(db == "" ? "master" : db); }
        catch (SqlError)
        {
            W.Message(0xAA, 4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.");
            W.Message(0xAA, 18456, 14, $"Login failed for user '{user}'.");
            W.Done(0xFD, 2, 0, 0); Send(W.Finish()); return false;
        }
        LoginDb = Db;
        W.EnvS(1, Db, "master");
        W.EnvB(7, Collation, None);
        W.EnvS(2, "us_english", "");
        if (ver is not (0x72090002 or 0x730A0003 or 0x730B0003)) ver = 0x74000004;
        string prog = "Microsoft SQL Server";
        W.B(0xAD); W.U16(10 + prog.Length * 2); W.B(1); // LOGINACK: interface, TDS version (big-endian), name, version 11.0.2100
        W.Bytes(BitConverter.GetBytes(ver).Reverse().ToArray()); W.BStr(prog); W.Bytes(new byte[] { 11, 0, 8, 52 });
        W.EnvS(4, packetSize.ToString(), "4096");
        W.Done(0xFD, 0, 0, 0);
        Send(W.Finish());
        return true;
    }

    class Rd // request reader
    {
        public byte[] D; public int P;
        public Rd(byte[] d) { D = d; P = d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0; } // skips ALL_HEADERS
        public bool More => P < D.Length;
        public int B() => D[P++];
        public int U16() { P += 2; return BitConverter.ToUInt16(D, P - 2); }
        public int I32() { P += 4; return BitConverter.ToInt32(D, P - 4); }
        public byte[] Take(int n) { P += n; return D[(P - n)..P]; }
        public string Str(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
    }

    void TransactionManager(byte[] d)
    {
        var r = new Rd(d);
        int req = r.U16();
        // Any other transaction-manager request type is acknowledged with a plain DONE and has no
        // effect, unlike SQL Server, which acts on the other request types.
        if (req == 5) Begin(); // TM_BEGIN_XACT
        else if (req is 7 or 8) // TM_COMMIT_XACT / TM_ROLLBACK_XACT: name, flags (bit 0: begin a new one)
        {
            r.Str(r.B()); int flags = r.More ? r.B() : 0;
            if (req == 7) Commit(); else Rollback();
            if ((flags & 1) != 0) Begin();
        }
        W.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] d)
    {
        var r = new Rd(d);
        while (r.More)
        {
            int nameLen = r.U16();
            string name = nameLen == 0xFFFF ? "#" + r.U16() : r.Str(nameLen);
            r.U16(); // option flags
            var args = new List<(string name, P val)>();
            while (r.More && d[r.P] is not (0xFF or 0x80 or 0xFE))
            {
                string n = r.Str(r.B()); int flags = r.B();
                args.Add((n, new P { V = ReadValue(r, out bool str), Str = str, Missing = (flags & 2) != 0 }));
            }
            if (r.More) r.P++; // batch separator
            proc = true;
            bool ok = true;
            // Only sp_executesql, by name or by procedure id 10, is run; every other stored
            // procedure, including system procedures SQL Server provides, gets error 2812. The
            // second argument, the parameter declaration string, is skipped, so declared parameter
            // types are never checked as SQL Server would check them.
            if (name is "#10" || name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                ok = args.Count > 0 && Batch(args[0].val.V as string ?? "", args.Skip(2).ToDictionary(a => a.name, a => a.val, StringComparer.OrdinalIgnoreCase));
            else { W.Message(0xAA, 2812, 16, $"Could not find stored procedure '{name}'."); ok = false; }
            W.B(0x79); W.I32(ok ? 0 : -6); // RETURNSTATUS
            W.Done(0xFE, ok ? 0 : 2, 0, 0);
        }
    }

    static object ReadValue(Rd r, out bool str) // TYPE_INFO and value of a parameter (the client sends the nullable types)
    {
        str = false;
        int t = r.B();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E: // INTN BITN FLTN DATETIMN GUID MONEYN
                {
                    r.B(); int len = r.B(); if (len == 0) return null;
                    var b = r.Take(len);
                    return t switch
                    {
                        0x26 => len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b) : len == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b),
                        0x68 => b[0] != 0,
                        0x6D => len == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                        0x24 => new Guid(b),
                        0x6E => len == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m,
                        _ => len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3))
                    };
                }
            case 0x6A: case 0x6C: // DECIMALN NUMERICN
                {
                    r.B(); r.B(); int scale = r.B(), len = r.B(); if (len == 0) return null;
                    var b = r.Take(len); var m = new byte[16]; Array.Copy(b, 1, m, 0, Math.Min(16, len - 1));
                    return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), b[0] == 0, (byte)scale);
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: case 0x63: case 0x23: case 0x22: // (n)(var)char, (var)binary, (n)text, image
                {
                    bool text = t is not (0xA5 or 0xAD or 0x22), isLong = t is 0x63 or 0x23 or 0x22;
                    int max = isLong ? r.I32() : r.U16();
                    if (text) r.P += 5; // collation
                    byte[] raw = null;
                    if (isLong) { int len = r.I32(); if (len != -1) raw = r.Take(len); }
                    else if (max == 0xFFFF) // PLP: total length, chunks, 0
                    {
                        long total = BitConverter.ToInt64(r.Take(8));
                        if (total != -1) { var ms = new MemoryStream(); for (int n; (n = r.I32()) != 0;) ms.Write(r.Take(n)); raw = ms.ToArray(); }
                    }
                    else { int len = r.U16(); if (len != 0xFFFF) raw = r.Take(len); }
                    if (raw == null || !text) return raw;
                    str = true;
                    return (t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode : Ansi).GetString(raw);
                }
            default: throw new SqlError(8016, 16, $"Parameter type 0x{t:X2} is not supported by the SQL Server stand-in.");
        }
    }
}
