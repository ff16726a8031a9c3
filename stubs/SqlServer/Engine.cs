// Stand-in for Microsoft SQL Server: runs T-SQL batches, stored procedures and setup scripts over
// SQLite (Mono.Data.Sqlite). A small interpreter handles DECLARE/SET/IF/WHILE/BEGIN..END/RETURN and
// transactions; SELECT/INSERT/UPDATE/DELETE go to SQLite after Translator has rewritten them.
// Built-in scalar functions (LEN, CHARINDEX, DATEDIFF, CONVERT, dbo.GetSpell, dbo.MaxUnit ...) are
// SQLite user functions written here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2) { Console.Error.WriteLine("usage: SqlServer.exe <port> <sqlite-db-file> [script.sql ...]"); return 2; }
            Fn.Register();
            string db = Path.GetFullPath(args[1]);
            if (!File.Exists(db))
            {
                try
                {
                    using (var e = new Engine(db))
                    {
                        e.Exec("PRAGMA journal_mode=WAL");
                        foreach (var s in args.Skip(2)) e.RunScript(File.ReadAllText(s));
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("setup failed: " + ex.Message);
                    foreach (var f in new[] { db, db + "-wal", db + "-shm" }) if (File.Exists(f)) File.Delete(f);
                    return 1;
                }
            }
            TdsServer.Listen(int.Parse(args[0]), db);
            return 0;
        }
    }

    class Stmt
    {
        public string Kind; public List<Tok> Toks; public Stmt Body, Else; public List<Stmt> Block;
    }

    class ScriptSink : ISink
    {
        public void Rows(List<Column> cols, List<object[]> rows) { }
        public void Done(long count, bool hasCount, int curCmd) { }
    }

    class Proc
    {
        public string Name; public List<Tok> Body;
        public List<Tuple<string, string, List<Tok>, bool>> Params = new List<Tuple<string, string, List<Tok>, bool>>(); // name, type, default, output
    }

    class Engine : IDisposable, ITypeContext
    {
        // ---- shared schema: table -> column -> T-SQL type; procedures ----
        static readonly object SchemaLock = new object();
        static Dictionary<string, Dictionary<string, string>> schema;
        static Dictionary<string, Proc> procs;
        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";

        readonly SqliteConnection conn;
        Dictionary<string, Param> vars;
        long lastIdentity, lastRowCount;
        int tranDepth;
        int? returnStatus;

        public Engine(string dbFile)
        {
            conn = new SqliteConnection("Data Source=" + dbFile + ";Version=3;Default Timeout=30");
            conn.Open();
            Exec("PRAGMA busy_timeout=30000");
            lock (SchemaLock) if (schema == null) LoadSchema();
        }

        public void Dispose() { try { if (tranDepth > 0) Exec("ROLLBACK"); } catch { } conn.Dispose(); }

        public void Exec(string sql) { using (var c = conn.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); } }

        void LoadSchema()
        {
            var s = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            var names = new List<string>();
            using (var c = conn.CreateCommand())
            {
                c.CommandText = "SELECT name FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%'";
                using (var r = c.ExecuteReader()) while (r.Read()) names.Add(r.GetString(0));
            }
            foreach (var t in names)
            {
                var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var c = conn.CreateCommand())
                {
                    c.CommandText = "PRAGMA table_xinfo(\"" + t.Replace("\"", "\"\"") + "\")";
                    using (var r = c.ExecuteReader()) while (r.Read()) cols[r.GetString(1)] = DeclToTsql(r.IsDBNull(2) ? "" : r.GetString(2));
                }
                s[t] = cols;
            }
            var p = new Dictionary<string, Proc>(StringComparer.OrdinalIgnoreCase);
            if (s.ContainsKey("__procs"))
                using (var c = conn.CreateCommand())
                {
                    c.CommandText = "SELECT source FROM __procs";
                    using (var r = c.ExecuteReader()) while (r.Read()) { var pr = ParseProc(Lexer.Lex(r.GetString(0))); p[pr.Name] = pr; }
                }
            schema = s; procs = p;
        }

        static string DeclToTsql(string d)
        {
            d = d.Trim();
            if (d.StartsWith("sql_", StringComparison.OrdinalIgnoreCase)) return d.Substring(4).Replace("(-1)", "(max)");
            if (d.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) return "int";
            return d.Length == 0 ? null : d;
        }

        // ---- type names ----
        public static string NormType(string t)
        {
            if (t == null) return null;
            t = t.Trim().ToLowerInvariant();
            if (t.StartsWith("sql_")) t = t.Substring(4);
            int p = t.IndexOf('('); if (p >= 0) t = t.Substring(0, p);
            t = t.Trim().Trim('[', ']');
            switch (t)
            {
                case "int": case "integer": return "int";
                case "bigint": return "bigint";
                case "smallint": return "smallint";
                case "tinyint": return "tinyint";
                case "bit": return "bit";
                case "float": case "double": return "float";
                case "real": return "real";
                case "money": case "smallmoney": return "money";
                case "decimal": case "numeric": return "decimal";
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": return "datetime";
                case "uniqueidentifier": return "uniqueidentifier";
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return "varbinary";
                default: return "nvarchar";
            }
        }

        static int ScaleOf(string t)
        {
            var m = Regex.Match(t ?? "", @"\(\s*\d+\s*,\s*(\d+)\s*\)");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        // ---- ITypeContext ----
        public string VarType(string name)
        {
            Param p; return vars != null && vars.TryGetValue(name, out p) ? p.Type : null;
        }
        public bool IsTable(string name) { return schema.ContainsKey(name); }
        public string ColumnType(string col, ICollection<string> tables)
        {
            string t;
            foreach (var tb in tables) { Dictionary<string, string> cs; if (schema.TryGetValue(tb, out cs) && cs.TryGetValue(col, out t)) return t; }
            foreach (var cs in schema.Values) if (cs.TryGetValue(col, out t)) return t;
            return null;
        }

        // ---- transactions ----
        public void BeginTran() { if (tranDepth++ == 0) Exec("BEGIN IMMEDIATE"); }
        public void CommitTran() { if (tranDepth > 0 && --tranDepth == 0) Exec("COMMIT"); }
        public void RollbackTran() { if (tranDepth > 0) { tranDepth = 0; Exec("ROLLBACK"); } }
        public void ResetSession() { try { RollbackTran(); } catch { tranDepth = 0; } }

        // ---- entry points ----
        public void ExecuteBatch(string sql, List<Param> ps, ISink sink)
        {
            vars = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps) vars[p.Name.StartsWith("@") ? p.Name : "@" + p.Name] = p;
            returnStatus = null;
            Run(Parse(Lexer.Lex(sql)), sink);
        }

        public int ExecuteProcedure(string name, List<Param> ps, ISink sink)
        {
            name = BareName(name);
            Proc pr;
            lock (SchemaLock) procs.TryGetValue(name, out pr);
            if (pr == null) throw new Exception("Could not find stored procedure '" + name + "'.");
            vars = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            var given = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps) given[p.Name.StartsWith("@") ? p.Name : "@" + p.Name] = p;
            foreach (var d in pr.Params)
            {
                Param g;
                object v = DBNull.Value;
                // A parameter that is neither passed nor given a default becomes NULL here, while
                // SQL Server refuses the call with an error that the procedure expects a parameter
                // which was not supplied.
                if (given.TryGetValue(d.Item1, out g)) v = g.Value;
                else if (d.Item3 != null) v = Eval(d.Item3);
                vars[d.Item1] = new Param { Name = d.Item1, Type = d.Item2, Value = Coerce(d.Item2, v) };
            }
            returnStatus = null;
            Run(Parse(pr.Body), sink);
            foreach (var p in ps)
                if (p.Output) { Param v; string n = p.Name.StartsWith("@") ? p.Name : "@" + p.Name; if (vars.TryGetValue(n, out v)) p.Value = v.Value; }
            return returnStatus ?? 0;
        }

        static string BareName(string n)
        {
            var parts = n.Split('.');
            return parts[parts.Length - 1].Trim().Trim('[', ']', '"');
        }

        // Script: batches separated by GO lines
        public void RunScript(string text)
        {
            var batches = Regex.Split(text, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            foreach (var b in batches)
            {
                if (b.Trim().Length == 0) continue;
                try { ExecuteBatch(b, new List<Param>(), new ScriptSink()); }
                catch (Exception e) { throw new Exception(e.Message + "\n in batch:\n" + b.Trim()); }
            }
        }

        // ---- parsing statements ----
        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","BEGIN","END","RETURN","EXEC","EXECUTE","PRINT",
            "WHILE","COMMIT","ROLLBACK","CREATE","DROP","ALTER","TRUNCATE","DBCC","BACKUP","RESTORE","USE","BREAK","CONTINUE","RAISERROR","GOTO" };

        List<Stmt> Parse(List<Tok> t)
        {
            int i = 0; var l = new List<Stmt>();
            while (i < t.Count) { if (t[i].IsOp(";")) { i++; continue; } l.Add(ParseStmt(t, ref i)); }
            return l;
        }

        Stmt ParseStmt(List<Tok> t, ref int i)
        {
            var w = t[i];
            if (w.Is("BEGIN"))
            {
                if (i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION")))
                {
                    i += 2; if (i < t.Count && (t[i].Kind == K.Var || (t[i].IsName && !Starters.Contains(t[i].Text)))) i++;
                    return new Stmt { Kind = "BEGINTRAN" };
                }
                i++;
                var b = new Stmt { Kind = "BLOCK", Block = new List<Stmt>() };
                while (i < t.Count && !t[i].Is("END")) { if (t[i].IsOp(";")) { i++; continue; } b.Block.Add(ParseStmt(t, ref i)); }
                i++;
                return b;
            }
            if (w.Is("IF") || w.Is("WHILE"))
            {
                i++;
                var s = new Stmt { Kind = w.U, Toks = ReadStmt(t, ref i, true) };
                while (i < t.Count && t[i].IsOp(";")) i++;
                s.Body = ParseStmt(t, ref i);
                int j = i; while (j < t.Count && t[j].IsOp(";")) j++;
                if (w.Is("IF") && j < t.Count && t[j].Is("ELSE")) { i = j + 1; s.Else = ParseStmt(t, ref i); }
                return s;
            }
            if (w.Is("COMMIT") || w.Is("ROLLBACK"))
            {
                i++;
                if (i < t.Count && (t[i].Is("TRAN") || t[i].Is("TRANSACTION") || t[i].Is("WORK"))) i++;
                if (i < t.Count && (t[i].Kind == K.Var || (t[i].IsName && !Starters.Contains(t[i].Text)))) i++;
                return new Stmt { Kind = w.U };
            }
            if (w.Is("CREATE") && i + 1 < t.Count && (t[i + 1].Is("PROC") || t[i + 1].Is("PROCEDURE") || t[i + 1].Is("FUNCTION") || t[i + 1].Is("TRIGGER") || t[i + 1].Is("VIEW")))
            {
                var s = new Stmt { Kind = "CREATE" + t[i + 1].U, Toks = t.GetRange(i, t.Count - i) };
                i = t.Count;
                return s;
            }
            var toks = ReadStmt(t, ref i, false);
            return new Stmt { Kind = toks[0].Kind == K.Word ? toks[0].U : "SQL", Toks = toks };
        }

        // Tokens of one statement (or of an IF/WHILE condition when cond)
        static List<Tok> ReadStmt(List<Tok> t, ref int i, bool cond)
        {
            var r = new List<Tok>(); int depth = 0, caseDepth = 0;
            string first = cond ? null : t[i].U;
            bool seenValuesOrSelect = false, seenSet = false;
            while (i < t.Count)
            {
                var k = t[i];
                if (depth == 0 && caseDepth == 0 && r.Count > 0 | cond)
                {
                    if (k.IsOp(";")) break;
                    if (k.Kind == K.Word && Starters.Contains(k.Text))
                    {
                        bool cont = false;
                        var prev = r.Count > 0 ? r[r.Count - 1] : null;
                        if (k.Is("SELECT") && prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) cont = true;
                        else if (k.Is("SELECT") && first == "INSERT" && !seenValuesOrSelect) { cont = true; seenValuesOrSelect = true; }
                        else if (k.Is("SET") && first == "UPDATE" && !seenSet) { cont = true; seenSet = true; }
                        else if (first == "CREATE" || first == "ALTER" || first == "DROP") cont = !(k.Is("SELECT") || k.Is("INSERT") || k.Is("CREATE") || k.Is("DECLARE") || k.Is("IF") || k.Is("EXEC") || k.Is("BEGIN") || k.Is("PRINT") || k.Is("DROP") || k.Is("ALTER") || k.Is("UPDATE") || k.Is("DELETE"));
                        if (!cont) break;
                    }
                    if (k.Is("VALUES") && first == "INSERT") seenValuesOrSelect = true;
                }
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) depth--;
                else if (k.Is("CASE")) caseDepth++;
                else if (k.Is("END") && caseDepth > 0) caseDepth--;
                r.Add(k); i++;
            }
            return r;
        }

        // ---- interpreter ----
        const int Normal = 0, Returned = 1, Broke = 2, Continued = 3;

        int Run(List<Stmt> l, ISink sink)
        {
            foreach (var s in l) { int f = Run(s, sink); if (f != Normal) return f; }
            return Normal;
        }

        int Run(Stmt s, ISink sink)
        {
            switch (s.Kind)
            {
                case "BLOCK": return Run(s.Block, sink);
                case "IF":
                    if (Truth(s.Toks)) return Run(s.Body, sink);
                    return s.Else != null ? Run(s.Else, sink) : Normal;
                case "WHILE":
                    for (int n = 0; Truth(s.Toks); n++)
                    {
                        // SQL Server puts no cap on WHILE iterations; this stub throws once a loop
                        // has run a little over one million times.
                        if (n > 1000000) throw new Exception("WHILE loop limit reached");
                        int f = Run(s.Body, sink);
                        if (f == Returned) return f; if (f == Broke) break;
                    }
                    return Normal;
                case "BREAK": return Broke;
                case "CONTINUE": return Continued;
                case "BEGINTRAN": BeginTran(); return Normal;
                case "COMMIT": CommitTran(); return Normal;
                case "ROLLBACK": RollbackTran(); return Normal;
                case "RETURN":
                    returnStatus = s.Toks.Count > 1 ? (int)(long)Coerce("int", Eval(s.Toks.Skip(1).ToList())) : 0;
                    return Returned;
                case "DECLARE": Declare(s.Toks); return Normal;
                case "SET": SetStmt(s.Toks); return Normal;
                // These do nothing in this stub. PRINT sends no message, USE switches no database,
                // and GOTO does not jump, so the statements after it still run. SQL Server sends
                // the text to the client and moves control to the label.
                case "PRINT": case "USE": case "GOTO": return Normal;
                // Every RAISERROR aborts here, with its literal first argument as the message and
                // no substitution of the other arguments. SQL Server aborts only at severity 11
                // and above and treats 0 to 10 as informational messages.
                case "RAISERROR": throw new Exception(s.Toks.Count > 2 && s.Toks[2].Kind == K.Str ? s.Toks[2].Text : "RAISERROR");
                case "CREATEPROC": case "CREATEPROCEDURE": CreateProc(s.Toks); return Normal;
                // CREATE FUNCTION and CREATE TRIGGER are accepted and dropped, so no user function
                // or trigger exists afterwards; SQL Server creates them. Calls can reach only the
                // functions registered in this file.
                case "CREATEFUNCTION": case "CREATETRIGGER": return Normal; // built-in functions only (see README)
                case "CREATEVIEW": CreateView(s.Toks); return Normal;
                // ALTER DATABASE changes nothing here, while SQL Server applies the option, such
                // as taking the database offline.
                case "ALTER" when s.Toks.Count > 1 && s.Toks[1].Is("DATABASE"): return Normal; // SET OFFLINE/ONLINE/RECOVERY: nothing to do here
                case "CREATE": case "DROP": case "ALTER": Ddl(s.Toks); return Normal;
                // The rest of the statement is evaluated as one expression, and its text runs as a
                // batch on the same variable set. The caller's variables are visible inside, and
                // any it declares remain afterwards, while SQL Server gives EXEC('...') its own
                // scope. EXEC of a procedure name is not called as SQL Server would call it.
                case "EXEC": case "EXECUTE": return Run(Parse(Lexer.Lex(Fn.ToText(Eval(s.Toks.Skip(1).ToList())))), sink); // EXEC('dynamic batch')
                case "BACKUP": case "RESTORE": BackupRestore(s.Toks); return Normal;
                // Any DBCC command vacuums the SQLite file, whatever its name and arguments; SQL
                // Server runs the named command.
                case "DBCC": Exec("VACUUM"); return Normal; // SHRINKDATABASE
                case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "TRUNCATE": case "WITH":
                    Sql(s.Toks, sink); return Normal;
                default:
                    throw new Exception("Statement not supported by the SQL Server stand-in: " + string.Join(" ", s.Toks.Take(6)));
            }
        }

        // BACKUP DATABASE x TO DISK = 'f' copies the database file to f (VACUUM INTO; WITH options ignored, one
        // backup set a file); RESTORE DATABASE x FROM DISK = 'f' puts every table's rows back from that copy, in one
        // transaction, while other sessions stay connected.
        void BackupRestore(List<Tok> toks)
        {
            string file = Fn.ToText(Eval(toks.GetRange(toks.FindIndex(t => t.Is("DISK")) + 2, 1)));
            if (toks[0].Is("BACKUP"))
            {
                if (File.Exists(file)) File.Delete(file);
                using (var c = conn.CreateCommand()) { c.CommandText = "VACUUM INTO @f"; c.Parameters.Add(new SqliteParameter("@f", file)); c.ExecuteNonQuery(); }
                return;
            }
            if (!File.Exists(file)) throw new Exception("Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
            using (var c = conn.CreateCommand()) { c.CommandText = "ATTACH @f AS bak"; c.Parameters.Add(new SqliteParameter("@f", file)); c.ExecuteNonQuery(); }
            try
            {
                var names = new List<string>();
                using (var c = conn.CreateCommand())
                {
                    c.CommandText = "SELECT name FROM bak.sqlite_master WHERE type = 'table' AND name IN (SELECT name FROM main.sqlite_master WHERE type = 'table')";
                    using (var r = c.ExecuteReader()) while (r.Read()) names.Add(r.GetString(0));
                }
                BeginTran();
                // Only tables present in both files are copied. Tables found only in the live
                // database keep their rows, and the live schema stays, whereas SQL Server's
                // RESTORE replaces the whole database.
                foreach (var n in names.Select(x => "\"" + x.Replace("\"", "\"\"") + "\"")) Exec("DELETE FROM main." + n + "; INSERT INTO main." + n + " SELECT * FROM bak." + n);
                CommitTran();
            }
            catch { RollbackTran(); throw; }
            finally { Exec("DETACH bak"); }
        }

        string Translate(List<Tok> toks, out List<string> hints)
        {
            var tr = new Translator(this);
            string sql;
            lock (SchemaLock) sql = tr.Translate(Lexer.Tree(toks), out hints);
            if (Trace) Console.Error.WriteLine("sqlite> " + sql);
            return sql;
        }

        SqliteCommand Command(string sql)
        {
            var c = conn.CreateCommand(); c.CommandText = sql;
            foreach (Match m in Regex.Matches(sql, @"'(?:[^']|'')*'|""(?:[^""]|"""")*""|(@[\w@#$]+)"))
            {
                if (!m.Groups[1].Success) continue;
                string n = m.Groups[1].Value;
                if (c.Parameters.Contains(n)) continue;
                object v;
                if (n == "@__identity") v = lastIdentity == 0 ? (object)DBNull.Value : lastIdentity;
                else if (n == "@__rowcount") v = lastRowCount;
                else if (n == "@__trancount") v = (long)tranDepth;
                else { Param p; if (!vars.TryGetValue(n, out p)) throw new Exception("Must declare the scalar variable \"" + n + "\"."); v = p.Value ?? DBNull.Value; }
                c.Parameters.Add(new SqliteParameter(n, v));
            }
            return c;
        }

        object Eval(List<Tok> expr)
        {
            var toks = new List<Tok> { new Tok(K.Word, "SELECT") }; toks.AddRange(expr);
            List<string> h;
            using (var c = Command(Translate(toks, out h)))
            using (var r = c.ExecuteReader())
                return r.Read() ? r.GetValue(0) : DBNull.Value;
        }

        bool Truth(List<Tok> cond)
        {
            var toks = new List<Tok> { new Tok(K.Word, "CASE"), new Tok(K.Word, "WHEN") };
            toks.AddRange(cond);
            toks.AddRange(Lexer.Lex("THEN 1 ELSE 0 END"));
            var v = Eval(toks);
            return v is long && (long)v == 1;
        }

        void Declare(List<Tok> toks)
        {
            var nodes = Lexer.Tree(toks.Skip(1).ToList());
            foreach (var it in Lexer.SplitCommas(nodes))
            {
                if (it.Count < 2 || it[0].T == null || it[0].T.Kind != K.Var) throw new Exception("Unsupported DECLARE");
                int eq = it.FindIndex(n => n.IsOp("="));
                var typeNodes = it.GetRange(1, (eq < 0 ? it.Count : eq) - 1).Where(n => !n.Is("AS")).ToList();
                string type = Lexer.Raw(typeNodes);
                object v = DBNull.Value;
                if (eq > 0) v = Coerce(type, EvalNodes(it.Skip(eq + 1).ToList()));
                vars[it[0].T.Text] = new Param { Name = it[0].T.Text, Type = type, Value = v };
            }
        }

        object EvalNodes(List<Node> nodes) { return Eval(Lexer.Lex(Lexer.Emit(nodes))); }

        void SetStmt(List<Tok> toks)
        {
            // Option statements change nothing in this stub. IDENTITY_INSERT, DATEFIRST and
            // NOCOUNT are dropped, so done counts are still sent and week parts stay Sunday-first.
            // SQL Server applies these options to the session.
            if (toks.Count < 3 || toks[1].Kind != K.Var) return; // SET NOCOUNT ON, SET IDENTITY_INSERT ... etc.
            Param p;
            if (!vars.TryGetValue(toks[1].Text, out p)) throw new Exception("Must declare the scalar variable \"" + toks[1].Text + "\".");
            var expr = toks.Skip(3).ToList();
            if (toks[2].Text == "+=" || toks[2].Text == "-=") { expr.Insert(0, new Tok(K.Op, toks[2].Text.Substring(0, 1))); expr.Insert(0, toks[1]); }
            p.Value = Coerce(p.Type, Eval(expr));
        }

        void Sql(List<Tok> toks, ISink sink)
        {
            // SELECT @a = expr, @b = expr FROM ...
            List<string> assign = null;
            if (toks[0].Is("SELECT") && toks.Count > 2 && toks[1].Kind == K.Var && toks[2].IsOp("="))
            {
                assign = new List<string>();
                var nodes = Lexer.Tree(toks.Skip(1).ToList());
                int end = nodes.FindIndex(n => n.Is("FROM") || n.Is("WHERE") || n.Is("ORDER") || n.Is("GROUP"));
                if (end < 0) end = nodes.Count;
                var items = Lexer.SplitCommas(nodes.GetRange(0, end));
                var list = new List<Node>();
                foreach (var it in items)
                {
                    if (list.Count > 0) list.Add(Node.O(","));
                    assign.Add(it[0].T.Text); list.AddRange(it.Skip(2));
                }
                list.AddRange(nodes.Skip(end));
                toks = Lexer.Lex("SELECT " + Lexer.Emit(list));
            }
            List<string> hints;
            string sql = Translate(toks, out hints);
            using (var c = Command(sql))
            {
                bool query = toks[0].Is("SELECT") || toks[0].Is("WITH");
                if (!query)
                {
                    int n = c.ExecuteNonQuery();
                    lastRowCount = n;
                    if (toks[0].Is("INSERT")) using (var li = conn.CreateCommand()) { li.CommandText = "SELECT last_insert_rowid()"; lastIdentity = (long)li.ExecuteScalar(); }
                    sink.Done(n, true, toks[0].Is("INSERT") ? 0xC3 : toks[0].Is("UPDATE") ? 0xC5 : 0xC4);
                    return;
                }
                var rows = new List<object[]>(); List<Column> cols;
                using (var r = c.ExecuteReader())
                {
                    cols = new List<Column>();
                    var decl = new string[r.FieldCount];
                    for (int i = 0; i < r.FieldCount; i++) { cols.Add(new Column { Name = r.GetName(i) }); decl[i] = DeclToTsql(r.GetDataTypeName(i) ?? ""); }
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = r.GetValue(i);
                        rows.Add(row);
                    }
                    for (int i = 0; i < cols.Count; i++)
                    {
                        string raw = decl[i] ?? (hints != null && i < hints.Count ? hints[i] : null);
                        string k = raw != null ? NormType(raw) : ByValue(rows, i);
                        if (k == "nvarchar" && rows.Any(x => x[i] is string && ((string)x[i]).Length > 4000)) k = "nvarcharmax";
                        cols[i].Type = k; cols[i].Scale = ScaleOf(raw);
                        if (cols[i].Name != null && (cols[i].Name.Contains("(") || cols[i].Name.StartsWith("@") || cols[i].Name.Contains("'"))) cols[i].Name = "";
                    }
                }
                lastRowCount = rows.Count;
                if (assign != null)
                {
                    foreach (var row in rows)
                        for (int i = 0; i < assign.Count && i < row.Length; i++)
                        {
                            Param p; if (!vars.TryGetValue(assign[i], out p)) throw new Exception("Must declare the scalar variable \"" + assign[i] + "\".");
                            p.Value = Coerce(p.Type, row[i]);
                        }
                    return;
                }
                sink.Rows(cols, rows);
                sink.Done(rows.Count, true, 0xC1);
            }
        }

        static string ByValue(List<object[]> rows, int i)
        {
            string k = null;
            foreach (var r in rows)
            {
                var v = r[i];
                if (v is long) { long l = (long)v; if (l > int.MaxValue || l < int.MinValue) return "bigint"; k = k ?? "int"; }
                else if (v is double) return "float";
                else if (v is string) return "nvarchar";
                else if (v is byte[]) return "varbinary";
            }
            return k ?? "int";
        }

        // value -> SQLite-friendly value of a T-SQL type
        public static object Coerce(string type, object v)
        {
            if (type == null || v == null || v is DBNull) return v ?? DBNull.Value;
            string k = NormType(type);
            object c = Fn.ToClr(k, v);
            if (c == null) return DBNull.Value;
            switch (k)
            {
                case "bit": return (bool)c ? 1L : 0L;
                case "datetime": return Fn.FormatDate((DateTime)c);
                case "uniqueidentifier": return c.ToString();
                // Exact decimal and money values are stored as double here. Values beyond about 15
                // significant digits lose precision, unlike SQL Server, which keeps decimals exact
                // up to 38 digits.
                case "money": case "decimal": return (double)(decimal)c;
                case "nvarchar":
                    {
                        string s = (string)c;
                        var m = Regex.Match(type, @"\(\s*(\d+)\s*\)");
                        if (m.Success && s.Length > int.Parse(m.Groups[1].Value)) s = s.Substring(0, int.Parse(m.Groups[1].Value));
                        return s;
                    }
                default: return c;
            }
        }

        // ---- DDL ----
        void Ddl(List<Tok> toks)
        {
            var nodes = Lexer.Tree(toks);
            int i = 1;
            if (nodes.Count > 1 && nodes[0].Is("CREATE") && nodes[1].Is("TABLE")) { CreateTable(nodes); return; }
            if (nodes.Count > 1 && nodes[0].Is("DROP") && (nodes[1].Is("PROCEDURE") || nodes[1].Is("PROC")))
            {
                string n = BareName(Lexer.Raw(nodes.Skip(2).Where(x => !x.IsOp(";"))));
                Exec("DELETE FROM __procs WHERE name = '" + n.Replace("'", "''") + "'");
                lock (SchemaLock) procs.Remove(n);
                return;
            }
            if (nodes[0].Is("DROP") && nodes.Count > 1 && nodes[1].Is("FUNCTION")) return;
            if (nodes[0].Is("CREATE"))
            {
                // CREATE [UNIQUE] [CLUSTERED|NONCLUSTERED] INDEX name ON table (cols) [WITH ...] [ON ...]
                var r = new List<Node> { Node.W("CREATE") };
                while (i < nodes.Count && !nodes[i].Is("INDEX")) { if (nodes[i].Is("UNIQUE")) r.Add(nodes[i]); i++; }
                if (i >= nodes.Count) throw new Exception("CREATE statement not supported by the SQL Server stand-in");
                int on = nodes.FindIndex(i, x => x.Is("ON"));
                r.Add(Node.W("INDEX")); r.AddRange(nodes.GetRange(i + 1, on - i - 1).Where(x => !(x.IsName && x.T.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && !x.IsOp(".")));
                r.Add(Node.W("ON")); int k = on + 1;
                while (k < nodes.Count && nodes[k].Kids == null) { if (!nodes[k].IsOp(".") && !nodes[k].T.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) r.Add(nodes[k]); k++; }
                r.Add(new Node(nodes[k].Kids.Where(x => !x.Is("ASC") && !x.Is("DESC")).ToList()));
                Exec(Lexer.Emit(r));
                return;
            }
            if (nodes[0].Is("ALTER") && nodes.Count > 3 && nodes[1].Is("TABLE"))
            {
                int add = nodes.FindIndex(x => x.Is("ADD"));
                if (add > 0)
                {
                    string t = BareName(Lexer.Raw(nodes.GetRange(2, add - 2)));
                    foreach (var cd in Lexer.SplitCommas(nodes.Skip(add + 1).Where(x => !x.Is("COLUMN")).ToList()))
                    {
                        bool pk;
                        Exec("ALTER TABLE \"" + t + "\" ADD COLUMN " + ColumnDef(cd, false, out pk));
                    }
                    lock (SchemaLock) LoadSchema();
                    return;
                }
            }
            if (nodes[0].Is("DROP"))
            {
                Exec(Lexer.Emit(nodes.Where(x => !(x.IsName && x.T.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && !x.IsOp(".")).ToList()));
                lock (SchemaLock) LoadSchema();
                return;
            }
            throw new Exception("Statement not supported by the SQL Server stand-in: " + string.Join(" ", toks.Take(6)));
        }

        void CreateTable(List<Node> nodes)
        {
            int g = nodes.FindIndex(x => x.Kids != null);
            string name = BareName(Lexer.Raw(nodes.GetRange(2, g - 2)));
            var items = Lexer.SplitCommas(nodes[g].Kids);
            string identity = null;
            foreach (var it in items)
                if (it.Count > 1 && it[0].IsName && !it[0].Is("CONSTRAINT") && !it[0].Is("PRIMARY") && it.Any(x => x.Is("IDENTITY"))) identity = it[0].T.Text;
            var defs = new List<string>();
            foreach (var it in items)
            {
                if (it.Count == 0) continue;
                int k = 0;
                if (it[0].Is("CONSTRAINT")) k = 2;
                if (it[k].Is("PRIMARY") || it[k].Is("UNIQUE"))
                {
                    var cols = it.Skip(k).First(x => x.Kids != null).Kids.Where(x => x.IsName && !x.Is("ASC") && !x.Is("DESC")).Select(x => "\"" + x.T.Text + "\"").ToList();
                    if (it[k].Is("PRIMARY") && identity != null && cols.Count == 1 && cols[0] == "\"" + identity + "\"") continue;
                    defs.Add((it[k].Is("PRIMARY") && identity == null ? "PRIMARY KEY" : "UNIQUE") + " (" + string.Join(", ", cols) + ")");
                    continue;
                }
                // FOREIGN KEY and CHECK constraints are dropped, so nothing checks them here,
                // while SQL Server refuses rows that break them. ColumnDef skips a column-level
                // REFERENCES the same way.
                if (it[k].Is("FOREIGN") || it[k].Is("CHECK")) continue;
                if (it.Count == 3 && it[1].Is("AS") && it[2].IsName) // computed column that repeats another one: Id AS UserId
                {
                    var src = items.First(x => x.Count > 1 && x[0].T.Text.Equals(it[2].T.Text, StringComparison.OrdinalIgnoreCase));
                    string type = src[0].T.Text == identity ? "int" : Lexer.Raw(src.Skip(1).Take(src.Count > 2 && src[2].Kids != null ? 2 : 1).ToList());
                    defs.Add("\"" + it[0].T.Text + "\" sql_" + type + " GENERATED ALWAYS AS (\"" + src[0].T.Text + "\") VIRTUAL");
                    continue;
                }
                bool pk;
                // When the table has an identity column, a PRIMARY KEY on another column is
                // written as UNIQUE, because the identity column takes SQLite's primary key. SQL
                // Server keeps that other column as the table's primary key.
                string d = ColumnDef(it, identity != null && it[0].T.Text != identity, out pk);
                defs.Add(d);
            }
            Exec("CREATE TABLE \"" + name + "\" (" + string.Join(", ", defs) + ")");
            // SQL Server converts the strings 'True'/'False' stored in a bit column (SET Censor = 'True') to 1/0; SQLite would keep the text.
            foreach (var m in defs.Select(x => Regex.Match(x, "^\"([^\"]+)\" sql_bit\\b", RegexOptions.IgnoreCase)).Where(x => x.Success))
            {
                string c = "\"" + m.Groups[1].Value + "\"";
                foreach (var ev in new[] { "INSERT", "UPDATE OF " + c })
                    Exec("CREATE TRIGGER \"" + name + "_" + m.Groups[1].Value + "_" + ev.Substring(0, 6) + "\" AFTER " + ev + " ON \"" + name + "\" WHEN typeof(NEW." + c + ") = 'text' BEGIN UPDATE \"" + name + "\" SET " + c +
                        " = CASE lower(trim(NEW." + c + ")) WHEN 'true' THEN 1 WHEN 'false' THEN 0 ELSE NEW." + c + " END WHERE rowid = NEW.rowid; END");
            }
            lock (SchemaLock) LoadSchema();
        }

        string ColumnDef(List<Node> it, bool pkAsUnique, out bool pk)
        {
            string col = it[0].T.Text;
            int i = 1;
            var typeNodes = new List<Node>();
            while (i < it.Count && (typeNodes.Count == 0 || it[i].Kids != null) && !it[i].Is("IDENTITY") && !it[i].Is("NOT") && !it[i].Is("NULL")) typeNodes.Add(it[i++]);
            string type = Lexer.Raw(typeNodes).Replace("(max)", "(-1)").Replace("(MAX)", "(-1)").Replace("(Max)", "(-1)");
            bool ident = false, notNull = false; pk = false; string def = null; bool unique = false;
            for (; i < it.Count; i++)
            {
                var n = it[i];
                if (n.Is("IDENTITY")) { ident = true; if (i + 1 < it.Count && it[i + 1].Kids != null) i++; }
                else if (n.Is("NOT") && i + 1 < it.Count && it[i + 1].Is("NULL")) { notNull = true; i++; }
                else if (n.Is("NOT") && i + 2 < it.Count && it[i + 1].Is("FOR")) i += 2;
                else if (n.Is("CONSTRAINT")) i++;
                else if (n.Is("DEFAULT"))
                {
                    var e = new List<Node> { it[++i] };
                    if ((it[i].IsOp("-") || it[i].IsName) && i + 1 < it.Count && (it[i].IsOp("-") || it[i + 1].Kids != null)) e.Add(it[++i]);
                    List<string> h;
                    var tr = new Translator(this);
                    def = tr.Translate(new List<Node> { new Node(e) }, out h);
                }
                else if (n.Is("PRIMARY")) { pk = true; i++; }
                else if (n.Is("UNIQUE")) unique = true;
                else if (n.Is("COLLATE")) i++;
                else if (n.Is("REFERENCES")) { i++; if (i + 1 < it.Count && it[i + 1].Kids != null) i++; }
            }
            string k = NormType(type);
            // The seed and step of IDENTITY(seed, step) are ignored. AUTOINCREMENT numbers from 1
            // upward by 1, while SQL Server starts at the seed and adds the step.
            if (ident) return "\"" + col + "\" INTEGER PRIMARY KEY AUTOINCREMENT";
            var sb = new StringBuilder("\"" + col + "\" sql_" + type);
            if (pk) sb.Append(pkAsUnique ? " UNIQUE" : " PRIMARY KEY"); else if (unique) sb.Append(" UNIQUE");
            if (notNull) sb.Append(" NOT NULL");
            if (def != null) sb.Append(" DEFAULT " + def);
            if (k == "nvarchar" || k == "uniqueidentifier") sb.Append(" COLLATE NOCASE");
            return sb.ToString();
        }

        void CreateView(List<Tok> toks)
        {
            int a = toks.FindIndex(x => x.Is("AS"));
            string name = BareName(string.Concat(toks.GetRange(2, a - 2).Select(x => x.Text)));
            List<string> h;
            Exec("CREATE VIEW \"" + name + "\" AS " + Translate(toks.Skip(a + 1).ToList(), out h));
            lock (SchemaLock) LoadSchema();
        }

        void CreateProc(List<Tok> toks)
        {
            var p = ParseProc(toks);
            Exec("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, source TEXT)");
            using (var c = conn.CreateCommand())
            {
                c.CommandText = "INSERT OR REPLACE INTO __procs VALUES (@n, @s)";
                c.Parameters.Add(new SqliteParameter("@n", p.Name));
                c.Parameters.Add(new SqliteParameter("@s", string.Join(" ", toks.Select(TokText))));
                c.ExecuteNonQuery();
            }
            lock (SchemaLock) { procs[p.Name] = p; if (!schema.ContainsKey("__procs")) LoadSchema(); }
        }

        static string TokText(Tok t)
        {
            switch (t.Kind)
            {
                case K.Str: return "N'" + t.Text.Replace("'", "''") + "'";
                case K.Quoted: return "[" + t.Text.Replace("]", "]]") + "]";
                case K.Num: return t.Text.StartsWith("x'") ? "0x" + t.Text.Substring(2, t.Text.Length - 3) : t.Text;
                default: return t.Text;
            }
        }

        static Proc ParseProc(List<Tok> t)
        {
            int i = 2, depth = 0;
            var p = new Proc();
            while (i < t.Count && (t[i].IsName || t[i].IsOp("."))) { if (t[i].IsName) p.Name = t[i].Text; i++; }
            var cur = new List<Tok>();
            for (; i < t.Count; i++)
            {
                var k = t[i];
                if (depth == 0 && k.Is("AS")) { i++; break; }
                if (k.IsOp("(")) { depth++; if (depth == 1 && cur.Count == 0) continue; }
                if (k.IsOp(")")) { depth--; if (depth == 0 && (i + 1 < t.Count && t[i + 1].Is("AS"))) continue; }
                if (depth == 0 && k.IsOp(",")) { AddParam(p, cur); cur = new List<Tok>(); continue; }
                if (depth == 1 && k.IsOp(",") && cur.Count > 0 && cur[0].Kind == K.Var && !InParens(cur)) { AddParam(p, cur); cur = new List<Tok>(); continue; }
                cur.Add(k);
            }
            AddParam(p, cur);
            p.Body = t.Skip(i).ToList();
            return p;
        }

        static bool InParens(List<Tok> cur) { int d = 0; foreach (var x in cur) { if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--; } return d > 0; }

        static void AddParam(Proc p, List<Tok> cur)
        {
            if (cur.Count == 0 || cur[0].Kind != K.Var) return;
            bool output = cur.Any(x => x.Is("OUTPUT") || x.Is("OUT"));
            var rest = cur.Skip(1).Where(x => !x.Is("OUTPUT") && !x.Is("OUT") && !x.Is("READONLY") && !x.Is("AS")).ToList();
            int eq = rest.FindIndex(x => x.IsOp("="));
            var type = eq < 0 ? rest : rest.Take(eq).ToList();
            p.Params.Add(Tuple.Create(cur[0].Text, string.Concat(type.Select(x => x.Text)), eq < 0 ? null : rest.Skip(eq + 1).ToList(), output));
        }
    }

    // ---- value conversions and the built-in functions ----
    static class Fn
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public static string FormatDate(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv); }

        static readonly string[] Formats = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyy/M/d H:mm:ss", "yyyy/M/d" };
        static CultureInfo zh;
        public static DateTime? ParseDate(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is long) return new DateTime(1900, 1, 1).AddDays((long)v);
            if (v is double) return new DateTime(1900, 1, 1).AddDays((double)v);
            string s = ToText(v).Trim();
            DateTime d;
            if (DateTime.TryParseExact(s, Formats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            try { if (zh == null) zh = new CultureInfo("zh-CN"); if (DateTime.TryParse(s, zh, DateTimeStyles.AllowWhiteSpaces, out d)) return d; } catch { }
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        public static string ToText(object v)
        {
            if (v is double) return ((double)v).ToString("R", Inv);
            if (v is byte[]) return Encoding.Unicode.GetString((byte[])v);
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is IFormattable) return ((IFormattable)v).ToString(null, Inv);
            return Convert.ToString(v, Inv);
        }

        static decimal? Dec(object v)
        {
            if (v is long) return (long)v;
            if (v is double) return (decimal)(double)v;
            if (v is decimal) return (decimal)v;
            if (v is bool) return (bool)v ? 1 : 0;
            decimal d;
            if (decimal.TryParse(ToText(v).Trim(), NumberStyles.Float, Inv, out d)) return d;
            return null;
        }

        // raw value -> CLR value of the kind written on the wire (null if not convertible)
        public static object ToClr(string kind, object v)
        {
            if (v == null || v is DBNull) return null;
            switch (kind)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    {
                        if (v is long) return v;
                        if (v is string) { string s = ((string)v).Trim(); if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L; if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L; }
                        // A string with a fraction such as '2.7' converts here to 2, 'true' and
                        // 'false' convert to 1 and 0, and text that is no number gives NULL. SQL
                        // Server's conversion of such strings to int fails with an error.
                        var d = Dec(v); return d.HasValue ? (object)(long)decimal.Truncate(d.Value) : null;
                    }
                case "bit":
                    {
                        if (v is string) { string s = ((string)v).Trim(); if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true; if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false; }
                        var d = Dec(v); return d.HasValue ? (object)(d.Value != 0) : null;
                    }
                case "float": case "real": { var d = Dec(v); if (v is double) return v; return d.HasValue ? (object)(double)d.Value : null; }
                case "money": case "decimal": { var d = Dec(v); return d.HasValue ? (object)d.Value : null; }
                case "datetime": { if (v is DateTime) return v; var d = ParseDate(v); return d.HasValue ? (object)d.Value : null; }
                case "uniqueidentifier":
                    {
                        if (v is Guid) return v;
                        if (v is byte[] && ((byte[])v).Length == 16) return new Guid((byte[])v);
                        Guid g; return Guid.TryParse(ToText(v).Trim(), out g) ? (object)g : null;
                    }
                case "varbinary": return v is byte[] ? v : Encoding.Unicode.GetBytes(ToText(v));
                default:
                    if (v is DateTime) return FormatDate((DateTime)v);
                    return ToText(v);
            }
        }

        public static void Register()
        {
            foreach (var t in typeof(Fn).Assembly.GetTypes())
                if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
        }

        static bool Null(object[] a) { return a.Any(x => x == null || x is DBNull); }
        static long L(object v) { return (long)ToClr("bigint", v); }

        /// <summary>
        /// A negative length gives an empty string here, in LEFT and in RIGHT below; SQL Server
        /// raises an invalid-length error.
        /// </summary>
        public static object Left(object[] a) { if (Null(a)) return DBNull.Value; string s = ToText(a[0]); long n = L(a[1]); return n >= s.Length ? s : s.Substring(0, (int)Math.Max(0, n)); }
        public static object Right(object[] a) { if (Null(a)) return DBNull.Value; string s = ToText(a[0]); long n = L(a[1]); return n >= s.Length ? s : s.Substring(s.Length - (int)Math.Max(0, n)); }
        public static object Len(object[] a) { if (Null(a)) return DBNull.Value; return (long)ToText(a[0]).TrimEnd(' ').Length; }
        public static object DataLength(object[] a) { if (Null(a)) return DBNull.Value; return a[0] is byte[] ? ((byte[])a[0]).Length : (long)ToText(a[0]).Length * 2; }
        public static object CharIndex(object[] a)
        {
            if (a[0] == null || a[0] is DBNull || a[1] == null || a[1] is DBNull) return DBNull.Value;
            string n = ToText(a[0]), h = ToText(a[1]);
            int st = a.Length > 2 && !(a[2] is DBNull) ? Math.Max(0, (int)L(a[2]) - 1) : 0;
            if (st > h.Length) return 0L;
            return (long)(h.IndexOf(n, st, StringComparison.OrdinalIgnoreCase) + 1);
        }
        public static object Replicate(object[] a)
        {
            if (Null(a)) return DBNull.Value; long n = L(a[1]); if (n < 0) return DBNull.Value;
            var sb = new StringBuilder(); string s = ToText(a[0]); for (long i = 0; i < n; i++) sb.Append(s); return sb.ToString();
        }
        public static object Stuff(object[] a)
        {
            if (a[0] == null || a[0] is DBNull || a[1] is DBNull || a[2] is DBNull) return DBNull.Value;
            string s = ToText(a[0]); int st = (int)L(a[1]), n = (int)L(a[2]);
            if (st < 1 || st > s.Length || n < 0) return DBNull.Value;
            string r = a[3] == null || a[3] is DBNull ? "" : ToText(a[3]);
            return s.Substring(0, st - 1) + r + s.Substring(Math.Min(s.Length, st - 1 + n));
        }

        static string Unit(object u)
        {
            switch (ToText(u).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "y";
                case "quarter": case "qq": case "q": return "q";
                case "month": case "mm": case "m": return "m";
                case "dayofyear": case "dy": case "y": return "dy";
                case "day": case "dd": case "d": return "d";
                case "week": case "wk": case "ww": return "w";
                case "weekday": case "dw": return "dw";
                case "hour": case "hh": return "h";
                case "minute": case "mi": case "n": return "mi";
                case "second": case "ss": case "s": return "s";
                case "millisecond": case "ms": return "ms";
                default: throw new Exception("Unsupported date part " + ToText(u));
            }
        }

        public static object DateDiff(object[] a)
        {
            var x = ParseDate(a[1]); var y = ParseDate(a[2]);
            if (x == null || y == null) return DBNull.Value;
            DateTime p = x.Value, q = y.Value;
            switch (Unit(a[0]))
            {
                case "y": return (long)(q.Year - p.Year);
                case "q": return (long)((q.Year - p.Year) * 4 + (q.Month - 1) / 3 - (p.Month - 1) / 3);
                case "m": return (long)((q.Year - p.Year) * 12 + q.Month - p.Month);
                case "d": case "dy": case "dw": return (long)(q.Date - p.Date).TotalDays;
                case "w": return (long)((q.Date.AddDays(-(int)q.DayOfWeek) - p.Date.AddDays(-(int)p.DayOfWeek)).TotalDays / 7);
                case "h": return (long)((Trunc(q, TimeSpan.TicksPerHour) - Trunc(p, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour);
                case "mi": return (long)((Trunc(q, TimeSpan.TicksPerMinute) - Trunc(p, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute);
                case "s": return (long)((Trunc(q, TimeSpan.TicksPerSecond) - Trunc(p, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond);
                default: return (long)(q - p).TotalMilliseconds;
            }
        }
        static long Trunc(DateTime d, long unit) { return d.Ticks / unit * unit; }

        public static object DateAdd(object[] a)
        {
            var x = ParseDate(a[2]); if (x == null || a[1] == null || a[1] is DBNull) return DBNull.Value;
            long n = L(a[1]); DateTime d = x.Value;
            switch (Unit(a[0]))
            {
                case "y": d = d.AddYears((int)n); break;
                case "q": d = d.AddMonths((int)n * 3); break;
                case "m": d = d.AddMonths((int)n); break;
                case "w": d = d.AddDays(n * 7); break;
                case "h": d = d.AddHours(n); break;
                case "mi": d = d.AddMinutes(n); break;
                case "s": d = d.AddSeconds(n); break;
                case "ms": d = d.AddMilliseconds(n); break;
                default: d = d.AddDays(n); break;
            }
            return FormatDate(d);
        }

        public static object DatePart(string unit, object v)
        {
            var x = ParseDate(v); if (x == null) return DBNull.Value; var d = x.Value;
            switch (Unit(unit))
            {
                case "y": return (long)d.Year;
                case "q": return (long)((d.Month - 1) / 3 + 1);
                case "m": return (long)d.Month;
                case "dy": return (long)d.DayOfYear;
                case "d": return (long)d.Day;
                case "w": return (long)(CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday));
                case "dw": return (long)d.DayOfWeek + 1;
                case "h": return (long)d.Hour;
                case "mi": return (long)d.Minute;
                case "s": return (long)d.Second;
                default: return (long)d.Millisecond;
            }
        }

        // CONVERT(type, value[, style]) / CAST(value AS type)
        public static object Convert_(object[] a)
        {
            string type = ToText(a[0]); object v = a[1];
            if (v == null || v is DBNull) return DBNull.Value;
            string k = Engine.NormType(type);
            if (k == "nvarchar")
            {
                string s;
                int style = a.Length > 2 && !(a[2] is DBNull) ? (int)L(a[2]) : -1;
                DateTime? d = style >= 0 && !(v is byte[]) ? ParseDate(v) : null;
                if (d.HasValue)
                {
                    string f;
                    switch (style)
                    {
                        case 20: case 120: f = "yyyy-MM-dd HH:mm:ss"; break;
                        case 21: case 121: f = "yyyy-MM-dd HH:mm:ss.fff"; break;
                        case 126: case 127: f = "yyyy-MM-ddTHH:mm:ss.fff"; break;
                        case 23: f = "yyyy-MM-dd"; break;
                        case 102: f = "yyyy.MM.dd"; break;
                        case 111: f = "yyyy/MM/dd"; break;
                        case 112: f = "yyyyMMdd"; break;
                        case 8: case 108: f = "HH:mm:ss"; break;
                        // Styles not listed here, the default 0 and 100 among them, give this ISO
                        // form with milliseconds, where SQL Server writes the month-name form.
                        // Without any style, the stored ISO text passes unchanged.
                        default: f = "yyyy-MM-dd HH:mm:ss.fff"; break;
                    }
                    s = d.Value.ToString(f, Inv);
                }
                else s = ToText(v);
                var m = Regex.Match(type, @"\(\s*(\d+)\s*\)");
                int n = m.Success ? int.Parse(m.Groups[1].Value) : type.IndexOf('(') < 0 ? 30 : int.MaxValue;
                return s.Length > n ? s.Substring(0, n) : s;
            }
            return Engine.Coerce(type, v);
        }

        // dbo.GetSpell: first pinyin letter of each Chinese character (GB2312 level-1 ranges); other characters as they are, upper-cased
        static readonly int[] SpellBounds = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        const string SpellLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";
        public static object GetSpell(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            var sb = new StringBuilder();
            foreach (char c in ToText(a[0]))
            {
                if (c < 128) { sb.Append(char.ToUpperInvariant(c)); continue; }
                byte[] b = TdsServer.Ansi.GetBytes(c.ToString());
                int code = b.Length == 2 ? b[0] << 8 | b[1] : 0;
                int i = SpellBounds.Length - 2;
                while (i >= 0 && code < SpellBounds[i]) i--;
                sb.Append(i >= 0 && code < SpellBounds[SpellBounds.Length - 1] ? SpellLetters[i] : c);
            }
            return sb.ToString();
        }

        // dbo.MaxUnit: byte count as text with the largest fitting unit (B, KB, MB, GB)
        public static object MaxUnit(object[] a)
        {
            if (Null(a)) return DBNull.Value;
            decimal n = (decimal)ToClr("decimal", a[0]);
            if (n < 1024) return n.ToString("0", Inv) + "B";
            int i = n < 1048576m ? 1 : n < 1073741824m ? 2 : 3;
            return Math.Round(n / (decimal)Math.Pow(1024, i), 2, MidpointRounding.AwayFromZero).ToString("0.00", Inv) + new[] { "B", "KB", "MB", "GB" }[i];
        }
    }

    [SqliteFunction(Name = "tsql_left", Arguments = 2, FuncType = FunctionType.Scalar)] class FLeft : SqliteFunction { public override object Invoke(object[] a) { return Fn.Left(a); } }
    [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)] class FRight : SqliteFunction { public override object Invoke(object[] a) { return Fn.Right(a); } }
    [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)] class FLen : SqliteFunction { public override object Invoke(object[] a) { return Fn.Len(a); } }
    [SqliteFunction(Name = "datalength", Arguments = 1, FuncType = FunctionType.Scalar)] class FDataLength : SqliteFunction { public override object Invoke(object[] a) { return Fn.DataLength(a); } }
    [SqliteFunction(Name = "charindex", Arguments = -1, FuncType = FunctionType.Scalar)] class FCharIndex : SqliteFunction { public override object Invoke(object[] a) { return Fn.CharIndex(a); } }
    [SqliteFunction(Name = "replicate", Arguments = 2, FuncType = FunctionType.Scalar)] class FReplicate : SqliteFunction { public override object Invoke(object[] a) { return Fn.Replicate(a); } }
    [SqliteFunction(Name = "stuff", Arguments = 4, FuncType = FunctionType.Scalar)] class FStuff : SqliteFunction { public override object Invoke(object[] a) { return Fn.Stuff(a); } }
    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)] class FDateDiff : SqliteFunction { public override object Invoke(object[] a) { return Fn.DateDiff(a); } }
    [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)] class FDateAdd : SqliteFunction { public override object Invoke(object[] a) { return Fn.DateAdd(a); } }
    [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)] class FDatePart : SqliteFunction { public override object Invoke(object[] a) { return Fn.DatePart(Fn.ToText(a[0]), a[1]); } }
    [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)] class FDay : SqliteFunction { public override object Invoke(object[] a) { return Fn.DatePart("d", a[0]); } }
    [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)] class FMonth : SqliteFunction { public override object Invoke(object[] a) { return Fn.DatePart("m", a[0]); } }
    [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)] class FYear : SqliteFunction { public override object Invoke(object[] a) { return Fn.DatePart("y", a[0]); } }
    [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)] class FConvert : SqliteFunction { public override object Invoke(object[] a) { return Fn.Convert_(a); } }
    /// <summary>
    /// This gives the GUID in lower case; SQL Server's NEWID converted to text is upper case.
    /// </summary>
    [SqliteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)] class FNewId : SqliteFunction { public override object Invoke(object[] a) { return Guid.NewGuid().ToString(); } }
    [SqliteFunction(Name = "getspell", Arguments = 1, FuncType = FunctionType.Scalar)] class FGetSpell : SqliteFunction { public override object Invoke(object[] a) { return Fn.GetSpell(a); } }
    [SqliteFunction(Name = "maxunit", Arguments = 1, FuncType = FunctionType.Scalar)] class FMaxUnit : SqliteFunction { public override object Invoke(object[] a) { return Fn.MaxUnit(a); } }
}
