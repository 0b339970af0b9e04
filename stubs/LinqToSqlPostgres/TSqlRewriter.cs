// Stand-in for SQL Server (part of the LINQ to SQL connection over PostgreSQL): rewrites the
// T-SQL that Mono's System.Data.Linq emits into PostgreSQL, statement by statement.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace JaltaVex.Stubs
{
    public static class TSqlRewriter
    {
        private static readonly Regex Literal = new Regex(@"N?'(?:[^']|'')*'");
        private static readonly Regex Bracketed = new Regex(@"\[((?:[^\]]|\]\])*)\]");
        private static readonly Regex Top = new Regex(@"\bTOP\s*(?:\(\s*([^()]+?)\s*\)|(\d+))\s*", RegexOptions.RightToLeft);
        private static readonly Regex Function = new Regex(@"\b(CONVERT|CHARINDEX|DATALENGTH)\s*\(", RegexOptions.RightToLeft);
        private static readonly Regex BatchSeparator = new Regex(@"\r?\n[ \t]*\r?\n");
        private static readonly Regex BareName = new Regex(@"""(?:[^""]|"""")*""|@@?\w+|\b(?=\w*[a-z])(?=\w*[A-Z])[A-Za-z_]\w*\b");

        /// <summary>
        /// Splits a batch into its statements (LINQ to SQL puts a blank line between them) and
        /// rewrites each one: [x] → "x", TOP n → LIMIT n, SCOPE_IDENTITY() and @@IDENTITY →
        /// lastval(), CONVERT, CHARINDEX and DATALENGTH → their PostgreSQL forms. A bare name in
        /// mixed case (SQL written by hand: T-SQL keywords are upper case) is quoted, since
        /// PostgreSQL folds bare names to lower case. A statement that reads @@ROWCOUNT keeps it;
        /// the command puts in the count of the statement before.
        /// </summary>
        public static List<string> Rewrite(string tsql)
        {
            var literals = new List<string>();
            string masked = Literal.Replace(tsql, m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0001"; });
            var statements = new List<string>();
            foreach (string part in BatchSeparator.Split(masked))
            {
                if (part.Trim().Length == 0)
                    continue;
                string sql = Bracketed.Replace(part, m => "\"" + m.Groups[1].Value.Replace("]]", "]").Replace("\"", "\"\"") + "\"");
                sql = sql.Replace("SCOPE_IDENTITY()", "lastval()").Replace("@@IDENTITY", "lastval()");
                sql = RewriteTop(sql);
                sql = RewriteFunctions(sql);
                sql = BareName.Replace(sql, m => m.Value[0] == '"' || m.Value[0] == '@' ? m.Value : "\"" + m.Value + "\"");
                statements.Add(Regex.Replace(sql, "\u0001(\\d+)\u0001", m => literals[int.Parse(m.Groups[1].Value)]).Trim());
            }
            return statements;
        }

        // SELECT TOP (n) … becomes SELECT … LIMIT n, the LIMIT closing the same (sub)query.
        private static string RewriteTop(string sql)
        {
            Match m;
            while ((m = Top.Match(sql)).Success)
            {
                string count = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                sql = sql.Remove(m.Index, m.Length);
                int end = ClosingIndex(sql, m.Index);
                sql = sql.Insert(end, " LIMIT " + count);
            }
            return sql;
        }

        // Innermost calls first: the last call found holds no other call that needs a rewrite.
        private static string RewriteFunctions(string sql)
        {
            Match m;
            while ((m = Function.Match(sql)).Success)
            {
                int open = m.Index + m.Length;
                int close = ClosingIndex(sql, open);
                List<string> args = SplitArguments(sql.Substring(open, close - open));
                string replacement;
                switch (m.Groups[1].Value)
                {
                    case "CONVERT": replacement = "CAST(" + args[1] + " AS " + PgType(args[0]) + ")"; break;
                    case "CHARINDEX": replacement = "strpos(" + args[1] + ", " + args[0] + ")"; break;
                    default: replacement = "octet_length(" + args[0] + ")"; break;
                }
                sql = sql.Substring(0, m.Index) + replacement + sql.Substring(close + 1);
            }
            return sql;
        }

        private static string PgType(string sqlServerType)
        {
            string type = sqlServerType.Trim();
            string name = Regex.Match(type, @"^\w+").Value.ToLowerInvariant();
            switch (name)
            {
                case "bigint": return "bigint";
                case "int": case "bit": return "integer";
                case "smallint": case "tinyint": return "smallint";
                case "float": return "double precision";
                case "real": return "real";
                case "decimal": case "numeric": case "money": return "numeric";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "date": return "date";
                case "time": return "time";
                case "uniqueidentifier": return "uuid";
                case "varbinary": case "binary": return "bytea";
                default: return "text";
            }
        }

        // The index of the ')' that closes the level the text at start is on, or the end.
        private static int ClosingIndex(string sql, int start)
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                if (sql[i] == '(')
                    depth++;
                else if (sql[i] == ')' && depth-- == 0)
                    return i;
            }
            return sql.Length;
        }

        private static List<string> SplitArguments(string text)
        {
            var args = new List<string>();
            var current = new StringBuilder();
            int depth = 0;
            foreach (char c in text)
            {
                if (c == ',' && depth == 0)
                {
                    args.Add(current.ToString().Trim());
                    current.Clear();
                    continue;
                }
                if (c == '(') depth++;
                if (c == ')') depth--;
                current.Append(c);
            }
            args.Add(current.ToString().Trim());
            return args;
        }
    }
}
