// Stand-in for Microsoft SQL Server (see Program.cs): the T-SQL to SQLite translator.
// A tokenizer keeps string literals and quoted names intact; the rewrites work on tokens:
// [x] and dbo. prefixes, N'..', TOP n -> LIMIT n, T-SQL functions, '+' on strings -> '||',
// and CREATE TABLE with IDENTITY, DEFAULT and SQL Server column types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

enum K { Str, Id, QId, Num, Var, Op }

class Tok
{
    public K K; public string S;
    public Tok(K k, string s) { K = k; S = s; }
    public bool Is(string w) => (K == K.Id || K == K.Op) && string.Equals(S, w, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K == K.Id || K == K.QId;
    public override string ToString() => K switch
    {
        K.Str => "'" + S.Replace("'", "''") + "'",
        K.QId => "\"" + S.Replace("\"", "\"\"") + "\"",
        K.Id when S.Any(c => c > 127) => "\"" + S + "\"",
        _ => S
    };
}

class TableDef { public string Name, Sql; public List<(string col, long seed, long inc)> Identity = new(); }

static class TSql
{
    public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
    static readonly Regex DateRx = new(@"^\d{4}([-/])\d{1,2}\1\d{1,2}([ T]\d{1,2}:\d{1,2}(:\d{1,2}(\.\d{1,7})?)?)?$");
    static readonly string[] StmtStart = { "CREATE", "ALTER", "DROP", "INSERT", "UPDATE", "DELETE", "USE", "SET", "BACKUP", "RESTORE",
        "KILL", "BEGIN", "COMMIT", "ROLLBACK", "TRUNCATE", "DECLARE", "PRINT", "EXEC", "EXECUTE", "SAVE" };

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
            // The N prefix is dropped, so N'abc' and 'abc' become the same literal, whereas SQL
            // Server types the first nvarchar and the second varchar.
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                while (true)
                {
                    if (i >= n) throw new SqlError(105, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(c == '\'' ? K.Str : K.QId, sb.ToString())); continue;
            }
            int st = i;
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                r.Add(new Tok(K.Num, s.Substring(st, i - st))); continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#' || c > 127)
            {
                i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$' || (s[i] > 127 && !char.IsWhiteSpace(s[i]) && !char.IsPunctuation(s[i])))) i++;
                r.Add(new Tok(c == '@' ? K.Var : K.Id, s.Substring(st, i - st))); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||") { r.Add(new Tok(K.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two)); i += 2; continue; }
            r.Add(new Tok(K.Op, c.ToString())); i++;
        }
        return r;
    }

    // Splits a batch into statements: at ';' and where a statement keyword begins a new statement.
    public static List<List<Tok>> Split(List<Tok> t)
    {
        var all = new List<List<Tok>>(); var cur = new List<Tok>(); int depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.Is("(")) depth++; else if (k.Is(")")) depth--;
            if (depth == 0 && k.Is(";")) { if (cur.Count > 0) all.Add(cur); cur = new(); continue; }
            if (depth == 0 && cur.Count > 0 && k.K == K.Id && NewStatement(cur, k)) { all.Add(cur); cur = new(); }
            cur.Add(k);
        }
        if (cur.Count > 0) all.Add(cur);
        return all;
    }

    static bool NewStatement(List<Tok> cur, Tok k)
    {
        string first = cur[0].S.ToUpperInvariant(), w = k.S.ToUpperInvariant(); var prev = cur[^1];
        if (first == "USE" && cur.Count >= 2) return true;
        if (w is "SELECT" or "WITH") return first is "SET" or "USE" or "BEGIN" or "COMMIT" or "ROLLBACK" or "TRUNCATE" or "PRINT";
        if (!StmtStart.Contains(w) || prev.Is("FOR") || prev.Is("OF") || prev.Is("AFTER") || prev.Is("INSTEAD")) return false;
        return !(w is "DELETE" or "UPDATE" && prev.Is("ON") || w == "SET" && first is "UPDATE" or "ALTER"); // ON DELETE ..., UPDATE t SET
    }

    public static string Render(IEnumerable<Tok> t)
    {
        var sb = new StringBuilder(); Tok prev = null;
        foreach (var k in t)
        {
            if (prev != null && !prev.Is(".") && !k.Is(".") && !(k.Is("(") && prev.K == K.Id) && !k.Is(",") && !k.Is(")") && !prev.Is("(")) sb.Append(' ');
            sb.Append(k); prev = k;
        }
        return sb.ToString();
    }

    public static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++) { if (t[i].Is("(")) d++; else if (t[i].Is(")") && --d == 0) return i; }
        throw new SqlError(102, 15, "Incorrect syntax near '('.");
    }

    public static string NormDate(string s)
    {
        if (!DateRx.IsMatch(s.Trim())) return null;
        return DateTime.TryParse(s.Trim().Replace('/', '-'), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : null;
    }

    // Expression-level T-SQL -> SQLite rewrites (DML, SELECT, DEFAULT and CHECK expressions).
    public static List<Tok> Translate(List<Tok> src, Func<string, bool> isStringParam)
    {
        var t = new List<Tok>(src);
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.IsName && k.S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Is("."))
            {
                t.RemoveRange(i, 2);
                if (i >= 2 && t[i - 1].Is(".") && t[i - 2].IsName) { t.RemoveRange(i - 2, 2); i -= 2; }
                i--; continue;
            }
            // Any string literal shaped like a date is rewritten wherever it appears, even where
            // it is only compared as text: '2024/1/5' becomes '2024-01-05 00:00:00.000'. SQL
            // Server keeps the literal as written until it is converted.
            if (k.K == K.Str && NormDate(k.S) is string d) { t[i] = new Tok(K.Str, d); continue; }
            if (k.Is("INSERT") && i + 1 < t.Count && !t[i + 1].Is("INTO")) t.Insert(i + 1, new Tok(K.Id, "INTO")); // INSERT [INTO] t
            bool call = k.K == K.Id && i + 1 < t.Count && t[i + 1].Is("(") && (i == 0 || !t[i - 1].Is("."));
            if (call)
            {
                string f = k.S.ToLowerInvariant();
                switch (f)
                {
                    case "getdate":
                        // GETDATE() becomes local time as text with milliseconds, whereas SQL
                        // Server returns a datetime value.
                        int e = Match(t, i + 1); t.RemoveRange(i, e - i + 1);
                        t.InsertRange(i, Lex(Now)); break;
                    case "datediff": case "dateadd":
                        // The datepart is a bare keyword in SQL Server, as in DATEDIFF(day, a, b).
                        // Here it becomes the string literal 'day'.
                        if (i + 2 < t.Count && t[i + 2].IsName) t[i + 2] = new Tok(K.Str, t[i + 2].S.ToLowerInvariant()); break;
                }
                continue;
            }
            if (k.Is("SELECT"))
            {
                int j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j + 1 < t.Count && t[j].Is("TOP"))
                {
                    int e = j + 1; List<Tok> lim;
                    if (t[e].Is("(")) { int m = Match(t, e); lim = t.GetRange(e, m - e + 1); e = m + 1; } else { lim = new() { t[e] }; e++; }
                    t.RemoveRange(j, e - j);
                    int dep = 0, p = j;
                    for (; p < t.Count; p++)
                    {
                        if (t[p].Is("(")) dep++;
                        else if (t[p].Is(")")) { if (dep == 0) break; dep--; }
                        else if (dep == 0 && (t[p].Is(";") || t[p].Is("UNION") || t[p].Is("EXCEPT") || t[p].Is("INTERSECT"))) break;
                    }
                    t.Insert(p, new Tok(K.Id, "LIMIT")); t.InsertRange(p + 1, lim);
                }
            }
        }
        // The choice between concatenation and addition rests only on a neighbouring string
        // literal or on a variable that the callback reports as a string. So col1 + col2 on two
        // text columns stays '+', which SQLite treats as numeric addition. SQL Server would
        // concatenate them by their types.
        for (int i = 1; i + 1 < t.Count; i++)
            if (t[i].Is("+") && (StrLike(t[i - 1], isStringParam) || StrLike(t[i + 1], isStringParam))) t[i] = new Tok(K.Op, "||");
        return t;
    }

    static bool StrLike(Tok k, Func<string, bool> isStr) => k.K == K.Str || (k.K == K.Var && isStr(k.S));
    static string Name(List<Tok> t, ref int i)
    {
        string name = null;
        while (i < t.Count && t[i].IsName) { name = t[i].S; i++; if (i < t.Count && t[i].Is(".")) i++; else break; }
        if (name == null) throw new SqlError(102, 15, "Incorrect syntax near '" + (i < t.Count ? t[i].S : "") + "'.");
        return name;
    }

    public static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    public static bool IsTextType(string type) => Regex.IsMatch(type, "char|text|uniqueidentifier|xml", RegexOptions.IgnoreCase);

    // CREATE TABLE [dbo].[T] ( [col] type constraints..., CONSTRAINT [PK] PRIMARY KEY (cols) ) [ON [PRIMARY]]
    public static TableDef CreateTable(List<Tok> t)
    {
        // Name keeps only the last part of a dotted name, so [db].[sales].[T] and dbo.T both
        // create "T", whereas SQL Server keeps the schema.
        int i = 2; var def = new TableDef { Name = Name(t, ref i) };
        if (i >= t.Count || !t[i].Is("(")) throw new SqlError(102, 15, "Incorrect syntax near '" + def.Name + "'.");
        int end = Match(t, i); var parts = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        for (int j = i + 1; j < end; j++)
        {
            if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--;
            if (d == 0 && t[j].Is(",")) { parts.Add(cur); cur = new(); } else cur.Add(t[j]);
        }
        if (cur.Count > 0) parts.Add(cur);
        var lines = new List<string>();
        foreach (var p in parts)
        {
            int j = 0;
            if (p[0].Is("CONSTRAINT")) j = 2;
            if (p[j].Is("PRIMARY") || p[j].Is("UNIQUE") || p[j].Is("FOREIGN") || p[j].Is("CHECK")) { lines.Add(Constraint(p, j)); continue; }
            string col = p[0].S; j = 1; var type = new StringBuilder();
            if (j < p.Count && p[j].IsName) type.Append(p[j++].S.ToLowerInvariant());
            if (j < p.Count && p[j].Is("(")) { int m = Match(p, j); type.Append('(').Append(string.Join(",", p.Skip(j + 1).Take(m - j - 1).Where(x => !x.Is(",")).Select(x => x.Is("max") ? "2147483647" : x.S))).Append(')'); j = m + 1; }
            string ty = type.ToString(); if (ty == "") ty = "nvarchar(2147483647)";
            var o = new StringBuilder(Q(col) + " " + ty); bool identity = false, notNull = false; long seed = 1, inc = 1; var rest = new StringBuilder();
            while (j < p.Count)
            {
                var k = p[j];
                if (k.Is("NOT") && j + 1 < p.Count && p[j + 1].Is("NULL")) { notNull = true; j += 2; }
                else if (k.Is("NULL")) j++;
                else if (k.Is("IDENTITY"))
                {
                    identity = true; j++;
                    if (j < p.Count && p[j].Is("(")) { int m = Match(p, j); var nums = p.Skip(j + 1).Take(m - j - 1).Where(x => x.K == K.Num).ToList(); if (nums.Count == 2) { seed = long.Parse(nums[0].S); inc = long.Parse(nums[1].S); } j = m + 1; }
                }
                else if (k.Is("PRIMARY")) { notNull = true; rest.Append(" PRIMARY KEY"); j += 2; }
                else if (k.Is("UNIQUE")) { rest.Append(" UNIQUE"); j++; }
                else if (k.Is("CLUSTERED") || k.Is("NONCLUSTERED") || k.Is("ROWGUIDCOL") || k.Is("SPARSE") || k.Is("ASC") || k.Is("DESC")) j++;
                else if (k.Is("CONSTRAINT") || k.Is("COLLATE")) j += 2;
                else if (k.Is("DEFAULT"))
                {
                    j++; int s = j;
                    if (p[j].Is("(")) j = Match(p, j) + 1;
                    else if (p[j].K == K.Id && j + 1 < p.Count && p[j + 1].Is("(")) j = Match(p, j + 1) + 1;
                    else { if (p[j].Is("-") || p[j].Is("+")) j++; j++; }
                    rest.Append(" DEFAULT (").Append(Render(Translate(p.GetRange(s, j - s), _ => false))).Append(')');
                }
                else if (k.Is("CHECK") || k.Is("REFERENCES") || k.Is("ON"))
                {
                    int s = j; j++;
                    while (j < p.Count && !p[j].Is("DEFAULT") && !p[j].Is("NOT") && !p[j].Is("NULL") && !p[j].Is("CONSTRAINT")) j = p[j].Is("(") ? Match(p, j) + 1 : j + 1;
                    rest.Append(' ').Append(Render(Translate(p.GetRange(s, j - s), _ => false)));
                }
                else j++;
            }
            // NOCASE folds only ASCII letters in SQLite. Any COLLATE clause in the T-SQL is
            // skipped above, so a case-sensitive SQL Server collation is not kept.
            if (IsTextType(ty)) o.Append(" COLLATE NOCASE");
            // An IDENTITY column is written with only its type and collation. Its NOT NULL,
            // DEFAULT, CHECK and REFERENCES clauses are dropped, and PRIMARY KEY becomes UNIQUE.
            // Seed and increment go to TableDef.Identity rather than into the SQL, whereas SQL
            // Server numbers such columns itself.
            if (identity) def.Identity.Add((col, seed, inc));
            else { if (notNull) o.Append(" NOT NULL"); o.Append(rest); }
            if (identity && rest.ToString().Contains("PRIMARY KEY")) o.Append(" UNIQUE");
            lines.Add(o.ToString());
        }
        def.Sql = "CREATE TABLE " + Q(def.Name) + " (\n  " + string.Join(",\n  ", lines) + "\n)";
        return def;
    }

    static string Constraint(List<Tok> p, int j)
    {
        var o = new StringBuilder();
        while (j < p.Count)
        {
            var k = p[j];
            if (k.Is("CLUSTERED") || k.Is("NONCLUSTERED")) { j++; continue; }
            if (k.Is("WITH") && j + 1 < p.Count && p[j + 1].Is("(")) { j = Match(p, j + 1) + 1; continue; }
            if (k.Is("ON") && j + 1 < p.Count && p[j + 1].IsName && !p[j + 1].Is("DELETE") && !p[j + 1].Is("UPDATE")) { j += 2; continue; }
            if (k.Is("("))
            {
                int m = Match(p, j); var inner = p.GetRange(j + 1, m - j - 1).Where(x => !x.Is("ASC") && !x.Is("DESC")).ToList();
                o.Append(" (").Append(Render(Translate(inner, _ => false))).Append(')'); j = m + 1; continue;
            }
            if (k.IsName && k.S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && j + 1 < p.Count && p[j + 1].Is(".")) { j += 2; continue; }
            o.Append(' ').Append(k); j++;
        }
        return o.ToString().Trim();
    }

    // Aliases of ROW_NUMBER() OVER (...) columns, which SQL Server types bigint.
    public static IEnumerable<string> RowNumberAliases(List<Tok> t)
    {
        for (int i = 0; i + 4 < t.Count; i++)
            if (t[i].Is("ROW_NUMBER") && t[i + 3].Is("OVER") && t[i + 4].Is("("))
            {
                int a = Match(t, i + 4) + 1;
                if (a < t.Count && t[a].Is("AS")) a++;
                if (a < t.Count && t[a].IsName) yield return t[a].S;
            }
    }

    public static string TableName(List<Tok> t, int i) => Name(t, ref i);
}
