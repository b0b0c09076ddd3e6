// Part of the SQL Server stand-in: runs T-SQL batches, procedures and DDL on one SQLite connection.
using Microsoft.Data.Sqlite;

interface ISink
{
    void Rows(Col[] cols, List<object[]> rows);
    void Count(ushort cmd, long n);
}

sealed class NullSink : ISink
{
    public void Rows(Col[] cols, List<object[]> rows) { }
    public void Count(ushort cmd, long n) { }
}

sealed class Engine : IDisposable
{
    readonly SqliteConnection db;
    bool inTx;
    Dictionary<string, string> declared;

    // Declared type of the table columns of that name, if they all agree.
    string Declared(string col)
    {
        if (declared == null)
        {
            declared = new(StringComparer.OrdinalIgnoreCase);
            using var c = db.CreateCommand();
            c.CommandText = "SELECT p.name, p.type FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table'";
            using var r = c.ExecuteReader();
            while (r.Read()) declared[r.GetString(0)] = declared.TryGetValue(r.GetString(0), out var t) && t != r.GetString(1) ? null : r.GetString(1);
        }
        return declared.GetValueOrDefault(col);
    }

    public Engine(string path)
    {
        db = new SqliteConnection($"Data Source={path};Default Timeout=30;Pooling=False");
        db.Open();
        db.CreateFunction("tsql_add", (object a, object b) => Values.Add(a, b), true);
        db.CreateFunction("charindex", (object a, object b) => Values.CharIndex(a, b, null), true);
        db.CreateFunction("charindex", (object a, object b, object s) => Values.CharIndex(a, b, s), true);
        db.CreateFunction("len", (object a) => a is null or DBNull ? null : (object)(long)Values.Str(a).TrimEnd(' ').Length, true);
        db.CreateFunction("getdate", () => DateTime.Now.ToString(Values.Fmt));
        // Units other than the day, month, year and hour spellings listed, such as second or week,
        // add minutes here, unlike SQL Server, which adds the named unit.
        db.CreateFunction("dateadd", (string unit, long n, string x) => Values.ParseDate(x) is DateTime d
            ? (unit.ToLower() switch { "day" or "dd" or "d" => d.AddDays(n), "month" or "mm" or "m" => d.AddMonths((int)n),
                "year" or "yy" => d.AddYears((int)n), "hour" or "hh" => d.AddHours(n), _ => d.AddMinutes(n) }).ToString(Values.Fmt) : null, true);
        db.CreateFunction("tsql_convert", (long n, object x) => Values.ToVarchar(n, x), true);
        // The style argument is passed to nothing here, unlike SQL Server's CONVERT, where the
        // style selects the output format.
        db.CreateFunction("tsql_convert", (long n, object x, long style) => Values.ToVarchar(n, x), true);
        Sqlite(@"PRAGMA journal_mode=WAL;
            CREATE TEMP VIEW sysobjects AS SELECT rowid AS id, name, 'U' COLLATE NOCASE AS type, 'U' COLLATE NOCASE AS xtype
              FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name NOT LIKE '!_!_%' ESCAPE '!';
            CREATE TEMP VIEW syscolumns AS SELECT m.rowid AS id, p.name AS name, p.cid + 1 AS colid
              FROM main.sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table';");
    }

    public void Dispose() => db.Dispose();

    void Sqlite(string sql, params object[] args)
    {
        using var c = db.CreateCommand();
        c.CommandText = sql;
        for (int i = 0; i < args.Length; i++) c.Parameters.AddWithValue("@p" + i, args[i]);
        c.ExecuteNonQuery();
    }

    /// <summary>
    /// Begin while a transaction is open does nothing, and one Commit or Rollback ends it; Commit
    /// or Rollback with none open is silently ignored, whereas SQL Server counts nested BEGIN TRAN
    /// and raises an error for an unmatched COMMIT or ROLLBACK.
    /// </summary>
    public void Begin() { if (!inTx) Sqlite("BEGIN IMMEDIATE"); inTx = true; }
    public void Commit() { if (inTx) { inTx = false; Sqlite("COMMIT"); } }
    public void Rollback() { if (inTx) { inTx = false; try { Sqlite("ROLLBACK"); } catch (SqliteException) { } } }

    // One batch of T-SQL. CREATE PROCEDURE and CREATE TRIGGER take the whole batch, as in SQL Server.
    public void Run(string sql, Dictionary<string, object> vars, ISink sink)
    {
        var t = Sql.Tokenize(sql);
        if (t.Count > 2 && t[0].Is("create") && t[1].IsAny("proc", "procedure"))
        {
            // The procedure text is only stored here and its statements are parsed when CallProc
            // runs them, so syntax errors in the body surface at call time rather than at CREATE,
            // as they would in SQL Server.
            var name = ParseProc(t, out _, out _);
            Sqlite("CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT)");
            Sqlite("INSERT OR REPLACE INTO __procs VALUES(@p0, @p1)", name, sql);
        }
        else if (t.Count > 2 && t[0].Is("create") && t[1].Is("trigger")) CreateTrigger(t);
        else Exec(Sql.Split(t), vars, sink);
    }

    public int CallProc(string name, Dictionary<string, object> args, ISink sink)
    {
        name = name.Replace("[", "").Replace("]", "");
        if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name[4..];
        object src = null;
        try
        {
            using var c = db.CreateCommand();
            c.CommandText = "SELECT src FROM __procs WHERE name = @p0";
            c.Parameters.AddWithValue("@p0", name);
            src = c.ExecuteScalar();
        }
        catch (SqliteException) { }
        if (src is not string s) throw new TsqlError($"Could not find stored procedure '{name}'.");
        ParseProc(Sql.Tokenize(s), out var pars, out var body);
        var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        // A parameter that the caller leaves out and that has no default gets NULL here, while SQL
        // Server rejects the call. OUTPUT parameters are never written back to args.
        foreach (var (p, def) in pars)
            vars[p] = args.TryGetValue(p, out var v) ? v : def == null || def.Is("null") ? DBNull.Value
                : def.K == K.Num ? Eval(new List<Tok> { def }, vars) : Values.ToSqlite(def.T);
        return Exec(Sql.Split(body), vars, sink) ?? 0;
    }

    static int SkipDbo(List<Tok> t, int i) => i + 1 < t.Count && t[i].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].Op(".") ? i + 2 : i;

    static List<Tok> Unwrap(List<Tok> b) =>
        b.Count > 1 && b[0].Is("begin") && !b[1].IsAny("tran", "transaction") && b[^1].Is("end") ? b.GetRange(1, b.Count - 2) : b;

    // CREATE PROC[EDURE] name [(] @p type [= default] [OUTPUT], ... [)] AS [BEGIN] body [END]
    static string ParseProc(List<Tok> t, out List<(string, Tok)> pars, out List<Tok> body)
    {
        int i = SkipDbo(t, 2);
        string name = t[i++].T;
        int a = t.FindIndex(i, k => k.Is("as"));
        if (a < 0) throw new TsqlError("CREATE PROCEDURE needs AS.");
        var head = t.GetRange(i, a - i);
        if (head.Count > 0 && head[0].Op("(") && head[^1].Op(")")) head = head.GetRange(1, head.Count - 2);
        pars = new();
        foreach (var p in Sql.SplitAt(head, k => k.Op(",")).Where(p => p.Count > 0))
        {
            int eq = p.FindIndex(k => k.Op("="));
            Tok def = eq < 0 ? null : p[eq + 1].Op("-") ? new Tok(K.Num, "-" + p[eq + 2].T) : p[eq + 1];
            pars.Add((p[0].T, def));
        }
        body = Unwrap(t.GetRange(a + 1, t.Count - a - 1));
        return name;
    }

    // Runs statements; returns the RETURN value if one is reached.
    int? Exec(List<List<Tok>> stmts, Dictionary<string, object> vars, ISink sink)
    {
        foreach (var st in stmts)
        {
            string w = st[0].K == K.Word ? st[0].T.ToUpperInvariant() : "";
            if (w == "USE") continue;
            // Only SET @var = expr takes effect. Other SET options, such as NOCOUNT, are skipped
            // without effect, and USE is ignored as well.
            if (w == "SET")
            {
                if (st.Count > 2 && st[1].K == K.Param && st[2].Op("=")) vars[st[1].T] = Eval(st.GetRange(3, st.Count - 3), vars);
                continue;
            }
            if (w == "DECLARE")
            {
                foreach (var d in Sql.SplitAt(st.GetRange(1, st.Count - 1), k => k.Op(",")))
                {
                    int eq = d.FindIndex(k => k.Op("="));
                    vars[d[0].T] = eq < 0 ? DBNull.Value : Eval(d.GetRange(eq + 1, d.Count - eq - 1), vars);
                }
                continue;
            }
            if (w == "RETURN") return st.Count > 1 ? Convert.ToInt32(Eval(st.GetRange(1, st.Count - 1), vars)) : 0;
            if (w == "BACKUP") { Backup(st, vars); continue; }
            if (w == "CREATE" && st.Count > 1 && st[1].Is("table")) { CreateTable(st); continue; }
            Query(st, vars, sink);
        }
        return null;
    }

    SqliteCommand Command(List<Tok> st, Dictionary<string, object> vars)
    {
        var c = db.CreateCommand();
        var names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        c.CommandText = Sql.Translate(st, p =>
        {
            if (names.TryGetValue(p, out var n)) return n;
            if (vars == null || !vars.TryGetValue(p, out var v)) throw new TsqlError($"Must declare the scalar variable \"{p}\".");
            n = names[p] = "@p" + names.Count;
            c.Parameters.AddWithValue(n, v);
            return n;
        });
        return c;
    }

    object Eval(List<Tok> expr, Dictionary<string, object> vars)
    {
        var st = new List<Tok> { new(K.Word, "SELECT") };
        st.AddRange(expr);
        using var c = Command(st, vars);
        return c.ExecuteScalar() ?? DBNull.Value;
    }

    void Query(List<Tok> st, Dictionary<string, object> vars, ISink sink)
    {
        using var c = Command(st, vars);
        try
        {
            using var r = c.ExecuteReader();
            if (r.FieldCount == 0)
            {
                ushort cmd = st[0].Is("insert") ? (ushort)0xC3 : st[0].Is("delete") ? (ushort)0xC4 : st[0].Is("update") ? (ushort)0xC5 : (ushort)0;
                if (cmd != 0) sink.Count(cmd, r.RecordsAffected);
                return;
            }
            var rows = new List<object[]>();
            var decl = new string[r.FieldCount];
            while (r.Read())
            {
                if (rows.Count == 0) for (int i = 0; i < decl.Length; i++) decl[i] = r.GetDataTypeName(i);
                var row = new object[r.FieldCount];
                r.GetValues(row);
                rows.Add(row);
            }
            if (rows.Count == 0) for (int i = 0; i < decl.Length; i++) { try { decl[i] = r.GetDataTypeName(i); } catch (Exception) { decl[i] = "BLOB"; } }
            var cols = Enumerable.Range(0, decl.Length).Select(i => Values.ColFor(r.GetName(i), decl[i], rows, i, Declared)).ToArray();
            foreach (var row in rows) for (int i = 0; i < cols.Length; i++) row[i] = Values.Conv(row[i], cols[i]);
            sink.Rows(cols, rows);
        }
        catch (SqliteException e)
        {
            Console.Error.WriteLine($"sqlite: {e.Message}\n  T-SQL: {string.Join(" ", st)}\n  SQLite: {c.CommandText}");
            throw;
        }
    }

    // BACKUP DATABASE name TO DISK = expr [WITH ...]: a consistent copy of the whole database.
    void Backup(List<Tok> st, Dictionary<string, object> vars)
    {
        int eq = st.FindIndex(k => k.Op("=")), with = st.FindIndex(k => k.Is("with"));
        if (eq < 0) throw new TsqlError("BACKUP DATABASE needs TO DISK = path.");
        string path = Values.Str(Eval(st.GetRange(eq + 1, (with < 0 ? st.Count : with) - eq - 1), vars));
        if (inTx) throw new TsqlError("BACKUP DATABASE is not allowed within a transaction.");
        // An existing file at the path is replaced and any WITH options are ignored, unlike SQL
        // Server, which by default appends a backup set to an existing file.
        File.Delete(path);
        Sqlite("VACUUM INTO @p0", path);
    }

    static readonly string[] TextTypes = { "nvarchar", "varchar", "nchar", "char", "ntext", "text", "sysname" };

    // CREATE TABLE: declared type names are kept (decimal(p,s) as decimal_p_s) so results can be typed;
    // the IDENTITY column becomes the row key; text compares case-insensitively.
    void CreateTable(List<Tok> t)
    {
        int i = SkipDbo(t, 2);
        string table = t[i++].T;
        if (!t[i].Op("(")) throw new TsqlError("CREATE TABLE needs a column list.");
        var defs = Sql.SplitAt(t.GetRange(i + 1, Sql.Close(t, i) - i - 1), k => k.Op(","));
        var cols = new List<(string name, string decl, bool ident, bool pk, long seed)>();
        var cons = new List<(bool pk, List<string> cols)>();
        foreach (var d in defs)
        {
            int j = d[0].Is("constraint") ? 2 : 0;
            if (d[j].IsAny("primary", "unique"))
            {
                int o = d.FindIndex(k => k.Op("("));
                cons.Add((d[j].Is("primary"), d.GetRange(o, Sql.Close(d, o) - o).Where(k => k.K is K.Word or K.Quoted && !k.IsAny("asc", "desc")).Select(k => k.T).ToList()));
                continue;
            }
            string type = d[1].T.ToLowerInvariant(), args = "";
            j = 2;
            if (j < d.Count && d[j].Op("(")) { int e = Sql.Close(d, j); args = string.Join("", d.GetRange(j + 1, e - j - 1).Select(k => k.T)).ToLowerInvariant(); j = e + 1; }
            string decl = args is "" or "max" ? type : type is "decimal" or "numeric" ? type + "_" + args.Replace(",", "_") : $"{type}({args})";
            if (TextTypes.Contains(type)) decl += " COLLATE NOCASE";
            bool ident = false, pk = false; long seed = 1;
            for (; j < d.Count; j++)
            {
                var k = d[j];
                if (k.Is("identity"))
                {
                    ident = true;
                    // Only the seed is read. The IDENTITY increment is ignored, and new keys come
                    // from SQLite AUTOINCREMENT whatever increment is declared.
                    if (j + 1 < d.Count && d[j + 1].Op("(")) { seed = long.Parse(d[j + 2].T); j = Sql.Close(d, j + 1); }
                }
                else if (k.Is("not")) { decl += " NOT NULL"; j++; }
                else if (k.Is("primary")) { pk = true; j++; if (j + 1 < d.Count && d[j + 1].IsAny("clustered", "nonclustered")) j++; }
                else if (k.Is("unique")) decl += " UNIQUE";
                else if (k.Is("constraint") || k.Is("collate")) j++;
                else if (k.Is("default"))
                {
                    int s = j + 1, e = d[s].Op("(") ? Sql.Close(d, s) : d[s].Op("-") ? s + 1
                        : d[s].K == K.Word && s + 1 < d.Count && d[s + 1].Op("(") ? Sql.Close(d, s + 1) : s;
                    var v = d.GetRange(s, e - s + 1);
                    for (int g = 0; g + 2 < v.Count; g++)
                        if (v[g].Is("getdate") && v[g + 1].Op("(") && v[g + 2].Op(")"))
                        { v.RemoveRange(g, 3); v.InsertRange(g, Sql.Tokenize("strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')")); }
                    decl += " DEFAULT (" + Sql.Translate(v, p => throw new TsqlError("No variables in DEFAULT.")) + ")";
                    j = e;
                }
                else if (!k.Is("null")) throw new TsqlError($"CREATE TABLE {table}: column option '{k.T}' is not supported.");
            }
            cols.Add((d[0].T, decl, ident, pk, seed));
        }
        var id = cols.FirstOrDefault(c => c.ident);
        var parts = cols.Select(c => $"\"{c.name}\" " + (c.ident ? "integer PRIMARY KEY AUTOINCREMENT"
            : c.decl + (c.pk ? (id.name == null ? " PRIMARY KEY" : " UNIQUE") : ""))).ToList();
        foreach (var (pk, cs) in cons)
        {
            if (pk && id.name != null && cs.Count == 1 && cs[0].Equals(id.name, StringComparison.OrdinalIgnoreCase)) continue;
            parts.Add((pk && id.name == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cs.Select(c => $"\"{c}\"")) + ")");
        }
        Sqlite($"CREATE TABLE \"{table}\" ({string.Join(", ", parts)})");
        declared = null;
        if (id.name != null && id.seed != 1) Sqlite("INSERT INTO sqlite_sequence(name, seq) VALUES(@p0, @p1)", table, id.seed - 1);
    }

    // CREATE TRIGGER name ON table AFTER|FOR events AS body: one SQLite row trigger per event, in which
    // the pseudo-tables inserted/deleted are the row's NEW/OLD values.
    void CreateTrigger(List<Tok> t)
    {
        int i = SkipDbo(t, 2);
        string name = t[i++].T;
        if (!t[i++].Is("on")) throw new TsqlError("CREATE TRIGGER needs ON table.");
        i = SkipDbo(t, i);
        string table = t[i++].T;
        if (!t[i++].IsAny("after", "for")) throw new TsqlError("Only AFTER/FOR triggers are supported.");
        int a = t.FindIndex(i, k => k.Is("as"));
        var events = t.GetRange(i, a - i).Where(k => k.K == K.Word).Select(k => k.T.ToUpperInvariant()).ToList();
        // SET statements are dropped from the trigger body rather than run.
        var body = Sql.Split(Unwrap(t.GetRange(a + 1, t.Count - a - 1))).Where(s => !s[0].Is("set")).ToList();
        var cols = new List<string>();
        using (var c = db.CreateCommand())
        {
            c.CommandText = "SELECT name FROM pragma_table_info(@p0)";
            c.Parameters.AddWithValue("@p0", table);
            using var r = c.ExecuteReader();
            while (r.Read()) cols.Add(r.GetString(0));
        }
        // Each of these SQLite triggers fires once for each affected row, unlike a SQL Server
        // trigger, which fires once per statement with all affected rows in inserted and deleted.
        foreach (var ev in events)
        {
            var sql = $"CREATE TRIGGER \"{name}_{ev.ToLowerInvariant()}\" AFTER {ev} ON \"{table}\" FOR EACH ROW BEGIN ";
            foreach (var st in body)
            {
                var s = new List<Tok>();
                for (int j = 0; j < st.Count; j++)
                {
                    var k = st[j];
                    bool ins = k.Is("inserted"), del = k.Is("deleted");
                    if (!(ins || del) || j + 1 < st.Count && st[j + 1].Op(".")) { s.Add(k); continue; }
                    string row = ins && ev != "DELETE" ? "NEW" : del && ev != "INSERT" ? "OLD" : null;
                    var sub = "(SELECT " + string.Join(", ", cols.Select(c => (row == null ? "NULL" : $"{row}.\"{c}\"") + $" AS \"{c}\"")) + (row == null ? " WHERE 0)" : ")");
                    s.AddRange(Sql.Tokenize(sub));
                    var nx = j + 1 < st.Count ? st[j + 1] : null;
                    if (nx == null || !(nx.K == K.Quoted || nx.K == K.Word && !Sql.Keywords.Contains(nx.T) || nx.Is("as"))) s.AddRange(Sql.Tokenize("AS " + k.T));
                }
                sql += Sql.Translate(s, p => throw new TsqlError("No variables in triggers.")) + "; ";
            }
            Sqlite(sql + "END");
        }
    }
}
