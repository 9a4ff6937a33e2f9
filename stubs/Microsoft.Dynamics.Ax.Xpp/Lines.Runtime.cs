// Stand-in for the Dynamics 365 host: runtime pieces the invoice-line code calls:
// insert_recordset (InsertPrepare/InsertInto), record level security, the X++ date type and BinaryOperation.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class Common
    {
        /// <summary>Record level security; the stand-in has no security policies, so every record stays visible.</summary>
        public bool recordLevelSecurity(bool on) => on;

        /// <summary>insert_recordset: starts an insert into this buffer's table.</summary>
        public void InsertPrepare() { }

        /// <summary>
        /// insert_recordset: runs the select statement that the source buffer drives and stores one row of this table per
        /// result, the target fields taking the selected fields of the source in order (kernel inserts, as the statement does).
        /// </summary>
        public void InsertInto(FieldList targetFields, Common source)
        {
            var sourceFields = source.part.Fields.Fields;
            foreach (var combo in source.statement.Rows())
            {
                var record = makeRecord();
                for (int i = 0; i < targetFields.Fields.Count && i < sourceFields.Count; i++)
                {
                    var value = combo[0].TryGetValue(sourceFields[i].Key, out var v) ? v : null;
                    if (value != null) record.values[targetFields.Fields[i].Key] = value;
                }
                record.Insert();
            }
        }
    }

    internal partial class Statement
    {
        /// <summary>The combinations of rows the statement selects.</summary>
        internal List<Dictionary<int, object>[]> Rows() => Execute();
    }

    public partial class Map
    {
        /// <summary>The key and value pairs of the map.</summary>
        internal IEnumerable<KeyValuePair<object, object>> Pairs() => items.ToList();
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>newBinNode with the operator as the BinaryOperation enum.</summary>
        public static binNode newBinNode(exprNode left, exprNode right, BinaryOperation op) => new binNode(left, right, (int)op);
    }

    /// <summary>The operators of select expressions, numbered as the generated code numbers them.</summary>
    public enum BinaryOperation { AndThen = 13, OrElse = 14, LessThan = 15, GreaterThan = 16, LessThanOrEqual = 17, Equal = 18, NotEqual = 19, Like = 20, GreaterThanOrEqual = 21 }
}

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    /// <summary>The X++ date value.</summary>
    [Serializable]
    public struct Date : IComparable
    {
        private readonly DateTime value;
        public Date(DateTime value) { this.value = value.Date; }
        /// <summary>
        /// An unset Date converts to 1900-01-01, the date X++ takes as null.
        /// </summary>
        public static implicit operator DateTime(Date d) => d.value == default ? new DateTime(1900, 1, 1) : d.value;
        public static implicit operator Date(DateTime d) => new Date(d);
        public int CompareTo(object obj) => value.CompareTo(obj is Date d ? d.value : (DateTime)obj);
        public override string ToString() => value.ToString("d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture);
    }
}


namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The X++ List (values in the order added).</summary>

    public partial class xFormRun
    {
        /// <summary>A data source of the form by name.</summary>
        public global::Dynamics.AX.Application.FormObjectSet dataSource(string name) => dataSources.FirstOrDefault(d => string.Equals(d.name(), name, StringComparison.OrdinalIgnoreCase));
    }
}
