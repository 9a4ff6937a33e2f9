// Stand-in for the Dynamics 365 host: table records (Common) over one in-memory database per process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>A table buffer: field values by field id, and the select statement it drives.</summary>
    public partial class Common : XppObjectBase
    {
        private readonly int tableId;
        internal Dictionary<int, object> values = new Dictionary<int, object>();
        internal Dictionary<int, object> origValues;
        internal Statement statement;
        internal Statement.Part part;
        private bool selectForUpdateFlag;

        public Common(int tableId) { this.tableId = tableId; }
        public Common(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) { }
        public Common() { }

        public virtual int __tablehandle() => tableId;
        public virtual Common makeRecord() => new Common(__tablehandle());
        internal Common mapTable;
        public Common GetMapTable() => mapTable ?? this;
        public override int handle() => __tablehandle();

        /// <summary>True where the table keeps its rows per company (SaveDataPerCompany).</summary>
        public virtual bool SaveDataPerCompany => true;

        // ---- field values ----

        public object Field(int fieldId)
        {
            if (values.TryGetValue(fieldId, out var v) && v != null) return v;
            return DefaultValue(fieldId);
        }

        public void FieldSet(object value, int fieldId) => values[fieldId] = value;

        public object getFieldValue(string name) => Field(PredefinedFunctions.Fieldname2id(__tablehandle(), name));
        public void setFieldValue(string name, object value) => FieldSet(Coerce(FieldType(PredefinedFunctions.Fieldname2id(__tablehandle(), name)), value), PredefinedFunctions.Fieldname2id(__tablehandle(), name));

        public long RecId
        {
            get => CastHelper.ObjectToInt64(values.TryGetValue(Ids.RecIdField, out var v) ? v : null);
            set => values[Ids.RecIdField] = value;
        }

        public string DataAreaId
        {
            get => CastHelper.ObjectToString(values.TryGetValue(Ids.DataAreaIdField, out var v) ? v : null);
            set => values[Ids.DataAreaIdField] = value;
        }

        public string dataAreaId { get => DataAreaId; set => DataAreaId = value; }
        public int TableId => __tablehandle();

        /// <summary>The C# type of a field: the table class's property of that name, else the model's table-extension resource.</summary>
        internal Type FieldType(int fieldId)
        {
            if (fieldId == Ids.RecIdField) return typeof(long);
            if (fieldId == Ids.DataAreaIdField) return typeof(string);
            string name = Ids.FieldName(__tablehandle(), fieldId);
            if (name == null) return null;
            var prop = GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (prop != null && prop.GetIndexParameters().Length == 0) return prop.PropertyType;
            return TableExtensionFields.TypeOf(Ids.TableName(__tablehandle()), name);
        }

        private object DefaultValue(int fieldId)
        {
            Type t = FieldType(fieldId);
            if (t == null) return null;
            if (t == typeof(string)) return "";
            if (t == typeof(DateTime)) return new DateTime(1900, 1, 1);
            if (t == typeof(AxShared.utcdatetime)) return new AxShared.utcdatetime(new DateTime(1900, 1, 1));
            return t.IsValueType ? Activator.CreateInstance(t) : null;
        }

        /// <summary>Converts a value (for example read from JSON) to a field's type.</summary>
        internal static object Coerce(Type t, object value)
        {
            if (t == null || value == null || t.IsInstanceOfType(value)) return value;
            if (t.IsEnum)
                return value is string s && !int.TryParse(s, out _) ? Enum.Parse(t, s, true) : Enum.ToObject(t, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (t == typeof(AxShared.utcdatetime))
                return new AxShared.utcdatetime(Convert.ToDateTime(value, CultureInfo.InvariantCulture));
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (t == typeof(bool) && value is string b) return b == "1" || bool.Parse(b);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        // ---- buffer state ----

        public void SetNullCursor() => Clear();

        public void Clear()
        {
            values = new Dictionary<int, object>();
            origValues = null;
        }

        public void clear() => Clear();

        internal void Load(Dictionary<int, object> row)
        {
            values = new Dictionary<int, object>(row);
            origValues = new Dictionary<int, object>(row);
        }

        public Common orig()
        {
            var o = makeRecord();
            if (origValues != null) o.values = new Dictionary<int, object>(origValues);
            o.origValues = origValues;
            return o;
        }

        public Common data()
        {
            var d = makeRecord();
            d.values = new Dictionary<int, object>(values);
            d.origValues = origValues;
            return d;
        }

        public Common data(Common from)
        {
            if (from != null)
                values = new Dictionary<int, object>(from.values);
            return this;
        }

        public void selectForUpdate(bool forUpdate = true) => selectForUpdateFlag = forUpdate;
        public bool selectForUpdate() { selectForUpdateFlag = true; return true; }
        /// <summary>
        /// This always gives false, even for a buffer that belongs to a form data source, unlike
        /// the platform, where the answer depends on where the buffer comes from.
        /// </summary>
        public bool isFormDataSource() => false;

        // ---- table methods the model overrides, and the kernel operations behind them ----

        // Each runs through the wrappers registered with CommonChainOfCommandManager, then the host's own body; the
        // capitalised forms (Initvalue, Validatewrite, ...) are the kernel's own bodies, which an override's super() reaches.
        public virtual void initValue() => CommonChainOfCommandManager.Run(this, "initValue", new object[] { this }, () => { initValueBody(); return null; });
        public void Initvalue() => initValueBody();
        public virtual bool validateWrite() => (bool)CommonChainOfCommandManager.Run(this, "validateWrite", new object[] { this }, () => validateWriteBody());
        public bool Validatewrite() => validateWriteBody();
        public virtual bool validateDelete() => (bool)CommonChainOfCommandManager.Run(this, "validateDelete", new object[] { this }, () => true);
        public bool Validatedelete() => true;
        public virtual bool validateField(int fieldId) => true;
        public virtual void modifiedField(int fieldId) { }
        public void Modifiedfield(int fieldId) { }
        public virtual void insert() => CommonChainOfCommandManager.Run(this, "insert", new object[] { this }, () => { Insert(); return null; });
        public virtual void update() => CommonChainOfCommandManager.Run(this, "update", new object[] { this }, () => { Update(); return null; });
        public virtual void delete() => CommonChainOfCommandManager.Run(this, "delete", new object[] { this }, () => { Delete(); return null; });

        /// <summary>The host table's own initValue and validateWrite bodies.</summary>
        protected virtual void initValueBody() { }
        protected virtual bool validateWriteBody() => true;

        public virtual bool HasOverridenInsertMethod() => false;
        public virtual bool HasOverridenUpdateMethod() => false;
        public virtual bool HasOverridenDeleteMethod() => false;
        public virtual bool shouldThrowExceptionOnZeroDelete() => false;

        public void doInsert() => Insert();
        public void doUpdate() => Update();
        public void doDelete() => Delete();

        /// <summary>The kernel insert: stores the row and hands out its RecId.</summary>
        public void Insert()
        {
            var row = new Dictionary<int, object>(values);
            row[Ids.RecIdField] = Database.NextRecId();
            if (SaveDataPerCompany && string.IsNullOrEmpty(CastHelper.ObjectToString(row.TryGetValue(Ids.DataAreaIdField, out var d) ? d : null)))
                row[Ids.DataAreaIdField] = Session.Current.Company;
            Database.Insert(__tablehandle(), row);
            Load(row);
        }

        /// <summary>
        /// The kernel update: writes the fields the buffer changed since it was read over the stored row of the same RecId
        /// (the whole buffer where it was not read), and the buffer then holds the row as stored.
        /// </summary>
        public void Update()
        {
            // Only a missing RecId is refused here, and selectForUpdateFlag and the open
            // transaction level are never checked. The platform's update also refuses a buffer
            // that was not selected for update, or one that is written outside ttsbegin/ttscommit,
            // so code that passes here can still fail on the host.
            if (RecId == 0) throw XppExceptions.Throw((int)global::Dynamics.AX.Application.Global.error("Cannot edit a record in " + Ids.TableName(__tablehandle()) + ". The record has never been selected."));
            var stored = origValues == null ? null : Database.Get(__tablehandle(), RecId);
            var row = new Dictionary<int, object>(stored ?? values);
            if (stored != null)
                foreach (var field in values.Where(v => !origValues.TryGetValue(v.Key, out var o) || Values.Compare(o, v.Value) != 0))
                    row[field.Key] = field.Value;
            Database.Update(__tablehandle(), row);
            Load(row);
        }

        /// <summary>The kernel delete: removes the stored row of the buffer's RecId.</summary>
        public void Delete()
        {
            Database.Delete(__tablehandle(), RecId);
        }

        public void Write()
        {
            if (RecId == 0) insert(); else update();
        }

        public void write() => Write();

        public void Reread()
        {
            var row = Database.Get(__tablehandle(), RecId);
            if (row != null) Load(row);
        }

        public void reread() => Reread();

        // ---- select statements ----

        /// <summary>Starts a select statement (select ...; fetched by EndFind).</summary>
        public void Find(int tableHandle) => Search(tableHandle);

        /// <summary>Starts a while select statement (fetched by NextRec).</summary>
        public void Search(int tableHandle)
        {
            statement = new Statement(this) { CrossCompany = pendingCrossCompany };
            pendingCrossCompany = null;
        }

        public void FirstOnly() => statement.FirstOnly = true;
        /// <summary>
        /// The count is ignored, so firstOnly10 and its kin fetch a single row here, unlike X++,
        /// where they fetch up to that many rows.
        /// </summary>
        public void FirstOnly(int n) => statement.FirstOnly = true;
        public void ForUpdate() => statement.ForUpdate = true;
        public void ForUpdate(bool on) => statement.ForUpdate = on;
        public void AggregationList(FieldList list) => part.Fields = list;
        [ThreadStatic] private static object[] pendingCrossCompany;

        /// <summary>crossCompany: the next select statement started reads every company (or the companies given).</summary>
        public static void CrossCompany(object companies, int kind) => pendingCrossCompany = companies as object[] ?? new object[0];

        /// <summary>Joins this buffer into the statement that another buffer drives (0 inner, 1 outer, 2 exists, 3 notexists).</summary>
        public void Join(int kind, Common outer, int tableHandle)
        {
            statement = outer.statement;
            statement.AddJoin(this, kind);
        }

        public void EndFind() => statement.FetchFirst();

        public bool NextRec()
        {
            if (statement == null) return false;
            return statement.FetchNext();
        }

        public void DeleteAll() => statement.DeleteAll();

        public void UpdateAll(Dictionary<int, object> assignments) => statement.UpdateAll(assignments);

        public override string ToString() => Ids.TableName(__tablehandle()) + "(" + RecId + ")";

        // ---- debugger support ----

        public object GetDebuggerDisplay(string name) => getFieldValue(name);
        public void SetNullableFieldValue(string name, object value) => setFieldValue(name, value);
        public void SetInt64FieldValue(string name, object value) => setFieldValue(name, value);
    }

    /// <summary>A select statement over one or more joined buffers.</summary>
    internal partial class Statement
    {
        internal partial class Part
        {
            internal Common Record;
            internal int JoinKind;
            internal exprNode Where;
            internal FieldList Fields;
        }

        internal readonly List<Part> Parts = new List<Part>();
        internal bool FirstOnly;
        internal bool ForUpdate;
        internal object[] CrossCompany;
        private List<Dictionary<int, object>[]> results;
        private int position = -1;

        internal Statement(Common driver)
        {
            Parts.Add(new Part { Record = driver });
            driver.part = Parts[0];
        }

        internal void AddJoin(Common record, int kind)
        {
            var p = new Part { Record = record, JoinKind = kind };
            record.part = p;
            Parts.Add(p);
        }

        private IEnumerable<Dictionary<int, object>> Rows(Part p)
        {
            bool crossCompany = CrossCompany != null || Parts[0].Record.statement?.CrossCompany != null;
            var rows = Database.Rows(p.Record.__tablehandle());
            if (!p.Record.SaveDataPerCompany) return rows;
            if (CrossCompany != null && CrossCompany.Length > 0)
                return rows.Where(r => CrossCompany.Any(c => string.Equals(CastHelper.ObjectToString(c), CastHelper.ObjectToString(r.TryGetValue(Ids.DataAreaIdField, out var d) ? d : null), StringComparison.OrdinalIgnoreCase)));
            if (crossCompany) return rows;
            string company = Session.Current.Company;
            return rows.Where(r => string.Equals(company, CastHelper.ObjectToString(r.TryGetValue(Ids.DataAreaIdField, out var d) ? d : null), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>All combinations of rows that satisfy the statement, in the order of the driving rows.</summary>
        private List<Dictionary<int, object>[]> Execute()
        {
            var found = new List<Dictionary<int, object>[]>();
            var current = new Dictionary<Common, Dictionary<int, object>>(ReferenceEqualityComparer.Instance);
            var combo = new Dictionary<int, object>[Parts.Count];
            Walk(0, current, combo, found);
            return Ordered(found);
        }

        private bool Walk(int index, Dictionary<Common, Dictionary<int, object>> current, Dictionary<int, object>[] combo, List<Dictionary<int, object>[]> found)
        {
            if (index == Parts.Count)
            {
                found.Add((Dictionary<int, object>[])combo.Clone());
                return FirstOnly && orderBy == null;
            }
            var p = Parts[index];
            bool any = false;
            foreach (var row in Rows(p).ToList())
            {
                current[p.Record] = row;
                if (p.Where != null && !Values.Truth(p.Where.Evaluate(current)))
                    continue;
                any = true;
                if (p.JoinKind == 3) break;
                combo[index] = p.JoinKind == 2 ? null : row;
                if (Walk(index + 1, current, combo, found)) { current.Remove(p.Record); return true; }
                if (p.JoinKind == 2) break;
            }
            current.Remove(p.Record);
            if ((!any && (p.JoinKind == 1 || p.JoinKind == 3)))
            {
                combo[index] = null;
                return Walk(index + 1, current, combo, found);
            }
            return false;
        }

        private void Fill(Dictionary<int, object>[] combo)
        {
            for (int i = 0; i < Parts.Count; i++)
            {
                if (Parts[i].JoinKind == 2 || Parts[i].JoinKind == 3) continue;
                if (combo == null || combo[i] == null) Parts[i].Record.Clear();
                else Parts[i].Record.Load(combo[i]);
            }
        }

        internal void FetchFirst()
        {
            results = Execute();
            position = 0;
            Fill(results.Count > 0 ? results[0] : null);
        }

        internal bool FetchNext()
        {
            if (results == null) { results = Execute(); position = -1; }
            position++;
            if (position < results.Count)
            {
                Fill(results[position]);
                return true;
            }
            Fill(null);
            return false;
        }

        /// <summary>delete_from: deletes the driving rows that the statement selects, through delete() where the table overrides it.</summary>
        internal void DeleteAll()
        {
            var driver = Parts[0].Record;
            bool overridden = driver.HasOverridenDeleteMethod();
            foreach (var combo in Execute())
            {
                if (overridden)
                {
                    var r = driver.makeRecord();
                    r.Load(combo[0]);
                    r.delete();
                }
                else
                    Database.Delete(driver.__tablehandle(), CastHelper.ObjectToInt64(combo[0][Ids.RecIdField]));
            }
            driver.Clear();
        }

        /// <summary>update_recordset: sets the given fields on the driving rows that the statement selects.</summary>
        internal void UpdateAll(Dictionary<int, object> assignments)
        {
            var driver = Parts[0].Record;
            foreach (var combo in Execute())
            {
                var row = new Dictionary<int, object>(combo[0]);
                foreach (var a in assignments) row[a.Key] = a.Value;
                // Rows are written straight to the database here, even where the table overrides
                // update(). X++ then runs update_recordset row by row through update(), as
                // DeleteAll above does for delete(), so update() overrides and their wrappers are
                // skipped only in this stub.
                Database.Update(driver.__tablehandle(), row);
            }
        }
    }

    /// <summary>The one in-memory database of the process, with nested transactions that roll back on abort.</summary>
    public static partial class Database
    {
        private static readonly object gate = new object();
        private static readonly Dictionary<int, List<Dictionary<int, object>>> tables = new Dictionary<int, List<Dictionary<int, object>>>();
        private static readonly List<Action> undo = new List<Action>();
        private static long nextRecId = 5637144576;
        /// <summary>
        /// The nesting level is static, so one count is shared by every session and thread of the
        /// process. On the platform, each session keeps its own transaction level.
        /// </summary>
        internal static int TtsLevel;

        internal static long NextRecId() { lock (gate) return nextRecId++; }

        internal static List<Dictionary<int, object>> Table(int tableId)
        {
            lock (gate)
            {
                if (!tables.TryGetValue(tableId, out var rows))
                    tables[tableId] = rows = new List<Dictionary<int, object>>();
                return rows;
            }
        }

        internal static IEnumerable<Dictionary<int, object>> Rows(int tableId) => Table(tableId).ToList();

        internal static Dictionary<int, object> Get(int tableId, long recId) =>
            Table(tableId).FirstOrDefault(r => CastHelper.ObjectToInt64(r[Ids.RecIdField]) == recId);

        internal static void Insert(int tableId, Dictionary<int, object> row)
        {
            var rows = Table(tableId);
            rows.Add(row);
            Log(() => rows.Remove(row));
        }

        internal static void Update(int tableId, Dictionary<int, object> row)
        {
            var rows = Table(tableId);
            long recId = CastHelper.ObjectToInt64(row[Ids.RecIdField]);
            int i = rows.FindIndex(r => CastHelper.ObjectToInt64(r[Ids.RecIdField]) == recId);
            // A RecId that is no longer stored is skipped here without any error. X++ raises an
            // update conflict when the row being updated has been deleted.
            if (i < 0) return;
            var old = rows[i];
            rows[i] = row;
            Log(() => { int j = rows.IndexOf(row); if (j >= 0) rows[j] = old; });
        }

        internal static void Delete(int tableId, long recId)
        {
            var rows = Table(tableId);
            int i = rows.FindIndex(r => CastHelper.ObjectToInt64(r[Ids.RecIdField]) == recId);
            if (i < 0) return;
            var old = rows[i];
            rows.RemoveAt(i);
            Log(() => rows.Insert(Math.Min(i, rows.Count), old));
        }

        private static void Log(Action undoAction)
        {
            if (TtsLevel > 0) undo.Add(undoAction);
        }

        internal static void TtsBegin() => TtsLevel++;

        internal static void TtsCommit()
        {
            if (TtsLevel > 0) TtsLevel--;
            if (TtsLevel == 0) undo.Clear();
        }

        /// <summary>Rolls back everything since the outermost ttsbegin.</summary>
        internal static void TtsAbort()
        {
            for (int i = undo.Count - 1; i >= 0; i--) undo[i]();
            undo.Clear();
            TtsLevel = 0;
        }

        /// <summary>Empties the database (a new host process).</summary>
        public static void Reset()
        {
            lock (gate) { tables.Clear(); undo.Clear(); TtsLevel = 0; }
        }

        /// <summary>The stored rows of a table as field name -> value.</summary>
        public static List<Dictionary<string, object>> Export(string tableName)
        {
            int id = Ids.Table(tableName);
            return Table(id).Select(r => r.ToDictionary(kv => Ids.FieldName(id, kv.Key) ?? kv.Key.ToString(CultureInfo.InvariantCulture), kv => kv.Value is Enum || kv.Value is AxShared.utcdatetime ? kv.Value.ToString() : kv.Value, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        public static IEnumerable<string> TableNames()
        {
            lock (gate) return tables.Select(t => Ids.TableName(t.Key)).ToList();
        }

        /// <summary>Stores a row given as field name -> value, converting each value to its field's type; keeps a given RecId and DataAreaId.</summary>
        public static Common Import(string tableName, IDictionary<string, object> fields)
        {
            Type type = XppTypes.Find(tableName);
            int id = Ids.Table(tableName);
            var record = type != null ? (Common)Activator.CreateInstance(type) : new Common(id);
            foreach (var f in fields)
            {
                int fieldId = Ids.Field(id, f.Key);
                record.values[fieldId] = Common.Coerce(record.FieldType(fieldId), f.Value);
            }
            var row = new Dictionary<int, object>(record.values);
            if (record.RecId == 0) row[Ids.RecIdField] = NextRecId();
            else lock (gate) nextRecId = Math.Max(nextRecId, record.RecId + 1);
            if (record.SaveDataPerCompany && string.IsNullOrEmpty(record.DataAreaId)) row[Ids.DataAreaIdField] = Session.Current.Company;
            Insert(id, row);
            record.Load(row);
            return record;
        }
    }

    /// <summary>The fields that the model adds to host tables, with their types, from the model's table-extension resource.</summary>
    public partial class TableExtensionFields
    {
        private static Dictionary<string, string> fields;

        public TableExtensionFields(Common record) { }

        internal static Type TypeOf(string table, string field)
        {
            if (fields == null)
                fields = ModelResources.ReadPairs("AxTableExtension", "*.txt");
            if (!fields.TryGetValue(table + "." + field, out var typeName)) return null;
            switch (typeName.Trim().ToLowerInvariant())
            {
                case "string": return typeof(string);
                case "int": return typeof(int);
                case "int64": return typeof(long);
                case "real": return typeof(decimal);
                case "date": return typeof(DateTime);
                case "utcdatetime": return typeof(AxShared.utcdatetime);
                default: return XppTypes.Find(typeName.Trim()) ?? XppTypes.Find(typeName.Trim(), "Microsoft.Dynamics.Ax.Xpp");
            }
        }
    }

    public partial class TableSystemFields
    {
        public TableSystemFields(Common record) { }
    }
}
