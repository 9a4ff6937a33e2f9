// Stand-in for the Dynamics 365 host: X++ runtime pieces the workflow area calls (collections, containers, dates,
// try blocks, ordered selects, type ids).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The X++ base types, as collection classes name their element type.</summary>
    public enum Types { AnyType = 0, Integer = 1, Real = 2, String = 3, Date = 4, Enum = 5, Class = 6, Container = 7, Record = 8, Int64 = 9, Guid = 10, UtcDateTime = 11 }

    public partial class List
    {
        public ListEnumerator getEnumerator() => new ListEnumerator(items);
    }

    public partial class ListEnumerator : XppObjectBase
    {
        private readonly List<object> items;
        private int position = -1;
        internal ListEnumerator(List<object> items) { this.items = items; }
        public bool Movenext() => ++position < items.Count;
        public object Current() => position >= 0 && position < items.Count ? items[position] : null;
    }

    /// <summary>The X++ Set: distinct elements (strings compare without regard to case), in ascending order.</summary>
    public partial class Set : XppObjectBase
    {
        private readonly SortedSet<object> items = new SortedSet<object>(Comparer<object>.Create(Values.Compare));
        /// <summary>
        /// The element type is ignored in this stub, so any value can be added; an X++ Set accepts
        /// only elements of the type it was created with.
        /// </summary>
        public Set(Types type) { }
        public bool add(object value) => items.Add(value);
        public bool @in(object value) => items.Contains(value);
    }

    /// <summary>How a buffer is used (a null cursor is an empty buffer).</summary>
    public enum CursorType { Normal = 0, Null = 1 }

    /// <summary>A data type of the application, by id.</summary>
    public partial class DictType : XppObjectBase
    {
        private readonly int typeId;
        public DictType(int typeId) { this.typeId = typeId; }
        public int Id() => typeId;
    }

    public partial class valueNode
    {
        /// <summary>A date compares as the date it holds.</summary>
        public valueNode(AxShared.Date value) : this((object)(DateTime)value) { }
    }

    public partial class Common
    {
        /// <summary>A buffer initialised as a null cursor holds no record.</summary>
        public CursorType CursorType
        {
            get => RecId == 0 ? CursorType.Null : CursorType.Normal;
            set { if (value == CursorType.Null) Clear(); }
        }

        /// <summary>order by: the statement returns its rows in the order of these fields (ascending).</summary>
        public void Order(FieldList fields)
        {
            foreach (var f in fields.Fields) statement.AddOrder(this, f.Key, false);
        }
    }

    internal partial class Statement
    {
        private List<(Common record, int field, bool descending)> orderBy;

        internal void AddOrder(Common record, int fieldId, bool descending)
        {
            orderBy = orderBy ?? new List<(Common, int, bool)>();
            orderBy.Add((record, fieldId, descending));
        }

        /// <summary>The rows found, in the order asked for; a firstonly statement keeps the first of them.</summary>
        private List<Dictionary<int, object>[]> Ordered(List<Dictionary<int, object>[]> found)
        {
            if (orderBy == null) return found;
            IEnumerable<Dictionary<int, object>[]> rows = found;
            IOrderedEnumerable<Dictionary<int, object>[]> sorted = null;
            foreach (var o in orderBy)
            {
                int index = Parts.FindIndex(p => ReferenceEquals(p.Record, o.record));
                Func<Dictionary<int, object>[], object> key = combo => combo[index] != null && combo[index].TryGetValue(o.field, out var v) ? Values.Normalize(v) : null;
                var comparer = Comparer<object>.Create(Values.Compare);
                sorted = sorted == null
                    ? (o.descending ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                    : (o.descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            var list = sorted.ToList();
            return FirstOnly && list.Count > 1 ? list.GetRange(0, 1) : list;
        }
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>The order by fields of a select, per buffer.</summary>
        public static Dictionary<Common, FieldList> GetFieldQCollection() => new Dictionary<Common, FieldList>(ReferenceEqualityComparer.Instance);

        /// <summary>Adds an order by field (direction 1 descending) for a buffer.</summary>
        public static void AddFieldQ(Dictionary<Common, FieldList> collection, Common record, int tableId, int fieldId, int kind, int direction)
        {
            if (!collection.TryGetValue(record, out var list)) collection[record] = list = new FieldList();
            list.Add(fieldId, direction);
        }

        public static void OrderQ(Dictionary<Common, FieldList> collection)
        {
            foreach (var entry in collection)
                foreach (var f in entry.Value.Fields)
                    entry.Key.statement.AddOrder(entry.Key, f.Key, f.Value == 1);
        }

        public static string int2str(int value) => value.ToString(CultureInfo.InvariantCulture);
        public static int qlen(object[] container) => container == null ? 0 : container.Length;

    }

    public static partial class CastHelper
    {
        public static Guid ObjectToGuid(object value) => value is Guid g ? g : value == null ? Guid.Empty : Guid.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
    }

    public static partial class EqualHelper
    {
        /// <summary>Containers are equal when they hold equal elements.</summary>
        public static bool Equal(object[] a, object[] b) => (a ?? new object[0]).Length == (b ?? new object[0]).Length && (a ?? new object[0]).Zip(b ?? new object[0], (x, y) => x is object[] cx && y is object[] cy ? Equal(cx, cy) : Values.Compare(x, y) == 0).All(e => e);
    }

    public static partial class PlusHelper
    {
        public static string Plus(string a, string b) => (a ?? "") + (b ?? "");
        /// <summary>container + value: a new container with the value (or the elements of a container) at the end.</summary>
        public static object[] Plus(object[] container, object value) => (container ?? new object[0]).Concat(value is object[] c ? c : new[] { value }).ToArray();
    }

    public static partial class ManagedSessionState
    {
        public static bool EnterPublisherScope(string name, uint kind, string publisher) => true;
        public static void LeavePublisherScope(string name, uint kind, string publisher) { }
    }
}


