// Stand-in for the Dynamics 365 host: QueryRun, running a query's data sources and ranges over the in-memory database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class QueryRun : XppObjectBase
    {
        private readonly Query runQuery;
        private List<Common> rows;
        private int position = -1;

        public QueryRun(Query query) { runQuery = query; }
        public QueryRun(string queryName) { runQuery = new Query(queryName); }
        public Query query() => runQuery;

        /// <summary>The records of the first data source that pass its ranges and the extra field equalities given.</summary>
        internal List<Common> Records(Common template, IEnumerable<KeyValuePair<int, object>> equalities = null)
        {
            var ds = runQuery.dataSourceNo(1);
            var buffer = template.makeRecord();
            buffer.Search(buffer.__tablehandle());
            exprNode where = null;
            foreach (var range in ds.Ranges)
            {
                var node = RangeNode(buffer, range.field(), range.value());
                if (node != null) where = where == null ? node : newBinNode(where, node, 13);
            }
            foreach (var eq in equalities ?? Enumerable.Empty<KeyValuePair<int, object>>())
            {
                var node = newBinNode(newFieldExpr(buffer, eq.Key), new valueNode(eq.Value), 18);
                where = where == null ? node : newBinNode(where, node, 13);
            }
            if (where != null) Where(where, buffer);
            var result = new List<Common>();
            while (buffer.NextRec()) result.Add(buffer.data());
            foreach (var sort in ds.SortFields.AsEnumerable().Reverse())
                result = (sort.Value ? result.OrderByDescending(r => Values.Normalize(r.Field(sort.Key)) as IComparable) : result.OrderBy(r => Values.Normalize(r.Field(sort.Key)) as IComparable)).ToList();
            return result;
        }

        /// <summary>A range value in query syntax: comma-separated alternatives, each "v", "!v", "a..b", "&lt;v", "&gt;v", with * and ? wildcards and "" for empty.</summary>
        internal static exprNode RangeNode(Common buffer, int fieldId, string value)
        {
            if (string.IsNullOrEmpty(value)) return null;
            exprNode result = null;
            foreach (var raw in value.Split(','))
            {
                string part = raw.Trim();
                int op = 18;
                if (part.StartsWith("!", StringComparison.Ordinal)) { op = 19; part = part.Substring(1); }
                else if (part.StartsWith("<", StringComparison.Ordinal)) { op = 15; part = part.Substring(1); }
                else if (part.StartsWith(">", StringComparison.Ordinal)) { op = 16; part = part.Substring(1); }
                exprNode node;
                int dots = part.IndexOf("..", StringComparison.Ordinal);
                if (dots >= 0 && op == 18)
                    node = newBinNode(newBinNode(newFieldExpr(buffer, fieldId), new valueNode(Unquote(part.Substring(0, dots))), 21),
                        newBinNode(newFieldExpr(buffer, fieldId), new valueNode(Unquote(part.Substring(dots + 2))), 17), 13);
                else if (op == 18 && (part.Contains('*') || part.Contains('?')))
                    node = newBinNode(newFieldExpr(buffer, fieldId), new valueNode(part), 20);
                else
                    node = newBinNode(newFieldExpr(buffer, fieldId), new valueNode(Unquote(part)), op);
                result = result == null ? node : (op == 19 ? newBinNode(result, node, 13) : newBinNode(result, node, 14));
            }
            return result;
        }

        private static string Unquote(string s) => s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;

        public bool next()
        {
            if (HasJoins) return JoinedNext();
            if (rows == null)
            {
                var ds = runQuery.dataSourceNo(1);
                var type = XppTypes.Table(ds.table());
                rows = Records(type != null ? (Common)Activator.CreateInstance(type) : new Common(ds.table()));
            }
            return ++position < rows.Count;
        }

        public Common get(int tableId) => HasJoins ? JoinedGet(tableId) : position >= 0 && position < rows.Count ? rows[position] : null;
        public Common getNo(int n) => get(0);
    }
}
