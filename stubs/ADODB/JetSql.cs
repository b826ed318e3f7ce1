// Part of the ADODB stand-in: the few Jet SQL forms of 販売管理システム２ that SQLite refuses or
// reads otherwise, rewritten outside '...' literals before the statement goes to SQLite.
using System.Text;
using System.Text.RegularExpressions;

namespace ADODB
{
    static class JetSql
    {
        static readonly Regex DeleteStar = new Regex(@"\bDELETE\s+\*\s*FROM\b", RegexOptions.IgnoreCase);
        static readonly Regex NumberThenKeyword = new Regex(@"(?<![\w.])(\d+)(?=(?:and|or|order)\b)", RegexOptions.IgnoreCase);
        static readonly Regex Memo = new Regex(@"\bMEMO\b", RegexOptions.IgnoreCase);
        static readonly Regex Ddl = new Regex(@"^\s*(CREATE|ALTER)\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// DELETE * FROM becomes DELETE FROM; a number run into and/or/order gets a space
        /// (Jet reads "11and" as 11 and); in CREATE and ALTER, MEMO becomes TEXT.
        /// </summary>
        public static string ToSqlite(string sql)
        {
            bool ddl = Ddl.IsMatch(sql);
            var result = new StringBuilder();
            int start = 0;
            while (start < sql.Length)
            {
                int quote = sql.IndexOf('\'', start);
                int end = quote < 0 ? sql.Length : quote;
                string text = sql.Substring(start, end - start);
                text = DeleteStar.Replace(text, "DELETE FROM");
                text = NumberThenKeyword.Replace(text, "$1 ");
                if (ddl) text = Memo.Replace(text, "TEXT");
                result.Append(text);
                if (quote < 0) break;
                // A literal runs to the next quote not doubled ('' stands for one quote).
                int close = quote + 1;
                while (close < sql.Length && (sql[close] != '\'' || (close + 1 < sql.Length && sql[close + 1] == '\'')))
                    close += sql[close] == '\'' ? 2 : 1;
                close = System.Math.Min(close + 1, sql.Length);
                result.Append(sql, quote, close - quote);
                start = close;
            }
            return result.ToString();
        }
    }
}
