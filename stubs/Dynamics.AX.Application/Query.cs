// Stand-in for the Dynamics 365 host: queries with data sources and ranges, lookups, form controls and attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class Query : XppObjectBase
    {
        internal readonly List<QueryBuildDataSource> DataSources = new List<QueryBuildDataSource>();
        private readonly string queryName = "";
        public Query() { }
        public Query(string name) { queryName = name; }
        /// <summary>
        /// The new query gets its own list, but the data source objects in it (and so their ranges,
        /// links and sort fields) are shared with the other query. In Dynamics 365, new
        /// Query(query) gives an independent copy.
        /// </summary>
        public Query(Query other) { DataSources.AddRange(other.DataSources); queryName = other.queryName; }
        public string name() => queryName;
        public QueryBuildDataSource addDataSource(int tableId)
        {
            var ds = new QueryBuildDataSource(tableId);
            DataSources.Add(ds);
            return ds;
        }
        public QueryBuildDataSource dataSourceNo(int n) => DataSources[n - 1];
        public QueryBuildDataSource dataSourceTable(int tableId) => DataSources.FirstOrDefault(d => d.table() == tableId);
    }

    public partial class QueryBuildDataSource : XppObjectBase
    {
        private readonly int tableId;
        private string dsName = "";
        internal readonly List<QueryBuildRange> Ranges = new List<QueryBuildRange>();
        internal readonly List<KeyValuePair<int, int>> Links = new List<KeyValuePair<int, int>>();
        internal readonly List<KeyValuePair<int, bool>> SortFields = new List<KeyValuePair<int, bool>>();
        public QueryBuildDataSource(int tableId) { this.tableId = tableId; }
        public int table() => tableId;
        public string name() => dsName;
        public string name(string value) => dsName = value;
        /// <summary>Links a field of the parent data source's record (fromField) to a field of this one (toField).</summary>
        public void addLink(int fromField, int toField) => Links.Add(new KeyValuePair<int, int>(fromField, toField));
        public void addSortField(int fieldId, SortOrder order = SortOrder.Ascending) => SortFields.Add(new KeyValuePair<int, bool>(fieldId, order == SortOrder.Descending));
        public QueryBuildRange addRange(int fieldId)
        {
            var r = new QueryBuildRange(fieldId);
            Ranges.Add(r);
            return r;
        }
        public QueryBuildRange findRange(int fieldId) => Ranges.FirstOrDefault(r => r.field() == fieldId);
    }

    public enum SortOrder { Ascending = 0, Descending = 1 }
    public enum RangeStatus { Open = 0, Locked = 1, Hidden = 2 }

    public partial class QueryBuildRange : XppObjectBase
    {
        private readonly int fieldId;
        private string rangeValue = "";
        private int rangeStatus;
        public QueryBuildRange(int fieldId) { this.fieldId = fieldId; }
        public int field() => fieldId;
        public string value() => rangeValue;
        public string value(string v) => rangeValue = v;
        public int status() => rangeStatus;
        public int status(int s) => rangeStatus = s;
    }

    /// <summary>A control of a form; the stand-in renders nothing.</summary>
    public partial class FormControl : XppObjectBase
    {
    }

    /// <summary>A lookup list over a table; with no client to show it, performFormLookup only builds it.</summary>
    public partial class SysTableLookup : XppObjectBase
    {
        private int tableId;
        private Query query;
        private readonly List<int> fields = new List<int>();
        private readonly List<string> methods = new List<string>();

        /// <summary>
        /// The control and useLookupValue are ignored here; only the table id is kept.
        /// </summary>
        public static SysTableLookup newParameters(int tableId, FormControl control, bool useLookupValue = true)
            => new SysTableLookup { tableId = tableId };
        /// <summary>
        /// returnItem is ignored in this stub, so no field is marked as the value handed back to
        /// the control.
        /// </summary>
        public void addLookupfield(int fieldId, bool returnItem = false) => fields.Add(fieldId);
        public void addLookupMethod(string method, bool returnItem = false) => methods.Add(method);
        public Query parmQuery(Query q) => query = q;
        public void performFormLookup() { }
    }
}

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class ExtensionOfAttribute : Attribute
    {
        public ExtensionOfAttribute(string element) { Element = element; }
        public ExtensionOfAttribute(string element, string parent) { Element = element; }
        public string Element { get; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class SubscribesToAttribute : Attribute
    {
        public SubscribesToAttribute(string element, string member) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed partial class SysClientCacheDataMethodAttribute : Attribute
    {
        public SysClientCacheDataMethodAttribute() { }
        public SysClientCacheDataMethodAttribute(bool cache) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed partial class SuppressBPWarningAttribute : Attribute
    {
        public SuppressBPWarningAttribute(string rule, string reason) { }
    }
}
