// Stand-in for the outside FreeView.Sql library, which no package registry serves:
// a small working SQL formatter. It upper-cases the keywords, puts each clause keyword
// on a line of its own with its items indented below, one list item a line, AND, OR
// and each JOIN on a new line, a sub-query one level deeper, and collapses white space.
namespace FreeView.Sql
{
    using System.Collections.Generic;
    using System.Text;

    public class SqlFormatter
    {
        private static readonly HashSet<string> Clauses = new HashSet<string> { "SELECT", "FROM", "WHERE", "HAVING", "VALUES", "UPDATE", "SET", "DELETE" };
        private static readonly HashSet<string> JoinPrefixes = new HashSet<string> { "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "NATURAL" };

        private readonly SqlRule rule;
        private readonly List<string> lines = new List<string>();
        private readonly StringBuilder line = new StringBuilder();
        private int lineIndent;

        public SqlFormatter(SqlRule rule)
        {
            this.rule = rule;
        }

        private class Token
        {
            public string Text;
            public string Upper;
            public bool IsWord;
            public bool Space;
            public bool LineComment;
        }

        public string Format(string sql)
        {
            List<Token> tokens = Split(sql);
            Stack<int> parens = new Stack<int>();   // the level to return to after a sub-query, -1 for other parentheses
            int level = 0;
            bool between = false;
            lines.Clear();
            line.Length = 0;
            lineIndent = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                Token t = tokens[i];
                bool top = parens.Count == 0 || parens.Peek() >= 0;
                string clause = top ? Clause(tokens, i) : null;
                if (clause != null)
                {
                    NewLine(level);
                    Append(clause, false);
                    NewLine(level + 1);
                    i += clause.Split(' ').Length - 1;
                    continue;
                }
                if (top && ((t.Upper == "AND" && !between) || t.Upper == "OR" || IsJoinStart(tokens, i)))
                {
                    NewLine(level + 1);
                }
                if (t.Upper == "BETWEEN" || t.Upper == "AND")
                {
                    between = t.Upper == "BETWEEN";
                }
                if (t.Text == "(")
                {
                    Append("(", t.Space);
                    if (i + 1 < tokens.Count && tokens[i + 1].Upper == "SELECT")
                    {
                        parens.Push(level);
                        level += 2;
                    }
                    else
                    {
                        parens.Push(-1);
                    }
                    continue;
                }
                if (t.Text == ")" && parens.Count > 0)
                {
                    int saved = parens.Pop();
                    if (saved >= 0)
                    {
                        level = saved;
                        NewLine(level + 1);
                    }
                }
                Append(t.IsWord && rule.Keywords.Contains(t.Upper) ? t.Upper : t.Text, t.Space);
                if (t.Text == "," && top)
                {
                    NewLine(level + 1);
                }
                else if (t.LineComment)
                {
                    NewLine(lineIndent);
                }
            }
            NewLine(0);
            return string.Join("\r\n", lines);
        }

        private static string Clause(List<Token> tokens, int i)
        {
            string up = tokens[i].Upper;
            string next = i + 1 < tokens.Count ? tokens[i + 1].Upper : null;
            if (Clauses.Contains(up))
            {
                return up;
            }
            if ((up == "GROUP" || up == "ORDER") && next == "BY")
            {
                return up + " BY";
            }
            if (up == "UNION")
            {
                return next == "ALL" ? "UNION ALL" : up;
            }
            return up == "INSERT" && next == "INTO" ? "INSERT INTO" : null;
        }

        private static bool IsJoinStart(List<Token> tokens, int i)
        {
            if (tokens[i].Upper == "JOIN")
            {
                return i == 0 || !(JoinPrefixes.Contains(tokens[i - 1].Upper) || tokens[i - 1].Upper == "OUTER");
            }
            if (!JoinPrefixes.Contains(tokens[i].Upper) || (i > 0 && JoinPrefixes.Contains(tokens[i - 1].Upper)))
            {
                return false;
            }
            int j = i + 1;
            while (j < tokens.Count && (JoinPrefixes.Contains(tokens[j].Upper) || tokens[j].Upper == "OUTER"))
            {
                j++;
            }
            return j < tokens.Count && tokens[j].Upper == "JOIN";
        }

        private void NewLine(int indent)
        {
            if (line.Length > 0)
            {
                lines.Add(line.ToString());
                line.Length = 0;
            }
            lineIndent = indent;
        }

        private void Append(string text, bool space)
        {
            if (line.Length == 0)
            {
                for (int i = 0; i < lineIndent; i++)
                {
                    line.Append(rule.Indent);
                }
            }
            else if (space)
            {
                line.Append(' ');
            }
            line.Append(text);
        }

        private static List<Token> Split(string sql)
        {
            List<Token> tokens = new List<Token>();
            bool space = false;
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    space = true;
                    i++;
                    continue;
                }
                Token t = new Token { Space = space };
                if (c == '\'' || c == '"')
                {
                    do
                    {
                        i = sql.IndexOf(c, i + 1);
                        i = i < 0 ? sql.Length : i + 1;
                    } while (i < sql.Length && sql[i] == c);
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    i = sql.IndexOf('\n', i);
                    i = i < 0 ? sql.Length : i;
                    t.LineComment = true;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    i = sql.IndexOf("*/", i + 2);
                    i = i < 0 ? sql.Length : i + 2;
                }
                else if (IsWordChar(c))
                {
                    while (i < sql.Length && (IsWordChar(sql[i]) || (char.IsDigit(c) && sql[i] == '.')))
                    {
                        i++;
                    }
                    t.IsWord = !char.IsDigit(c);
                }
                else
                {
                    i++;
                }
                t.Text = sql.Substring(start, i - start).TrimEnd('\r');
                t.Upper = t.IsWord ? t.Text.ToUpperInvariant() : t.Text;
                tokens.Add(t);
                space = false;
            }
            return tokens;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
        }
    }
}
