// Stand-in for Microsoft SQL Server (see Program.cs): runs a session's statements on SQLite.
// One SQLite connection per session, on its current database; transactions are BEGIN IMMEDIATE on it.
// Result columns are typed from the declared column types (uniqueidentifier -> GUID, datetime ->
// DATETIMN, int -> INTN, bit -> BITN, float -> FLTN, nvarchar/ntext -> NVARCHAR), else from the values.
// GUIDs are kept as text compared without regard to case (COLLATE NOCASE; GUID parameters are bound
// upper-case), datetimes as 'yyyy-MM-dd HH:mm:ss.fff', bits as 0/1. Identity columns are filled by
// an AFTER INSERT trigger from the __identity table (seed, increment, last value).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;
using SQLitePCL;

/// <summary>
/// Runs each statement of a T-SQL batch on the session's SQLite connection and writes the replies
/// as TDS tokens into the session's writer W. Batch splits the text into statements. Statement
/// handles session and control commands itself and passes data statements through TSql translation
/// to Run, which steps SQLite directly and collects the rows. MakeCol picks a TDS type for each
/// result column from its declared type or, failing that, from the returned values, and converts
/// the values to match. WriteResult and Value then encode the column metadata and rows. Transaction
/// state is kept in inTx and txId and reported to the client as ENVCHANGE tokens.
/// </summary>
class Col { public string Name; public int T, Len; public bool Plp; } // T: INTN 0x26, BITN 0x68, FLTN 0x6D, DATETIMN 0x6F, GUID 0x24, NVARCHAR 0xE7, BIGVARBINARY 0xA5

partial class Session
{
    public static string DataDir;
    public static readonly Dictionary<int, Session> All = new();
    static long txCounter;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly byte[] None = new byte[0];

    public string Db, LoginDb, LastError;
    SqliteConnection conn;
    bool inTx; long txId;

    public static string Resolve(string name)
    {
        if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) return "master";
        if (!Regex.IsMatch(name, @"^[\w\-. ]+$")) return null;
        return Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).FirstOrDefault(f => f.Equals(name, StringComparison.OrdinalIgnoreCase));
    }
    static string PathOf(string db) => Path.Combine(DataDir, db + ".db");
    static SqlError NoDb(string db) => new(911, 16, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");

    // Creates <data>/<name>.db by running the T-SQL scripts (GO lines separate batches).
    public static void CreateDatabase(string name, List<string> scripts)
    {
        string tmp = PathOf(name) + ".init";
        File.Delete(tmp);
        var s = new Session(null) { Db = name, LoginDb = name, conn = OpenFile(tmp) };
        try
        {
            foreach (var f in scripts)
                foreach (var chunk in Regex.Split(File.ReadAllText(f), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    s.W = new TW();
                    if (!s.Batch(chunk, null)) throw new Exception($"{f}: {s.LastError}");
                }
        }
        finally { s.Close(); }
        File.Move(tmp, PathOf(name));
    }

    static SqliteConnection OpenFile(string path, bool readOnly = false)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, Mode = readOnly ? SqliteOpenMode.ReadOnly : SqliteOpenMode.ReadWriteCreate }.ToString());
        c.Open();
        Run(c, "PRAGMA busy_timeout=30000" + (readOnly ? "" : "; PRAGMA journal_mode=WAL; PRAGMA foreign_keys=ON; PRAGMA trusted_schema=ON"), null);
        Functions(c);
        return c;
    }

    void Open(string db)
    {
        string name = Resolve(db) ?? throw NoDb(db);
        // master opens a fresh in-memory SQLite database, so it has no tables and anything written
        // to it is lost when the connection closes, unlike SQL Server's master with its system
        // catalog.
        var c = OpenFile(name == "master" ? ":memory:" : PathOf(name));
        Close(); conn = c; Db = name;
    }

    void Close()
    {
        if (conn == null) return;
        if (inTx) { try { Run(conn, "ROLLBACK", null); } catch { } inTx = false; }
        conn.Dispose(); conn = null;
    }

    void Reset(bool keepTx) // reset-connection bit of a pooled connection
    {
        if (inTx && !keepTx) { try { Run(conn, "ROLLBACK", null); } catch { } inTx = false; }
        if (!inTx && !string.Equals(Db, LoginDb, StringComparison.OrdinalIgnoreCase)) Open(LoginDb);
    }

    void Done(int status, int cmd, long count) => W.Done(DoneTok, status, cmd, count);

    // Runs a batch (or the statement of sp_executesql); false after an error (sent as an ERROR token).
    // As in SQL Server, a constraint violation ends only its statement; other errors end the batch.
    public bool Batch(string sql, Dictionary<string, P> prms)
    {
        bool ok = true;
        try
        {
            var stmts = TSql.Split(TSql.Lex(sql));
            if (stmts.Count == 0) Done(0, 0, 0);
            foreach (var st in stmts)
                try { Statement(st, prms); }
                catch (SqlError e) when (e.Number is 2627 or 515 or 547) { ok = false; Fail(e); }
        }
        catch (Exception e) { Fail(e); return false; }
        return ok;
    }

    void Fail(Exception e)
    {
        var se = e as SqlError ?? Map(e.Message);
        if (se.Number == 50000) Console.Error.WriteLine($"spid {Spid}: {e}");
        LastError = se.Message;
        W.Message(0xAA, se.Number, se.Class, se.Message);
        if (inTx && conn != null && raw.sqlite3_get_autocommit(conn.Handle) != 0) { inTx = false; W.EnvB(10, None, BitConverter.GetBytes(txId)); }
        Done(2, 0, 0);
    }

    static SqlError Map(string m)
    {
        var (n, c, s) =
            m.Contains("UNIQUE constraint failed") ? (2627, 14, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key.") :
            m.Contains("NOT NULL constraint failed") ? (515, 16, "Cannot insert the value NULL into column; column does not allow nulls.") :
            m.Contains("FOREIGN KEY constraint") || m.Contains("CHECK constraint") ? (547, 16, "The statement conflicted with a constraint.") :
            m.StartsWith("no such table") ? (208, 16, "Invalid object name.") :
            m.StartsWith("no such column") ? (207, 16, "Invalid column name.") :
            m.Contains("syntax error") || m.Contains("incomplete input") ? (102, 15, "Incorrect syntax.") :
            m.Contains("database is locked") || m.Contains("busy") ? (1222, 16, "Lock request time out period exceeded.") :
            m.Contains("interrupted") ? (3617, 11, "The query was cancelled.") : (50000, 16, "");
        return new SqlError(n, c, (s + " (SQLite: " + m + ")").Trim());
    }

    void Statement(List<Tok> st, Dictionary<string, P> prms)
    {
        string w = st[0].S.ToUpperInvariant(), w1 = st.Count > 1 ? st[1].S.ToUpperInvariant() : "";
        Func<string, bool> isStr = n => prms != null && prms.TryGetValue(n, out var p) && p.Str;
        if (client == null && (w == "USE" || w == "CREATE" && w1 == "DATABASE")) w = "SET"; // init scripts: the database is the one being created
        switch (w)
        {
            // SET options are ignored and PRINT sends no INFO message, whereas SQL Server applies
            // the option or returns the printed text as an informational message.
            case "SET": case "PRINT": Done(0, 0, 0); return;
            case "USE":
                {
                    if (inTx) throw new SqlError(50000, 16, "USE in a transaction: not supported by the SQL Server stand-in.");
                    string old = Db; Open(TSql.TableName(st, 1)); W.EnvS(1, Db, old); Done(0, 0, 0); return;
                }
            case "BEGIN" when w1 is "TRAN" or "TRANSACTION": Begin(); Done(0, 0, 0); return;
            case "COMMIT": Commit(); Done(0, 0, 0); return;
            case "ROLLBACK": Rollback(); Done(0, 0, 0); return;
            case "BACKUP": Backup(TSql.TableName(st, 2), DiskPath(st)); Done(0, 0, 0); return;
            case "RESTORE": Restore(TSql.TableName(st, 2), DiskPath(st)); Done(0, 0, 0); return;
            case "KILL":
                {
                    if (st.Count < 2 || !int.TryParse(st[1].S, out int id)) throw new SqlError(102, 15, "Incorrect syntax near 'KILL'.");
                    if (id == Spid) throw new SqlError(6104, 16, "Cannot use KILL to kill your own process.");
                    Session s; lock (All) All.TryGetValue(id, out s);
                    (s ?? throw new SqlError(6106, 16, $"Process ID {id} is not an active process ID.")).Kill();
                    Done(0, 0, 0); return;
                }
            case "SELECT" when st.Any(k => k.IsName && k.S.Equals("sysprocesses", StringComparison.OrdinalIgnoreCase)):
                {   // SELECT spid FROM sysprocesses, sysdatabases WHERE ... Name = 'db': the other sessions using db
                    // Only a spid column is returned, and the last string literal in the statement
                    // is taken as the database name; any other columns or WHERE conditions are
                    // ignored, unlike a real query on SQL Server's sysprocesses view.
                    string db = st.LastOrDefault(k => k.K == K.Str)?.S ?? "";
                    List<object[]> ids; lock (All) ids = All.Values.Where(s => s != this && !s.Killed && string.Equals(s.Db, db, StringComparison.OrdinalIgnoreCase)).OrderBy(s => s.Spid).Select(s => new object[] { (long)s.Spid }).ToList();
                    WriteResult(new List<Col> { new() { Name = "spid", T = 0x26, Len = 2 } }, ids);
                    Done(0x10, 0xC1, ids.Count); return;
                }
            case "CREATE" when w1 == "TABLE":
                {
                    var def = TSql.CreateTable(st);
                    var sql = new StringBuilder(def.Sql + ";\n");
                    // Explicit values in an identity column are accepted without SET
                    // IDENTITY_INSERT and only raise the counter, which SQL Server would refuse.
                    // Because __identity is written inside the caller's transaction, a rollback
                    // also rewinds the counter, whereas SQL Server does not roll back identity
                    // values.
                    foreach (var (col, seed, inc) in def.Identity)
                    {
                        string tq = TSql.Q(def.Name), cq = TSql.Q(col), tn = "'" + def.Name.Replace("'", "''") + "'";
                        sql.Append($"CREATE TABLE IF NOT EXISTS __identity (tbl TEXT PRIMARY KEY COLLATE NOCASE, col TEXT, seed INTEGER, inc INTEGER, last INTEGER);\n" +
                            $"INSERT OR REPLACE INTO __identity VALUES ({tn}, '{col}', {seed}, {inc}, {seed - inc});\n" +
                            $"CREATE TRIGGER {TSql.Q(def.Name + "__identity")} AFTER INSERT ON {tq} FOR EACH ROW BEGIN " +
                            $"UPDATE __identity SET last = CASE WHEN NEW.{cq} IS NULL THEN last + inc ELSE max(last, NEW.{cq}) END WHERE tbl = {tn}; " +
                            $"UPDATE {tq} SET {cq} = (SELECT last FROM __identity WHERE tbl = {tn}) WHERE rowid = NEW.rowid AND NEW.{cq} IS NULL; END;\n");
                    }
                    Run(conn, sql.ToString(), null); Done(0, 0, 0); return;
                }
            case "INSERT": case "UPDATE": case "DELETE": case "SELECT": case "WITH": case "(": break;
            default: throw new SqlError(102, 15, $"Incorrect syntax near '{st[0].S}' (not supported by the SQL Server stand-in).");
        }
        var tr = TSql.Translate(st, isStr);
        var r = Run(conn, TSql.Render(tr), prms);
        if (r.cols != null)
        {
            var big = TSql.RowNumberAliases(tr).ToHashSet(StringComparer.OrdinalIgnoreCase);
            WriteResult(r.cols.Select((c, i) => MakeCol(c.name, c.decl ?? (big.Contains(c.name) ? "bigint" : null), r.rows, i)).ToList(), r.rows);
            Done(0x10, 0xC1, r.rows.Count);
        }
        else { int cmd = w switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 }; Done(cmd == 0 ? 0 : 0x10, cmd, r.changes); }
    }

    static string DiskPath(List<Tok> st) =>
        st.SkipWhile(k => !k.Is("DISK")).FirstOrDefault(k => k.K == K.Str)?.S ?? throw new SqlError(102, 15, "Incorrect syntax: DISK = '<file>' expected.");

    // BACKUP DATABASE [db] TO DISK = 'file': a consistent copy of the SQLite file (VACUUM INTO); an existing file is replaced.
    void Backup(string db, string path)
    {
        string name = Resolve(db) ?? throw NoDb(db);
        try
        {
            File.Delete(path);
            using var c = OpenFile(PathOf(name), true);
            Run(c, "VACUUM INTO '" + path.Replace("'", "''") + "'", null);
        }
        catch (Exception e) { throw DeviceError(path, e, "BACKUP"); }
    }

    // RESTORE DATABASE [db] FROM DISK = 'file' [WITH REPLACE]: copies the backup's pages over the database (SQLite backup API).
    void Restore(string db, string path)
    {
        string name = Resolve(db) ?? (Regex.IsMatch(db, @"^\w+$") ? db : throw NoDb(db));
        if (name == "master") throw new SqlError(3013, 16, "RESTORE of master is not supported by the SQL Server stand-in.");
        var head = new byte[16];
        try { using var f = File.OpenRead(path); f.ReadExactly(head); }
        catch (Exception e) { throw DeviceError(path, e, "RESTORE"); }
        if (Encoding.ASCII.GetString(head) != "SQLite format 3\0") throw new SqlError(3241, 16, $"The media family on device '{path}' is incorrectly formed. SQL Server cannot process this media family.");
        if (string.Equals(Db, name, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3102, 16, $"RESTORE cannot process database '{name}' because it is in use by this session.");
        lock (All)
            if (All.Values.Any(s => s != this && !s.Killed && string.Equals(s.Db, name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(3101, 16, "Exclusive access could not be obtained because the database is in use. RESTORE DATABASE is terminating abnormally.");
        using var src = OpenFile(path, true);
        using var dst = OpenFile(PathOf(name));
        var b = raw.sqlite3_backup_init(dst.Handle, "main", src.Handle, "main");
        int rc = 0;
        try { for (int i = 0; i < 300 && (rc = raw.sqlite3_backup_step(b, -1)) is raw.SQLITE_BUSY or raw.SQLITE_LOCKED; i++) Thread.Sleep(100); }
        finally { raw.sqlite3_backup_finish(b); }
        if (rc != raw.SQLITE_DONE) throw new SqlError(3013, 16, "RESTORE DATABASE is terminating abnormally: " + raw.sqlite3_errstr(rc).utf8_to_string());
    }

    static SqlError DeviceError(string path, Exception e, string what) =>
        new(3201, 16, $"Cannot open backup device '{path}'. Operating system error ({e.Message}). {what} DATABASE is terminating abnormally.");

    void Begin()
    {
        // Transactions do not nest here: a second BEGIN TRAN is ignored and the first COMMIT ends
        // everything, while SQL Server counts nested BEGINs in @@TRANCOUNT and commits only when
        // the count drops to zero.
        if (inTx) return;
        Run(conn, "BEGIN IMMEDIATE", null);
        inTx = true; txId = Interlocked.Increment(ref txCounter);
        W.EnvB(8, BitConverter.GetBytes(txId), None);
    }

    void Commit()
    {
        if (!inTx) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Run(conn, "COMMIT", null); inTx = false;
        W.EnvB(9, None, BitConverter.GetBytes(txId));
    }

    void Rollback()
    {
        if (!inTx) throw new SqlError(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Run(conn, "ROLLBACK", null); inTx = false;
        W.EnvB(10, None, BitConverter.GetBytes(txId));
    }

    // Runs SQLite statement(s); the last one that has columns gives the result set.
    static (List<(string name, string decl)> cols, List<object[]> rows, int changes) Run(SqliteConnection c, string sql, Dictionary<string, P> prms)
    {
        var db = c.Handle; List<(string, string)> cols = null; var rows = new List<object[]>(); int changes = 0;
        for (string rest = sql; !string.IsNullOrWhiteSpace(rest);)
        {
            if (raw.sqlite3_prepare_v2(db, rest, out sqlite3_stmt st, out rest) != 0) throw Map(raw.sqlite3_errmsg(db).utf8_to_string());
            if (st == null || st.IsInvalid) continue;
            try
            {
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
                {
                    string n = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                    if (prms == null || !prms.TryGetValue(n, out var p)) throw new SqlError(137, 15, $"Must declare the scalar variable \"{n}\".");
                    if (p.Missing) throw new SqlError(8178, 16, $"The parameterized query '{sql}' expects the parameter '{n}', which was not supplied.");
                    Bind(st, i, p.V);
                }
                int nc = raw.sqlite3_column_count(st), rc;
                var rs = new List<object[]>();
                while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                    rs.Add(Enumerable.Range(0, nc).Select(i => raw.sqlite3_column_type(st, i) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
                        raw.SQLITE_BLOB => (object)raw.sqlite3_column_blob(st, i).ToArray(),
                        _ => null
                    }).ToArray());
                if (rc != raw.SQLITE_DONE) throw Map(raw.sqlite3_errmsg(db).utf8_to_string());
                if (nc == 0) changes = raw.sqlite3_changes(db);
                else { cols = Enumerable.Range(0, nc).Select(i => (raw.sqlite3_column_name(st, i).utf8_to_string(), raw.sqlite3_column_decltype(st, i).utf8_to_string())).ToList(); rows = rs; }
            }
            finally { raw.sqlite3_finalize(st); }
        }
        return (cols, rows, changes);
    }

    static void Bind(sqlite3_stmt st, int i, object v)
    {
        switch (v)
        {
            case null: raw.sqlite3_bind_null(st, i); break;
            case Guid g: raw.sqlite3_bind_text(st, i, g.ToString("D").ToUpperInvariant()); break;
            case DateTime d: raw.sqlite3_bind_text(st, i, d.ToString(DateFmt, Inv)); break;
            case bool b: raw.sqlite3_bind_int64(st, i, b ? 1 : 0); break;
            case string s: raw.sqlite3_bind_text(st, i, TSql.NormDate(s) ?? s); break;
            case byte[] a: raw.sqlite3_bind_blob(st, i, a); break;
            case double or float or decimal: raw.sqlite3_bind_double(st, i, Convert.ToDouble(v, Inv)); break;
            default: raw.sqlite3_bind_int64(st, i, Convert.ToInt64(v, Inv)); break;
        }
    }

    // ---- result typing ----

    // A result column: typed as declared, or (computed columns) from its values.
    static Col MakeCol(string name, string decl, List<object[]> rows, int i)
    {
        var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
        var c = (decl != null ? FromDecl(decl) : null)
            ?? (vals.Count == 0 ? FromDecl("nvarchar(4000)")
              : vals.Any(v => v is byte[]) ? FromDecl("varbinary(8000)")
              : vals.All(v => v is string s && DateTime.TryParseExact(s, DateFmt, Inv, DateTimeStyles.None, out _)) ? FromDecl("datetime")
              : vals.All(v => v is string s && Regex.IsMatch(s, "^[0-9A-F]{8}(-[0-9A-F]{4}){3}-[0-9A-F]{12}$")) ? FromDecl("uniqueidentifier")
              : vals.Any(v => v is string) ? FromDecl("nvarchar(4000)")
              : vals.Any(v => v is double) ? FromDecl("float")
              : FromDecl(vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? "int" : "bigint"));
        c.Name = name;
        foreach (var r in rows) r[i] = Conv(c, r[i]);
        if (c.T is 0xE7 or 0xA5 && rows.Any(r => (r[i] is string s ? s.Length * 2 : r[i] is byte[] b ? b.Length : 0) > c.Len)) c.Plp = true;
        return c;
    }

    static Col FromDecl(string decl)
    {
        var m = Regex.Match(decl.ToLowerInvariant(), @"^\s*(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+))?\s*\))?");
        string a = m.Groups[2].Value; int n = int.TryParse(a, out var x) ? x : a == "max" ? int.MaxValue : 1;
        // decimal, numeric, money and smallmoney columns come back as float (FLTN), and date and
        // datetime2 come back as datetime, whereas SQL Server sends each of them with its own TDS
        // type.
        return m.Groups[1].Value switch
        {
            "uniqueidentifier" => new Col { T = 0x24, Len = 16 },
            "int" or "integer" => new Col { T = 0x26, Len = 4 },
            "bigint" => new Col { T = 0x26, Len = 8 },
            "smallint" => new Col { T = 0x26, Len = 2 },
            "tinyint" => new Col { T = 0x26, Len = 1 },
            "bit" => new Col { T = 0x68, Len = 1 },
            "float" or "double" or "decimal" or "numeric" or "money" or "smallmoney" => new Col { T = 0x6D, Len = 8 },
            "real" => new Col { T = 0x6D, Len = 4 },
            "datetime" or "smalldatetime" or "date" or "datetime2" => new Col { T = 0x6F, Len = 8 },
            "nvarchar" or "varchar" or "nchar" or "char" or "sysname" => new Col { T = 0xE7, Len = Math.Min(n, 4000) * 2, Plp = n > 4000 },
            "ntext" or "text" or "xml" => new Col { T = 0xE7, Plp = true },
            "varbinary" or "binary" or "image" or "timestamp" or "rowversion" => new Col { T = 0xA5, Len = Math.Min(n, 8000), Plp = n > 8000 || m.Groups[1].Value == "image" },
            _ => null
        };
    }

    static object Conv(Col c, object v)
    {
        if (v == null) return null;
        try
        {
            return c.T switch
            {
                0x24 => v is byte[] b && b.Length == 16 ? new Guid(b) : Guid.TryParse(v.ToString(), out var g) ? g : null,
                0x26 => v is long ? v : (long)Math.Truncate(Convert.ToDouble(v, Inv)),
                0x68 => v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToDouble(v, Inv) != 0,
                0x6D => Convert.ToDouble(v, Inv),
                0x6F => D(v),
                0xA5 => v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, Inv)),
                _ => v is double d ? d.ToString("R", Inv) : Convert.ToString(v, Inv)
            };
        }
        catch (Exception ex) when (ex is FormatException or OverflowException) { return null; }
    }

    void WriteResult(List<Col> cols, List<object[]> rows)
    {
        W.B(0x81); W.U16(cols.Count); // COLMETADATA
        foreach (var c in cols)
        {
            W.I32(0); W.U16(0x09); W.B(c.T); // user type, flags (nullable, updatable unknown), type
            if (c.T is 0xE7 or 0xA5) { W.U16(c.Plp ? 0xFFFF : c.Len); if (c.T == 0xE7) W.Bytes(Collation); }
            else W.B(c.Len);
            W.BStr(c.Name);
        }
        foreach (var r in rows)
        {
            W.B(0xD1); // ROW
            for (int i = 0; i < cols.Count; i++) Value(cols[i], r[i]);
        }
    }

    void Value(Col c, object v)
    {
        if (c.T is 0xE7 or 0xA5)
        {
            var b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
            if (!c.Plp) { W.U16(b?.Length ?? 0xFFFF); if (b != null) W.Bytes(b); }
            else if (b == null) W.I64(-1);
            else { W.I64(b.Length); if (b.Length > 0) { W.I32(b.Length); W.Bytes(b); } W.I32(0); } // PLP: total, one chunk, terminator
            return;
        }
        if (v == null) { W.B(0); return; }
        W.B(c.Len);
        switch (c.T)
        {
            case 0x26: long l = (long)v; if (c.Len == 1) W.B((int)l); else if (c.Len == 2) W.U16((int)l); else if (c.Len == 4) W.I32((int)l); else W.I64(l); break;
            case 0x68: W.B((bool)v ? 1 : 0); break;
            case 0x6D: if (c.Len == 4) W.I32(BitConverter.SingleToInt32Bits((float)(double)v)); else W.I64(BitConverter.DoubleToInt64Bits((double)v)); break;
            case 0x24: W.Bytes(((Guid)v).ToByteArray()); break;
            case 0x6F:
                var d = (DateTime)v; var b0 = new DateTime(1900, 1, 1);
                int days = (int)Math.Floor((d - b0).TotalDays); long ticks = (long)Math.Round((d - b0.AddDays(days)).TotalMilliseconds * 0.3);
                if (ticks >= 25920000) { days++; ticks = 0; }
                W.I32(days); W.I32((int)ticks); break;
        }
    }

    // ---- T-SQL functions that SQLite lacks ----

    static DateTime? D(object v) => v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.None, out var d) ? d : null;
    static object N(object v) => v is DBNull ? null : v;

    // The date parts the site sends: year and day.
    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "dd" or "d" or "day" => "day",
        _ => throw new ArgumentException("unsupported date part " + p)
    };

    // Boundaries crossed since year 0, as SQL Server's DATEDIFF counts them.
    static long Units(DateTime d, string part) => part == "year" ? d.Year : d.Ticks / TimeSpan.TicksPerDay;

    static object DateAdd(string part, object n, object v)
    {
        if (D(N(v)) is not DateTime x || N(n) == null) return null;
        int k = (int)Math.Truncate(Convert.ToDouble(n, Inv));
        return (Part(part) == "year" ? x.AddYears(k) : x.AddDays(k)).ToString(DateFmt, Inv);
    }

    static void Functions(SqliteConnection c)
    {
        c.CreateFunction("datediff", (string p, object a, object b) => D(N(a)) is DateTime x && D(N(b)) is DateTime y ? (object)(Units(y, Part(p)) - Units(x, Part(p))) : null);
        c.CreateFunction("dateadd", (string p, object n, object v) => DateAdd(p, n, v));
    }
}
