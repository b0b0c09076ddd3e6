// Part of the SQL Server stand-in: reads T-SQL into tokens, splits batches into statements and
// rewrites one statement into the SQLite dialect (see Program.cs for what is translated).
using System.Text;

enum K { Word, Quoted, Str, Num, Param, Op }

sealed class Tok
{
    public K K; public string T;
    public Tok(K k, string t) { K = k; T = t; }
    public bool Is(string w) => K == K.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] ws) => ws.Any(Is);
    public bool Op(string o) => K == K.Op && T == o;
    public override string ToString() => K == K.Str ? "'" + T + "'" : T;
}

static class Sql
{
    public static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(c == '\'' ? K.Str : K.Quoted, sb.ToString()));
                continue;
            }
            int st = i;
            if (c == '@') { i++; if (i < n && s[i] == '@') i++; while (i < n && IsIdent(s[i])) i++; r.Add(new Tok(K.Param, s[st..i])); continue; }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s[st..i])); continue;
            }
            if (IsIdent(c)) { while (i < n && IsIdent(s[i])) i++; r.Add(new Tok(K.Word, s[st..i])); continue; }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "*=" or "=*" or "||") { r.Add(new Tok(K.Op, two)); i += 2; continue; }
            r.Add(new Tok(K.Op, c.ToString())); i++;
        }
        return r;
    }

    static bool IsIdent(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c > 127;

    // Words that end an operand (for '+') and that never name a column.
    public static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase) {
        "select","from","where","and","or","not","on","as","by","order","group","having","union","all","distinct",
        "top","like","in","is","between","case","when","then","else","end","set","values","into","insert","update",
        "delete","join","inner","left","right","outer","cross","full","exists","asc","desc","limit","return",
        "declare","if","begin","escape","collate","except","intersect","with" };

    // SQLite keywords that T-SQL lets a schema use as plain names (a table "date", a column "datetime").
    static readonly HashSet<string> QuoteWords = new(StringComparer.OrdinalIgnoreCase) {
        "date", "datetime", "time", "raise", "notnull", "nothing", "returning", "autoincrement", "isnull", "glob", "match", "regexp" };

    static readonly string[] StmtWords = { "INSERT", "DELETE", "UPDATE", "DECLARE", "RETURN", "BACKUP", "CREATE", "USE" };

    // Splits a batch at ';' and where a new statement keyword starts (T-SQL needs no separator).
    public static List<List<Tok>> Split(List<Tok> t)
    {
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0; bool setSeen = false, srcSeen = false;
        foreach (var k in t)
        {
            if (depth == 0 && k.Op(";")) { Flush(); continue; }
            if (depth == 0 && cur.Count > 0 && k.K == K.Word && Starts(k, cur)) Flush();
            if (k.Op("(")) depth++;
            if (k.Op(")")) depth--;
            if (depth == 0 && k.Is("set")) setSeen = true;
            if (depth == 0 && (k.Is("select") || k.Is("values"))) srcSeen = true;
            cur.Add(k);
        }
        Flush();
        return res;

        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); setSeen = srcSeen = false; }
        bool Starts(Tok k, List<Tok> c)
        {
            string w = k.T.ToUpperInvariant(), first = c[0].T.ToUpperInvariant();
            if (StmtWords.Contains(w)) return true;
            if (w == "SELECT") return !c[^1].IsAny("union", "all", "except", "intersect") && !(first == "INSERT" && !srcSeen);
            if (w == "SET") return !(first == "UPDATE" && !setSeen);
            return false;
        }
    }

    public static int Close(List<Tok> t, int open)
    {
        int d = 0;
        for (int j = open; j < t.Count; j++) { if (t[j].Op("(")) d++; else if (t[j].Op(")") && --d == 0) return j; }
        throw new TsqlError("Incorrect syntax: unbalanced parentheses.");
    }

    static int Open(List<Tok> t, int close)
    {
        int d = 0;
        for (int j = close; j >= 0; j--) { if (t[j].Op(")")) d++; else if (t[j].Op("(") && --d == 0) return j; }
        throw new TsqlError("Incorrect syntax: unbalanced parentheses.");
    }

    // End (exclusive) of the SELECT starting at s: its closing parenthesis, a set operator or the end.
    static int SelEnd(List<Tok> t, int s)
    {
        int d = 0;
        for (int j = s + 1; j < t.Count; j++)
        {
            if (t[j].Op("(")) d++;
            else if (t[j].Op(")")) { if (d == 0) return j; d--; }
            else if (d == 0 && t[j].IsAny("union", "except", "intersect")) return j;
        }
        return t.Count;
    }

    static List<Tok> W(params string[] ws) => ws.Select(w => new Tok(w.Length > 0 && char.IsLetter(w[0]) ? K.Word : K.Op, w)).ToList();

    // Rewrites one T-SQL statement as SQLite text; parameters go through bind.
    public static string Translate(List<Tok> src, Func<string, string> bind)
    {
        var t = new List<Tok>();
        for (int i = 0; i < src.Count; i++)
        {
            var k = src[i];
            bool call = i + 1 < src.Count && src[i + 1].Op("(");
            if ((k.Is("dbo") || k.K == K.Quoted && k.T.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && i + 1 < src.Count && src[i + 1].Op(".")) { i++; continue; }
            if (k.Is("isnull") && call) { t.Add(new Tok(K.Word, "ifnull")); continue; }
            // dateadd(day, n, x) -> dateadd('day', n, x); convert(varchar(n), x[, style]) -> tsql_convert(n, x[, style])
            if (k.Is("dateadd") && call) { t.AddRange(W("dateadd", "(")); t.Add(new Tok(K.Str, src[i + 2].T)); i += 2; continue; }
            // Only the CONVERT(type(n), x ...) shape is rewritten, and only n is kept, so the
            // target type name is dropped. Other CONVERT forms pass through untranslated.
            if (k.Is("convert") && call && src[i + 3].Op("(") && src[i + 5].Op(")"))
            { t.AddRange(W("tsql_convert", "(")); t.Add(src[i + 4]); i += 5; continue; }
            // Both map to last_insert_rowid(), which in SQLite no longer reflects rows inserted by
            // a trigger once the trigger ends. @@IDENTITY here therefore acts like SCOPE_IDENTITY,
            // rather than picking up trigger inserts as in SQL Server.
            if (k.Is("scope_identity") && call || k.K == K.Param && k.T.Equals("@@identity", StringComparison.OrdinalIgnoreCase))
            { t.AddRange(W("last_insert_rowid", "(", ")")); if (call) i += 2; continue; }
            // changes() counts only rows changed by INSERT, UPDATE or DELETE, so after a SELECT
            // this differs from SQL Server's @@ROWCOUNT, which then gives the rows returned.
            if (k.K == K.Param && k.T.Equals("@@rowcount", StringComparison.OrdinalIgnoreCase)) { t.AddRange(W("changes", "(", ")")); continue; }
            t.Add(k);
            if (k.Is("insert") && i + 1 < src.Count && !src[i + 1].Is("into")) t.Add(new Tok(K.Word, "INTO"));
            if (k.Is("delete") && i + 1 < src.Count && !src[i + 1].Is("from")) t.Add(new Tok(K.Word, "FROM"));
        }
        OuterJoins(t);
        Tops(t);
        Plus(t);
        var sb = new StringBuilder();
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            bool call = i + 1 < t.Count && t[i + 1].Op("(");
            if (sb.Length > 0 && !k.Op(".") && !(i > 0 && t[i - 1].Op("."))) sb.Append(' ');
            // A *= or =* that OuterJoins could not move into a LEFT JOIN is written as a plain =,
            // so that condition acts as an inner join rather than an outer one.
            sb.Append(k.K switch
            {
                K.Word when QuoteWords.Contains(k.T) && !call => "\"" + k.T + "\"",
                K.Word or K.Num => k.T,
                K.Quoted => "\"" + k.T.Replace("\"", "\"\"") + "\"",
                K.Str => "'" + Values.NormDate(k.T).Replace("'", "''") + "'",
                K.Param => bind(k.T),
                _ => k.T is "*=" or "=*" ? "=" : k.T,
            });
        }
        return sb.ToString();
    }

    // TOP n -> LIMIT n at the end of that SELECT; an arm of a UNION is wrapped so the LIMIT stays its own.
    static void Tops(List<Tok> t)
    {
        for (int s = t.Count - 1; s >= 0; s--)
        {
            if (!t[s].Is("select")) continue;
            int k = s + 1;
            if (k < t.Count && t[k].IsAny("all", "distinct")) k++;
            if (k + 1 >= t.Count || !t[k].Is("top")) continue;
            int last = t[k + 1].Op("(") ? Close(t, k + 1) : k + 1;
            var n = t.GetRange(k + 1, last - k);
            t.RemoveRange(k, last - k + 1);
            int e = SelEnd(t, s);
            bool arm = e < t.Count && t[e].IsAny("union", "except", "intersect") || s > 0 && t[s - 1].IsAny("union", "all", "except", "intersect");
            var lim = W("LIMIT"); lim.AddRange(n);
            if (arm) lim.Add(new Tok(K.Op, ")"));
            t.InsertRange(e, lim);
            if (arm) t.InsertRange(s + 1, W("*", "FROM", "(", "SELECT"));
        }
    }

    // Old outer join: "c.x =* a.x" keeps every row of a; the table of c moves to a LEFT JOIN.
    static void OuterJoins(List<Tok> t)
    {
        for (int s = t.Count - 1; s >= 0; s--)
        {
            if (!t[s].Is("select") || !t.Skip(s).Any(k => k.T is "*=" or "=*")) continue;
            int e = SelEnd(t, s), from = -1, where = -1, wend = e, d = 0;
            for (int j = s + 1; j < e; j++)
            {
                if (t[j].Op("(")) d++; else if (t[j].Op(")")) d--;
                else if (d == 0 && t[j].Is("from") && from < 0) from = j;
                else if (d == 0 && t[j].Is("where") && where < 0) where = j;
                else if (d == 0 && where >= 0 && t[j].IsAny("group", "order", "having")) { wend = j; break; }
            }
            if (from < 0 || where < 0) continue;
            var items = SplitAt(t.GetRange(from + 1, where - from - 1), k => k.Op(","));
            var conds = SplitAt(t.GetRange(where + 1, wend - where - 1), k => k.Is("and"));
            var joins = new List<Tok>();
            foreach (var c in conds)
            {
                int op = c.FindIndex(k => k.T is "*=" or "=*");
                if (op < 0) continue;
                var opt = c[op].T == "=*" ? c.Take(op).ToList() : c.Skip(op + 1).ToList();
                string alias = opt.Count > 2 && opt[1].Op(".") ? opt[0].T : null;
                int it = items.FindIndex(x => x.Count > 0 && string.Equals(x[^1].T, alias, StringComparison.OrdinalIgnoreCase));
                if (it < 0) continue;
                joins.AddRange(W("LEFT", "JOIN")); joins.AddRange(items[it]); joins.Add(new Tok(K.Word, "ON")); joins.AddRange(c);
                items.RemoveAt(it);
                c.Clear(); c.AddRange(new[] { new Tok(K.Num, "1"), new Tok(K.Op, "="), new Tok(K.Num, "1") });
            }
            var mid = new List<Tok>();
            for (int i = 0; i < items.Count; i++) { if (i > 0) mid.Add(new Tok(K.Op, ",")); mid.AddRange(items[i]); }
            mid.AddRange(joins); mid.Add(t[where]);
            for (int i = 0; i < conds.Count; i++) { if (i > 0) mid.Add(new Tok(K.Word, "AND")); mid.AddRange(conds[i]); }
            t.RemoveRange(from + 1, wend - from - 1);
            t.InsertRange(from + 1, mid);
        }
    }

    public static List<List<Tok>> SplitAt(List<Tok> t, Func<Tok, bool> sep)
    {
        var r = new List<List<Tok>> { new() }; int d = 0;
        foreach (var k in t)
        {
            if (k.Op("(")) d++; else if (k.Op(")")) d--;
            if (d == 0 && sep(k)) r.Add(new List<Tok>()); else r[^1].Add(k);
        }
        return r;
    }

    static bool Operand(Tok k) => k.K is K.Quoted or K.Str or K.Num or K.Param || k.K == K.Word && !Keywords.Contains(k.T) || k.Is("null");
    static bool BinOp(Tok k) => k.K == K.Op && k.T is "." or "*" or "/" or "%" or "||";
    static int CaseEnd(List<Tok> t, int i, int step)
    {
        for (int d = 0; ; i += step) { if (t[i].Is(step > 0 ? "case" : "end")) d++; else if (t[i].Is(step > 0 ? "end" : "case") && --d == 0) return i; }
    }

    // a + b -> tsql_add(a, b): adds numbers, joins strings, decided on the values at run time.
    static void Plus(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Op("+")) continue;
            if (i == 0 || !(Operand(t[i - 1]) || t[i - 1].Op(")") || t[i - 1].Is("end"))) { t.RemoveAt(i--); continue; }
            int l = i - 1; bool need = true;
            while (l >= 0)
            {
                var k = t[l];
                if (!need) { if (BinOp(k) || k.Op("-")) { l--; need = true; continue; } break; }
                if (k.Op(")")) { l = Open(t, l) - 1; if (l >= 0 && t[l].K == K.Word && !Keywords.Contains(t[l].T)) l--; }
                else if (k.Is("end")) l = CaseEnd(t, l, -1) - 1;
                else if (Operand(k)) l--;
                else break;
                need = false;
            }
            l++;
            int r = i + 1; need = true;
            while (r < t.Count)
            {
                var k = t[r];
                if (!need) { if (BinOp(k)) { r++; need = true; continue; } break; }
                if (k.Op("-") || k.Op("~")) { r++; continue; }
                if (k.Op("(")) r = Close(t, r) + 1;
                else if (k.Is("case")) r = CaseEnd(t, r, 1) + 1;
                else if (Operand(k)) { r++; if (k.K == K.Word && r < t.Count && t[r].Op("(")) r = Close(t, r) + 1; }
                else break;
                need = false;
            }
            var call = W("tsql_add", "(");
            call.AddRange(t.GetRange(l, i - l)); call.Add(new Tok(K.Op, ",")); call.AddRange(t.GetRange(i + 1, r - i - 1)); call.Add(new Tok(K.Op, ")"));
            t.RemoveRange(l, r - l); t.InsertRange(l, call);
            i = l;
        }
    }
}

sealed class TsqlError : Exception { public TsqlError(string m) : base(m) { } }
