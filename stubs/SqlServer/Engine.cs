// Stand-in for Microsoft SQL Server: runs SQL batches and stored procedures on SQLite. It does the small
// T-SQL translation the project needs, calls procedures from <sql>/Procedures/<Name>.sql, and types each
// result column from its declared type (or from the values) so that clients get real .NET types.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStub;

/// <summary>
/// Runs T-SQL batches and procedure calls on one shared SQLite connection instead of a real server.
/// Each text is masked, translated and split into statements; each statement either goes to a
/// procedure read from a .sql file or is prepared straight on SQLite. Result columns are then typed
/// from their declared types or their values. Every call runs under one lock, and a session with an
/// open transaction keeps all other sessions waiting until it ends.
/// </summary>
sealed class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

enum Kind { Int, BigInt, Bit, Float, Decimal, DateTime, NVarChar, VarBinary }

sealed class Column { public string Name; public Kind Kind; public int Scale; public bool Max; }

/// <summary>One statement's outcome: a result set (Columns != null) and/or a row count.</summary>
sealed class Result { public Column[] Columns; public List<object[]> Rows; public bool HasCount; public ushort CurCmd; public long Count; }

sealed class Engine
{
    /// <summary>Marks an argument given as DEFAULT (or sent with the RPC "default value" flag).</summary>
    public static readonly object Default = new();

    const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
    static readonly Regex SchemaPrefix = new(@"(?<![\w\].])(?:\[(?:dbo|TelvaTo|Staff|Tradecraft|order_sell|Res)\]|(?:dbo|TelvaTo|Staff|Tradecraft|order_sell|Res)\b)\s*\.\s*(?=[\[\w""\u0001])", I);
    static readonly Regex SetOption = new(@"^SET\s+(?:NOCOUNT|NO_BROWSETABLE|XACT_ABORT|ANSI_\w+|QUOTED_IDENTIFIER|ARITHABORT|CONCAT_NULL_YIELDS_NULL|IMPLICIT_TRANSACTIONS|NUMERIC_ROUNDABORT|DEADLOCK_PRIORITY|LOCK_TIMEOUT|TEXTSIZE|ROWCOUNT|DATEFIRST|DATEFORMAT|LANGUAGE|TRANSACTION\s+ISOLATION\s+LEVEL)\s+(?:READ\s+(?:UN)?COMMITTED|REPEATABLE\s+READ|[\w-]+)\s*", I);
    static readonly Regex Call = new(@"^(?:@[\w#$]+\s*=\s*)?(?<name>(?:\[[^\]]+\]|[\w#$]+)(?:\s*\.\s*(?:\[[^\]]+\]|[\w#$]+))*)(?<args>.*)$", RegexOptions.Singleline | I);
    static readonly Regex Declaration = new(@"^--\s*(@\S+)\s+(\w+(?:\s*\([^)]*\))?)\s*(?:=\s*(.+?))?\s*(?:\bOUTPUT|\bOUT)?\s*$", I);
    /// <summary>
    /// The control-of-flow and variable words here (DECLARE, IF, WHILE, PRINT, RAISERROR, THROW)
    /// only stop a statement from being taken as a procedure name. Such statements go to SQLite as
    /// written, and SQLite does not know them, whereas SQL Server runs them.
    /// </summary>
    static readonly HashSet<string> SqlKeywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "REPLACE", "WITH", "CREATE", "DROP", "ALTER", "BEGIN", "COMMIT", "END",
        "ROLLBACK", "SAVEPOINT", "RELEASE", "PRAGMA", "VALUES", "EXPLAIN", "ANALYZE", "ATTACH", "DETACH", "VACUUM",
        "REINDEX", "DECLARE", "IF", "WHILE", "PRINT", "TRUNCATE", "SET", "MERGE", "RETURN", "RAISERROR", "THROW", "USE",
    };
    static readonly string[] LooseDateFormats =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
        "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm",
    };
    static readonly Regex StrictDate = new(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d{1,7})?$");

    readonly SqliteConnection connection;
    readonly string sqlDir;
    readonly object gate = new();
    TdsSession owner;            // session whose transaction is open; others wait for it to end
    long lastTransactionId;

    public Engine(SqliteConnection connection, string sqlDir) { this.connection = connection; this.sqlDir = sqlDir; }

    public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    /// <summary>Dictionary key of a parameter: "@name" in lower case, or "?N" for SQLite's numbered placeholders.</summary>
    public static string ParamKey(string name)
    {
        name = name.TrimStart('@');
        return name.StartsWith('?') ? name : "@" + name.ToLowerInvariant();
    }

    // ---- serialisation and transactions ----

    void Locked(TdsSession s, Action work)
    {
        lock (gate)
        {
            // A session waits at most 30 seconds for another session's transaction and then gets
            // error 1222, whereas SQL Server's default lock timeout waits without limit. An open
            // transaction here holds back every statement of other sessions, not only those
            // touching its rows.
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (owner != null && owner != s)
            {
                var left = deadline - DateTime.UtcNow;
                if (left <= TimeSpan.Zero) throw new SqlError(1222, "Lock request time out period exceeded.");
                Monitor.Wait(gate, left);
            }
            work();
        }
    }

    void EndTransaction(TdsSession s)
    {
        s.InTransaction = false;
        if (owner == s) owner = null;
        Monitor.PulseAll(gate);
    }

    public void Begin(TdsSession s) => Locked(s, () =>
    {
        if (s.InTransaction) throw new SqlError(3902, "A transaction is already open on this connection.");
        Exec("BEGIN");
        s.InTransaction = true;
        s.TransactionId = ++lastTransactionId;
        owner = s;
    });

    public void Commit(TdsSession s) => Locked(s, () =>
    {
        if (!s.InTransaction) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Exec("COMMIT");
        EndTransaction(s);
    });

    public void Rollback(TdsSession s) => Locked(s, () =>
    {
        if (!s.InTransaction) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        try { Exec("ROLLBACK"); } finally { EndTransaction(s); }
    });

    public void Save(TdsSession s, string name) => Locked(s, () => Exec("SAVEPOINT \"" + name.Replace("\"", "\"\"") + "\""));
    public void RollbackTo(TdsSession s, string name) => Locked(s, () => Exec("ROLLBACK TO \"" + name.Replace("\"", "\"\"") + "\""));

    /// <summary>Connection closed or reset by the client: an open transaction is rolled back.</summary>
    public void EndSession(TdsSession s)
    {
        lock (gate)
        {
            if (!s.InTransaction) return;
            try { Exec("ROLLBACK"); } catch (SqlError) { }
            EndTransaction(s);
        }
    }

    public void ResetSession(TdsSession s) => EndSession(s);

    void Exec(string sql)
    {
        if (raw.sqlite3_exec(connection.Handle, sql, null, null, out string message) != raw.SQLITE_OK)
            throw new SqlError(50000, message);
    }

    // ---- entry points ----

    public void RunBatch(TdsSession s, string sql, Dictionary<string, object> prms, List<Result> results) =>
        Locked(s, () => ExecText(sql, prms, results, 0));

    public void RunProcedure(TdsSession s, string name, List<(string name, object value)> args, List<Result> results) =>
        Locked(s, () => CallProcedure(name, args, results, 0));

    // ---- T-SQL text ----

    void ExecText(string text, Dictionary<string, object> prms, List<Result> results, int depth)
    {
        var literals = new List<string>();
        string masked = Translate(Mask(text, literals), literals);
        // A statement ends only at a semicolon here, whereas SQL Server needs no separator between
        // statements.
        foreach (var piece in masked.Split(';'))
        {
            string st = piece.Trim();
            // Leading SET options are cut off and ignored, so NOCOUNT, ROWCOUNT, isolation levels
            // and the like have no effect here, unlike SQL Server, which applies them.
            for (Match m; (m = SetOption.Match(st)).Success;) st = st[m.Length..];
            if (st.Length == 0) continue;
            string first = Regex.Match(st, @"^\w+").Value;
            if (first.Equals("EXEC", StringComparison.OrdinalIgnoreCase) || first.Equals("EXECUTE", StringComparison.OrdinalIgnoreCase))
                ExecCall(st[first.Length..].Trim(), literals, prms, results, depth);
            else if (st[0] == '[' || (first.Length > 0 && char.IsLetter(st[0]) && !SqlKeywords.Contains(first)))
                ExecCall(st, literals, prms, results, depth);            // a bare procedure name (with arguments)
            else
                RunSql(Unmask(st, literals), prms, results);
        }
    }

    /// <summary>Replaces string literals and quoted identifiers by \u0001N\u0001 and drops comments.</summary>
    static string Mask(string text, List<string> literals)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\'' || c == '"')
            {
                int j = i + 1;
                while (j < text.Length && (text[j] != c || (j + 1 < text.Length && text[j + 1] == c && ++j > 0))) j++;
                literals.Add(text[i..Math.Min(j + 1, text.Length)]);
                sb.Append('\u0001').Append(literals.Count - 1).Append('\u0001');
                i = j;
            }
            else if (c == '[')
            {
                int j = text.IndexOf(']', i);
                if (j < 0) j = text.Length - 1;
                sb.Append(text, i, j - i + 1);
                i = j;
            }
            else if (c == '-' && i + 1 < text.Length && text[i + 1] == '-')
            {
                int j = text.IndexOf('\n', i);
                i = j < 0 ? text.Length : j - 1;
                sb.Append(' ');
            }
            else if (c == '/' && i + 1 < text.Length && text[i + 1] == '*')
            {
                int j = text.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = j < 0 ? text.Length : j + 1;
                sb.Append(' ');
            }
            else sb.Append(c);
        }
        return sb.ToString();
    }

    static string Unmask(string s, List<string> literals) =>
        Regex.Replace(s, "\u0001(\\d+)\u0001", m => literals[int.Parse(m.Groups[1].Value)]);

    static string Translate(string s, List<string> literals)
    {
        s = Regex.Replace(s, "(?<![\\w@#$])N(?=\u0001(\\d+)\u0001)", m => literals[int.Parse(m.Groups[1].Value)][0] == '\'' ? "" : m.Value, I);
        s = SchemaPrefix.Replace(s, "");
        // Both give the rowid of the last insert on the one SQLite connection that all sessions
        // share. In SQL Server both are per session, and SCOPE_IDENTITY is further limited to the
        // current scope.
        s = Regex.Replace(s, @"@@IDENTITY\b|\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
        s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", _ =>
        {
            literals.Add("'" + FormatDate(DateTime.Now) + "'");
            return "\u0001" + (literals.Count - 1) + "\u0001";
        }, I);
        foreach (Match m in Regex.Matches(s, @"\bCONVERT\s*\(", I).Reverse())
        {
            int open = m.Index + m.Length - 1, depth = 0, close = -1;
            var commas = new List<int>();
            for (int i = open; i < s.Length && close < 0; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && --depth == 0) close = i;
                else if (s[i] == ',' && depth == 1) commas.Add(i);
            }
            if (close < 0 || commas.Count == 0) continue;
            string type = s[(open + 1)..commas[0]].Trim();
            // Only the type and the expression are kept, so a third CONVERT argument (a style) is
            // ignored, whereas SQL Server uses it to format dates and numbers.
            string expr = s[(commas[0] + 1)..(commas.Count > 1 ? commas[1] : close)].Trim();
            s = s[..m.Index] + "CAST(" + expr + " AS " + CastType(type) + ")" + s[(close + 1)..];
        }
        return Regex.Replace(s, @"@(?=[\p{L}\p{N}_#$])[\p{L}\p{N}_#$]+", m => m.Value.ToLowerInvariant());
    }

    static string CastType(string type)
    {
        string t = Regex.Match(type, @"^\w+").Value.ToUpperInvariant();
        return t switch
        {
            "INT" or "INTEGER" or "BIGINT" or "SMALLINT" or "TINYINT" or "BIT" => "INTEGER",
            "DECIMAL" or "NUMERIC" or "MONEY" or "SMALLMONEY" or "FLOAT" or "REAL" => "REAL",
            "CHAR" or "VARCHAR" or "NCHAR" or "NVARCHAR" or "TEXT" or "NTEXT" => "TEXT",
            _ => type,
        };
    }

    // ---- procedures ----

    void ExecCall(string st, List<string> literals, Dictionary<string, object> prms, List<Result> results, int depth)
    {
        var m = Call.Match(st);
        if (!m.Success) throw new SqlError(102, $"Incorrect syntax near '{Unmask(st, literals)}'.");
        string name = Regex.Replace(m.Groups["name"].Value, @"\s+", "");
        var args = new List<(string name, object value)>();
        foreach (var piece in m.Groups["args"].Value.Split(','))
        {
            string a = Regex.Replace(piece.Trim(), @"\s+(OUTPUT|OUT)$", "", I);
            if (a.Length == 0) continue;
            var named = Regex.Match(a, @"^(@[\p{L}\p{N}_#$?]+)\s*=\s*(.*)$", RegexOptions.Singleline);
            string valueText = named.Success ? named.Groups[2].Value.Trim() : a;
            object value;
            if (valueText.StartsWith('@'))
            {
                if (!prms.TryGetValue(ParamKey(valueText), out value))
                    throw new SqlError(137, $"Must declare the scalar variable \"{valueText}\".");
            }
            else value = Literal(Unmask(valueText, literals));
            args.Add((named.Success ? named.Groups[1].Value : null, value));
        }
        CallProcedure(name, args, results, depth + 1);
    }

    /// <summary>A literal as written in T-SQL: 'text', N'text', NULL, DEFAULT, a number, or a bare word (text).</summary>
    static object Literal(string t)
    {
        t = t.Trim();
        if (Regex.IsMatch(t, @"^N?'.*'$", RegexOptions.Singleline | I))
            return t[(t.IndexOf('\'') + 1)..^1].Replace("''", "'");
        if (t.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return null;
        if (t.Equals("DEFAULT", StringComparison.OrdinalIgnoreCase)) return Default;
        if (long.TryParse(t, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long l)) return l;
        if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
        if (Regex.IsMatch(t, @"^GETDATE\s*\(\s*\)$", I)) return FormatDate(DateTime.Now);
        return t.Trim('"', '[', ']');
    }

    sealed record Parameter(string Name, string Type, bool HasDefault, object DefaultValue);

    void CallProcedure(string name, List<(string name, object value)> args, List<Result> results, int depth)
    {
        if (depth > 32) throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        string key = ShortName(name);
        string dir = Path.Combine(sqlDir, "Procedures");
        string file = Directory.Exists(dir)
            ? Directory.GetFiles(dir, "*.sql").FirstOrDefault(f => ShortName(Path.GetFileNameWithoutExtension(f)).Equals(key, StringComparison.OrdinalIgnoreCase))
            : null;
        if (file == null) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        string procName = ShortName(Path.GetFileNameWithoutExtension(file));
        string body = File.ReadAllText(file);

        var declared = new List<Parameter>();
        // Parameters come from the leading "-- @name type = default" comment lines of the file.
        // Any other declaration is ignored, whereas SQL Server takes them from the CREATE
        // PROCEDURE header.
        foreach (var line in body.Split('\n').Select(l => l.Trim()))
        {
            if (line.Length > 0 && !line.StartsWith("--")) break;
            var d = Declaration.Match(line);
            if (d.Success) declared.Add(new Parameter(d.Groups[1].Value, d.Groups[2].Value, d.Groups[3].Success, d.Groups[3].Success ? Literal(d.Groups[3].Value) : null));
        }

        var prms = new Dictionary<string, object>();
        int position = 0;
        foreach (var (argName, value) in args)
        {
            Parameter p;
            if (!string.IsNullOrEmpty(argName))
            {
                p = declared.FirstOrDefault(x => ParamKey(x.Name) == ParamKey(argName));
                if (p == null) throw new SqlError(8145, $"{(argName.StartsWith('@') ? argName : "@" + argName)} is not a parameter for procedure {procName}.");
            }
            else
            {
                if (position >= declared.Count) throw new SqlError(8144, $"Procedure or function {procName} has too many arguments specified.");
                p = declared[position++];
            }
            if (value != Default) prms[ParamKey(p.Name)] = Coerce(value, p.Type);
        }
        foreach (var p in declared.Where(p => !prms.ContainsKey(ParamKey(p.Name))))
        {
            if (!p.HasDefault) throw new SqlError(201, $"Procedure or function '{procName}' expects parameter '{p.Name}', which was not supplied.");
            prms[ParamKey(p.Name)] = Coerce(p.DefaultValue, p.Type);
        }
        ExecText(body, prms, results, depth);
    }

    static string ShortName(string name) => name.Split('.').Last().Trim().Trim('[', ']');

    /// <summary>Converts an argument to its declared SQL Server type's SQLite form (numbers, date text, text).</summary>
    static object Coerce(object v, string type)
    {
        if (v == null) return null;
        string t = Regex.Match(type, @"^\w+").Value.ToLowerInvariant();
        var inv = CultureInfo.InvariantCulture;
        switch (t)
        {
            case "int" or "bigint" or "smallint" or "tinyint" or "bit":
                if (v is string s1)
                {
                    if (long.TryParse(s1.Trim(), NumberStyles.AllowLeadingSign, inv, out long l)) return l;
                    if (bool.TryParse(s1.Trim(), out bool b)) return b ? 1L : 0L;
                }
                return v is double d1 ? (long)d1 : v;
            case "decimal" or "numeric" or "money" or "smallmoney" or "float" or "real":
                return v is string s2 && double.TryParse(s2.Trim(), NumberStyles.Float, inv, out double d2) ? d2 : v;
            case "datetime" or "datetime2" or "date" or "smalldatetime":
                return v is string s3 && DateTime.TryParseExact(s3.Trim(), LooseDateFormats, inv, DateTimeStyles.None, out var dt) ? FormatDate(dt) : v;
            case "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext":
                return v is long l4 ? l4.ToString(inv) : v is double d4 ? d4.ToString("R", inv) : v;
            default:
                return v;
        }
    }

    // ---- SQLite ----

    void RunSql(string sql, Dictionary<string, object> prms, List<Result> results)
    {
        var db = connection.Handle;
        string rest = sql;
        while (!string.IsNullOrWhiteSpace(rest))
        {
            if (raw.sqlite3_prepare_v2(db, rest, out sqlite3_stmt stmt, out string tail) != raw.SQLITE_OK) throw Failure(db);
            rest = tail;
            if (stmt == null || stmt.IsInvalid) continue;
            using (stmt)
            {
                int count = raw.sqlite3_bind_parameter_count(stmt);
                for (int i = 1; i <= count; i++)
                {
                    string pname = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string() ?? "?";
                    if (!prms.TryGetValue(pname.StartsWith('?') ? pname : ParamKey(pname[1..]), out object v))
                        throw new SqlError(137, $"Must declare the scalar variable \"{pname}\".");
                    switch (v)
                    {
                        case null: raw.sqlite3_bind_null(stmt, i); break;
                        case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                        case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                        case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                        default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
                    }
                }
                int columns = raw.sqlite3_column_count(stmt);
                var rows = new List<object[]>();
                int rc;
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[columns];
                    for (int i = 0; i < columns; i++)
                        row[i] = raw.sqlite3_column_type(stmt, i) switch
                        {
                            raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
                            raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
                            raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
                            raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, i).ToArray(),
                            _ => null,
                        };
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw Failure(db);
                if (columns > 0)
                {
                    var cols = new Column[columns];
                    for (int i = 0; i < columns; i++)
                        cols[i] = TypeColumn(raw.sqlite3_column_name(stmt, i).utf8_to_string(), raw.sqlite3_column_decltype(stmt, i).utf8_to_string(), rows, i);
                    results.Add(new Result { Columns = cols, Rows = rows, HasCount = true, CurCmd = 0xC1, Count = rows.Count });
                    continue;
                }
                string verb = Regex.Match(raw.sqlite3_sql(stmt).utf8_to_string(), @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
                ushort cmd = verb switch { "INSERT" or "REPLACE" => 0xC3, "UPDATE" or "WITH" => 0xC5, "DELETE" => 0xC4, _ => 0 };
                results.Add(new Result { HasCount = cmd != 0, CurCmd = cmd, Count = cmd != 0 ? raw.sqlite3_changes(db) : 0 });
            }
        }
    }

    static SqlError Failure(sqlite3 db)
    {
        string msg = raw.sqlite3_errmsg(db).utf8_to_string();
        int number = msg switch
        {
            _ when msg.StartsWith("UNIQUE constraint") => 2627,
            _ when msg.StartsWith("NOT NULL constraint") => 515,
            _ when msg.StartsWith("FOREIGN KEY constraint") || msg.StartsWith("CHECK constraint") => 547,
            _ when msg.StartsWith("no such table") => 208,
            _ when msg.StartsWith("no such column") => 207,
            _ when msg.Contains("syntax error") => 102,
            _ => 50000,
        };
        return new SqlError(number, msg);
    }

    // ---- result column types ----

    /// <summary>Chooses the column's SQL Server type and converts the column's values to its .NET type.</summary>
    static Column TypeColumn(string name, string decl, List<object[]> rows, int index)
    {
        var values = rows.Select(r => r[index]).Where(v => v != null).ToList();
        var c = new Column { Name = name ?? "" };
        string d = (decl ?? "").ToUpperInvariant();
        Kind? declared =
            d.Contains("BIGINT") ? Kind.BigInt :
            d.Contains("DATE") ? Kind.DateTime :
            d.Contains("INT") ? Kind.Int :
            d.Contains("BIT") || d.Contains("BOOL") ? Kind.Bit :
            d.Contains("DEC") || d.Contains("NUMERIC") || d.Contains("MONEY") ? Kind.Decimal :
            d.Contains("FLOA") || d.Contains("REAL") || d.Contains("DOUB") ? Kind.Float :
            d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB") ? Kind.NVarChar :
            d.Contains("BLOB") || d.Contains("BINARY") || d.Contains("IMAGE") ? Kind.VarBinary : null;
        if (declared == Kind.Int && !values.All(v => Fits(Kind.Int, v))) declared = Kind.BigInt;
        if (declared != null && values.All(v => Fits(declared.Value, v))) c.Kind = declared.Value;
        else if (values.Count == 0) c.Kind = Kind.NVarChar;
        else if (values.All(v => v is long)) c.Kind = values.All(v => Fits(Kind.Int, v)) ? Kind.Int : Kind.BigInt;
        else if (values.All(v => v is long or double)) c.Kind = Kind.Float;
        else if (values.All(v => v is string s && StrictDate.IsMatch(s))) c.Kind = Kind.DateTime;
        else if (values.All(v => v is byte[])) c.Kind = Kind.VarBinary;
        else c.Kind = Kind.NVarChar;

        if (c.Kind == Kind.Decimal)
        {
            var m = Regex.Match(d, @"\(\s*\d+\s*,\s*(\d+)\s*\)");
            c.Scale = m.Success ? int.Parse(m.Groups[1].Value)
                : d.Contains("MONEY") ? 4
                : values.Select(v => (decimal.GetBits(ToDecimal(v))[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max();
            c.Scale = Math.Min(c.Scale, 28);
        }
        foreach (var row in rows)
        {
            var v = row[index];
            if (v != null) row[index] = ConvertValue(c, v);
        }
        c.Max = c.Kind == Kind.NVarChar && rows.Any(r => r[index] is string s && s.Length > 4000);
        return c;
    }

    static bool Fits(Kind k, object v) => k switch
    {
        Kind.Int => v is long l && l >= int.MinValue && l <= int.MaxValue,
        Kind.BigInt => v is long,
        Kind.Bit => v is long l && (l == 0 || l == 1),
        Kind.Float => v is long or double,
        Kind.Decimal => v is long || (v is double d && Math.Abs(d) < 7.9e27),
        Kind.DateTime => v is string s && DateTime.TryParseExact(s, LooseDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out _),
        Kind.VarBinary => v is byte[],
        _ => v is not byte[],
    };

    static decimal ToDecimal(object v) => v is long l ? l : (decimal)(double)v;

    static object ConvertValue(Column c, object v) => c.Kind switch
    {
        Kind.Int => (int)(long)v,
        Kind.BigInt => (long)v,
        Kind.Bit => (long)v != 0,
        Kind.Float => v is long l ? (double)l : (double)v,
        Kind.Decimal => Math.Round(ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero),
        Kind.DateTime => DateTime.ParseExact((string)v, LooseDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None),
        Kind.VarBinary => v,
        _ => v is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture),
    };
}
