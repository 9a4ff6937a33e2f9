// Stand-in for the Dynamics 365 host: QueryRun, which runs a query's root data source and its ranges against the in-memory database.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Runs a query: the rows of its root data source (in the current company, unless the table is shared) that satisfy
    /// its ranges. Ranges on the same field are or-ed, ranges on different fields and-ed. A range value is a list of
    /// alternatives separated by commas; each is a value, "!value", "from..to", "..to", "from..", "&lt;value", "&gt;value"
    /// or a value with * and ? wildcards; "" stands for the empty string and an empty range value for no restriction.
    /// A range value in parentheses is an expression over the query's data sources, such as ((DS.Field == "x") || (DS.Field == "")).
    /// </summary>
    public partial class QueryRun : XppObjectBase
    {
        private readonly Query queryValue;
        private Common root;
        private bool started;

        public QueryRun(object _source)
        {
            queryValue = _source as Query ?? new Query(_source);
        }

        public Query query() => queryValue;

        public bool next()
        {
            if (HasJoins) return JoinedNext();
            var dataSource = queryValue.DataSources.FirstOrDefault();
            if (dataSource == null) return false;
            if (!started)
            {
                var type = XppTypes.Table(dataSource.table());
                root = type != null ? (Common)Activator.CreateInstance(type) : new Common(dataSource.table());
                root.Search(dataSource.table());
                started = true;
            }
            while (root.NextRec())
                if (Matches(root, dataSource)) return true;
            return false;
        }

        /// <summary>
        /// The records of the root data source that pass its ranges and the extra field equalities given (a form data
        /// source's links to its join source), sorted by its sort fields; each a copy of the buffer given.
        /// </summary>
        internal List<Common> Records(Common template, IEnumerable<KeyValuePair<int, object>> equalities = null)
        {
            var dataSource = queryValue.DataSources.First();
            var buffer = template.makeRecord();
            buffer.Search(buffer.__tablehandle());
            var result = new List<Common>();
            while (buffer.NextRec())
                if (Matches(buffer, dataSource) && (equalities ?? Enumerable.Empty<KeyValuePair<int, object>>()).All(e => Values.Compare(buffer.Field(e.Key), e.Value) == 0))
                    result.Add(buffer.data());
            foreach (var sort in dataSource.SortFields.AsEnumerable().Reverse())
                result = (sort.Value ? result.OrderByDescending(r => Values.Normalize(r.Field(sort.Key)) as IComparable) : result.OrderBy(r => Values.Normalize(r.Field(sort.Key)) as IComparable)).ToList();
            return result;
        }

        /// <summary>The current record of a data source of the query, by its table.</summary>
        public Common get(int _tableId) => HasJoins ? JoinedGet(_tableId) : root != null && root.__tablehandle() == _tableId ? root : null;

        /// <summary>A range value as a where clause on a buffer (for joined data sources, which the select engine joins).</summary>
        internal static exprNode RangeNode(Common buffer, int fieldId, string value, Func<string, Common> bufferOf = null)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            if (IsExpression(value)) return Expression(value, bufferOf ?? (name => buffer));
            Type type = buffer.FieldType(fieldId);
            exprNode result = null;
            foreach (var raw in SplitAlternatives(value))
            {
                string part = raw.Trim();
                bool not = part.StartsWith("!", StringComparison.Ordinal);
                if (not) part = part.Substring(1);
                exprNode node = null;
                int dots = IndexOutsideQuotes(part, "..");
                if (dots >= 0)
                {
                    string from = part.Substring(0, dots), to = part.Substring(dots + 2);
                    if (from.Length > 0) node = newBinNode(newFieldExpr(buffer, fieldId), new valueNode(Literal(type, from)), 21);
                    if (to.Length > 0) node = And(node, newBinNode(newFieldExpr(buffer, fieldId), new valueNode(Literal(type, to)), 17));
                }
                else if (part.StartsWith("<", StringComparison.Ordinal)) node = newBinNode(newFieldExpr(buffer, fieldId), new valueNode(Literal(type, part.Substring(1))), 15);
                else if (part.StartsWith(">", StringComparison.Ordinal)) node = newBinNode(newFieldExpr(buffer, fieldId), new valueNode(Literal(type, part.Substring(1))), 16);
                else if (!(part.Length >= 2 && part[0] == '"') && (part.Contains("*") || part.Contains("?"))) node = newBinNode(newFieldExpr(buffer, fieldId), new valueNode(part), 20);
                else node = newBinNode(newFieldExpr(buffer, fieldId), new valueNode(Literal(type, part)), 18);
                if (not) node = newNotNode(node);
                result = result == null ? node : newBinNode(result, node, 14);
            }
            return result;
        }

        private static exprNode And(exprNode a, exprNode b) => a == null ? b : newBinNode(a, b, 13);

        private static bool IsExpression(string range) => range.TrimStart().StartsWith("(", StringComparison.Ordinal);

        private static readonly string[] comparisons = { "<", ">", "<=", "==", "!=", "", ">=" };

        /// <summary>An expression range as a where clause: || and &amp;&amp; of comparisons (== != &lt; &gt; &lt;= &gt;=, !) of DS.Field names and values.</summary>
        private static exprNode Expression(string text, Func<string, Common> bufferOf)
        {
            var tokens = System.Text.RegularExpressions.Regex.Matches(text, "\"[^\"]*\"|\\|\\||&&|[=!<>]=|[()<>!]|[^\\s()=!<>|&\"]+").Select(m => m.Value).ToList();
            int i = 0;
            exprNode Or()
            {
                var node = All();
                while (i < tokens.Count && tokens[i] == "||") { i++; node = newBinNode(node, All(), 14); }
                return node;
            }
            exprNode All()
            {
                var node = Comparison();
                while (i < tokens.Count && tokens[i] == "&&") { i++; node = newBinNode(node, Comparison(), 13); }
                return node;
            }
            exprNode Comparison()
            {
                if (tokens[i] == "!") { i++; return newNotNode(Comparison()); }
                var left = Operand();
                int op = i < tokens.Count ? Array.IndexOf(comparisons, tokens[i]) : -1;
                if (op < 0) return left;
                i++;
                return newBinNode(left, Operand(), 15 + op);
            }
            exprNode Operand()
            {
                string token = tokens[i++];
                if (token == "(") { var node = Or(); i++; return node; }
                if (token.StartsWith("\"", StringComparison.Ordinal)) return new valueNode(token.Substring(1, token.Length - 2));
                int dot = token.IndexOf('.');
                var buffer = dot > 0 ? bufferOf(token.Substring(0, dot)) : null;
                return buffer != null ? newFieldExpr(buffer, Fieldname2id(buffer.__tablehandle(), token.Substring(dot + 1))) : new valueNode(token);
            }
            return Or();
        }

        private static bool Matches(Common record, QueryBuildDataSource dataSource)
        {
            foreach (var field in dataSource.Ranges.Where(r => !string.IsNullOrWhiteSpace(r.value())).GroupBy(r => r.field()))
            {
                object value = record.Field(field.Key);
                Type type = record.FieldType(field.Key);
                if (!field.Any(r => IsExpression(r.value()) ? Values.Truth(Expression(r.value(), name => record).Evaluate(new Dictionary<Common, Dictionary<int, object>>())) : MatchesRange(value, type, r.value()))) return false;
            }
            return true;
        }

        private static bool MatchesRange(object value, Type type, string range)
        {
            foreach (var part in SplitAlternatives(range))
            {
                string p = part.Trim();
                if (p.StartsWith("!", StringComparison.Ordinal))
                {
                    if (!MatchesOne(value, type, p.Substring(1))) return true;
                }
                else if (MatchesOne(value, type, p)) return true;
            }
            return false;
        }

        private static bool MatchesOne(object value, Type type, string p)
        {
            int dots = IndexOutsideQuotes(p, "..");
            if (dots >= 0)
            {
                string from = p.Substring(0, dots), to = p.Substring(dots + 2);
                return (from.Length == 0 || Values.Compare(value, Literal(type, from)) >= 0) && (to.Length == 0 || Values.Compare(value, Literal(type, to)) <= 0);
            }
            if (p.StartsWith("<", StringComparison.Ordinal)) return Values.Compare(value, Literal(type, p.Substring(1))) < 0;
            if (p.StartsWith(">", StringComparison.Ordinal)) return Values.Compare(value, Literal(type, p.Substring(1))) > 0;
            bool quoted = p.Length >= 2 && p[0] == '"' && p[p.Length - 1] == '"';
            if (!quoted && (p.Contains("*") || p.Contains("?")))
                return Values.Truth(new binNode(new valueNode(CastHelper.ObjectToString(value)), new valueNode(p), 20).Evaluate(null));
            return Values.Compare(value, Literal(type, p)) == 0;
        }

        /// <summary>A range literal as a value of the field's type.</summary>
        private static object Literal(Type type, string text)
        {
            text = text.Trim();
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"') text = text.Substring(1, text.Length - 2);
            if (type == null || type == typeof(string)) return text;
            try { return Common.Coerce(type, text); }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is InvalidCastException || e is OverflowException) { return text; }
        }

        private static IEnumerable<string> SplitAlternatives(string range)
        {
            var current = new System.Text.StringBuilder();
            bool inQuotes = false;
            foreach (char c in range)
            {
                if (c == '"') inQuotes = !inQuotes;
                if (c == ',' && !inQuotes) { yield return current.ToString(); current.Clear(); }
                else current.Append(c);
            }
            yield return current.ToString();
        }

        private static int IndexOutsideQuotes(string text, string token)
        {
            bool inQuotes = false;
            for (int i = 0; i + token.Length <= text.Length; i++)
            {
                if (text[i] == '"') inQuotes = !inQuotes;
                else if (!inQuotes && string.CompareOrdinal(text, i, token, 0, token.Length) == 0) return i;
            }
            return -1;
        }
    }
}
