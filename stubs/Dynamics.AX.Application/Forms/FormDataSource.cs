// Stand-in for the Dynamics 365 host: form data sources and data fields. A data source holds one cursor buffer
// (kept as the same object while it moves) over the records its query returns.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class FormObjectSet : XppObjectBase
    {
        public FormObjectSet() { }
        public FormObjectSet(IntPtr handle) { }
        public virtual Common cursor() => null;
    }

    /// <summary>
    /// A form data source. The public methods are the kernel's; a method that the model wraps runs through
    /// FormNestedElementsCoCSubscriptionsManager, whose last step is the __n... body (the generated nested class overrides it).
    /// </summary>
    public partial class FormDataSource : FormObjectSet
    {
        internal FormRun owner;
        internal string dsName = "";
        internal string joinSourceName;
        internal string linkSpec;
        internal string joinMode;
        internal readonly List<FormDataObject> fieldObjects = new List<FormDataObject>();
        private Common buffer;
        private Query dsQuery;
        private QueryRun dsQueryRun;
        private List<Common> records = new List<Common>();
        private int position = -1;
        private bool allowEditValue = true, allowCreateValue = true, allowDeleteValue = true;

        public FormDataSource() { }
        public FormDataSource(IntPtr handle) { }

        internal void Bind(FormRun form, string name, string table, string joinSource, string link, string join)
        {
            owner = form;
            dsName = name;
            joinSourceName = joinSource;
            linkSpec = link;
            joinMode = join;
            Type type = XppTypes.Find(table);
            buffer = type != null ? (Common)Activator.CreateInstance(type) : new Common(PredefinedFunctions.Tablename2id(table));
            dsQuery = new Query();
            dsQuery.addDataSource(buffer.__tablehandle()).name(name);
        }

        public string name() => dsName;
        public FormRun formRun() => owner;
        public int table() => buffer.__tablehandle();
        public override Common cursor() => buffer;
        public Query query() => dsQuery;
        public Query query(Query q) => dsQuery = q;
        public QueryRun queryRun() => dsQueryRun;
        private QueryRun presetQueryRun;
        /// <summary>Sets the query run the next executeQuery runs (once).</summary>
        public QueryRun queryRun(QueryRun value) => presetQueryRun = value;
        public QueryBuildDataSource queryBuildDataSource() => dsQuery.dataSourceNo(1);
        public FormDataSource joinSourceDataSource() => joinSourceName == null ? null : owner.dataSource(joinSourceName) as FormDataSource;
        public FormDataObject @object(int fieldId)
        {
            var field = fieldObjects.FirstOrDefault(f => f.fieldId == fieldId);
            if (field == null) fieldObjects.Add(field = new FormDataObject().Bound(this, fieldId));
            return field;
        }
        public bool allowEdit() => allowEditValue;
        public bool allowEdit(bool value) => allowEditValue = value;
        public bool allowCreate() => allowCreateValue;
        public bool allowCreate(bool value) => allowCreateValue = value;
        public bool allowDelete() => allowDeleteValue;
        public bool allowDelete(bool value) => allowDeleteValue = value;
        public int numberOfRowsLoaded() => records.Count;
        public int getPosition() => position + 1;
        public void setPosition(int value) => MoveTo(value - 1);

        /// <summary>Runs a data source method through the model's wrappers unless a nested class overrides it (a generated one dispatches itself).</summary>
        private bool Dispatch(string method, object[] args)
        {
            if (GetType().GetMethod(method, args.Select(a => a.GetType()).ToArray()).DeclaringType != typeof(FormDataSource) || !FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod(method, dsName, owner?.name() ?? "")) return false;
            FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, method, dsName, owner.name());
            FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod(method, new object[] { this }.Concat(args).ToArray());
            return true;
        }

        // ---- methods with the model's wrappers: public kernel method, and the __n... body that the wrappers end in ----

        public virtual void init() { if (!Dispatch("init", new object[0])) KernelInit(); }
        public virtual void __nedf5550e2b3a412e32b4d4bc() => KernelInit();
        private void KernelInit() { }

        public virtual void initValue() { if (!Dispatch("initValue", new object[0])) KernelInitValue(); }
        public virtual void __n94c64f38c8cd41aaf067bcc7() => KernelInitValue();
        private void KernelInitValue() => buffer.initValue();

        public virtual int active() { if (!Dispatch("active", new object[0])) KernelActive(); return 1; }
        public virtual int __nc17c2e91d92137fa308bd418() { KernelActive(); return 1; }
        private void KernelActive()
        {
            foreach (var child in Joined())
                child.executeQuery();
        }

        /// <summary>The data sources joined to this one.</summary>
        private List<FormDataSource> Joined() => owner.dataSources.Where(d => string.Equals(d.joinSourceName, dsName, StringComparison.OrdinalIgnoreCase)).ToList();

        /// <summary>The fields of the join source's record this data source is linked by (its design's Link, its query's links), each with the field of this one it gives.</summary>
        private List<KeyValuePair<int, int>> LinkFields(int parentTable)
        {
            var fields = (linkSpec ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(pair => pair.Split('>'))
                .Select(f => new KeyValuePair<int, int>(PredefinedFunctions.Fieldname2id(parentTable, f[0]), PredefinedFunctions.Fieldname2id(buffer.__tablehandle(), f[1]))).ToList();
            return fields.Concat(queryBuildDataSource().Links).ToList();
        }

        /// <summary>This data source's records linked to a record of its join source (or of the caller it is dynalinked to).</summary>
        private List<Common> RecordsLinkedTo(Common linked, QueryRun queryRun)
        {
            var links = linked == null ? new List<KeyValuePair<int, object>>() : LinkFields(linked.__tablehandle()).Select(l => new KeyValuePair<int, object>(l.Value, linked.Field(l.Key))).ToList();
            using (InCompany())
                return queryRun.Records(buffer, links);
        }

        public virtual void executeQuery() { if (!Dispatch("executeQuery", new object[0])) KernelExecuteQuery(); }
        public virtual void __n995b7d92b48676e535db934e() => KernelExecuteQuery();

        /// <summary>Runs the data source's query (with its link to the join source's current record) and moves to the first record.</summary>
        private void KernelExecuteQuery()
        {
            FormDataSourceEventManager.Raise(owner.name(), dsName, FormDataSourceEventType.QueryExecuting, this);
            dsQueryRun = presetQueryRun ?? new QueryRun(dsQuery);
            presetQueryRun = null;
            records = RecordsLinkedTo(joinSourceDataSource()?.cursor() ?? Dynalinked(), dsQueryRun);
            // A data source exist-joined to this one keeps only the records it has a record for.
            foreach (var child in Joined().Where(d => d.joinMode == "ExistJoin"))
                records = records.Where(r => child.RecordsLinkedTo(r, new QueryRun(child.dsQuery)).Count > 0).ToList();
            position = -1;
            MoveTo(0);
            FormDataSourceEventManager.Raise(owner.name(), dsName, FormDataSourceEventType.QueryExecuted, this);
        }

        /// <summary>
        /// The caller's record that a root data source is dynalinked to (its design's Link names the fields): the form's
        /// args().record() where it has the linked field, unless the data source's dynalinks were cleared.
        /// </summary>
        private Common Dynalinked()
        {
            var record = owner?.args()?.record();
            if (joinSourceName != null || linkSpec == null || queryBuildDataSource().dynalinksCleared || record == null || record.RecId == 0) return null;
            string field = linkSpec.Split(',')[0].Split('>')[0];
            return record.GetType().GetProperty(field, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase) != null ? record : null;
        }

        private void MoveTo(int index)
        {
            if (index >= 0 && index < records.Count)
            {
                position = index;
                buffer.Load(records[index].values);
            }
            else
            {
                position = -1;
                buffer.Clear();
            }
            active();
        }

        public virtual void selectionChanged() { if (!Dispatch("selectionChanged", new object[0])) KernelSelectionChanged(); }
        public virtual void __n416a95b7536fb2a20e03c9e0() => KernelSelectionChanged();
        private void KernelSelectionChanged() { }

        public virtual bool validateWrite()
        {
            if (GetType().GetMethod("validateWrite", Type.EmptyTypes).DeclaringType == typeof(FormDataSource) && FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("validateWrite", dsName, owner.name()))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "validateWrite", dsName, owner.name());
                return CastHelper.ToBoolean(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("validateWrite", new object[] { this }));
            }
            return KernelValidateWrite();
        }
        public virtual bool __na49bab703ea80748792ed031() => KernelValidateWrite();
        private bool KernelValidateWrite() => buffer.validateWrite();

        /// <summary>Saves the cursor as the kernel does: validateWrite first; only a record that passes enters the write chain.</summary>
        public virtual void write() { if (validateWrite() && !Dispatch("write", new object[0])) KernelWrite(); }
        public virtual void __n844c8953813173cd205a812c() => KernelWrite();

        /// <summary>
        /// Saves the cursor (write validated it): insert when new, update otherwise. The data sources joined to it
        /// follow a new record, or an updated one whose fields they are linked by changed; the others keep their cursors.
        /// </summary>
        private void KernelWrite()
        {
            bool isNew = buffer.RecId == 0;
            var before = buffer.orig();
            using (InCompany())
            {
                PredefinedFunctions.ttsbegin();
                if (isNew) buffer.insert(); else buffer.update();
                PredefinedFunctions.ttscommit();
            }
            if (isNew)
            {
                records.Add(buffer.data());
                position = records.Count - 1;
            }
            else if (position >= 0) records[position] = buffer.data();
            foreach (var child in Joined().Where(d => isNew || d.LinkFields(table()).Any(l => Values.Compare(before.Field(l.Key), buffer.Field(l.Key)) != 0)))
                child.executeQuery();
        }

        public virtual void delete() { if (!Dispatch("delete", new object[0])) KernelDelete(); }
        public virtual void __nfeab8fa564988ffbd87ee622() => KernelDelete();
        private void KernelDelete()
        {
            if (!buffer.validateDelete()) return;
            buffer.delete();
            if (position >= 0) records.RemoveAt(position);
            MoveTo(Math.Min(position, records.Count - 1));
        }

        public virtual void removeFilter() { if (!Dispatch("removeFilter", new object[0])) KernelRemoveFilter(); }
        public virtual void __n524e12711252b770f10e1a22() => KernelRemoveFilter();
        private void KernelRemoveFilter() => executeQuery();

        /// <summary>Creates a new record in the cursor, with initValue.</summary>
        public virtual void create(bool append = false) { if (!Dispatch("create", new object[] { append })) CreateKernel(append); }
        public virtual void CreateKernel(bool append)
        {
            buffer.Clear();
            position = -1;
            initValue();
            active();
        }

        // ---- plain kernel methods ----

        /// <summary>Leaves the current record (its changes are saved), runs the query again and, to retain the position, returns to that record.</summary>
        public void research(bool retainPosition = false)
        {
            leaveRecord();
            long current = buffer.RecId;
            executeQuery();
            int index = records.FindIndex(r => r.RecId == current);
            if (retainPosition && current != 0 && index > 0) MoveTo(index);
        }
        public void refresh() { }
        public void reread() => buffer.Reread();
        public Common getFirst(int mark = 0)
        {
            MoveTo(0);
            return position < 0 ? null : buffer;
        }
        public Common getNext()
        {
            if (position + 1 >= records.Count) return null;
            MoveTo(position + 1);
            return buffer;
        }

        /// <summary>Moves the cursor to the record given (found among the loaded records by RecId, else loaded as it is).</summary>
        public void setRecord(Common record)
        {
            int index = records.FindIndex(r => r.RecId == record.RecId && record.RecId != 0);
            if (index >= 0) MoveTo(index);
            else
            {
                buffer.Load(record.values);
                active();
            }
        }

        public void positionToRecord(Common record) => setRecord(record);
        public void linkActive() => executeQuery();
        private string companyValue;
        /// <summary>The company the data source reads and writes in (set: that company; else the current one).</summary>
        public string company() => string.IsNullOrEmpty(companyValue) ? buffer.DataAreaId : companyValue;
        public string company(string value) => companyValue = value;
        private IDisposable InCompany() => string.IsNullOrEmpty(companyValue) ? null : PredefinedFunctions.changecompany(companyValue);
    }

    /// <summary>A field of a data source (modified, validate, lookup, jumpRef); the generated nested classes override these.</summary>
    public partial class FormDataObject : XppObjectBase
    {
        internal FormDataSource dataSource;
        internal int fieldId;
        internal string fieldName;

        public FormDataObject() { }
        public FormDataObject(IntPtr handle) { }

        internal void Bind(FormDataSource ds, string field)
        {
            dataSource = ds;
            fieldName = field;
            if (ds != null) fieldId = PredefinedFunctions.Fieldname2id(ds.table(), field);
        }

        internal FormDataObject Bound(FormDataSource ds, int id)
        {
            dataSource = ds;
            fieldId = id;
            fieldName = Ids.FieldName(ds.table(), id);
            return this;
        }

        public string name() => fieldName;
        public int id() => fieldId;
        private bool visibleValue = true, allowEditValue = true;
        public bool visible() => visibleValue;
        public bool visible(bool value) => visibleValue = value;
        public bool allowEdit() => allowEditValue;
        public bool allowEdit(bool value) => allowEditValue = value;
        public FormDataSource datasource() => dataSource;

        /// <summary>The field was changed: the model's wrappers of "DataSource.Field" run, then the kernel body.</summary>
        public virtual void modified()
        {
            string element = dataSource?.name() + "." + fieldName;
            FormRun form = dataSource?.formRun();
            if (GetType() == typeof(FormDataObject) && form != null && FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("modified", element, form.name()))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "modified", element, form.name());
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("modified", new object[] { this });
            }
            else KernelModified();
        }

        public virtual void KernelModified()
        {
            dataSource?.cursor().modifiedField(fieldId);
            FormDataFieldEventManager.Raise(dataSource?.formRun()?.name(), dataSource?.name(), fieldName, FormDataFieldEventType.Modified, this);
        }

        public virtual bool validate() => dataSource == null || dataSource.cursor().validateField(fieldId);
        public virtual void lookup(FormControl control, string filter) { }
        public virtual Common lookupReference(FormReferenceControl control) => null;
        public virtual Common resolveReference(FormReferenceControl control) => null;
        public virtual void jumpRef() { }
        public virtual object getValue() => dataSource?.cursor().Field(fieldId);
        public virtual void setValue(object value) => dataSource?.cursor().FieldSet(value, fieldId);
    }
}
