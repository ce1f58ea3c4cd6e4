// Stand-in for SQL Server, used only because SQL Server can't be had here.
// Runs the T-SQL it receives on SQLite (one shared connection, one statement at a time).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

class SqlError : Exception { public SqlError(string message) : base(message) { } }

// One statement's outcome: a result set (Names != null) or a row count.
class Result
{
    public string[] Names, Decls;
    public List<object[]> Rows = new List<object[]>();
    public long Count;
    public ushort CurCmd;
    public bool HasCount;
}

class Db
{
    readonly SqliteConnection conn;
    readonly object gate = new object();

    public Db(string file)
    {
        // Each start deletes the file and begins with an empty database, unlike SQL Server, which
        // keeps its databases between starts.
        if (file != null && File.Exists(file)) File.Delete(file);
        conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file ?? ":memory:" }.ToString());
        conn.Open();
    }

    /// <summary>
    /// Only this identity column form is rewritten in this stub. Other T-SQL reaches SQLite
    /// unchanged, so SQL Server syntax that SQLite lacks, such as TOP or GETDATE(), fails here.
    /// </summary>
    static readonly Regex Identity = new Regex(@"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s*PRIMARY\s+KEY\b", RegexOptions.IgnoreCase);
    static readonly Regex FirstWord = new Regex(@"^\s*(?:(?:--[^\n]*\n|/\*.*?\*/)\s*)*(\w+)", RegexOptions.Singleline);

    // Only what SQLite lacks for this schema style (AUTOINCREMENT: identity values are never reused).
    public static string Translate(string sql) => Identity.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");

    public List<Result> Run(string sql, IDictionary<string, object> pars, out string error)
    {
        var results = new List<Result>();
        error = null;
        lock (gate)
        {
            var db = conn.Handle;
            string rest = Translate(sql);
            try
            {
                while (!string.IsNullOrWhiteSpace(rest))
                {
                    if (raw.sqlite3_prepare_v2(db, rest, out sqlite3_stmt st, out string tail) != raw.SQLITE_OK)
                        throw new SqlError(raw.sqlite3_errmsg(db).utf8_to_string());
                    rest = tail;
                    if (st == null || st.IsInvalid) continue; // only comments/whitespace
                    using (st) results.Add(Step(db, st, pars));
                }
            }
            catch (SqlError e) { error = e.Message; }
        }
        return results;
    }

    static Result Step(sqlite3 db, sqlite3_stmt st, IDictionary<string, object> pars)
    {
        for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
        {
            string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
            object v = null;
            if (name == null || pars == null || !pars.TryGetValue(name, out v))
                throw new SqlError($"Must declare the scalar variable \"{name}\".");
            switch (v)
            {
                case null: raw.sqlite3_bind_null(st, i); break;
                case long l: raw.sqlite3_bind_int64(st, i, l); break;
                case double d: raw.sqlite3_bind_double(st, i, d); break;
                // Decimal parameters are bound as doubles in this stub, so digits beyond double
                // precision are lost, unlike SQL Server's decimal parameters.
                case decimal m: raw.sqlite3_bind_double(st, i, (double)m); break;
                default: raw.sqlite3_bind_text(st, i, v.ToString()); break;
            }
        }
        var r = new Result();
        int n = raw.sqlite3_column_count(st);
        if (n > 0)
        {
            r.Names = new string[n];
            r.Decls = new string[n];
            for (int i = 0; i < n; i++)
            {
                r.Names[i] = raw.sqlite3_column_name(st, i).utf8_to_string();
                r.Decls[i] = raw.sqlite3_column_decltype(st, i).utf8_to_string();
            }
        }
        int rc;
        while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
        {
            if (n == 0) continue;
            var row = new object[n];
            for (int i = 0; i < n; i++)
                switch (raw.sqlite3_column_type(st, i))
                {
                    case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(st, i); break;
                    case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(st, i); break;
                    case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(st, i).utf8_to_string(); break;
                    case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(st, i).ToArray(); break;
                }
            r.Rows.Add(row);
        }
        if (rc != raw.SQLITE_DONE) throw new SqlError(raw.sqlite3_errmsg(db).utf8_to_string());

        string word = FirstWord.Match(raw.sqlite3_sql(st).utf8_to_string() ?? "").Groups[1].Value.ToUpperInvariant();
        r.CurCmd = word switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0xC1 };
        if (n > 0) { r.HasCount = true; r.Count = r.Rows.Count; }
        else if (r.CurCmd != 0xC1) { r.HasCount = true; r.Count = raw.sqlite3_changes(db); }
        else r.CurCmd = 0;
        return r;
    }

    // Start-up scripts: batches separated by lines consisting of GO.
    public void RunFile(string path)
    {
        var batch = new List<string>();
        foreach (var line in File.ReadAllLines(path).Append("GO"))
        {
            if (!line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { batch.Add(line); continue; }
            Run(string.Join("\n", batch), null, out string error);
            if (error != null) throw new Exception($"{path}: {error}");
            batch.Clear();
        }
    }
}
