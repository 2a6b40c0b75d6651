// Part of the SQL Server stand-in (see SqlServerStandIn.cs): turns exactly the T-SQL forms this program sends into
// SQLite's. String literals are set aside first, so nothing inside them is rewritten.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class SqlRewriter
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        // A column's base type name, e.g. nvarchar for nvarchar(50), from pragma table_info.
        const string BaseType = "lower(trim(substr(p.type, 1, instr(p.type || '(', '(') - 1)))";
        const string AllColumns = " FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type IN ('table','view'))";

        // The catalog views the project reads, built from SQLite's own catalog (declared types keep their lengths).
        static readonly (string Name, string Sql)[] Catalog =
        {
            ("INFORMATION_SCHEMA.COLUMNS", "(SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, " + BaseType + " AS DATA_TYPE, "
                + "CASE WHEN lower(p.type) NOT LIKE '%char%' OR instr(p.type, '(') = 0 THEN NULL "
                + "ELSE CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH" + AllColumns),
            ("sys.columns", "(SELECT p.name AS name, m.name AS object_name, " + BaseType + " AS system_type_id" + AllColumns),
            ("sys.types", "(SELECT DISTINCT " + BaseType + " AS user_type_id, " + BaseType + " AS name" + AllColumns),
            ("sys.objects", "(SELECT name, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type, 1 AS schema_id FROM sqlite_master WHERE type IN ('table','view'))"),
        };

        /// <param name="columns">The column names of a table of the database (for the ON conditions of joins).</param>
        public static string Rewrite(string sql, Func<string, string[]> columns = null)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var literals = new List<string>();
            var s = Regex.Replace(sql, "'(?:[^']|'')*'", m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0002"; });

            s = Regex.Replace(s, @"\bwith\s*\(\s*nolock\s*\)", "", I);
            s = Regex.Replace(s, @"(\[dbo\]|\bdbo)\.", "", I);
            if (columns != null) s = OnColumns(s, columns);
            s = Regex.Replace(s, @"(?<=^\s*)delete\s+(?!from\b)", "delete from ", I); // DELETE table WHERE ...
            // An identity of another type keeps it (SQLite numbers only an INTEGER key, read as Int64): a trigger numbers it.
            s = Regex.Replace(s, @"CREATE\s+TABLE\s+(\w+)\s*\(([^;]*?)\b(\w+)\s+((?!bigint\b)\w+(?:\([\d,\s]*\))?)\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+NOT\s+NULL"
                + @"\s+PRIMARY\s+KEY([^;]*;)", "CREATE TABLE $1 ($2$3 $4 PRIMARY KEY$5 CREATE TRIGGER ${1}_identity AFTER INSERT ON $1 WHEN new.$3 IS NULL"
                + " BEGIN UPDATE $1 SET $3 = new.rowid WHERE rowid = new.rowid; END;", I);
            s = Regex.Replace(s, @"(\w+)\s+bigint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+NOT\s+NULL\s+PRIMARY\s+KEY", "$1 INTEGER PRIMARY KEY AUTOINCREMENT", I);
            s = Regex.Replace(s, @"\(\s*max\s*\)", "(-1)", I); // nvarchar(max): length -1, as INFORMATION_SCHEMA reports it
            s = Regex.Replace(s, @"\+(?=\s*\u0001)|(?<=\u0002\s*)\+", "||");
            foreach (var c in Catalog) s = Regex.Replace(s, @"\b" + Regex.Escape(c.Name) + @"\b", c.Sql, I);

            s = Calls(s, "DATEDIFF", a => a.Length == 3 && a[0].Trim().ToLowerInvariant() == "minute"
                ? "(CAST(strftime('%s', " + a[2] + ") AS INTEGER) / 60 - CAST(strftime('%s', " + a[1] + ") AS INTEGER) / 60)" : null);
            s = Calls(s, "CONVERT", a => a.Length == 3 && a[0].Trim().ToLowerInvariant() == "varchar" && a[2].Trim() == "112"
                ? "strftime('%Y%m%d', " + a[1] + ")" : null);
            // The WMS function ex_func_GetOrderWaybillNo(company, order): the order's waybill (irsaliye) number from
            // ENT009, '' when it has none. A subquery, since a SQLite function cannot read tables.
            s = Calls(s, "ex_func_GetOrderWaybillNo", a => a.Length == 2
                ? "IFNULL((SELECT CAST(MAX(S09INUM) AS TEXT) FROM ENT009 WHERE S09SKOD = " + a[0] + " AND S09SIPN = " + a[1] + "), '')" : null);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)\s*-\s*1\b", Now.Replace("'localtime'", "'localtime','-1 day'"), I);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", Now, I);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
            s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
            s = Top(s);

            // 'True'/'False' (a .NET bool formatted into the text) become 1/0, as SQL Server converts them for a bit column.
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => Regex.Replace(literals[int.Parse(m.Groups[1].Value)], "^'(true|false)'$", b => b.Value.Length == 6 ? "1" : "0", I));
        }

        /// <summary>
        /// SQL Server looks up a bare column name of a join's ON condition among the tables joined so far, SQLite among
        /// all tables of the query: such a name is qualified with the one table joined so far that has it.
        /// </summary>
        static string OnColumns(string s, Func<string, string[]> columns)
        {
            var tables = new List<(string Name, string Table)>();
            var known = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            return Regex.Replace(s, @"\b(from|join)\s+(\w+)(?:\s+(?:as\s+)?(?!(?:on|inner|left|right|full|cross|join|outer|where|group|order|union)\b)(\w+))?"
                + @"|\bon\b(.*?)(?=\b(?:inner|left|right|full|cross|join|where|group|order|union)\b|[);]|$)", m =>
            {
                if (!m.Groups[4].Success)
                {
                    if (m.Groups[1].Value.ToLowerInvariant() == "from") tables.Clear();
                    tables.Add((m.Groups[3].Success ? m.Groups[3].Value : m.Groups[2].Value, m.Groups[2].Value));
                    return m.Value;
                }
                return Regex.Replace(m.Value, @"(?<![\w.\u0001])(?!on\b)[A-Za-z_]\w*(?![\w.(])", c =>
                {
                    var owners = tables.Where(t => (known.TryGetValue(t.Table, out var k) ? k : known[t.Table] = columns(t.Table))
                        .Contains(c.Value, StringComparer.OrdinalIgnoreCase)).ToList();
                    return owners.Count == 1 ? owners[0].Name + "." + c.Value : c.Value;
                }, I);
            }, I | RegexOptions.Singleline);
        }

        /// <summary>
        /// Replaces each call name(args) whose replacement is not null, innermost first; the arguments are split at
        /// their top-level commas.
        /// </summary>
        static string Calls(string s, string name, Func<string[], string> replace)
        {
            var matches = Regex.Matches(s, @"\b" + name + @"\s*\(", I);
            for (int k = matches.Count - 1; k >= 0; k--)
            {
                var m = matches[k];
                var args = new List<string>();
                int depth = 0, start = m.Index + m.Length, i = start;
                for (; i < s.Length; i++)
                {
                    if (s[i] == '\'') i = s.IndexOf('\'', i + 1);
                    else if (s[i] == '(') depth++;
                    else if (s[i] == ')' && depth-- == 0) break;
                    else if (s[i] == ',' && depth == 0) { args.Add(s.Substring(start, i - start)); start = i + 1; }
                }
                if (i >= s.Length) continue;
                args.Add(s.Substring(start, i - start));
                var r = replace(args.ToArray());
                if (r != null) s = s.Substring(0, m.Index) + r + s.Substring(i + 1);
            }
            return s;
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n at the end of that select (its bracket, statement or text).</summary>
        static string Top(string s)
        {
            var matches = Regex.Matches(s, @"\bselect\s+top\s+(\d+)\s", I);
            for (int k = matches.Count - 1; k >= 0; k--)
            {
                var m = matches[k];
                int depth = 0, i = m.Index + m.Length;
                for (; i < s.Length; i++)
                {
                    if (s[i] == '\'') i = s.IndexOf('\'', i + 1);
                    else if (s[i] == '(') depth++;
                    else if ((s[i] == ')' && depth-- == 0) || (s[i] == ';' && depth == 0)) break;
                }
                i = Math.Min(i, s.Length);
                s = s.Substring(0, m.Index) + "SELECT " + s.Substring(m.Index + m.Length, i - m.Index - m.Length) + " LIMIT " + m.Groups[1].Value + s.Substring(i);
            }
            return s;
        }
    }
}
