// Stand-in for the Dynamics 365 host: the expression nodes of generated selects, and the X++ predefined functions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public abstract partial class exprNode
    {
        internal abstract object Evaluate(Dictionary<Common, Dictionary<int, object>> current);
    }

    public partial class valueNode : exprNode
    {
        private readonly object value;
        public valueNode(object value) { this.value = value; }
        internal override object Evaluate(Dictionary<Common, Dictionary<int, object>> current) => value;
    }

    public partial class fieldExpr : exprNode
    {
        private readonly Common record;
        private readonly int fieldId;
        public fieldExpr(Common record, int fieldId) { this.record = record; this.fieldId = fieldId; }

        internal override object Evaluate(Dictionary<Common, Dictionary<int, object>> current)
        {
            if (current.TryGetValue(record, out var row))
                return row.TryGetValue(fieldId, out var v) && v != null ? v : record.makeRecord().Field(fieldId);
            return record.Field(fieldId);
        }
    }

    public partial class notNode : exprNode
    {
        private readonly exprNode inner;
        public notNode(exprNode inner) { this.inner = inner; }
        internal override object Evaluate(Dictionary<Common, Dictionary<int, object>> current) => !Values.Truth(inner.Evaluate(current));
    }

    /// <summary>A binary node; operator codes as the generated code writes them (13 &amp;&amp;, 14 ||, 15 &lt;, 16 &gt;, 17 &lt;=, 18 ==, 19 !=, 20 like, 21 &gt;=).</summary>
    public partial class binNode : exprNode
    {
        private readonly exprNode left, right;
        private readonly int op;
        public binNode(exprNode left, exprNode right, int op) { this.left = left; this.right = right; this.op = op; }

        internal override object Evaluate(Dictionary<Common, Dictionary<int, object>> current)
        {
            switch (op)
            {
                case 13: return Values.Truth(left.Evaluate(current)) && Values.Truth(right.Evaluate(current));
                case 14: return Values.Truth(left.Evaluate(current)) || Values.Truth(right.Evaluate(current));
            }
            object a = left.Evaluate(current), b = right.Evaluate(current);
            switch (op)
            {
                case 15: return Values.Compare(a, b) < 0;
                case 16: return Values.Compare(a, b) > 0;
                case 17: return Values.Compare(a, b) <= 0;
                case 18: return Values.Compare(a, b) == 0;
                case 19: return Values.Compare(a, b) != 0;
                case 20: return Like(CastHelper.ObjectToString(a), CastHelper.ObjectToString(b));
                case 21: return Values.Compare(a, b) >= 0;
                default: throw new NotSupportedException("Operator " + op);
            }
        }

        private static bool Like(string text, string pattern)
        {
            string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
    }

    /// <summary>The field list of a select (field id and aggregate kind).</summary>
    public partial class FieldList
    {
        internal readonly List<KeyValuePair<int, int>> Fields = new List<KeyValuePair<int, int>>();
        public void Add(int fieldId, int kind) => Fields.Add(new KeyValuePair<int, int>(fieldId, kind));
    }

    public static partial class PredefinedFunctions
    {
        public static int Tablename2id(string name) => Ids.Table(name);
        public static int Fieldname2id(int tableId, string name) => Ids.Field(tableId, name);
        public static int Indexname2id(int tableId, string name) => Ids.Other("index:" + tableId, name);
        public static int ClassName2Id(string name) => Ids.Other("class", name);
        public static int Typename2id(string name) => Ids.Other("type", name);
        public static string ClassName(int id) => Ids.OtherName("class", id);

        public static binNode newBinNode(exprNode left, exprNode right, int op) => new binNode(left, right, op);
        public static fieldExpr newFieldExpr(Common record, int fieldId) => new fieldExpr(record, fieldId);
        public static notNode newNotNode(exprNode inner) => new notNode(inner);

        /// <summary>Adds a where clause to the part of the statement that a buffer stands for.</summary>
        public static void Where(exprNode expr, Common record)
        {
            var part = record.part;
            part.Where = part.Where == null ? expr : new binNode(part.Where, expr, 13);
        }

        public static void ttsbegin() => Database.TtsBegin();
        public static void ttscommit() => Database.TtsCommit();
        public static void ttsabort() => Database.TtsAbort();
        public static int ttslevel() => Database.TtsLevel;

        public static string curext() => Session.Current.Company;
        public static string curusrid() => Session.Current.UserId;

        /// <summary>changecompany: the current company until the returned scope is disposed.</summary>
        public static IDisposable changecompany(string company) => new CompanyScope(company);

        private sealed class CompanyScope : IDisposable
        {
            private readonly string previous;
            public CompanyScope(string company) { previous = Session.Current.Company; Session.Current.Company = company; }
            public void Dispose() => Session.Current.Company = previous;
        }

        /// <summary>strfmt: %1..%9 replaced by the arguments.</summary>
        public static string strfmt(string format, params object[] args)
        {
            format = format ?? "";
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < format.Length; i++)
            {
                if (format[i] == '%' && i + 1 < format.Length && char.IsDigit(format[i + 1]))
                {
                    int n = format[i + 1] - '0';
                    sb.Append(n >= 1 && n <= args.Length ? Str(args[n - 1]) : "");
                    i++;
                }
                else sb.Append(format[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Decimals always come out with two places and dates as d/M/yyyy in the invariant culture
        /// here, whatever the user's regional settings, which the host's str conversions and strFmt
        /// follow.
        /// </summary>
        internal static string Str(object v)
        {
            switch (v)
            {
                case null: return "";
                case decimal d: return d.ToString("0.00", CultureInfo.InvariantCulture);
                case DateTime dt: return dt.ToString("d/M/yyyy", CultureInfo.InvariantCulture);
                case bool b: return b ? "Yes" : "No";
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The body is empty in this stub: the X++ flush statement clears the table's record cache,
        /// but here nothing is cleared, so a caller gets no fresh read from it.
        /// </summary>
        public static void Flush(int tableId) { }
    }
}
