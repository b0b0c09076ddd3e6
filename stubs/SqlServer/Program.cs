// A stand-in for Microsoft SQL Server, for running the site without one.
//
// It listens on 127.0.0.1 (--port, default 1433), speaks the part of TDS 7.4 that Mono 6.8's
// System.Data.SqlClient uses (Tds.cs), accepts any login, and keeps the data in one SQLite file (--data).
// When that file is new it first runs the T-SQL scripts given with --init (repeatable, batches split at
// lines holding only GO). Every client connection has its own SQLite connection, so a client transaction
// is a SQLite transaction.
//
// Queries are translated statement by statement (Sql.cs): TOP n -> LIMIT n (also in derived tables, UNION
// arms, scalar subqueries); '+' adds numbers or joins strings, decided on the values; isnull -> ifnull;
// charindex, len, getdate are functions; old outer join "a.x =* b.x" / "b.x *= a.x" -> LEFT JOIN;
// INSERT without INTO; several statements without ';'; [names], N'..'; dbo. prefixes; sysobjects and
// syscolumns come from SQLite's catalog; @@identity / scope_identity(). Strings that are whole dates
// ('2026/12/15 0:00:00', '2026-12-15') are stored and compared as 'yyyy-MM-dd HH:mm:ss.fff'. Result
// columns are typed from the declared column types (datetime, bit, money, decimal, int kinds, float,
// else nvarchar); expression columns from their values.
//
// DDL accepted in the scripts:
// - USE x; SET NOCOUNT|ANSI_NULLS|QUOTED_IDENTIFIER|IDENTITY_INSERT t ON|OFF are ignored.
// - CREATE TABLE t (col type [IDENTITY[(seed,1)]] [[CONSTRAINT x] PRIMARY KEY [CLUSTERED|NONCLUSTERED]]
//   [UNIQUE] [NULL|NOT NULL] [[CONSTRAINT x] DEFAULT (literal | N'text' | number | getdate())], ...,
//   [[CONSTRAINT x] PRIMARY KEY [CLUSTERED] (cols)], [UNIQUE (cols)]) [ON [PRIMARY]] [TEXTIMAGE_ON [PRIMARY]]
//   with types int bigint smallint tinyint bit money smallmoney decimal(p,s) numeric(p,s) float real datetime
//   smalldatetime nvarchar(n|max) varchar(n|max) nchar(n) char(n) ntext text. Text compares case-insensitively.
// - INSERT [INTO] ... VALUES (...)[, (...)] | SELECT ...; UPDATE; DELETE.
// - CREATE PROC[EDURE] name @p type [= default] [OUTPUT], ... AS [BEGIN] ... [END], alone in its batch,
//   with SET NOCOUNT ON, DECLARE @v type [= expr], SET @v = expr, INSERT/UPDATE/DELETE/SELECT,
//   BACKUP DATABASE name TO DISK = expr (a consistent copy of the whole database, by VACUUM INTO) and
//   RETURN [n] (the caller's return value).
// - CREATE TRIGGER name ON t AFTER|FOR INSERT[, UPDATE][, DELETE] AS [BEGIN] ... [END], alone in its batch:
//   INSERT/UPDATE/DELETE statements that read the affected rows only through the tables inserted/deleted;
//   it runs once per affected row. UPDATE joins as "UPDATE t SET c = e FROM inserted i WHERE t.k = i.k".
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

int port = 1433;
string data = null;
var init = new List<string>();
for (int i = 0; i + 1 < args.Length; i += 2)
{
    switch (args[i])
    {
        case "--port": port = int.Parse(args[i + 1]); break;
        case "--data": data = Path.GetFullPath(args[i + 1]); break;
        case "--init": init.Add(args[i + 1]); break;
        default: Console.Error.WriteLine($"unknown option {args[i]}"); return 2;
    }
}
if (data == null) { Console.Error.WriteLine("usage: SqlServer --data FILE [--port 1433] [--init script.sql ...]"); return 2; }
Directory.CreateDirectory(Path.GetDirectoryName(data));

if (!File.Exists(data))
{
    using var eng = new Engine(data);
    try
    {
        eng.Begin();
        foreach (var file in init)
        {
            var batches = Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            for (int b = 0; b < batches.Length; b++)
            {
                try { eng.Run(batches[b], new(StringComparer.OrdinalIgnoreCase), new NullSink()); }
                catch (Exception e) when (e is TsqlError or Microsoft.Data.Sqlite.SqliteException or FormatException or ArgumentException)
                {
                    throw new TsqlError($"{file}, batch {b + 1}: {e.Message}\n{batches[b].Trim()}");
                }
            }
        }
        eng.Commit();
    }
    catch (Exception e) when (e is TsqlError or IOException)
    {
        Console.Error.WriteLine("init failed: " + e.Message);
        eng.Dispose();
        foreach (var f in new[] { data, data + "-wal", data + "-shm" }) File.Delete(f);
        return 1;
    }
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data {data}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() => new Session(client.GetStream(), data).Run()) { IsBackground = true }.Start();
}
