// Stand-in for Microsoft SQL Server: rewrites the T-SQL the project sends into SQLite SQL
// (TOP, string +, ISNULL, CONVERT/CAST, DATEDIFF/DATEADD units, LEFT/RIGHT, STUFF(... FOR XML PATH('')),
// SCOPE_IDENTITY(), dbo. prefixes, DELETE without FROM, alias = expr) and guesses result column types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum K { Word, Quoted, Str, Num, Var, Op }

    class Tok
    {
        public K Kind; public string Text;
        public Tok(K k, string t) { Kind = k; Text = t; }
        public string U { get { return Kind == K.Word ? Text.ToUpperInvariant() : null; } }
        public bool Is(string w) { return Kind == K.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase); }
        public bool IsOp(string o) { return Kind == K.Op && Text == o; }
        public bool IsName { get { return Kind == K.Word || Kind == K.Quoted; } }
        public override string ToString() { return Text; }
    }

    // A token, or a parenthesised group of nodes (Kids != null).
    class Node
    {
        public Tok T; public List<Node> Kids;
        public Node(Tok t) { T = t; }
        public Node(List<Node> k) { Kids = k; }
        public bool Is(string w) { return T != null && T.Is(w); }
        public bool IsOp(string o) { return T != null && T.IsOp(o); }
        public bool IsName { get { return T != null && T.IsName; } }
        public static Node W(string w) { return new Node(new Tok(K.Word, w)); }
        public static Node O(string o) { return new Node(new Tok(K.Op, o)); }
        public static Node S(string s) { return new Node(new Tok(K.Str, s)); }
    }

    static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    r.Add(new Tok(K.Str, sb.ToString())); continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    r.Add(new Tok(K.Quoted, sb.ToString())); continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i + 2; i = st; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    string h = s.Substring(st, i - st); if (h.Length % 2 == 1) h = "0" + h;
                    r.Add(new Tok(K.Num, "x'" + h + "'")); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i; while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok(K.Num, s.Substring(st, i - st))); continue;
                }
                if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    int st = i; i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    string w = s.Substring(st, i - st);
                    r.Add(new Tok(c == '@' ? K.Var : K.Word, w)); continue;
                }
                if (i + 1 < n)
                {
                    string two = s.Substring(i, 2);
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>" || two == "+=" || two == "-=")
                    { r.Add(new Tok(K.Op, two)); i += 2; continue; }
                }
                r.Add(new Tok(K.Op, c.ToString())); i++;
            }
            return r;
        }

        public static List<Node> Tree(List<Tok> toks)
        {
            int i = 0; return Tree(toks, ref i);
        }
        static List<Node> Tree(List<Tok> toks, ref int i)
        {
            var l = new List<Node>();
            while (i < toks.Count)
            {
                var t = toks[i++];
                if (t.IsOp("(")) l.Add(new Node(Tree(toks, ref i)));
                else if (t.IsOp(")")) return l;
                else l.Add(new Node(t));
            }
            return l;
        }

        public static string Emit(List<Node> l)
        {
            var sb = new StringBuilder(); Emit(l, sb); return sb.ToString();
        }
        static void Emit(List<Node> l, StringBuilder sb)
        {
            foreach (var n in l)
            {
                if (sb.Length > 0 && sb[sb.Length - 1] != '(') sb.Append(' ');
                if (n.Kids != null) { sb.Append('('); Emit(n.Kids, sb); sb.Append(')'); continue; }
                var t = n.T;
                switch (t.Kind)
                {
                    case K.Str: sb.Append('\'').Append(t.Text.Replace("'", "''")).Append('\''); break;
                    case K.Quoted: sb.Append('"').Append(t.Text.Replace("\"", "\"\"")).Append('"'); break;
                    default: sb.Append(t.Text); break;
                }
            }
        }

        // T-SQL text of nodes, as written (for type names)
        public static string Raw(IEnumerable<Node> l)
        {
            var sb = new StringBuilder();
            foreach (var n in l) { if (n.Kids != null) sb.Append("(" + string.Join(",", n.Kids.Where(k => !k.IsOp(",")).Select(k => k.T != null ? k.T.Text : Raw(k.Kids))) + ")"); else sb.Append(n.T.Text); }
            return sb.ToString();
        }

        public static List<List<Node>> SplitCommas(List<Node> l)
        {
            var r = new List<List<Node>> { new List<Node>() };
            foreach (var n in l) { if (n.IsOp(",")) r.Add(new List<Node>()); else r[r.Count - 1].Add(n); }
            return r;
        }
    }

    // What the translator needs to know: types of @variables and of table columns.
    interface ITypeContext
    {
        string VarType(string name);                    // T-SQL type kind or null
        string ColumnType(string column, ICollection<string> tables);
        bool IsTable(string name);
    }

    class Translator
    {
        readonly ITypeContext ctx;
        HashSet<string> tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public Translator(ITypeContext c) { ctx = c; }

        static readonly HashSet<string> StrFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "tsql_left","tsql_right","substring","substr","replace","replicate","stuff","upper","lower","ltrim","rtrim","trim",
            "getspell","maxunit","char","nchar","group_concat","space","newid" };
        static readonly HashSet<string> IntFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "count","len","charindex","datediff","datepart","day","month","year","datalength","length" };

        // Translates one statement (already a node tree). Hints: per result column of the outer SELECT, or null.
        public string Translate(List<Node> stmt, out List<string> hints)
        {
            tables.Clear(); CollectTables(stmt);
            stmt = Process(stmt, true);
            hints = Hints(stmt);
            return Lexer.Emit(stmt);
        }

        void CollectTables(List<Node> l)
        {
            foreach (var n in l) { if (n.Kids != null) CollectTables(n.Kids); else if (n.IsName && ctx.IsTable(n.T.Text)) tables.Add(n.T.Text); }
        }

        List<Node> Process(List<Node> l, bool top)
        {
            // drop dbo. prefixes
            var a = new List<Node>();
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].IsName && l[i].T.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < l.Count && l[i + 1].IsOp(".")) { i++; continue; }
                if (l[i].IsName && l[i].T.Text.Equals("sysfiles", StringComparison.OrdinalIgnoreCase) && i > 0 && l[i - 1].Is("FROM"))
                {   // the database file: name, path and size in 8 KB pages
                    // sysfiles becomes a one-row derived table: fileid 1, the main SQLite file's
                    // path, and its size in 8 KB pages. SQL Server's sysfiles has one row per
                    // database file, so the log file also has a row there.
                    a.AddRange(Lexer.Tree(Lexer.Lex("(SELECT 1 AS fileid, 'Web' AS name, (SELECT file FROM pragma_database_list WHERE name = 'main') AS filename, " +
                        "(SELECT page_count * page_size FROM pragma_page_count(), pragma_page_size()) / 8192 AS size) AS sysfiles")));
                    continue;
                }
                a.Add(l[i]);
            }
            l = a;
            foreach (var n in l) if (n.Kids != null) n.Kids = Process(n.Kids, false);
            if (top) l = Statement(l);
            l = Functions(l);
            l = Top(l);
            l = Concat(l);
            l = Unions(l);
            l = SelectAliases(l);
            l = ForXml(l);
            return l;
        }

        // SELECT t.a, t.b FROM (X UNION Y) AS t UNION Z -> X UNION Y UNION Z: LINQ nests each Union() one level
        // deeper, and SQLite's parser overflows its stack on deep nesting; compound selects are left-associative.
        static List<Node> Unions(List<Node> l)
        {
            if (l.Count == 0 || !l[0].Is("SELECT")) return l;
            int from = SelectListEnd(l, 1);
            if (from + 4 >= l.Count || !l[from].Is("FROM") || !l[from + 2].Is("AS") || !l[from + 3].IsName || !l[from + 4].Is("UNION")) return l;
            var g = l[from + 1].Kids;
            if (g == null || g.Count == 0 || !g[0].Is("SELECT") || !g.Any(n => n.Is("UNION")) || g.Any(n => n.Is("ORDER") || n.Is("LIMIT"))) return l;
            var outer = SplitRange(l, 1, from); var inner = SplitRange(g, 1, SelectListEnd(g, 1));
            if (outer.Count != inner.Count) return l;
            for (int i = 0; i < outer.Count; i++)
            {
                var o = outer[i]; var n = inner[i].LastOrDefault();
                if (o.Count != 3 || !o[0].IsName || !o[0].T.Text.Equals(l[from + 3].T.Text, StringComparison.OrdinalIgnoreCase) || !o[1].IsOp(".") || !o[2].IsName
                    || n == null || !n.IsName || !n.T.Text.Equals(o[2].T.Text, StringComparison.OrdinalIgnoreCase)) return l;
            }
            var r = new List<Node>(g); r.AddRange(l.Skip(from + 4)); return r;
        }

        // DELETE t WHERE / DELETE t FROM t JOIN ..., INSERT t, TRUNCATE TABLE
        List<Node> Statement(List<Node> l)
        {
            if (l.Count == 0) return l;
            // DELETE target FROM ... JOIN ... is rebuilt as a rowid subquery, which needs the
            // target table to have a SQLite rowid. SQL Server needs no such column for this form.
            if (l[0].Is("DELETE") && l.Count > 1 && !l[1].Is("FROM"))
            {
                int from = l.FindIndex(2, n => n.Is("FROM"));
                if (from < 0) { l.Insert(1, Node.W("FROM")); return l; }
                var target = l.GetRange(1, from - 1);
                var r = new List<Node> { Node.W("DELETE"), Node.W("FROM") };
                r.AddRange(target.Select(x => x)); r.Add(Node.W("WHERE")); r.Add(Node.W("rowid")); r.Add(Node.W("IN"));
                var sub = new List<Node> { Node.W("SELECT") }; sub.AddRange(target); sub.Add(Node.O(".")); sub.Add(Node.W("rowid"));
                sub.AddRange(l.GetRange(from, l.Count - from));
                r.Add(new Node(sub));
                return r;
            }
            if (l[0].Is("INSERT") && l.Count > 1 && !l[1].Is("INTO")) l.Insert(1, Node.W("INTO"));
            // TRUNCATE TABLE t becomes DELETE FROM t, which runs as a row-by-row delete. SQL
            // Server's TRUNCATE also resets the table's identity seed.
            if (l[0].Is("TRUNCATE") && l.Count > 2) { l = new List<Node> { Node.W("DELETE"), Node.W("FROM") }.Concat(l.Skip(2)).ToList(); }
            return l;
        }

        // (SELECT expr FROM ... FOR XML PATH('')) -> (SELECT group_concat(v,'') FROM (SELECT expr AS v FROM ...))
        List<Node> ForXml(List<Node> l)
        {
            int f = l.FindIndex(n => n.Is("FOR"));
            if (f < 0 || f + 1 >= l.Count || !l[f + 1].Is("XML") || !l[0].Is("SELECT")) return l;
            int from = l.FindIndex(n => n.Is("FROM"));
            var inner = new List<Node>();
            inner.AddRange(l.GetRange(0, from)); inner.Add(Node.W("AS")); inner.Add(Node.W("__v"));
            inner.AddRange(l.GetRange(from, f - from));
            return new List<Node> { Node.W("SELECT"), Node.W("group_concat"), new Node(new List<Node> { Node.W("__v"), Node.O(","), Node.S("") }), Node.W("FROM"), new Node(inner) };
        }

        List<Node> Functions(List<Node> l)
        {
            var r = new List<Node>();
            for (int i = 0; i < l.Count; i++)
            {
                var n = l[i];
                Node g = i + 1 < l.Count && l[i + 1].Kids != null ? l[i + 1] : null;
                if (n.T != null && n.T.Kind == K.Var)
                {
                    string v = n.T.Text.ToUpperInvariant();
                    if (v == "@@IDENTITY") { r.Add(new Node(new Tok(K.Var, "@__identity"))); continue; }
                    if (v == "@@ROWCOUNT") { r.Add(new Node(new Tok(K.Var, "@__rowcount"))); continue; }
                    // @@ERROR becomes the constant 0 here. In SQL Server it holds the error number
                    // of the preceding statement and is nonzero after that statement fails.
                    if (v == "@@ERROR") { r.Add(new Node(new Tok(K.Num, "0"))); continue; }
                    if (v == "@@TRANCOUNT") { r.Add(new Node(new Tok(K.Var, "@__trancount"))); continue; }
                    // @@VERSION gives a fixed string here, while SQL Server reports the version of
                    // the server that is actually running.
                    if (v == "@@VERSION") { r.Add(Node.S("Microsoft SQL Server 2008 R2 (stand-in over SQLite)")); continue; }
                }
                // A unary ~ becomes "1 -" before the next token, so ~x yields 1 - x. SQL Server's
                // ~ is a bitwise NOT, and the two agree only for bit values 0 and 1.
                if (n.IsOp("~") && i + 1 < l.Count) { r.Add(new Node(new Tok(K.Num, "1"))); r.Add(Node.O("-")); continue; }
                if (g == null || !n.IsName) { r.Add(n); continue; }
                if (n.T.Kind == K.Quoted) n = Node.W(n.T.Text);
                switch (n.T.U)
                {
                    case "ISNULL": r.Add(Node.W("ifnull")); break;
                    case "LEFT": r.Add(Node.W("tsql_left")); break;
                    case "RIGHT": r.Add(Node.W("tsql_right")); break;
                    case "COUNT_BIG": r.Add(Node.W("count")); break;
                    // This case is reached only when a parenthesised group follows the name.
                    // CURRENT_TIMESTAMP written without parentheses, as T-SQL writes it, goes to
                    // SQLite unchanged, and there it yields UTC text with whole seconds instead of
                    // local time.
                    case "GETDATE": case "CURRENT_TIMESTAMP": case "SYSDATETIME":
                        // The current time becomes local-time text with milliseconds from
                        // strftime. SQL Server returns a typed datetime value, and SYSDATETIME
                        // there carries more fractional digits than %f gives.
                        r.Add(Node.W("strftime")); r.Add(new Node(new List<Node> { Node.S("%Y-%m-%d %H:%M:%f"), Node.O(","), Node.S("now"), Node.O(","), Node.S("localtime") })); i++; continue;
                    case "GETUTCDATE":
                        r.Add(Node.W("strftime")); r.Add(new Node(new List<Node> { Node.S("%Y-%m-%d %H:%M:%f"), Node.O(","), Node.S("now") })); i++; continue;
                    // SCOPE_IDENTITY() and @@IDENTITY both read the same @__identity variable
                    // here. SQL Server keeps them apart: @@IDENTITY also sees identity values
                    // inserted by triggers, and SCOPE_IDENTITY() does not.
                    case "SCOPE_IDENTITY": r.Add(new Node(new Tok(K.Var, "@__identity"))); i++; continue;
                    // DB_NAME(...) becomes the literal 'Web', and its argument group is dropped
                    // unread. SQL Server returns the current database's name, or with an argument,
                    // the name of the database with that id.
                    case "DB_NAME": r.Add(Node.S("Web")); i++; continue;
                    case "DATEDIFF": case "DATEADD": case "DATEPART": case "DATENAME":
                        if (g.Kids.Count > 0 && g.Kids[0].IsName) g.Kids[0] = Node.S(g.Kids[0].T.Text.ToLowerInvariant());
                        r.Add(n); break;
                    case "CONVERT":
                        {
                            int c = g.Kids.FindIndex(k => k.IsOp(","));
                            if (c > 0) { var tn = Lexer.Raw(g.Kids.GetRange(0, c)); g.Kids.RemoveRange(0, c); g.Kids.Insert(0, Node.S(tn)); }
                            r.Add(Node.W("tsql_convert")); break;
                        }
                    case "CAST":
                        {
                            int c = g.Kids.FindLastIndex(k => k.Is("AS"));
                            if (c > 0)
                            {
                                var tn = Lexer.Raw(g.Kids.GetRange(c + 1, g.Kids.Count - c - 1));
                                var e = g.Kids.GetRange(0, c);
                                g.Kids = new List<Node> { Node.S(tn), Node.O(",") }; g.Kids.AddRange(e);
                                r.Add(Node.W("tsql_convert"));
                            }
                            else r.Add(n);
                            break;
                        }
                    default: r.Add(n); break;
                }
            }
            return r;
        }

        // SELECT [DISTINCT] TOP n ... -> SELECT ... LIMIT n (at this level)
        List<Node> Top(List<Node> l)
        {
            for (int i = 0; i + 2 < l.Count; i++)
            {
                if (!l[i].Is("SELECT")) continue;
                int t = i + 1; if (l[t].Is("DISTINCT") || l[t].Is("ALL")) t++;
                if (t + 1 >= l.Count || !l[t].Is("TOP")) continue;
                var n = l[t + 1];
                // TOP n PERCENT loses PERCENT and becomes LIMIT n, so n is read as a row count.
                // SQL Server returns that percentage of the result rows instead.
                int rm = 2; if (t + 2 < l.Count && l[t + 2].Is("PERCENT")) rm++;
                l.RemoveRange(t, rm);
                l.Add(Node.W("LIMIT")); l.Add(n);
                break;
            }
            return l;
        }

        // string + -> ||
        List<Node> Concat(List<Node> l)
        {
            for (int i = 1; i + 1 < l.Count; i++)
            {
                if (!l[i].IsOp("+")) continue;
                if (IsStrLeft(l, i - 1) || IsStrRight(l, i + 1)) l[i] = Node.O("||");
            }
            return l;
        }

        bool IsStrLeft(List<Node> l, int j)
        {
            var n = l[j];
            if (n.Kids != null)
            {
                if (j > 0 && l[j - 1].IsName) return IsStrCall(l[j - 1], n);
                return IsStrExpr(n.Kids);
            }
            if (n.IsName && j > 1 && l[j - 1].IsOp(".")) return IsStrAtom(n);
            if (n.Is("END")) return false;
            return IsStrAtom(n);
        }

        bool IsStrRight(List<Node> l, int j)
        {
            var n = l[j];
            if (n.Kids != null) return IsStrExpr(n.Kids);
            if (n.IsName && j + 1 < l.Count && l[j + 1].Kids != null) return IsStrCall(n, l[j + 1]);
            if (n.IsName && j + 2 < l.Count && l[j + 1].IsOp(".")) return IsStrAtom(l[j + 2]);
            return IsStrAtom(n);
        }

        bool IsStrExpr(List<Node> l)
        {
            if (l.Count == 0) return false;
            if (l[0].Is("SELECT")) return false;
            if (l.Any(x => x.IsOp("||"))) return true;
            if (IsStrRight(l, 0)) return true;
            return false;
        }

        bool IsStrCall(Node f, Node g)
        {
            string name = f.T.Text;
            if (name.Equals("tsql_convert", StringComparison.OrdinalIgnoreCase))
                return g.Kids.Count > 0 && g.Kids[0].T != null && g.Kids[0].T.Kind == K.Str && Engine.NormType(g.Kids[0].T.Text) == "nvarchar";
            if (name.Equals("ifnull", StringComparison.OrdinalIgnoreCase) || name.Equals("coalesce", StringComparison.OrdinalIgnoreCase))
                return Lexer.SplitCommas(g.Kids).Any(IsStrExpr);
            return StrFuncs.Contains(name);
        }

        bool IsStrAtom(Node n)
        {
            if (n.T == null) return false;
            switch (n.T.Kind)
            {
                case K.Str: return true;
                case K.Var: return Engine.NormType(ctx.VarType(n.T.Text)) == "nvarchar";
                case K.Word: case K.Quoted: return Engine.NormType(ctx.ColumnType(n.T.Text, tables)) == "nvarchar";
            }
            return false;
        }

        // SELECT ..., alias = expr, ... -> expr AS alias; col -> col AS col
        List<Node> SelectAliases(List<Node> l)
        {
            int s = l.FindIndex(n => n.Is("SELECT"));
            if (s < 0) return l;
            int end = SelectListEnd(l, s + 1);
            var items = SplitRange(l, s + 1, end);
            bool changed = false;
            var list = new List<Node>();
            foreach (var it in items)
            {
                if (list.Count > 0) list.Add(Node.O(","));
                if (it.Count > 2 && it[0].IsName && it[1].IsOp("=") && !it[0].Is("DISTINCT"))
                {
                    list.AddRange(it.Skip(2)); list.Add(Node.W("AS")); list.Add(it[0]); changed = true;
                }
                else if ((it.Count == 1 && it[0].IsName && !it[0].Is("NULL")) || (it.Count == 3 && it[0].IsName && it[1].IsOp(".") && it[2].IsName))
                {
                    // a bare column keeps the name as written (SQLite would report the declared one)
                    list.AddRange(it); list.Add(Node.W("AS")); list.Add(it[it.Count - 1]); changed = true;
                }
                else list.AddRange(it);
            }
            if (!changed) return l;
            var r = l.GetRange(0, s + 1); r.AddRange(list); r.AddRange(l.Skip(end)); return r;
        }

        static int SelectListEnd(List<Node> l, int from)
        {
            for (int i = from; i < l.Count; i++)
                if (l[i].Is("FROM") || l[i].Is("WHERE") || l[i].Is("ORDER") || l[i].Is("UNION") || l[i].Is("GROUP") || l[i].Is("LIMIT") || l[i].Is("EXCEPT") || l[i].Is("INTERSECT") || l[i].Is("HAVING"))
                    return i;
            return l.Count;
        }

        static List<List<Node>> SplitRange(List<Node> l, int a, int b) { return Lexer.SplitCommas(l.GetRange(a, b - a)); }

        // Result type hints for the outer SELECT list (null entries: decide by declared type / value).
        List<string> Hints(List<Node> l)
        {
            if (l.Count == 0 || !l[0].Is("SELECT")) return null;
            int s = 1; if (l.Count > 1 && (l[1].Is("DISTINCT") || l[1].Is("ALL"))) s = 2;
            var items = SplitRange(l, s, SelectListEnd(l, s));
            var r = new List<string>();
            foreach (var it in items)
            {
                if (it.Any(n => n.IsOp("*")) && it.Count <= 3) return null;
                var e = it;
                int asx = e.FindLastIndex(n => n.Is("AS"));
                if (asx > 0) e = e.GetRange(0, asx);
                else if (e.Count >= 2 && e[e.Count - 1].IsName && !e[e.Count - 2].IsOp(".") && (e[e.Count - 2].IsName || e[e.Count - 2].Kids != null || e[e.Count - 2].T.Kind == K.Str || e[e.Count - 2].T.Kind == K.Num)) e = e.GetRange(0, e.Count - 1);
                r.Add(Hint(e));
            }
            return r;
        }

        string Hint(List<Node> e)
        {
            while (e.Count == 1 && e[0].Kids != null) e = e[0].Kids;
            if (e.Count == 0) return null;
            if (e[0].Is("SELECT")) { var h = Hints(e); return h != null && h.Count > 0 ? h[0] : null; }
            if (e.Count == 1 && e[0].T != null && e[0].T.Kind == K.Var && e[0].T.Text == "@__identity") return "numeric(38,0)";
            if (e.Count == 1 && e[0].T != null && e[0].T.Kind == K.Var) return ctx.VarType(e[0].T.Text);
            if (e.Count == 1 && e[0].IsName) return ctx.ColumnType(e[0].T.Text, tables);
            if (e.Count == 3 && e[0].IsName && e[1].IsOp(".") && e[2].IsName) return ctx.ColumnType(e[2].T.Text, tables);
            if (e.Any(n => n.IsOp("||"))) return "nvarchar";
            if (e.Count == 2 && e[0].IsName && e[1].Kids != null)
            {
                string f = e[0].T.Text; var args = Lexer.SplitCommas(e[1].Kids);
                if (f.Equals("tsql_convert", StringComparison.OrdinalIgnoreCase) && e[1].Kids.Count > 0 && e[1].Kids[0].T != null) return e[1].Kids[0].T.Text;
                if (IntFuncs.Contains(f)) return "int";
                if (StrFuncs.Contains(f)) return "nvarchar";
                if (f.Equals("strftime", StringComparison.OrdinalIgnoreCase) || f.Equals("dateadd", StringComparison.OrdinalIgnoreCase)) return "datetime";
                if (f.Equals("ifnull", StringComparison.OrdinalIgnoreCase) || f.Equals("coalesce", StringComparison.OrdinalIgnoreCase))
                    return args.Select(Hint).FirstOrDefault(x => x != null);
                if (f.Equals("max", StringComparison.OrdinalIgnoreCase) || f.Equals("min", StringComparison.OrdinalIgnoreCase) || f.Equals("sum", StringComparison.OrdinalIgnoreCase) || f.Equals("avg", StringComparison.OrdinalIgnoreCase))
                    return args.Count == 1 ? Hint(args[0]) : null;
            }
            return null;
        }
    }
}
