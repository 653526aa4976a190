// Stands in for Microsoft SQL Server (test/dev only): loads the T-SQL script into an in-memory SQLite database,
// keeps its stored procedures, and runs batches, procedures and sp_executesql on SQLite, answering in TDS tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;
using Kind = Tds.Kind;

static class Database
{
    public static readonly object Lock = new object();
    static SqliteConnection connection;
    static sqlite3 db;
    static string lastError;
    const RegexOptions IC = RegexOptions.IgnoreCase | RegexOptions.Singleline;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    class Proc { public string Name, Body; public List<KeyValuePair<string, object>> Params = new List<KeyValuePair<string, object>>(); }
    static readonly Dictionary<string, Proc> procs = new Dictionary<string, Proc>(StringComparer.OrdinalIgnoreCase);

    static Dictionary<string, object> Args() => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

    public static void Load(string script)
    {
        connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        db = connection.Handle;
        raw.sqlite3_exec(db, "PRAGMA foreign_keys=ON");
        int n = 0, failed = 0;
        foreach (string batch in Regex.Split(script, @"^[ \t]*GO[ \t]*;?[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            n++;
            string sql = Rewrite(batch).Trim();
            if (sql.Length == 0) continue;
            var m = Regex.Match(sql, @"^CREATE\s+(?:OR\s+ALTER\s+)?PROC(?:EDURE)?\s+\[?(\w+)\]?(.*?)(?<![@\w])AS\b(.*)$", IC);
            if (m.Success) { AddProc(m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value); continue; }
            // IDENTITY's seed and step are dropped. SQLite AUTOINCREMENT numbers from 1 by 1,
            // while SQL Server starts at the seed and adds the step.
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s*(?:NOT\s+NULL\s+)?PRIMARY\s+KEY(?:\s+CLUSTERED)?",
                "INTEGER PRIMARY KEY AUTOINCREMENT", IC);
            if (!Exec(new Tds(), sql, Args(), 0xFD))
            {
                failed++;
                string shown = Regex.Replace(sql, @"\s+", " ");
                Console.Error.WriteLine("script batch " + n + " failed: " + lastError + "\n    in: " + (shown.Length > 300 ? shown.Substring(0, 300) + " ..." : shown));
            }
        }
        Console.WriteLine("script loaded: " + n + " batches, " + procs.Count + " procedures, " + failed + " failed batches");
    }

    static void AddProc(string name, string parameters, string body)
    {
        var p = new Proc { Name = name, Body = body.Trim() };
        parameters = parameters.Trim();
        if (parameters.StartsWith("(") && parameters.EndsWith(")")) parameters = parameters.Substring(1, parameters.Length - 2);
        foreach (string decl in SplitTopLevel(parameters))
        {
            var dm = Regex.Match(decl.Trim(), @"^(@\w+)[^=]*(?:=\s*(.*?))?(?:\s+(?:OUTPUT|OUT|READONLY))?\s*$", IC);
            if (dm.Success) p.Params.Add(new KeyValuePair<string, object>(dm.Groups[1].Value, dm.Groups[2].Success ? Literal(dm.Groups[2].Value) : null));
        }
        procs[name] = p;
    }

    static IEnumerable<string> SplitTopLevel(string s)
    {
        int depth = 0, start = 0;
        bool quoted = false;
        for (int i = 0; i < s.Length; i++)
        {
            char c = s[i];
            if (c == '\'') quoted = !quoted;
            else if (!quoted && c == '(') depth++;
            else if (!quoted && c == ')') depth--;
            else if (!quoted && depth == 0 && c == ',') { yield return s.Substring(start, i - start); start = i + 1; }
        }
        if (s.Substring(start).Trim().Length > 0) yield return s.Substring(start);
    }

    static object Literal(string t)
    {
        t = t.Trim();
        if (t.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return null;
        if (t.Length >= 2 && t[0] == '\'' && t[t.Length - 1] == '\'') return t.Substring(1, t.Length - 2).Replace("''", "'");
        if (long.TryParse(t, NumberStyles.Integer, Inv, out long l)) return l;
        if (double.TryParse(t, NumberStyles.Float, Inv, out double d)) return d;
        return t;
    }

    // The T-SQL rewrites (outside string literals and quoted names): [dbo]. and dbo. dropped,
    // '+' beside a string literal -> '||'; comments are dropped.
    public static string Rewrite(string s)
    {
        var o = new StringBuilder();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            int j = i + 1;
            if (c == '\'')
            {
                while (j < n && !(s[j] == '\'' && (j + 1 >= n || s[j + 1] != '\''))) j += s[j] == '\'' ? 2 : 1;
                j = Math.Min(j + 1, n);
                o.Append(s, i, j - i);
            }
            else if (c == '[' || c == '"')
            {
                if (c == '[' && string.Compare(s, i, "[dbo].", 0, 6, StringComparison.OrdinalIgnoreCase) == 0) { i += 6; continue; }
                while (j < n && s[j] != (c == '[' ? ']' : '"')) j++;
                j = Math.Min(j + 1, n);
                o.Append(s, i, j - i);
            }
            else if (c == '-' && j < n && s[j] == '-')
            {
                while (j < n && s[j] != '\n') j++;
            }
            else if (c == '/' && j < n && s[j] == '*')
            {
                int end = s.IndexOf("*/", j + 1, StringComparison.Ordinal);
                j = end < 0 ? n : end + 2;
                o.Append(' ');
            }
            else if (c == '+')
            {
                int k = j;
                while (k < n && char.IsWhiteSpace(s[k])) k++;
                bool next = k < n && s[k] == '\'';
                int back = o.Length - 1;
                while (back >= 0 && char.IsWhiteSpace(o[back])) back--;
                // Only a '+' next to a string literal becomes '||'. A '+' between two string
                // columns stays '+', which SQLite treats as numeric addition, while SQL Server
                // concatenates.
                o.Append(next || (back >= 0 && o[back] == '\'') ? "||" : "+");
            }
            else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '@' || s[j] == '#' || s[j] == '$')) j++;
                string word = s.Substring(i, j - i);
                if (word.Equals("dbo", StringComparison.OrdinalIgnoreCase) && j < n && s[j] == '.') j++;
                else o.Append(word);
            }
            else o.Append(c);
            i = j;
        }
        return o.ToString();
    }

    // SET ... / USE ... statements (one line each) are skipped: SQLite has no such statements.
    static string SkipSetUse(string s)
    {
        while (true)
        {
            s = s.TrimStart(' ', '\t', '\r', '\n', ';');
            // Any statement starting with SET or USE is dropped up to the next ';' or line end.
            // This includes variable assignments such as SET @x = 1, which SQL Server would run.
            var m = Regex.Match(s, @"^(SET|USE)\b[^;\n]*", RegexOptions.IgnoreCase);
            if (!m.Success) return s;
            s = s.Substring(m.Length);
        }
    }

    public static void Batch(Tds w, string sql)
    {
        bool ok = Exec(w, Rewrite(sql), Args(), 0xFD);
        w.Done(0xFD, ok ? 0 : 0x02, 0, 0);
    }

    public static void Rpc(Tds w, string name, List<KeyValuePair<string, object>> sent)
    {
        name = name.Replace("[", "").Replace("]", "");
        name = name.Substring(name.LastIndexOf('.') + 1);
        sent = sent.Select(a => new KeyValuePair<string, object>(a.Key.Length == 0 || a.Key[0] == '@' ? a.Key : "@" + a.Key, a.Value)).ToList();
        var args = Args();
        bool ok = false;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            if (sent.Count == 0 || !(sent[0].Value is string statement)) throw new ArgumentException("sp_executesql: no statement");
            foreach (var a in sent.Skip(2)) args[a.Key] = a.Value;
            // The second argument, the parameter declarations, is ignored here, while SQL Server
            // uses it to declare the parameters.
            ok = Exec(w, Rewrite(statement), args, 0xFF);
        }
        else if (!procs.TryGetValue(name, out Proc p))
            Fail(w, 2812, "Could not find stored procedure '" + name + "'.");
        else if (sent.Count > p.Params.Count)
            Fail(w, 8144, "Procedure or function " + p.Name + " has too many arguments specified.");
        else
        {
            // A parameter without a default that the caller leaves out gets NULL here, where SQL
            // Server fails with error 201.
            foreach (var d in p.Params) args[d.Key] = d.Value;
            string bad = null;
            for (int i = 0; i < sent.Count; i++)
            {
                string key = sent[i].Key.Length == 0 ? p.Params[i].Key : sent[i].Key;
                if (!args.ContainsKey(key)) bad = bad ?? key;
                args[key] = sent[i].Value;
            }
            if (bad != null) Fail(w, 8145, bad + " is not a parameter for procedure " + p.Name + ".");
            else ok = Exec(w, p.Body, args, 0xFF);
        }
        // The return status is always 0 here, whatever the procedure returns, while SQL Server
        // sends the value of its RETURN.
        if (ok) { w.U8(0x79); w.I32(0); }
        w.Done(0xFE, ok ? 0 : 0x02, 0, 0);
    }

    static bool Fail(Tds w, int number = 0, string message = null)
    {
        if (message == null)
        {
            int code = raw.sqlite3_extended_errcode(db);
            // Only foreign-key and unique or primary-key failures get SQL Server numbers (547,
            // 2627). Every other error becomes 50000 with SQLite's message.
            number = code == 787 ? 547 : code == 2067 || code == 1555 ? 2627 : 50000;
            message = raw.sqlite3_errmsg(db).utf8_to_string();
        }
        lastError = message;
        w.Error(number, message);
        return false;
    }

    // Runs each statement of sql; per statement: rows (COLMETADATA, ROWs) and a DONE/DONEINPROC (token doneToken).
    static bool Exec(Tds w, string sql, Dictionary<string, object> args, int doneToken)
    {
        string rest = sql;
        while ((rest = SkipSetUse(rest)).Length > 0)
        {
            if (raw.sqlite3_prepare_v2(db, rest, out sqlite3_stmt st, out string tail) != raw.SQLITE_OK) return Fail(w);
            using (st)
            {
                string keyword = Regex.Match(rest, @"^\w+").Value.ToUpperInvariant();
                rest = tail ?? "";
                if (st == null || st.IsInvalid) continue;
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
                {
                    string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                    if (name == null || !args.TryGetValue(name, out object v))
                        return Fail(w, 137, "Must declare the scalar variable \"" + (name ?? "?") + "\".");
                    if (v == null) raw.sqlite3_bind_null(st, i);
                    else if (v is long l) raw.sqlite3_bind_int64(st, i, l);
                    else if (v is double d) raw.sqlite3_bind_double(st, i, d);
                    else if (v is byte[] b) raw.sqlite3_bind_blob(st, i, b);
                    else raw.sqlite3_bind_text(st, i, v.ToString());
                }
                int cols = raw.sqlite3_column_count(st);
                if (cols > 0)
                {
                    var names = new string[cols];
                    var decls = new string[cols];
                    for (int i = 0; i < cols; i++)
                    {
                        names[i] = raw.sqlite3_column_name(st, i).utf8_to_string() ?? "";
                        decls[i] = raw.sqlite3_column_decltype(st, i).utf8_to_string();
                    }
                    var rows = new List<object[]>();
                    int rc;
                    while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                    {
                        var row = new object[cols];
                        for (int i = 0; i < cols; i++) row[i] = Column(st, i);
                        rows.Add(row);
                    }
                    if (rc != raw.SQLITE_DONE) return Fail(w);
                    WriteRows(w, names, decls, rows);
                    w.Done(doneToken, 0x11, 0xC1, rows.Count);
                }
                else
                {
                    if (raw.sqlite3_step(st) != raw.SQLITE_DONE) return Fail(w);
                    int cmd = keyword == "INSERT" ? 0xC3 : keyword == "UPDATE" ? 0xC5 : keyword == "DELETE" ? 0xC4 : 0;
                    if (cmd != 0) w.Done(doneToken, 0x11, cmd, raw.sqlite3_changes(db));
                    else w.Done(doneToken, 0x01, 0, 0);
                }
            }
        }
        return true;
    }

    static object Column(sqlite3_stmt st, int i)
    {
        switch (raw.sqlite3_column_type(st, i))
        {
            case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(st, i);
            case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(st, i);
            case raw.SQLITE_TEXT: return raw.sqlite3_column_text(st, i).utf8_to_string();
            case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(st, i).ToArray();
            default: return null;
        }
    }

    // A table column's declared type decides its TDS type; an expression column takes the type of its values.
    static void WriteRows(Tds w, string[] names, string[] decls, List<object[]> rows)
    {
        var kinds = new Kind[names.Length];
        for (int i = 0; i < kinds.Length; i++)
        {
            string d = (decls[i] ?? "").ToLowerInvariant();
            Kind k;
            if (d.StartsWith("bigint")) k = Kind.BigInt;
            else if (d.Contains("int")) k = Kind.Int;
            else if (d.StartsWith("bit")) k = Kind.Bit;
            else if (d.Contains("date") || d.Contains("time")) k = Kind.DateTime;
            else if (d.Contains("float") || d.Contains("real") || d.Contains("dec") || d.Contains("numeric") || d.Contains("money")) k = Kind.Float;
            else if (d.Contains("char") || d.Contains("text")) k = Kind.NVarChar;
            else
            {
                var values = rows.Select(r => r[i]).Where(v => v != null).ToList();
                k = values.Count == 0 || !values.All(v => v is long || v is double) ? Kind.NVarChar : values.All(v => v is long) ? Kind.BigInt : Kind.Float;
            }
            foreach (var r in rows) r[i] = Convert(k, r[i]);
            if (k == Kind.Int && rows.Any(r => r[i] is long l && (l < int.MinValue || l > int.MaxValue))) k = Kind.BigInt;
            if (k == Kind.NVarChar && rows.Any(r => r[i] is string s && s.Length > 4000)) k = Kind.NVarCharMax;
            kinds[i] = k;
        }
        w.ColMetadata(names, kinds);
        foreach (var r in rows) w.Row(kinds, r);
    }

    static object Convert(Kind k, object v)
    {
        if (v == null) return null;
        switch (k)
        {
            case Kind.Int: case Kind.BigInt:
                if (v is long) return v;
                if (v is double d) return (long)d;
                return long.TryParse(v.ToString(), NumberStyles.Integer, Inv, out long l) ? l : (object)null;
            case Kind.Bit:
                var b = Convert(Kind.BigInt, v);
                return b == null ? (v.ToString().Equals("true", StringComparison.OrdinalIgnoreCase) ? true : (object)null) : (long)b != 0;
            case Kind.Float:
                if (v is long i) return (double)i;
                if (v is double) return v;
                return double.TryParse(v.ToString(), NumberStyles.Float, Inv, out double f) ? f : (object)null;
            case Kind.DateTime:
                return v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out DateTime t) ? t : (object)null;
            default:
                if (v is double x) return x.ToString("R", Inv);
                if (v is byte[] bytes) return "0x" + System.Convert.ToHexString(bytes);
                return System.Convert.ToString(v, Inv);
        }
    }
}
