// Part of the SQL Server stand-in: value conversions between T-SQL, SQLite and the TDS column types.
using System.Globalization;
using System.Text.RegularExpressions;

// One result column as sent to the client: T is i(nt, Len bytes) b(it) f(loat) m(oney) d(ecimal) t (datetime)
// s (nvarchar; Len 1 = nvarchar(max)).
sealed class Col { public string Name; public char T; public int Len; public byte Prec, Scale; }

static class Values
{
    public const string Fmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Regex DateLike = new(@"^\s*(\d{4}[-/]\d{1,2}[-/]\d{1,2}|\d{1,2}/\d{1,2}/\d{4})([ T]\d{1,2}:\d{1,2}(:\d{1,2}(\.\d+)?)?( ?[AP]M)?)?\s*$", RegexOptions.IgnoreCase);
    static readonly Regex Stored = new(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
    static readonly string[] Formats = {
        "yyyy-M-d", "yyyy-M-d H:m", "yyyy-M-d H:m:s", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-dTH:m:s", "yyyy-M-dTH:m:s.FFFFFFF",
        "yyyy/M/d", "yyyy/M/d H:m", "yyyy/M/d H:m:s", "yyyy/M/d H:m:s.FFFFFFF",
        "M/d/yyyy", "M/d/yyyy H:m", "M/d/yyyy H:m:s", "M/d/yyyy h:m:s tt", "M/d/yyyy h:m tt" };

    public static DateTime? ParseDate(string s)
    {
        if (!DateLike.IsMatch(s)) return null;
        return DateTime.TryParseExact(s.Trim(), Formats, Inv, DateTimeStyles.None, out var d) ? d : null;
    }

    // A string that is a whole date (as .NET writes one in zh-CN or invariant culture) becomes the stored form.
    // convert(varchar(n), x, 120): dates as yyyy-MM-dd HH:mm:ss, cut to n characters.
    public static string ToVarchar(long n, object x)
    {
        string s = x is string t && ParseDate(t) is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", Inv) : Str(x);
        return s.Length > n ? s[..(int)n] : s;
    }
    public static string NormDate(string s) => ParseDate(s) is DateTime d ? d.ToString(Fmt, Inv) : s;

    // A parameter value from the client, as SQLite stores it.
    public static object ToSqlite(object v) => v switch
    {
        null or DBNull => DBNull.Value,
        string s => NormDate(s),
        bool b => b ? 1L : 0L,
        DateTime d => d.ToString(Fmt, Inv),
        decimal m => (double)m,
        double or float => Convert.ToDouble(v),
        byte[] => v,
        _ => Convert.ToInt64(v),
    };

    static bool Num(object v, out decimal d)
    {
        d = 0;
        switch (v)
        {
            case long l: d = l; return true;
            case double f: d = (decimal)f; return true;
            case string s: return decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out d);
            default: return false;
        }
    }

    public static string Str(object v) => v switch
    {
        string s => s,
        byte[] b => System.Text.Encoding.UTF8.GetString(b),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString(),
    };

    // T-SQL '+': numbers add (a string beside a number is converted, as SQL Server does), strings join.
    public static object Add(object a, object b)
    {
        if (a is null or DBNull || b is null or DBNull) return null;
        if ((a is long or double || b is long or double) && Num(a, out var x) && Num(b, out var y))
        {
            var z = x + y;
            return z == decimal.Truncate(z) && a is not double && b is not double && Math.Abs(z) < long.MaxValue ? (long)z : (double)z;
        }
        return Str(a) + Str(b);
    }

    public static object CharIndex(object find, object within, object start)
    {
        if (find is null or DBNull || within is null or DBNull) return null;
        string f = Str(find), w = Str(within);
        int s = Math.Max(0, (start is long l ? (int)l : 1) - 1);
        return s > w.Length ? 0L : (long)(w.IndexOf(f, s, StringComparison.OrdinalIgnoreCase) + 1);
    }

    // Column type from the declared type ("money", "decimal_18_2", "nvarchar"...), or from the values when
    // the column is an expression (Microsoft.Data.Sqlite then names the storage class in capitals).
    // guess gives the declared type of a table column of that name (for aliases, sum(col), isnull(col, x)).
    public static Col ColFor(string name, string decl, List<object[]> rows, int i, Func<string, string> guess)
    {
        name = Regex.Replace(name ?? "", @":\d+$", "");
        var c = new Col { Name = Regex.IsMatch(name, @"^[\p{L}_][\w$#]*$") ? name : "", T = 's', Prec = 18 };
        string d = decl.ToLowerInvariant();
        var vals = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
        if (decl is "INTEGER" or "REAL" or "TEXT" or "BLOB" && guess != null)
        {
            var m = Regex.Match(name, @"^\s*(?:sum|max|min|ifnull)\s*\(\s*(?:\w+\s*\.\s*)?""?(\w+)""?\s*[,)]", RegexOptions.IgnoreCase);
            var g = guess(m.Success ? m.Groups[1].Value : name);
            if (g != null)
            {
                var gc = ColFor(name, g, rows, i, null);
                if (vals.All(v => gc.T == 's' ? v is string : gc.T == 't' ? v is string s && ParseDate(s) != null : v is long or double)) return gc;
            }
        }
        if (decl is "INTEGER" or "REAL" or "TEXT" or "BLOB")
        {
            if (vals.Count > 0 && vals.All(v => v is string s && Stored.IsMatch(s))) c.T = 't';
            else if (vals.Any(v => v is string or byte[])) c.T = 's';
            else if (vals.Any(v => v is double)) c.T = 'f';
            else if (vals.Count > 0 || decl == "INTEGER") { c.T = 'i'; c.Len = 4; }
        }
        else if (d.StartsWith("bit")) c.T = 'b';
        else if (d.Contains("money")) c.T = 'm';
        else if (d.StartsWith("decimal") || d.StartsWith("numeric"))
        {
            c.T = 'd';
            var p = d.Split('_');
            if (p.Length > 1) c.Prec = byte.Parse(p[1]);
            c.Scale = p.Length > 2 ? byte.Parse(p[2]) : (byte)0;
        }
        else if (d.Contains("date") || d.Contains("time")) c.T = 't';
        else if (d.Contains("int")) { c.T = 'i'; c.Len = d.StartsWith("tiny") ? 1 : d.StartsWith("small") ? 2 : d.StartsWith("big") ? 8 : 4; }
        else if (d.Contains("float") || d.Contains("real") || d.Contains("doub")) c.T = 'f';
        if (c.T == 'i')
        {
            long lo = c.Len == 1 ? 0 : c.Len == 2 ? short.MinValue : int.MinValue, hi = c.Len == 1 ? 255 : c.Len == 2 ? short.MaxValue : int.MaxValue;
            if (vals.Any(v => Conv(v, c) is long l && (l < lo || l > hi))) c.Len = 8;
        }
        if (c.T == 's' && vals.Any(v => Str(v).Length > 4000)) c.Len = 1;
        return c;
    }

    // A stored value as the column's type: long, bool, double, decimal, DateTime, string or null.
    public static object Conv(object v, Col c)
    {
        if (v is null or DBNull) return null;
        decimal n;
        switch (c.T)
        {
            case 'i': return v is long ? v : Num(v, out n) ? (long)Math.Round(n) : null;
            case 'b':
                if (v is string s && bool.TryParse(s.Trim(), out var b)) return b;
                return Num(v, out n) ? n != 0 : null;
            case 'f': return Num(v, out n) ? (v is double ? v : (double)n) : null;
            case 'm': case 'd': return Num(v, out n) ? Math.Round(n, c.T == 'm' ? 4 : c.Scale) : null;
            case 't': return v is string t ? ParseDate(t) ?? (DateTime.TryParse(t, Inv, DateTimeStyles.None, out var dt) ? dt : null) : null;
            default: return Str(v);
        }
    }
}
