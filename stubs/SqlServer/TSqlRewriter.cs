// Stand-in for SQL Server: rewrites the few T-SQL forms the program sends that PostgreSQL cannot parse, before they go on to PostgreSQL.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerPg
{
    /// <summary>
    /// Rewrites only these T-SQL forms (outside string literals, quoted names and comments):
    /// <list type="bullet">
    /// <item><c>select [distinct] top N …</c> / <c>top (N)</c> → <c>select … limit N</c>, the limit at the end of that select;</item>
    /// <item><c>EXEC name a,b</c> / <c>EXECUTE name</c> at the start of a statement → <c>select * from name(a,b)</c>;</item>
    /// <item><c>next value for X</c> → <c>nextval('X')</c>;</item>
    /// <item><c>…; select @@ROWCOUNT</c> as the last statement → dropped, and <see cref="Result.RowCountTail"/> set
    /// (the command then returns the affected row count of the statement before it);</item>
    /// <item><c>@@IDENTITY</c> → <c>lastval()</c>;</item>
    /// <item><c>LIKE</c> → <c>ILIKE</c> (SQL Server's default collation ignores case);</item>
    /// <item>a number written directly against a word (<c>…=1AND Sid=…</c>, which SQL Server reads as <c>1 AND</c>)
    /// gets a space, as PostgreSQL 15 refuses "trailing junk after numeric literal".</item>
    /// </list>
    /// Everything else is handed on unchanged.
    /// </summary>
    public static class TSqlRewriter
    {
        public sealed class Result
        {
            public string Sql;

            /// <summary>The text ended in <c>; select @@ROWCOUNT</c>, which was removed.</summary>
            public bool RowCountTail;
        }

        private enum K
        {
            Space,
            Comment,
            Word,
            Number,
            Str,
            QIdent,
            Punct
        }

        private sealed class Tok
        {
            public K Kind;
            public string Text;

            public Tok(K kind, string text)
            {
                Kind = kind;
                Text = text;
            }

            public bool Is(string word)
            {
                return Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            }

            public bool IsP(string p)
            {
                return Kind == K.Punct && Text == p;
            }

            public bool Significant
            {
                get { return Kind != K.Space && Kind != K.Comment; }
            }

            public void Blank()
            {
                Kind = K.Space;
                Text = "";
            }
        }

        public static Result Rewrite(string sql)
        {
            Result result = new Result { Sql = sql };
            if (string.IsNullOrEmpty(sql)) return result;

            List<Tok> t = Tokenize(sql);

            // a number directly followed by a word: 1AND → 1 AND
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (t[i].Kind == K.Number && t[i + 1].Kind == K.Word) t[i].Text += " ";
            }

            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                if (x.Is("like"))
                {
                    // Every LIKE becomes ILIKE, so matching ignores case even where SQL Server
                    // would compare with a case-sensitive collation. The first letter keeps its
                    // case, so Like becomes ILike.
                    x.Text = (char.IsUpper(x.Text[0]) ? "I" : "i") + x.Text;
                }
                else if (x.Is("@@identity"))
                {
                    // lastval() raises an error when no sequence value has been drawn yet in the
                    // session, where @@IDENTITY gives NULL.
                    x.Text = "lastval()";
                }
                else if (x.Is("next"))
                {
                    int v = Next(t, i + 1);
                    int f = v < 0 ? -1 : Next(t, v + 1);
                    if (v >= 0 && f >= 0 && t[v].Is("value") && t[f].Is("for"))
                    {
                        int end;
                        string name = ReadName(t, Next(t, f + 1), out end);
                        if (name != null)
                        {
                            for (int j = i + 1; j <= end; j++) t[j].Blank();
                            x.Text = "nextval('" + name.Replace("'", "''") + "')";
                        }
                    }
                }
            }

            // statements split at top-level ';'
            List<int[]> stmts = new List<int[]>();
            int depth = 0, start = 0;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsP("(")) depth++;
                else if (t[i].IsP(")")) depth--;
                else if (t[i].IsP(";") && depth <= 0)
                {
                    stmts.Add(new[] { start, i });
                    start = i + 1;
                    depth = 0;
                }
            }
            stmts.Add(new[] { start, t.Count });

            // "; select @@ROWCOUNT" as the last statement
            int last = stmts.Count - 1;
            while (last >= 0 && Next(t, stmts[last][0], stmts[last][1]) < 0) last--;
            if (last >= 0)
            {
                int s = stmts[last][0], e = stmts[last][1];
                int a = Next(t, s, e);
                int b = a < 0 ? -1 : Next(t, a + 1, e);
                // Only a bare 'select @@ROWCOUNT' is dropped here. With an alias or more columns,
                // or when @@ROWCOUNT appears anywhere else, the text reaches PostgreSQL unchanged.
                if (a >= 0 && b >= 0 && t[a].Is("select") && t[b].Is("@@rowcount") && Next(t, b + 1, e) < 0)
                {
                    for (int j = s; j < t.Count; j++) t[j].Blank();
                    if (s > 0 && t[s - 1].IsP(";")) t[s - 1].Blank();
                    result.RowCountTail = true;
                    stmts.RemoveRange(last, stmts.Count - last);
                }
            }

            foreach (int[] st in stmts)
            {
                RewriteExec(t, st[0], st[1]);
                RewriteTop(t, st[0], st[1]);
            }

            StringBuilder sb = new StringBuilder(sql.Length + 32);
            foreach (Tok x in t) sb.Append(x.Text);
            result.Sql = sb.ToString();
            return result;
        }

        // EXEC name a,b → select * from name(a,b)
        private static void RewriteExec(List<Tok> t, int s, int e)
        {
            int f = Next(t, s, e);
            if (f < 0 || !(t[f].Is("exec") || t[f].Is("execute"))) return;
            int n = Next(t, f + 1, e);
            // EXEC followed by a variable, as in EXEC @proc or EXEC @r = proc, is not rewritten
            // and reaches PostgreSQL as written.
            if (n < 0 || t[n].Kind == K.Word && t[n].Text.StartsWith("@", StringComparison.Ordinal)) return;
            int nameEnd;
            string name = ReadName(t, n, out nameEnd);
            if (name == null || nameEnd >= e) return;
            int lastSig = LastSignificant(t, nameEnd + 1, e);
            t[f].Text = "select * from";
            if (lastSig < 0)
            {
                t[nameEnd].Text += "()";
            }
            else
            {
                t[nameEnd].Text += "(";
                t[lastSig].Text += ")";
            }
        }

        // select [distinct|all] top N … → select … limit N
        private static void RewriteTop(List<Tok> t, int s, int e)
        {
            for (int i = s; i < e; i++)
            {
                if (!t[i].Is("select")) continue;
                int k = Next(t, i + 1, e);
                if (k >= 0 && (t[k].Is("distinct") || t[k].Is("all"))) k = Next(t, k + 1, e);
                if (k < 0 || !t[k].Is("top")) continue;

                int m = Next(t, k + 1, e);
                if (m < 0) continue;
                string n;
                int afterN;
                if (t[m].Kind == K.Number)
                {
                    n = t[m].Text.Trim();
                    afterN = m;
                }
                else if (t[m].IsP("("))
                {
                    int num = Next(t, m + 1, e);
                    int close = num < 0 ? -1 : Next(t, num + 1, e);
                    // TOP with a variable or an expression, such as TOP (@n), is skipped and
                    // reaches PostgreSQL as written.
                    if (num < 0 || close < 0 || t[num].Kind != K.Number || !t[close].IsP(")")) continue;
                    n = t[num].Text.Trim();
                    afterN = close;
                }
                else
                {
                    continue;
                }
                int follow = Next(t, afterN + 1, e);
                // TOP … PERCENT and TOP … WITH TIES stay as written, and PostgreSQL does not
                // accept that TOP.
                if (follow >= 0 && (t[follow].Is("percent") || t[follow].Is("with"))) continue;

                // the end of this select: a ')' closing an enclosing bracket, a set operator, FOR, or the statement end;
                // next to a set operator the select goes into brackets, so that the limit stays its own
                int end = e, depth = 0;
                bool setOp = false;
                for (int j = afterN + 1; j < e; j++)
                {
                    Tok x = t[j];
                    if (x.IsP("(")) depth++;
                    else if (x.IsP(")"))
                    {
                        if (depth == 0)
                        {
                            end = j;
                            break;
                        }
                        depth--;
                    }
                    else if (depth == 0 && (x.Is("union") || x.Is("except") || x.Is("intersect")))
                    {
                        end = j;
                        setOp = true;
                        break;
                    }
                    else if (depth == 0 && x.Is("for"))
                    {
                        end = j;
                        break;
                    }
                }
                int lastSig = LastSignificant(t, afterN + 1, end);
                if (lastSig < 0) continue;

                // a select after UNION [ALL] / EXCEPT / INTERSECT keeps its limit to itself in brackets too
                int prev = LastSignificant(t, s, i);
                if (prev >= 0 && (t[prev].Is("all") || t[prev].Is("distinct"))) prev = LastSignificant(t, s, prev);
                if (prev >= 0 && (t[prev].Is("union") || t[prev].Is("except") || t[prev].Is("intersect"))) setOp = true;

                for (int j = k; j <= afterN; j++) t[j].Blank();
                t[lastSig].Text += " limit " + n;
                if (setOp)
                {
                    t[i].Text = "(" + t[i].Text;
                    t[lastSig].Text += ")";
                }
            }
        }

        private static int Next(List<Tok> t, int from)
        {
            return Next(t, from, t.Count);
        }

        private static int Next(List<Tok> t, int from, int end)
        {
            if (from < 0) return -1;
            for (int i = from; i < end && i < t.Count; i++)
            {
                if (t[i].Significant) return i;
            }
            return -1;
        }

        private static int LastSignificant(List<Tok> t, int from, int end)
        {
            for (int i = Math.Min(end, t.Count) - 1; i >= from; i--)
            {
                if (t[i].Significant) return i;
            }
            return -1;
        }

        // a (possibly dotted) name: word or quoted name, '.' word …; returns its text, end = index of its last token
        private static string ReadName(List<Tok> t, int i, out int end)
        {
            end = -1;
            if (i < 0 || i >= t.Count || !(t[i].Kind == K.Word || t[i].Kind == K.QIdent)) return null;
            StringBuilder sb = new StringBuilder(t[i].Text);
            end = i;
            while (end + 2 < t.Count && t[end + 1].IsP(".") && (t[end + 2].Kind == K.Word || t[end + 2].Kind == K.QIdent))
            {
                sb.Append('.').Append(t[end + 2].Text);
                end += 2;
            }
            return sb.ToString();
        }

        private static bool WordStart(char c)
        {
            return char.IsLetter(c) || c == '_' || c == '@' || c == '#';
        }

        private static bool WordPart(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
        }

        private static List<Tok> Tokenize(string s)
        {
            List<Tok> t = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int st = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(s[i])) i++;
                    t.Add(new Tok(K.Space, s.Substring(st, i - st)));
                }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    t.Add(new Tok(K.Comment, s.Substring(st, i - st)));
                }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int level = 0;
                    while (i < n)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*')
                        {
                            level++;
                            i += 2;
                        }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/')
                        {
                            level--;
                            i += 2;
                            if (level == 0) break;
                        }
                        else i++;
                    }
                    t.Add(new Tok(K.Comment, s.Substring(st, i - st)));
                }
                else if (c == '\'' || c == '"')
                {
                    i++;
                    while (i < n)
                    {
                        if (s[i] == c)
                        {
                            if (i + 1 < n && s[i + 1] == c) i += 2;
                            else
                            {
                                i++;
                                break;
                            }
                        }
                        else i++;
                    }
                    t.Add(new Tok(c == '\'' ? K.Str : K.QIdent, s.Substring(st, i - st)));
                }
                else if (c == '$' && DollarQuote(s, i, out int dqEnd))
                {
                    i = dqEnd;
                    t.Add(new Tok(K.Str, s.Substring(st, i - st)));
                }
                else if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
                {
                    while (i < n && char.IsDigit(s[i])) i++;
                    if (i < n && s[i] == '.')
                    {
                        i++;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    if (i < n && (s[i] == 'e' || s[i] == 'E'))
                    {
                        int j = i + 1;
                        if (j < n && (s[j] == '+' || s[j] == '-')) j++;
                        if (j < n && char.IsDigit(s[j]))
                        {
                            i = j;
                            while (i < n && char.IsDigit(s[i])) i++;
                        }
                    }
                    t.Add(new Tok(K.Number, s.Substring(st, i - st)));
                }
                else if (WordStart(c))
                {
                    i++;
                    while (i < n && WordPart(s[i])) i++;
                    t.Add(new Tok(K.Word, s.Substring(st, i - st)));
                }
                else
                {
                    i++;
                    t.Add(new Tok(K.Punct, s.Substring(st, 1)));
                }
            }
            return t;
        }

        // PostgreSQL dollar quoting ($$…$$ or $tag$…$tag$), so that function bodies pass untouched
        private static bool DollarQuote(string s, int i, out int end)
        {
            end = i;
            int j = i + 1;
            while (j < s.Length && (char.IsLetter(s[j]) || s[j] == '_' || j > i + 1 && char.IsDigit(s[j]))) j++;
            if (j >= s.Length || s[j] != '$') return false;
            string tag = s.Substring(i, j - i + 1);
            int close = s.IndexOf(tag, j + 1, StringComparison.Ordinal);
            if (close < 0) return false;
            end = close + tag.Length;
            return true;
        }
    }
}
