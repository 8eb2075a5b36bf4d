// Stand-in for the vendor's application server and its SQL Server database:
// turns the T-SQL the client sends into SQLite SQL (only the constructs the client really uses).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DataServer
{
    internal static class SqlRewriter
    {
        private enum K { Ws, Str, Ident, Word, Num, Op, LP, RP, Comma, Semi }

        private class Tok
        {
            public K Kind;
            public string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
            public override string ToString() { return Text; }
        }

        private static readonly Regex NumberText = new Regex(@"^-?\d+(\.\d+)?$");

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            List<Tok> t = Tokenize(sql);
            Basic(t);
            DateAdd(t);
            t = Tokenize(Join(RewriteConvert(t)));
            Concat(t);
            Top(t);
            Semicolons(t);
            Literals(t);
            InsertedDates(t);
            return Join(t);
        }

        private static List<Tok> Tokenize(string s)
        {
            List<Tok> list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int st = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    list.Add(new Tok(K.Ws, s.Substring(st, i - st)));
                }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    list.Add(new Tok(K.Ws, s.Substring(st, i - st)));
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    list.Add(new Tok(K.Ws, s.Substring(st, i - st)));
                }
                else if (c == '\'')
                {
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '\'')
                        {
                            if (i + 1 < s.Length && s[i + 1] == '\'') { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                    list.Add(new Tok(K.Str, s.Substring(st, i - st)));
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    // A bracketed name ends at its first ']', so a ']]' inside it, which T-SQL
                    // reads as one ']' within the name, ends the name early here.
                    char end = c == '[' ? ']' : c;
                    int e = s.IndexOf(end, i + 1);
                    i = e < 0 ? s.Length : e + 1;
                    list.Add(new Tok(K.Ident, s.Substring(st, i - st)));
                }
                else if (char.IsDigit(c))
                {
                    while (i < s.Length && char.IsDigit(s[i])) i++;
                    if (i + 1 < s.Length && s[i] == '.' && char.IsDigit(s[i + 1]))
                    {
                        i++;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Tok(K.Num, s.Substring(st, i - st)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new Tok(K.Word, s.Substring(st, i - st)));
                }
                else if (c == '(') { i++; list.Add(new Tok(K.LP, "(")); }
                else if (c == ')') { i++; list.Add(new Tok(K.RP, ")")); }
                else if (c == ',') { i++; list.Add(new Tok(K.Comma, ",")); }
                else if (c == ';') { i++; list.Add(new Tok(K.Semi, ";")); }
                else if ("<>=!".IndexOf(c) >= 0)
                {
                    while (i < s.Length && "<>=!".IndexOf(s[i]) >= 0) i++;
                    list.Add(new Tok(K.Op, s.Substring(st, i - st)));
                }
                else if (c == '|' && i + 1 < s.Length && s[i + 1] == '|') { i += 2; list.Add(new Tok(K.Op, "||")); }
                else { i++; list.Add(new Tok(K.Op, c.ToString())); }
            }
            return list;
        }

        private static string Join(List<Tok> t)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Tok x in t) sb.Append(x.Text);
            return sb.ToString();
        }

        private static bool IsWord(Tok x, string w)
        {
            return x != null && x.Kind == K.Word && string.Equals(x.Text, w, StringComparison.OrdinalIgnoreCase);
        }

        private static int Next(List<Tok> t, int i)
        {
            for (int j = i + 1; j < t.Count; j++) if (t[j].Kind != K.Ws) return j;
            return -1;
        }

        private static int Prev(List<Tok> t, int i)
        {
            for (int j = i - 1; j >= 0; j--) if (t[j].Kind != K.Ws) return j;
            return -1;
        }

        private static int MatchForward(List<Tok> t, int lp)
        {
            int d = 0;
            for (int j = lp; j < t.Count; j++)
            {
                if (t[j].Kind == K.LP) d++;
                else if (t[j].Kind == K.RP && --d == 0) return j;
            }
            return t.Count - 1;
        }

        private static int MatchBack(List<Tok> t, int rp)
        {
            int d = 0;
            for (int j = rp; j >= 0; j--)
            {
                if (t[j].Kind == K.RP) d++;
                else if (t[j].Kind == K.LP && --d == 0) return j;
            }
            return 0;
        }

        /// <summary>N'..' literals, isnull/len/getdate, "> =", "< =", a number glued to the next word.</summary>
        private static void Basic(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                if (x.Kind == K.Word && (x.Text == "N" || x.Text == "n") && i + 1 < t.Count && t[i + 1].Kind == K.Str)
                {
                    t.RemoveAt(i);
                    i--;
                    continue;
                }
                if (x.Kind == K.Word)
                {
                    int n = Next(t, i);
                    bool call = n >= 0 && t[n].Kind == K.LP;
                    // len becomes SQLite's length, which counts trailing spaces, unlike SQL
                    // Server's LEN: len('ab  ') gives 4 here but 2 in SQL Server.
                    if (call && IsWord(x, "isnull")) x.Text = "ifnull";
                    else if (call && IsWord(x, "len")) x.Text = "length";
                    else if (call && IsWord(x, "getdate"))
                    {
                        int r = Next(t, n);
                        if (r >= 0 && t[r].Kind == K.RP)
                        {
                            t.RemoveRange(i, r - i + 1);
                            // datetime('now','localtime') is text to the whole second, while SQL
                            // Server's GETDATE returns a datetime with fractions of a second.
                            t.Insert(i, new Tok(K.Word, "datetime('now','localtime')"));
                        }
                    }
                }
                if (x.Kind == K.Op && (x.Text == ">" || x.Text == "<" || x.Text == "!"))
                {
                    int n = Next(t, i);
                    if (n > i + 1 && t[n].Kind == K.Op && t[n].Text == "=")
                    {
                        x.Text += "=";
                        t.RemoveRange(i + 1, n - i);
                    }
                }
                if (x.Kind == K.Num && i + 1 < t.Count && t[i + 1].Kind == K.Word)
                {
                    t.Insert(i + 1, new Tok(K.Ws, " "));
                }
            }
        }

        /// <summary>dateadd(part, n, x) becomes datetime(x, 'n part'); a text date x is written as yyyy-MM-dd HH:mm:ss.</summary>
        private static void DateAdd(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int lp = Next(t, i);
                if (!IsWord(t[i], "dateadd") || lp < 0 || t[lp].Kind != K.LP) continue;
                int rp = MatchForward(t, lp);
                List<List<Tok>> args = SplitArgs(t, lp + 1, rp);
                if (args.Count != 3) continue;
                Tok date = args[2].Find(x => x.Kind != K.Ws);
                if (date != null && date.Kind == K.Str) IsoDate(date);
                // SQLite accepts only day, hour, minute, second, month and year (with or without a
                // final s) as the unit. A SQL Server part such as dd, mm, week or quarter
                // therefore makes datetime return NULL. A month step also rolls over instead of
                // clamping to the month's end: dateadd(month, 1, '2021-01-31') gives 2021-03-03
                // here but 2021-02-28 in SQL Server.
                string text = "datetime(" + Join(args[2]).Trim() + ", (" + Join(args[1]).Trim() + ") || ' " + Join(args[0]).Trim() + "')";
                t.RemoveRange(i, rp - i + 1);
                t.Insert(i, new Tok(K.Word, text));
            }
        }

        /// <summary>convert(type, x[, style]) becomes CAST / strftime / printf.</summary>
        private static List<Tok> RewriteConvert(List<Tok> t)
        {
            List<Tok> o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                int n = Next(t, i);
                if (IsWord(t[i], "convert") && n >= 0 && t[n].Kind == K.LP)
                {
                    int close = MatchForward(t, n);
                    List<List<Tok>> args = SplitArgs(t, n + 1, close);
                    if (args.Count >= 2)
                    {
                        string type = Join(args[0]).Trim();
                        string expr = Join(RewriteConvert(args[1])).Trim();
                        string style = args.Count > 2 ? Join(args[2]).Trim() : "";
                        string lt = type.ToLowerInvariant();
                        string text;
                        if (lt.Contains("char") || lt.Contains("text"))
                        {
                            Match m = Regex.Match(expr, @"^CAST\s*\((.*)\s+AS\s+decimal\s*\(\s*\d+\s*,\s*(\d+)\s*\)\s*\)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            // Styles other than 111, 120 and 20 fall back to a plain CAST AS TEXT,
                            // so a SQL Server style such as 112 (yyyymmdd) is not applied and the
                            // value's stored text comes back unchanged.
                            if (style == "111") text = "strftime('%Y/%m/%d', " + expr + ")";
                            else if (style == "120" || style == "20") text = "strftime('%Y-%m-%d %H:%M:%S', " + expr + ")";
                            else if (m.Success) text = "printf('%." + m.Groups[2].Value + "f', " + m.Groups[1].Value + ")";
                            else text = "CAST(" + expr + " AS TEXT)";
                        }
                        else text = "CAST(" + expr + " AS " + type + ")";
                        o.Add(new Tok(K.Word, text));
                        i = close;
                        continue;
                    }
                }
                o.Add(t[i]);
            }
            return o;
        }

        private static List<List<Tok>> SplitArgs(List<Tok> t, int from, int to)
        {
            List<List<Tok>> args = new List<List<Tok>>();
            List<Tok> cur = new List<Tok>();
            int d = 0;
            for (int j = from; j < to; j++)
            {
                if (t[j].Kind == K.LP) d++;
                else if (t[j].Kind == K.RP) d--;
                if (t[j].Kind == K.Comma && d == 0)
                {
                    args.Add(cur);
                    cur = new List<Tok>();
                    continue;
                }
                cur.Add(t[j]);
            }
            args.Add(cur);
            return args;
        }

        /// <summary>'+' next to a text operand (literal, CAST(.. AS TEXT), strftime, printf) becomes '||'.</summary>
        private static void Concat(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.Op || t[i].Text != "+") continue;
                int p = Prev(t, i), n = Next(t, i);
                bool text = false;
                if (p >= 0)
                {
                    if (t[p].Kind == K.Str) text = true;
                    else if (t[p].Kind == K.RP)
                    {
                        int lp = MatchBack(t, p);
                        int f = Prev(t, lp);
                        int q = Prev(t, p);
                        if (f >= 0 && (IsWord(t[f], "strftime") || IsWord(t[f], "printf"))) text = true;
                        else if (q > 0 && IsWord(t[q], "TEXT") && Prev(t, q) >= 0 && IsWord(t[Prev(t, q)], "AS")) text = true;
                    }
                }
                if (!text && n >= 0)
                {
                    if (t[n].Kind == K.Str) text = true;
                    else if (IsWord(t[n], "strftime") || IsWord(t[n], "printf")) text = true;
                    else if (IsWord(t[n], "CAST"))
                    {
                        int lp = Next(t, n);
                        if (lp >= 0 && t[lp].Kind == K.LP)
                        {
                            int rp = MatchForward(t, lp);
                            int q = Prev(t, rp);
                            if (q >= 0 && IsWord(t[q], "TEXT")) text = true;
                        }
                    }
                }
                // Only a '+' with a visibly text operand becomes '||'. Between two text columns it
                // stays '+', which SQLite evaluates as numeric addition where SQL Server would
                // concatenate the strings.
                if (text) t[i].Text = "||";
            }
        }

        /// <summary>select top n ... becomes select ... limit n (wrapped when the select is a part of a union).</summary>
        private static void Top(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!IsWord(t[i], "select")) continue;
                int a = Next(t, i);
                if (a < 0) continue;
                int topAt = a;
                if (IsWord(t[a], "distinct")) topAt = Next(t, a);
                if (topAt < 0 || !IsWord(t[topAt], "top")) continue;
                int num = Next(t, topAt);
                if (num < 0) continue;
                string n;
                int last;
                if (t[num].Kind == K.Num) { n = t[num].Text; last = num; }
                else if (t[num].Kind == K.LP) { int c = MatchForward(t, num); n = Join(t.GetRange(num + 1, c - num - 1)).Trim(); last = c; }
                else continue;
                t.RemoveRange(topAt, last - topAt + 1);
                // end of this select: a ')' closing its parenthesis, ';', a set operator, or the end
                int d = 0, end = t.Count;
                bool setAfter = false;
                for (int j = i + 1; j < t.Count; j++)
                {
                    if (t[j].Kind == K.LP) d++;
                    else if (t[j].Kind == K.RP) { if (d == 0) { end = j; break; } d--; }
                    else if (d == 0 && t[j].Kind == K.Semi) { end = j; break; }
                    else if (d == 0 && (IsWord(t[j], "union") || IsWord(t[j], "except") || IsWord(t[j], "intersect"))) { end = j; setAfter = true; break; }
                }
                int pv = Prev(t, i);
                bool setBefore = pv >= 0 && (IsWord(t[pv], "union") || IsWord(t[pv], "all") || IsWord(t[pv], "except") || IsWord(t[pv], "intersect"));
                if (setAfter || setBefore)
                {
                    t.Insert(end, new Tok(K.Word, " limit " + n + ") "));
                    t.Insert(i, new Tok(K.Word, "select * from ("));
                    i++;
                }
                else
                {
                    t.Insert(end, new Tok(K.Word, " limit " + n + " "));
                }
            }
        }

        /// <summary>Several statements in one string without ';' (delete ... delete ...).</summary>
        private static void Semicolons(List<Tok> t)
        {
            int d = 0;
            bool first = true;
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                if (x.Kind == K.Ws) continue;
                if (x.Kind == K.LP) d++;
                else if (x.Kind == K.RP) d--;
                // Only delete, update and insert get a ';' put before them. Other statements that
                // SQL Server runs one after another without a separator, such as a following
                // select, stay joined here.
                if (d == 0 && !first && (IsWord(x, "delete") || IsWord(x, "update") || IsWord(x, "insert")))
                {
                    int p = Prev(t, i);
                    if (p >= 0 && t[p].Kind != K.Semi)
                    {
                        t.Insert(i, new Tok(K.Semi, ";"));
                        i++;
                    }
                }
                first = x.Kind == K.Semi;
            }
        }

        /// <summary>Dates compared with a *Date column are written as yyyy-MM-dd HH:mm:ss; numbers quoted in &lt; &gt; comparisons lose the quotes.</summary>
        private static void Literals(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.Str) continue;
                int op = Prev(t, i);
                int other = -1;
                if (op >= 0 && t[op].Kind == K.Op && IsCompare(t[op].Text)) other = Prev(t, op);
                else
                {
                    op = Next(t, i);
                    if (op >= 0 && t[op].Kind == K.Op && IsCompare(t[op].Text)) other = Next(t, op);
                    else op = -1;
                }
                if (op < 0) continue;
                string inner = t[i].Text.Substring(1, t[i].Text.Length - 2);
                bool dateCol = other >= 0 && (t[other].Kind == K.Word || t[other].Kind == K.Ident)
                    && t[other].Text.TrimEnd(']', '"').EndsWith("date", StringComparison.OrdinalIgnoreCase);
                if (dateCol)
                {
                    IsoDate(t[i]);
                }
                else if (t[op].Text != "=" && t[op].Text != "<>" && t[op].Text != "!=" && NumberText.IsMatch(inner))
                {
                    t[i].Text = inner;
                }
            }
        }

        /// <summary>
        /// A text literal inserted into a *Date column (values (...) or select ...) is written as yyyy-MM-dd HH:mm:ss, as SQL
        /// Server stores the date it converts it to ('12/14/2026 13:04:59' of a client's DateTime.ToString()).
        /// </summary>
        private static void InsertedDates(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!IsWord(t[i], "insert")) continue;
                int into = Next(t, i);
                int name = into < 0 ? -1 : Next(t, into);
                int lp = name < 0 ? -1 : Next(t, name);
                if (into < 0 || !IsWord(t[into], "into") || lp < 0 || t[lp].Kind != K.LP) continue;
                int rp = MatchForward(t, lp);
                List<List<Tok>> columns = SplitArgs(t, lp + 1, rp);
                int k = Next(t, rp);
                if (k < 0) continue;
                List<List<Tok>> values;
                if (IsWord(t[k], "values") && Next(t, k) >= 0 && t[Next(t, k)].Kind == K.LP)
                {
                    values = SplitArgs(t, Next(t, k) + 1, MatchForward(t, Next(t, k)));
                }
                else if (IsWord(t[k], "select"))
                {
                    int end = k + 1;
                    for (int d = 0; end < t.Count && !(d == 0 && (IsWord(t[end], "from") || t[end].Kind == K.Semi)); end++)
                    {
                        if (t[end].Kind == K.LP) d++;
                        else if (t[end].Kind == K.RP) d--;
                    }
                    values = SplitArgs(t, k + 1, end);
                }
                else continue;
                for (int c = 0; c < columns.Count && c < values.Count; c++)
                {
                    Tok value = values[c].Find(x => x.Kind != K.Ws);
                    string column = string.Join("", columns[c].ConvertAll(x => x.Text)).Trim().TrimEnd(']', '"');
                    if (value != null && value.Kind == K.Str && column.EndsWith("date", StringComparison.OrdinalIgnoreCase))
                    {
                        IsoDate(value);
                    }
                }
            }
        }

        /// <summary>A text literal that reads as a date is written as yyyy-MM-dd HH:mm:ss.</summary>
        private static void IsoDate(Tok literal)
        {
            DateTime dt;
            if (Values.TryParseDate(literal.Text.Substring(1, literal.Text.Length - 2), out dt))
            {
                literal.Text = "'" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
        }

        private static bool IsCompare(string op)
        {
            return op == "=" || op == "<" || op == ">" || op == "<=" || op == ">=" || op == "<>" || op == "!=";
        }
    }
}
