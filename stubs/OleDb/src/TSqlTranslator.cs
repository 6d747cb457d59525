// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: turns the T-SQL the code
// sends into PostgreSQL when a command runs. Only the forms the program's SQL uses: ? markers (bound by
// position), [names] and "names", N'..', TOP n, CONVERT/CAST, DATEPART/DATEDIFF/DATEADD, CHAR(n), dbo., LIKE (which
// SQL Server's default collation makes case-insensitive), COUNT (int),
// DELETE without FROM, ORDER BY a.col after a UNION, @@IDENTITY (the session's last identity: lastval()), EXEC proc args
// and batches of several statements. Functions
// that PostgreSQL can hold (isnull, getdate, len, str, ms_str, datepart, string +, bit = int ...) come from sql/mssql_compat.sql.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.OleDb
{
    internal sealed class TSqlTranslation
    {
        public string Sql;
        public int ParamCount;
        public Dictionary<string, string> Names;

        public string NameOf(string pgName)
        {
            if (pgName == "?column?") return string.Empty;
            string name;
            if (Names.TryGetValue(pgName.ToLowerInvariant(), out name)) return name;
            return pgName == pgName.ToLowerInvariant() ? pgName.ToUpperInvariant() : pgName;
        }
    }

    internal static class TSqlTranslator
    {
        private enum K { Space, Comment, Str, QIdent, Ident, Number, Param, Punct }

        private sealed class Tok
        {
            public K Kind;
            public string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return (Kind == K.Ident || Kind == K.Punct) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
            public override string ToString() { return Text; }
        }

        private static readonly ConcurrentDictionary<string, TSqlTranslation> Cache = new ConcurrentDictionary<string, TSqlTranslation>();

        public static TSqlTranslation Translate(string tsql)
        {
            return Cache.GetOrAdd(tsql ?? string.Empty, t => DoTranslate(t, false));
        }

        // The translation again for a UNION or CASE that PostgreSQL refused for its value types (see RewriteUnionTypes,
        // RewriteCaseTypes).
        public static TSqlTranslation TranslateUnionTypes(string tsql)
        {
            return DoTranslate(tsql ?? string.Empty, true);
        }

        // A UNION column PostgreSQL refused for its value types ("UNION types integer and citext cannot be matched") at a
        // name in a later branch: SQL Server turns that value into the earlier branches' type (a number, binary), so the
        // name goes through ms_unionnum (ms_unionbin). position is PostgreSQL's, in a statement of tr.Sql as Npgsql sends
        // it (split at ';', the blanks that begin a statement left out unless it begins what was sent, @pN as $N); null
        // where no column name stands there or for another type.
        public static TSqlTranslation ConvertUnionColumn(TSqlTranslation tr, bool sentFirst, int position, string message)
        {
            string sql = tr.Sql;
            int and = message.IndexOf(" and ", StringComparison.Ordinal);
            string type = and > 12 ? message.Substring(12, and - 12) : "";
            string fn = type == "bytea" ? "ms_unionbin(" : type == "integer" || type == "smallint" || type == "bigint" || type == "numeric" ? "ms_unionnum(" : null;
            for (int start = 0; fn != null && start < sql.Length; start++)
            {
                while ((start > 0 || !sentFirst) && start < sql.Length && char.IsWhiteSpace(sql[start])) start++;
                int pos = 0, i = start;
                for (; i < sql.Length && sql[i] != ';' && pos < position - 1; i++, pos++)
                {
                    char c = sql[i];
                    if (c == '\'' || c == '"') { int e = sql.IndexOf(c, i + 1); if (e < 0) return null; pos += e - i; i = e; }
                    else if (c == '@' && i + 2 < sql.Length && sql[i + 1] == 'p' && char.IsDigit(sql[i + 2])) i++;
                }
                if (pos == position - 1 && i < sql.Length && (char.IsLetter(sql[i]) || sql[i] == '_') && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])))
                {
                    int to = i;
                    while (to < sql.Length && (char.IsLetterOrDigit(sql[to]) || sql[to] == '_' || sql[to] == '.' || sql[to] == '$')) to++;
                    if (sql.Substring(to).TrimStart().StartsWith("(", StringComparison.Ordinal)) return null;
                    return new TSqlTranslation { Sql = sql.Substring(0, i) + fn + sql.Substring(i, to - i) + ")" + sql.Substring(to), ParamCount = tr.ParamCount, Names = tr.Names };
                }
                while (i < sql.Length && sql[i] != ';') i++;
                start = i;
            }
            return null;
        }

        private static TSqlTranslation DoTranslate(string tsql, bool unionTypes)
        {
            var names = new Dictionary<string, string>();
            int paramCount = 0;
            bool inExec = false;
            List<Tok> toks = Tokenize(RewriteDeclareBatch(RewriteIfBatch(tsql)));
            var list = new List<Tok>();
            for (int i = 0; i < toks.Count; i++)
            {
                Tok t = toks[i];
                if (t.Kind == K.Param) { list.Add(new Tok(K.Param, "@p" + (++paramCount).ToString(CultureInfo.InvariantCulture))); continue; }
                if (t.Kind == K.Ident && t.Is("dbo") && i + 1 < toks.Count && toks[i + 1].Is(".")) { i++; continue; }
                if (t.Is("EXEC") || t.Is("EXECUTE")) inExec = true;
                if (t.Kind == K.Str && !inExec && IsStringAlias(list, toks, i))
                    t = new Tok(K.QIdent, t.Text.Substring(1, t.Text.Length - 2).Replace("''", "'"));
                if (t.Is("LIKE")) t = new Tok(K.Ident, "ILIKE");
                if (t.Is("@@IDENTITY")) t = new Tok(K.Ident, "lastval()");
                if (t.Kind == K.Ident || t.Kind == K.QIdent)
                {
                    string key = t.Text.ToLowerInvariant();
                    int p = PrevSignificant(list, list.Count);
                    bool alias = p >= 0 && list[p].Is("AS");
                    if (!names.ContainsKey(key) || alias) names[key] = t.Text;
                    if (t.Kind == K.QIdent)
                    {
                        bool simple = IsSimpleName(t.Text);
                        list.Add(new Tok(K.QIdent, "\"" + (simple ? key : t.Text.Replace("\"", "\"\"")) + "\""));
                        continue;
                    }
                }
                list.Add(t);
            }
            list = SplitStatements(list);
            list = RewriteStatements(list);
            list = RewriteSelectAliases(list);
            list = RewriteTop(list);
            list = RewriteFunctions(list);
            list = RewriteUnionOrderBy(list);
            list = RewriteUnionNesting(list);
            if (unionTypes) list = RewriteCaseTypes(RewriteUnionTypes(list));
            var sb = new StringBuilder();
            foreach (Tok t in list) sb.Append(t.Text);
            return new TSqlTranslation { Sql = sb.ToString(), ParamCount = paramCount, Names = names };
        }

        // DECLARE @v type SELECT @v = expr FROM .. IF @v op value BEGIN q1 END ELSE BEGIN q2 END  ->  one query
        // giving q1's rows when the condition holds and q2's otherwise.
        private static readonly System.Text.RegularExpressions.Regex IfBatch = new System.Text.RegularExpressions.Regex(
            @"^\s*DECLARE\s+@(?<v>\w+)\s+\w+\s+SELECT\s+@\k<v>\s*=\s*(?<set>.+?)\s+IF\s+@\k<v>\s*(?<cond>[^\r\n]+?)\s+BEGIN\s+(?<q1>.+?)\s+END\s+ELSE\s+BEGIN\s+(?<q2>.+?)\s+END\s*$",
            System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

        private static string RewriteIfBatch(string tsql)
        {
            var m = IfBatch.Match(tsql);
            if (!m.Success) return tsql;
            string cond = "((SELECT " + m.Groups["set"].Value + ") " + m.Groups["cond"].Value + ")";
            return "SELECT * FROM (" + m.Groups["q1"].Value + ") AS IF_TRUE WHERE " + cond
                 + " UNION ALL SELECT * FROM (" + m.Groups["q2"].Value + ") AS IF_FALSE WHERE NOT " + cond;
        }

        // DECLARE @v type SELECT @v = expr (line end) EXEC ...  ->  the EXEC with (expr) for @v (the closing job's step).
        private static readonly System.Text.RegularExpressions.Regex DeclareBatch = new System.Text.RegularExpressions.Regex(
            @"^\s*DECLARE\s+@(?<v>\w+)\s+\w+(\s*\(\s*\d+\s*\))?\s+SELECT\s+@\k<v>\s*=\s*(?<set>[^\r\n]+?)\s*[\r\n]+\s*(?<rest>EXEC\s.+)$",
            System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

        private static string RewriteDeclareBatch(string tsql)
        {
            var m = DeclareBatch.Match(tsql);
            if (!m.Success) return tsql;
            return System.Text.RegularExpressions.Regex.Replace(m.Groups["rest"].Value, "@" + m.Groups["v"].Value + @"\b",
                "(" + m.Groups["set"].Value.Replace("$", "$$") + ")", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        private static readonly HashSet<string> NotBeforeAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "WHEN", "THEN", "ELSE", "LIKE", "ILIKE", "IN", "AND", "OR", "NOT", "IS", "BY", "VALUES", "SET", "ON", "WHERE",
            "HAVING", "RETURN", "CASE", "DISTINCT", "TOP", "ALL", "UNION", "ESCAPE", "BETWEEN", "DEFAULT", "EXEC", "EXECUTE",
        };

        // 'name' as a column alias: SELECT x AS 'KEY', SELECT '-1' 'KEY', ... END 'TEXT' FROM
        private static bool IsStringAlias(List<Tok> done, List<Tok> toks, int i)
        {
            int p = PrevSignificant(done, done.Count);
            if (p < 0) return false;
            Tok prev = done[p];
            if (prev.Is("AS")) return true;
            bool valueBefore = prev.Kind == K.Str || prev.Kind == K.Number || prev.Kind == K.QIdent || prev.Is(")")
                               || (prev.Kind == K.Ident && !NotBeforeAlias.Contains(prev.Text));
            if (!valueBefore) return false;
            int n = NextSignificant(toks, i);
            return n < 0 || toks[n].Is(",") || toks[n].Is("FROM") || toks[n].Is(";") || toks[n].Is("UNION");
        }

        private static bool IsSimpleName(string s)
        {
            if (s.Length == 0 || char.IsDigit(s[0])) return false;
            foreach (char c in s) if (!(c == '_' || (c < 128 && char.IsLetterOrDigit(c)))) return false;
            return true;
        }

        // ORDER BY a.col after a UNION: SQL Server takes the item of the first branch's select list written so, PostgreSQL
        // knows only the result's column names ("missing FROM-clause entry for table a"). The item becomes that
        // column's name: its alias, else col.
        private static List<Tok> RewriteUnionOrderBy(List<Tok> l)
        {
            // One frame a level of parentheses: where its statement starts, its first UNION, whether its ORDER BY began.
            var starts = new List<int> { 0 };
            var firstUnion = new List<int> { -1 };
            var ordering = new List<bool> { false };
            for (int i = 0; i < l.Count; i++)
            {
                int top = starts.Count - 1;
                if (l[i].Is("(")) { starts.Add(i + 1); firstUnion.Add(-1); ordering.Add(false); }
                else if (l[i].Is(")") && top > 0) { starts.RemoveAt(top); firstUnion.RemoveAt(top); ordering.RemoveAt(top); }
                else if (l[i].Is(";")) { starts[top] = i + 1; firstUnion[top] = -1; ordering[top] = false; }
                else if (l[i].Is("UNION") && firstUnion[top] < 0) firstUnion[top] = i;
                else if (l[i].Is("ORDER") && firstUnion[top] >= 0) ordering[top] = true;
                else if (ordering[top] && (l[i].Kind == K.Ident || l[i].Kind == K.QIdent))
                {
                    int dot = NextSignificant(l, i), col = dot < 0 ? -1 : NextSignificant(l, dot);
                    if (col < 0 || !l[dot].Is(".") || (l[col].Kind != K.Ident && l[col].Kind != K.QIdent)) continue;
                    List<int[]> items = SelectItems(l, starts[top], firstUnion[top]);
                    int[] item = items == null ? null : items.Find(it => SameName(l[it[0]], l[i]) && l[NextSignificant(l, it[0])].Is(".")
                        && it[1] == NextSignificant(l, NextSignificant(l, it[0])) && SameName(l[it[1]], l[col]));
                    if (item == null) continue;
                    int alias = NextSignificant(l, item[1]);
                    if (alias >= 0 && l[alias].Is("AS")) alias = NextSignificant(l, alias);
                    bool named = alias >= 0 && (l[alias].Kind == K.Ident || l[alias].Kind == K.QIdent) && !l[alias].Is("FROM") && !l[alias].Is("WHERE");
                    l[i] = new Tok(K.Space, "");
                    l[dot] = new Tok(K.Space, "");
                    if (named) l[col] = l[alias];
                    i = col;
                }
            }
            return l;
        }

        private static bool SameName(Tok a, Tok b)
        {
            return string.Equals(a.Text.Trim('"'), b.Text.Trim('"'), StringComparison.OrdinalIgnoreCase);
        }

        // A UNION B UNION C: PostgreSQL types a column of two bare NULLs as text, which then fails against C's
        // number (SQL Server gives NULL the other branches' type). When the left-to-right order joins two NULLs
        // of a column some later branch types, and the right-to-left order A UNION (B UNION C) does not, use it.
        private static List<Tok> RewriteUnionNesting(List<Tok> l)
        {
            int depth = 0, start = 0;
            var unions = new List<int>();
            for (int i = 0; i <= l.Count; i++)
            {
                bool end = i == l.Count || (depth == 0 && l[i].Is(";"));
                if (!end)
                {
                    if (l[i].Is("(")) depth++;
                    else if (l[i].Is(")")) depth--;
                    else if (depth == 0 && l[i].Is("UNION")) unions.Add(i);
                    else if (depth == 0 && l[i].Is("ORDER") && unions.Count > 0) end = true;
                    if (!end) continue;
                }
                if (unions.Count >= 2)
                {
                    var branches = new List<bool[]>();
                    int from = start;
                    bool all = false, mixed = false;
                    for (int u = 0; u <= unions.Count; u++)
                    {
                        int to = u < unions.Count ? unions[u] : i;
                        branches.Add(BareNullItems(l, from, to));
                        if (u < unions.Count)
                        {
                            int nx = NextSignificant(l, unions[u]);
                            bool isAll = nx >= 0 && l[nx].Is("ALL");
                            if (u == 0) all = isAll; else if (isAll != all) mixed = true;
                            from = isAll ? nx + 1 : unions[u] + 1;
                        }
                    }
                    if (!mixed && JoinsNulls(branches, false) && !JoinsNulls(branches, true))
                    {
                        int open = unions[0];
                        if (all) open = NextSignificant(l, open);
                        l.Insert(i, new Tok(K.Punct, ") "));
                        l.Insert(open + 1, new Tok(K.Punct, " ("));
                        return RewriteUnionNesting(l);
                    }
                }
                unions.Clear();
                while (i < l.Count && !(depth == 0 && l[i].Is(";"))) { if (l[i].Is("(")) depth++; else if (l[i].Is(")")) depth--; i++; }
                start = i + 1;
            }
            return l;
        }

        // A UNION column where a branch gives a number: SQL Server turns the other branches' values into numbers
        // ('' into 0), PostgreSQL refuses the mix ("UNION types integer and text cannot be matched", or '' read as an
        // integer). Those values go through ms_unionnum; an '' in a column where no branch gives text
        // becomes 0, unless a branch gives a name column (…NAME).
        private static List<Tok> RewriteUnionTypes(List<Tok> l)
        {
            var edits = new List<KeyValuePair<int, string>>();   // token index -> text put before it ("" = token becomes 0)
            // One frame a level of parentheses (a UNION may stand in a subquery): where its statement starts, its UNIONs,
            // and whether an ORDER BY has ended it.
            var starts = new List<int> { 0 };
            var unions = new List<List<int>> { new List<int>() };
            var done = new List<bool> { false };
            for (int i = 0; i <= l.Count; i++)
            {
                int top = starts.Count - 1;
                bool close = i < l.Count && l[i].Is(")") && top > 0;
                bool end = i == l.Count || close || l[i].Is(";") || (l[i].Is("ORDER") && unions[top].Count > 0);
                if (!end)
                {
                    if (l[i].Is("(")) { starts.Add(i + 1); unions.Add(new List<int>()); done.Add(false); }
                    else if (l[i].Is("UNION") && !done[top]) unions[top].Add(i);
                    continue;
                }
                if (!done[top] && unions[top].Count > 0) RewriteUnionColumns(l, starts[top], unions[top], i, edits);
                unions[top].Clear();
                if (close) { starts.RemoveAt(top); unions.RemoveAt(top); done.RemoveAt(top); }
                else if (i < l.Count && l[i].Is(";")) { starts[top] = i + 1; done[top] = false; }
                else done[top] = true;
            }
            edits.Sort((a, b) => b.Key.CompareTo(a.Key));
            foreach (var e in edits)
            {
                if (e.Value.Length == 0) l[e.Key] = new Tok(K.Number, "0");
                else l.Insert(e.Key, new Tok(K.Punct, e.Value));
            }
            return l;
        }

        // A CASE where a result is a number: SQL Server turns the other results into numbers, PostgreSQL refuses the mix
        // ("CASE types integer and text cannot be matched"). Those results go through ms_unionnum, as a UNION's do.
        private static List<Tok> RewriteCaseTypes(List<Tok> l)
        {
            var edits = new List<KeyValuePair<int, string>>();
            for (int c = 0; c < l.Count; c++)
            {
                if (!l[c].Is("CASE")) continue;
                var results = new List<int[]>();
                int depth = 0, from = -1;
                for (int i = c + 1; i < l.Count; i++)
                {
                    if (l[i].Is("(") || l[i].Is("CASE")) depth++;
                    else if (l[i].Is(")") || (l[i].Is("END") && depth > 0)) depth--;
                    else if (depth == 0 && (l[i].Is("WHEN") || l[i].Is("ELSE") || l[i].Is("END")))
                    {
                        if (from >= 0) { int a = NextSignificant(l, from), b = PrevSignificant(l, i); if (a >= 0 && a <= b) results.Add(new[] { a, b }); }
                        from = l[i].Is("ELSE") ? i : -1;
                        if (l[i].Is("END")) break;
                    }
                    else if (depth == 0 && l[i].Is("THEN")) from = i;
                }
                if (!results.Exists(r => IsNumberItem(l, r))) continue;
                foreach (int[] r in results)
                {
                    if (IsNumberItem(l, r) || (r[0] == r[1] && l[r[0]].Is("NULL"))) continue;
                    edits.Add(new KeyValuePair<int, string>(r[0], "ms_unionnum("));
                    edits.Add(new KeyValuePair<int, string>(r[1] + 1, ")"));
                }
            }
            edits.Sort((a, b) => b.Key.CompareTo(a.Key));
            foreach (var e in edits) l.Insert(e.Key, new Tok(K.Punct, e.Value));
            return l;
        }

        // The edits for one UNION (its branches from start to end): a column where a branch gives a number takes the
        // other branches' values through ms_unionnum.
        private static void RewriteUnionColumns(List<Tok> l, int start, List<int> unions, int end, List<KeyValuePair<int, string>> edits)
        {
            var branches = new List<List<int[]>>();
            int from = start;
            for (int u = 0; u <= unions.Count; u++)
            {
                branches.Add(SelectItems(l, from, u < unions.Count ? unions[u] : end));
                if (u < unions.Count) { int nx = NextSignificant(l, unions[u]); from = nx >= 0 && l[nx].Is("ALL") ? nx + 1 : unions[u] + 1; }
            }
            bool same = true;
            foreach (var b in branches) if (b == null || b.Count != branches[0].Count) same = false;
            for (int c = 0; same && c < branches[0].Count; c++)
            {
                bool number = false, text = false;
                foreach (var b in branches)
                {
                    if (IsNumberItem(l, b[c])) number = true;
                    else if (!IsEmptyStrItem(l, b[c])) for (int k = b[c][0]; k <= b[c][1]; k++) if (l[k].Kind == K.Str) text = true;
                }
                foreach (var b in branches)
                {
                    if (number && !IsNumberItem(l, b[c]))
                    {
                        edits.Add(new KeyValuePair<int, string>(b[c][0], "ms_unionnum("));
                        edits.Add(new KeyValuePair<int, string>(b[c][1] + 1, ")"));
                    }
                    else if (!number && !text && IsEmptyStrItem(l, b[c]) && !branches.Exists(o => IsNamedColumnItem(l, o[c])))
                        edits.Add(new KeyValuePair<int, string>(b[c][0], ""));
                }
            }
        }

        // The value part (first and last token, alias left out) of each item of a branch's select list; null when unread. A
        // bare alias may follow a converted value, whose last piece (", 0)") closes it.
        private static List<int[]> SelectItems(List<Tok> l, int from, int to)
        {
            int s = NextSignificant(l, from - 1);
            if (s < 0 || s >= to || !l[s].Is("SELECT")) return null;
            var items = new List<int[]>();
            var sig = new List<int>();
            int depth = 0;
            for (int i = s + 1; i <= to; i++)
            {
                bool stop = i == to || (depth == 0 && (l[i].Is("FROM") || l[i].Is("WHERE")));
                if (stop || (depth == 0 && l[i].Is(",")))
                {
                    if (sig.Count == 0) return null;
                    int last = sig.Count - 1;
                    Tok lt = l[sig[last]];
                    if (sig.Count >= 2 && (lt.Kind == K.Ident || lt.Kind == K.QIdent))
                    {
                        Tok pt = l[sig[last - 1]];
                        if (pt.Is("AS")) last -= 2;
                        else if (!pt.Is(".") && (pt.Kind == K.Ident || pt.Kind == K.QIdent || pt.Kind == K.Str || pt.Kind == K.Number || pt.Text.EndsWith(")"))) last -= 1;
                    }
                    if (last < 0) return null;
                    items.Add(new[] { sig[0], sig[last] });
                    sig.Clear();
                    if (stop) break;
                    continue;
                }
                if (l[i].Kind == K.Space || l[i].Kind == K.Comment) continue;
                if (sig.Count == 0 && items.Count == 0 && (l[i].Is("DISTINCT") || l[i].Is("ALL"))) continue;
                if (l[i].Is("(")) depth++;
                else if (l[i].Is(")")) depth--;
                sig.Add(i);
            }
            return items;
        }

        private static bool IsNumberItem(List<Tok> l, int[] item)
        {
            int a = item[0];
            if (l[a].Is("-")) a = NextSignificant(l, a);
            return a == item[1] && l[a].Kind == K.Number;
        }

        // A bare name column (a.…NAME): an '' against it stays text.
        private static bool IsNamedColumnItem(List<Tok> l, int[] item)
        {
            for (int k = item[0]; k <= item[1]; k++)
                if (l[k].Kind != K.Ident && l[k].Kind != K.QIdent && !l[k].Is(".") && l[k].Kind != K.Space) return false;
            return l[item[1]].Text.Trim('[', ']', '"').EndsWith("NAME", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsEmptyStrItem(List<Tok> l, int[] item)
        {
            return item[0] == item[1] && l[item[0]].Kind == K.Str && l[item[0]].Text == "''";
        }

        // Which items of the branch's select list are a bare NULL (with or without an alias); null when unread.
        private static bool[] BareNullItems(List<Tok> l, int from, int to)
        {
            int s = NextSignificant(l, from - 1);
            if (s < 0 || s >= to || !l[s].Is("SELECT")) return null;
            var items = new List<bool>();
            int depth = 0, count = 0;
            bool bare = true;
            for (int i = s + 1; i <= to; i++)
            {
                bool stop = i == to || (depth == 0 && l[i].Is("FROM"));
                if (stop || (depth == 0 && l[i].Is(",")))
                {
                    items.Add(bare && count > 0);
                    bare = true; count = 0;
                    if (stop) break;
                    continue;
                }
                if (l[i].Kind == K.Space || l[i].Kind == K.Comment || (count == 0 && l[i].Is("DISTINCT") && items.Count == 0)) continue;
                if (l[i].Is("(")) depth++;
                else if (l[i].Is(")")) depth--;
                if (count == 0 ? !l[i].Is("NULL") : !(l[i].Is("AS") || ((l[i].Kind == K.Ident || l[i].Kind == K.QIdent) && count <= 2))) bare = false;
                count++;
            }
            return items.ToArray();
        }

        // True when joining the branches in order (or from the right) first joins two bare NULLs of a column
        // that another branch types.
        private static bool JoinsNulls(List<bool[]> branches, bool fromRight)
        {
            foreach (bool[] b in branches) if (b == null || b.Length != branches[0].Length) return false;
            int n = branches.Count;
            for (int c = 0; c < branches[0].Length; c++)
            {
                int run = 0;
                for (int k = 0; k < n; k++)
                {
                    bool isNull = branches[fromRight ? n - 1 - k : k][c];
                    if (isNull && run == k) run++;
                    else if (!isNull && run >= 2) return true;
                }
            }
            return false;
        }

        // ---- tokenizer ----
        private static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(s[i])) i++;
                    r.Add(new Tok(K.Space, s.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    r.Add(new Tok(K.Comment, s.Substring(start, i - start)));
                }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    r.Add(new Tok(K.Comment, s.Substring(start, i - start)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int q = i;
                    i++;
                    while (i < n)
                    {
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { i += 2; continue; } i++; break; }
                        i++;
                    }
                    r.Add(new Tok(K.Str, s.Substring(q, i - q)));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(K.QIdent, sb.ToString()));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    r.Add(new Tok(K.Ident, s.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                    r.Add(new Tok(K.Number, s.Substring(start, i - start)));
                }
                else if (c == '?')
                {
                    i++;
                    r.Add(new Tok(K.Param, "?"));
                }
                else
                {
                    i++;
                    if (i < n && ((c == '<' && (s[i] == '=' || s[i] == '>')) || (c == '>' && s[i] == '=') || (c == '!' && s[i] == '='))) i++;
                    r.Add(new Tok(K.Punct, s.Substring(start, i - start)));
                }
            }
            return r;
        }

        private static int PrevSignificant(List<Tok> l, int before)
        {
            for (int i = before - 1; i >= 0; i--) if (l[i].Kind != K.Space && l[i].Kind != K.Comment) return i;
            return -1;
        }

        private static int NextSignificant(List<Tok> l, int after)
        {
            for (int i = after + 1; i < l.Count; i++) if (l[i].Kind != K.Space && l[i].Kind != K.Comment) return i;
            return -1;
        }

        private static int MatchParen(List<Tok> l, int open)
        {
            int d = 0;
            for (int i = open; i < l.Count; i++)
            {
                if (l[i].Is("(")) d++;
                else if (l[i].Is(")")) { d--; if (d == 0) return i; }
            }
            return l.Count - 1;
        }

        private static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "TRUNCATE", "DECLARE", "CREATE", "DROP", "ALTER", "USE", "IF" };

        // T-SQL runs statements written one after another; PostgreSQL wants a ';' between them.
        private static List<Tok> SplitStatements(List<Tok> l)
        {
            var r = new List<Tok>();
            int depth = 0;
            string stmt = null;
            bool insertHasRows = false;
            foreach (Tok t in l)
            {
                if (t.Is("(")) depth++;
                else if (t.Is(")")) depth--;
                else if (t.Is(";")) { stmt = null; }
                else if (depth == 0 && t.Kind == K.Ident)
                {
                    int p = PrevSignificant(r, r.Count);
                    Tok prev = p >= 0 ? r[p] : null;
                    bool starts = false;
                    if (StatementStarts.Contains(t.Text) && !(prev != null && (prev.Is("ON") || prev.Is("FOR"))))
                        starts = true;
                    else if (t.Is("SELECT"))
                    {
                        bool continues = prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("(") || prev.Is(";"));
                        if (!continues && stmt == "INSERT" && !insertHasRows) { insertHasRows = true; }
                        else if (!continues && stmt != null) starts = true;
                        else if (stmt == null) { stmt = "SELECT"; }
                    }
                    else if (t.Is("VALUES") && stmt == "INSERT") insertHasRows = true;
                    if (starts)
                    {
                        if (stmt != null && prev != null && !prev.Is(";")) r.Insert(p + 1, new Tok(K.Punct, ";"));
                        stmt = t.Text.ToUpperInvariant();
                        if (stmt == "EXECUTE") stmt = "EXEC";
                        insertHasRows = false;
                    }
                }
                r.Add(t);
            }
            return r;
        }

        // Statement-level forms: DELETE t WHERE, INSERT t VALUES, EXEC proc args, WITH cte.
        private static List<Tok> RewriteStatements(List<Tok> l)
        {
            var r = new List<Tok>();
            bool atStart = true;
            for (int i = 0; i < l.Count; i++)
            {
                Tok t = l[i];
                if (t.Kind == K.Space || t.Kind == K.Comment) { r.Add(t); continue; }
                if (t.Is(";")) { r.Add(t); atStart = true; continue; }
                if (atStart && (t.Is("DELETE") || t.Is("INSERT")))
                {
                    r.Add(t);
                    int nx = NextSignificant(l, i);
                    if (nx >= 0 && (l[nx].Kind == K.Ident || l[nx].Kind == K.QIdent) && !l[nx].Is("FROM") && !l[nx].Is("INTO"))
                        r.Add(new Tok(K.Ident, t.Is("DELETE") ? " FROM" : " INTO"));
                }
                else if (atStart && t.Is("WITH"))
                    r.Add(new Tok(K.Ident, t.Text + " RECURSIVE"));   // T-SQL CTEs may refer to themselves without the word
                else if (atStart && (t.Is("EXEC") || t.Is("EXECUTE") || (r.Count == 0 || PrevSignificant(r, r.Count) < 0) && t.Text.StartsWith("sp_", StringComparison.OrdinalIgnoreCase)))
                {
                    int end = i + 1;
                    while (end < l.Count && !l[end].Is(";")) end++;
                    bool bare = !t.Is("EXEC") && !t.Is("EXECUTE");
                    r.AddRange(RewriteExec(l.GetRange(bare ? i : i + 1, end - (bare ? i : i + 1))));
                    i = end - 1;
                }
                else r.Add(t);
                atStart = false;
            }
            return r;
        }

        // EXEC proc a, b / EXEC proc @x = a  ->  SELECT * FROM proc(a, b) / proc(x => a)
        private static List<Tok> RewriteExec(List<Tok> body)
        {
            var r = new List<Tok>();
            int k = NextSignificant(body, -1);
            if (k < 0) return body;
            var name = new StringBuilder();
            while (k < body.Count && (body[k].Kind == K.Ident || body[k].Kind == K.QIdent || body[k].Is(".")))
                name.Append(body[k++].Text);
            r.Add(new Tok(K.Ident, "SELECT * FROM " + name + "("));
            var args = SplitArgs(body, k, body.Count);
            for (int a = 0; a < args.Count; a++)
            {
                List<Tok> arg = args[a];
                int f = NextSignificant(arg, -1);
                if (f < 0) continue;
                if (a > 0) r.Add(new Tok(K.Punct, ", "));
                int eq = NextSignificant(arg, f);
                if (arg[f].Kind == K.Ident && arg[f].Text.StartsWith("@") && eq >= 0 && arg[eq].Is("="))
                {
                    r.Add(new Tok(K.Ident, arg[f].Text.Substring(1) + " => "));
                    arg = arg.GetRange(eq + 1, arg.Count - eq - 1);
                }
                foreach (Tok t in arg) if (!t.Is("OUTPUT") && !t.Is("OUT")) r.Add(t);
            }
            r.Add(new Tok(K.Punct, ")"));
            return r;
        }

        private static List<List<Tok>> SplitArgs(List<Tok> l, int from, int to)
        {
            var args = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            for (int i = from; i < to; i++)
            {
                Tok t = l[i];
                if (t.Is("(")) d++;
                else if (t.Is(")")) d--;
                if (d == 0 && t.Is(",")) { args.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t);
            }
            if (cur.Count > 0 || args.Count > 0) args.Add(cur);
            return args;
        }

        // SELECT name = expr, ...  ->  SELECT expr AS name, ...
        private static List<Tok> RewriteSelectAliases(List<Tok> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (!l[i].Is("SELECT")) continue;
                int d = 0, itemStart = NextSignificant(l, i);
                for (int j = itemStart; j >= 0 && j < l.Count; j++)
                {
                    Tok t = l[j];
                    if (t.Is("(")) { d++; continue; }
                    if (t.Is(")")) { if (d == 0) break; d--; continue; }
                    if (d > 0) continue;
                    if (t.Is("FROM") || t.Is(";") || t.Is("UNION") || t.Is("INTO")) break;
                    bool atItem = j == itemStart;
                    if (t.Is(",")) { itemStart = NextSignificant(l, j); continue; }
                    int eq = NextSignificant(l, j);
                    if (!atItem || (t.Kind != K.Ident && t.Kind != K.QIdent) || t.Text.StartsWith("@") || eq < 0 || !l[eq].Is("=")) continue;
                    // find the end of this item
                    int e = eq + 1, dd = 0;
                    for (; e < l.Count; e++)
                    {
                        if (l[e].Is("(")) dd++;
                        else if (l[e].Is(")")) { if (dd == 0) break; dd--; }
                        else if (dd == 0 && (l[e].Is(",") || l[e].Is("FROM") || l[e].Is(";") || l[e].Is("UNION") || l[e].Is("INTO"))) break;
                    }
                    int last = PrevSignificant(l, e);
                    l.InsertRange(last + 1, new[] { new Tok(K.Space, " "), new Tok(K.Ident, "AS"), new Tok(K.Space, " "), t });
                    l.RemoveRange(j, eq - j + 1);
                }
            }
            return l;
        }

        // SELECT [DISTINCT] TOP n ...  ->  SELECT [DISTINCT] ... LIMIT n (in parentheses beside a UNION).
        private static List<Tok> RewriteTop(List<Tok> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (!l[i].Is("TOP")) continue;
                int p = PrevSignificant(l, i);
                if (p < 0 || !(l[p].Is("SELECT") || l[p].Is("DISTINCT"))) continue;
                int sel = l[p].Is("SELECT") ? p : PrevSignificant(l, p);
                int nx = NextSignificant(l, i);
                if (nx < 0) continue;
                List<Tok> count;
                int after;
                if (l[nx].Is("(")) { int c = MatchParen(l, nx); count = l.GetRange(nx, c - nx + 1); after = c; }
                else { count = new List<Tok> { l[nx] }; after = nx; }
                // end of this SELECT: a closing paren, ';', or UNION/EXCEPT/INTERSECT at the same depth
                int d = 0, end = l.Count;
                bool union = false;
                for (int j = after + 1; j < l.Count; j++)
                {
                    if (l[j].Is("(")) d++;
                    else if (l[j].Is(")")) { if (d == 0) { end = j; break; } d--; }
                    else if (d == 0 && l[j].Is(";")) { end = j; break; }
                    else if (d == 0 && (l[j].Is("UNION") || l[j].Is("EXCEPT") || l[j].Is("INTERSECT"))) { end = j; union = true; break; }
                }
                int beforeSel = PrevSignificant(l, sel);
                if (beforeSel >= 0 && (l[beforeSel].Is("UNION") || l[beforeSel].Is("ALL") || l[beforeSel].Is("EXCEPT") || l[beforeSel].Is("INTERSECT")))
                    union = true;
                int last = PrevSignificant(l, end);
                var limit = new List<Tok> { new Tok(K.Space, " "), new Tok(K.Ident, "LIMIT"), new Tok(K.Space, " ") };
                limit.AddRange(count);
                if (union) limit.Add(new Tok(K.Punct, ")"));
                l.InsertRange(last + 1, limit);
                l.RemoveRange(i, after - i + 1);
                if (union) l.Insert(sel, new Tok(K.Punct, "("));
            }
            return l;
        }

        private static readonly Dictionary<string, string> DatePartNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "yy", "year" }, { "yyyy", "year" }, { "year", "year" }, { "qq", "quarter" }, { "q", "quarter" }, { "quarter", "quarter" },
            { "mm", "month" }, { "m", "month" }, { "month", "month" }, { "dy", "dayofyear" }, { "y", "dayofyear" }, { "dayofyear", "dayofyear" },
            { "dd", "day" }, { "d", "day" }, { "day", "day" }, { "wk", "week" }, { "ww", "week" }, { "week", "week" },
            { "dw", "weekday" }, { "weekday", "weekday" }, { "hh", "hour" }, { "hour", "hour" }, { "mi", "minute" }, { "n", "minute" },
            { "minute", "minute" }, { "ss", "second" }, { "s", "second" }, { "second", "second" }, { "ms", "millisecond" }, { "millisecond", "millisecond" },
        };

        // CONVERT(type, x[, style]), CAST(x AS type), DATEPART(part, x), DATEADD(part, n, x), DATEDIFF(part, a, b), CHAR(n)
        private static List<Tok> RewriteFunctions(List<Tok> l)
        {
            var r = new List<Tok>();
            for (int i = 0; i < l.Count; i++)
            {
                Tok t = l[i];
                int open = t.Kind == K.Ident ? NextSignificant(l, i) : -1;
                if (open < 0 || !l[open].Is("(")) { r.Add(t); continue; }
                int pv = PrevSignificant(l, i);
                if (pv >= 0 && l[pv].Is(".")) { r.Add(t); continue; }
                string name = t.Text.ToUpperInvariant();
                if (name != "CONVERT" && name != "CAST" && name != "DATEPART" && name != "DATEADD" && name != "DATEDIFF"
                    && name != "DATENAME" && name != "CHAR" && name != "NCHAR" && name != "COUNT")
                { r.Add(t); continue; }
                if ((name == "CHAR" || name == "NCHAR") && pv >= 0 && l[pv].Is("AS")) { r.Add(t); continue; }
                int close = MatchParen(l, open);
                var args = SplitArgs(l, open + 1, close);
                for (int a = name == "CONVERT" ? 1 : 0; a < args.Count; a++) args[a] = RewriteFunctions(args[a]);
                int after = NextSignificant(l, close);
                if (name == "COUNT")
                {
                    // COUNT is int in SQL Server (bigint in PostgreSQL)
                    if (after >= 0 && l[after].Is("OVER")) { r.Add(t); r.Add(new Tok(K.Punct, "(")); r.AddRange(Join(args)); r.Add(new Tok(K.Punct, ")")); }
                    else { r.Add(new Tok(K.Ident, "CAST(" + t.Text + "(")); r.AddRange(Join(args)); r.Add(new Tok(K.Punct, ") AS integer)")); }
                }
                else if (name == "CONVERT" && args.Count >= 2)
                {
                    int style = -1;
                    if (args.Count > 2) int.TryParse(Text(args[2]).Trim(), out style);
                    r.AddRange(Convert(Text(args[0]).Trim(), args[1], style));
                }
                else if (name == "CAST" && args.Count == 1)
                {
                    List<Tok> inner = args[0];
                    int asAt = -1, d = 0;
                    for (int j = 0; j < inner.Count; j++)
                    {
                        if (inner[j].Is("(")) d++;
                        else if (inner[j].Is(")")) d--;
                        else if (d == 0 && inner[j].Is("AS")) asAt = j;
                    }
                    if (asAt < 0) { r.Add(t); r.AddRange(l.GetRange(open, close - open + 1)); }
                    else r.AddRange(Convert(Text(inner.GetRange(asAt + 1, inner.Count - asAt - 1)).Trim(), inner.GetRange(0, asAt), -1));
                }
                else if (name.StartsWith("DATE") && args.Count >= 2)
                {
                    string part = Text(args[0]).Trim();
                    string mapped;
                    if (!DatePartNames.TryGetValue(part, out mapped)) mapped = part.ToLowerInvariant();
                    r.Add(new Tok(K.Ident, name.ToLowerInvariant() + "('" + mapped + "'"));
                    for (int a = 1; a < args.Count; a++) { r.Add(new Tok(K.Punct, ",")); r.AddRange(args[a]); }
                    r.Add(new Tok(K.Punct, ")"));
                }
                else if (name == "CHAR" || name == "NCHAR")
                {
                    r.Add(new Tok(K.Ident, "chr("));
                    r.AddRange(args.Count > 0 ? args[0] : new List<Tok>());
                    r.Add(new Tok(K.Punct, ")"));
                }
                else { r.Add(t); r.AddRange(l.GetRange(open, close - open + 1)); }
                i = close;
            }
            return r;
        }

        private static List<Tok> Join(List<List<Tok>> args)
        {
            var r = new List<Tok>();
            for (int a = 0; a < args.Count; a++) { if (a > 0) r.Add(new Tok(K.Punct, ",")); r.AddRange(args[a]); }
            return r;
        }

        private static string Text(List<Tok> l)
        {
            var sb = new StringBuilder();
            foreach (Tok t in l) sb.Append(t.Text);
            return sb.ToString();
        }

        // Type conversion as SQL Server does it: to a string type through ms_str(x, style) (date styles), cut or
        // padded to the length; to other types a PostgreSQL CAST with the type mapped.
        private static List<Tok> Convert(string type, List<Tok> expr, int style)
        {
            string baseType = type, length = null;
            int paren = type.IndexOf('(');
            if (paren >= 0)
            {
                baseType = type.Substring(0, paren).Trim();
                length = type.Substring(paren + 1).TrimEnd(')', ' ').Trim();
            }
            baseType = baseType.Trim('"').ToUpperInvariant();
            var r = new List<Tok>();
            bool isChar = baseType == "CHAR" || baseType == "NCHAR";
            if (isChar || baseType == "VARCHAR" || baseType == "NVARCHAR")
            {
                bool cut = length != null && !length.Equals("max", StringComparison.OrdinalIgnoreCase);
                if (cut) r.Add(new Tok(K.Ident, isChar ? "rpad(" : "left("));
                r.Add(new Tok(K.Ident, "ms_str("));
                r.AddRange(expr);
                r.Add(new Tok(K.Punct, ", " + (style < 0 ? 0 : style).ToString(CultureInfo.InvariantCulture) + ")"));
                if (cut) r.Add(new Tok(K.Punct, ", " + length + ")"));
                return r;
            }
            string pgType;
            switch (baseType)
            {
                case "BIT": pgType = "boolean"; break;
                case "INT": case "INTEGER": pgType = "integer"; break;
                case "TINYINT": case "SMALLINT": pgType = "smallint"; break;
                case "BIGINT": pgType = "bigint"; break;
                case "DATETIME": case "SMALLDATETIME": case "DATETIME2": pgType = "timestamp"; break;
                case "DATE": pgType = "date"; break;
                case "TIME": pgType = "time"; break;
                case "DECIMAL": case "NUMERIC": pgType = "numeric(" + (length ?? "18,0") + ")"; break;
                case "MONEY": pgType = "numeric(19,4)"; break;
                case "FLOAT": pgType = "double precision"; break;
                case "REAL": pgType = "real"; break;
                case "IMAGE": case "VARBINARY": case "BINARY": pgType = "bytea"; break;
                case "TEXT": case "NTEXT": pgType = "text"; break;
                case "UNIQUEIDENTIFIER": pgType = "uuid"; break;
                default: pgType = type; break;
            }
            r.Add(new Tok(K.Ident, "CAST("));
            r.AddRange(expr);
            r.Add(new Tok(K.Ident, " AS " + pgType + ")"));
            return r;
        }
    }
}
