// Stand-in for the Dynamics 365 host: data entities (runtime contexts, the persister that maps an entity to its data sources and writes them) and configuration keys.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum DataEntityDatabaseOperation { None = 0, Insert = 1, Update = 2, Delete = 3 }

    public enum DataEntityLocale { RequiredCurrentLocale = 0 }

    /// <summary>One write (or read) of an entity record: the operation, the entity buffer, its persister and its data sources.</summary>
    public partial class DataEntityRuntimeContext : XppObjectBase
    {
        private readonly DataEntityDatabaseOperation operation;
        private Common entityRecord;
        internal readonly DataEntityPersister Persister;
        internal readonly List<DataEntityDataSourceRuntimeContext> DataSources = new List<DataEntityDataSourceRuntimeContext>();
        private readonly Dictionary<string, object> customProperties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public DataEntityRuntimeContext(DataEntityDatabaseOperation _operation, Common _entityRecord, DataEntityPersister _persister)
        {
            operation = _operation;
            entityRecord = _entityRecord;
            Persister = _persister;
        }

        public DataEntityDatabaseOperation getDatabaseOperation() => operation;
        public Common getEntityRecord() => entityRecord;
        internal void setEntityRecord(Common record) => entityRecord = record;
        public DataEntityDataSourceRuntimeContext getRuntimeContextByName(string _name) =>
            DataSources.FirstOrDefault(d => string.Equals(d.name(), _name, StringComparison.OrdinalIgnoreCase));
        public void setCustomProperty(string _name, object _value) => customProperties[_name] = _value;
    }

    /// <summary>One data source of an entity during a write: its buffer, id, company and the operation to do on it.</summary>
    public partial class DataEntityDataSourceRuntimeContext : XppObjectBase
    {
        private readonly string dataSourceName;
        private readonly int dataSourceId;
        private Common buffer;
        private DataEntityDatabaseOperation operation;
        private readonly string company;
        internal readonly bool ReadOnly;
        internal bool DataSaved;

        internal DataEntityDataSourceRuntimeContext(string name, int id, Common buffer, DataEntityDatabaseOperation operation, bool readOnly)
        {
            dataSourceName = name;
            dataSourceId = id;
            this.buffer = buffer;
            this.operation = operation;
            ReadOnly = readOnly;
            company = PredefinedFunctions.curext();
        }

        public int id() => dataSourceId;
        public string name() => dataSourceName;
        public Common getBuffer() => buffer;
        internal void setBuffer(Common value) => buffer = value;
        public string getCompany() => company;
        public DataEntityDatabaseOperation getDatabaseOperation() => operation;
        public void setDatabaseOperation(DataEntityDatabaseOperation _operation) => operation = _operation;
        public void setDataSaved(bool _saved) => DataSaved = _saved;
    }

    /// <summary>The kernel's side of a persister: what an entity buffer's persistEntity and a read of the entity call.</summary>
    public abstract partial class DataEntityPersister : XppObjectBase
    {
        internal abstract void Persist(DataEntityRuntimeContext ctx);
        internal abstract List<Common> Read(Common entityPrototype);
        internal abstract void MapEntityToDataSourceBody(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext dataSourceCtx);
    }

    /// <summary>
    /// The application persister that the generated entity persisters derive from. A write: the configuration keys are
    /// checked, the data sources initialized (initValue on insert), the stored rows of an update or delete read by the
    /// RecIds the entity was read with, the entity mapped onto each data source through the entity's
    /// mapEntityToDataSource and validated field by field, then the data sources saved (validateWrite, then insert,
    /// update or delete; an insert whose data source key matches a stored record updates that record instead), all in
    /// one transaction, and the entity mapped back from the saved data sources. A read maps each row of the entity's
    /// root data source to an entity record (the stand-in reads the root data source only). The *Extensions hooks are
    /// where entity extensions add their own data sources and fields; the model has none, so they add nothing.
    /// </summary>
    public partial class SysDataEntityPersister : DataEntityPersister
    {
        protected bool validateFieldFailed;
        private readonly Dictionary<string, int> dataSourceIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        // ---- the kernel's calls ----

        internal override void Persist(DataEntityRuntimeContext ctx)
        {
            var operation = ctx.getDatabaseOperation();
            this.validateConfigurationKeys(ctx);
            this.initializeDataSources(ctx);
            PredefinedFunctions.ttsbegin();
            try
            {
                if (operation != DataEntityDatabaseOperation.Insert)
                    foreach (var dataSource in ctx.DataSources)
                        ReadStoredRow(ctx.getEntityRecord(), dataSource);
                bool saved;
                if (operation == DataEntityDatabaseOperation.Delete)
                    saved = this.deleteDataSources(ctx);
                else
                {
                    this.mapEntityToDataSources(ctx);
                    saved = this.saveDataSources(ctx);
                }
                if (!saved)
                    throw XppExceptions.Throw(3);
                if (operation != DataEntityDatabaseOperation.Delete)
                    foreach (var dataSource in ctx.DataSources)
                        this.doMapDataSourceToEntity(ctx, dataSource);
                PredefinedFunctions.ttscommit();
            }
            catch
            {
                if (PredefinedFunctions.ttslevel() > 0) PredefinedFunctions.ttsabort();
                throw;
            }
        }

        private static void ReadStoredRow(Common entity, DataEntityDataSourceRuntimeContext dataSource)
        {
            if (entity.viewDataSourceRecIds == null || !entity.viewDataSourceRecIds.TryGetValue(dataSource.id(), out long recId)) return;
            var row = Database.Get(dataSource.getBuffer().__tablehandle(), recId);
            if (row != null) dataSource.getBuffer().Load(row);
        }

        internal override List<Common> Read(Common entityPrototype)
        {
            var ctx = new DataEntityRuntimeContext(DataEntityDatabaseOperation.None, entityPrototype, this);
            this.validateConfigurationKeys(ctx);
            this.initializeDataSources(ctx);
            var root = ctx.DataSources[0];
            var cursor = root.getBuffer().makeRecord();
            var records = new List<Common>();
            cursor.Search(cursor.__tablehandle());
            while (cursor.NextRec())
            {
                var entity = entityPrototype.makeRecord();
                ctx.setEntityRecord(entity);
                root.getBuffer().Load(cursor.values);
                this.doMapDataSourceToEntity(ctx, root);
                records.Add(entity);
            }
            return records;
        }

        internal override void MapEntityToDataSourceBody(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext dataSourceCtx)
            => this.doMapEntityToDataSource(ctx, dataSourceCtx);

        // ---- what the generated persister overrides ----

        protected virtual void validateConfigurationKeys(DataEntityRuntimeContext _entityCtx) { }
        protected virtual void initializeDataSources(DataEntityRuntimeContext _entityCtx) { }

        protected virtual void mapEntityToDataSources(DataEntityRuntimeContext _entityCtx)
        {
            validateFieldFailed = false;
            foreach (var dataSource in _entityCtx.DataSources) this.mapEntityToDataSource(_entityCtx, dataSource);
            if (validateFieldFailed) throw XppExceptions.Throw(3);
        }

        protected virtual bool saveDataSources(DataEntityRuntimeContext _entityCtx) => _entityCtx.DataSources.All(d => this.saveDataSource(_entityCtx, d));
        protected virtual bool deleteDataSources(DataEntityRuntimeContext _entityCtx) => _entityCtx.DataSources.All(d => this.saveDataSource(_entityCtx, d));
        protected virtual void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected virtual void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }

        /// <summary>The stored record that the data source's key matches; none unless the entity says how to find it.</summary>
        protected virtual Common doFindDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => EmptyBuffer();

        /// <summary>Whether the entity sets any field mapped to the data source; an entity that does not say sets them all.</summary>
        protected virtual bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => true;

        protected virtual bool validateDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => true;
        protected virtual void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord) { }

        // ---- what the generated persister calls ----

        protected int getDataSourceId(string _dataSourceName)
        {
            if (!dataSourceIds.TryGetValue(_dataSourceName, out int id))
                dataSourceIds[_dataSourceName] = id = dataSourceIds.Count + 1;
            return id;
        }

        protected int getDataSourceRuntimeId(string _dataSourceName) => this.getDataSourceId(_dataSourceName);

        /// <summary>Adds a data source to the write. _isReadOnly marks a data source that is read, never written; the other flags do not change what the stand-in does.</summary>
        protected void initializeDataSource(DataEntityRuntimeContext _entityCtx, string _dataSourceName, Common _buffer, int _dataSourceId, int _runtimeId,
            bool _option1, bool _isReadOnly, bool _option3, bool _option4, bool _option5)
        {
            var entity = _entityCtx.getEntityRecord();
            bool writable = !_isReadOnly && entity.IsWritableDataSource(_dataSourceId);
            if (writable && _entityCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Insert)
                _buffer.initValue();
            _entityCtx.DataSources.Add(new DataEntityDataSourceRuntimeContext(_dataSourceName, _dataSourceId, _buffer, _entityCtx.getDatabaseOperation(), !writable));
        }

        /// <summary>Maps the entity onto one data source through the entity's own mapEntityToDataSource, then validates the data source.</summary>
        protected void mapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
            _entityCtx.getEntityRecord().mapEntityToDataSource(_entityCtx, _dataSourceCtx);
            if (!this.validateDataSource(_entityCtx, _dataSourceCtx))
                validateFieldFailed = true;
        }

        /// <summary>Copies a field that is set on one buffer to a field of another.</summary>
        protected void mapEntityFieldToDataSourceField(DataEntityDatabaseOperation _operation, Common _from, int _fromFieldId, Common _to, int _toFieldId, int _kind)
        {
            if (_from.isFieldSet(_fromFieldId))
                _to.FieldSet(_from.Field(_fromFieldId), _toFieldId);
        }

        protected void mapDataSourceFieldToEntityField(Common _dataSource, int _dataSourceFieldId, Common _entity, int _entityFieldId, bool _option)
            => _entity.FieldSet(_dataSource.Field(_dataSourceFieldId), _entityFieldId);

        /// <summary>Runs the data source's validateField for a mapped field that the entity sets. The three flags do not change what the stand-in does.</summary>
        protected bool validateMappedDataSourceField(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, string _company, string _configKey, object[] _options,
            Common _entity, int _entityFieldId, string _entityFieldName, Common _dataSource, int _dataSourceFieldId, bool _option1, bool _option2, bool _option3, DataEntityLocale _locale)
        {
            if (!_entity.isFieldSet(_entityFieldId) || _dataSource.validateField(_dataSourceFieldId)) return true;
            validateFieldFailed = true;
            return false;
        }

        protected bool preSaveDataSource(DataEntityRuntimeContext _entityCtx, string _dataSourceName) => true;
        protected void postSaveDataSource() { }

        /// <summary>Writes one data source as its operation says; an insert whose key matches a stored record updates that record.</summary>
        protected bool saveDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
            var operation = _dataSourceCtx.getDatabaseOperation();
            if (operation == DataEntityDatabaseOperation.None || _dataSourceCtx.ReadOnly) return true;
            if (operation == DataEntityDatabaseOperation.Insert)
            {
                if (!this.isAnyMappedDataSourceFieldSet(_entityCtx, _dataSourceCtx)) return true;
                var matching = this.doFindDataSource(_entityCtx, _dataSourceCtx);
                if (TrueFalseHelper.TrueFalse(matching))
                {
                    this.mapDataSourceToMatchingRecord(_dataSourceCtx, matching);
                    _dataSourceCtx.setBuffer(matching);
                    _dataSourceCtx.setDatabaseOperation(operation = DataEntityDatabaseOperation.Update);
                }
            }
            var buffer = _dataSourceCtx.getBuffer();
            switch (operation)
            {
                case DataEntityDatabaseOperation.Insert:
                    if (!buffer.validateWrite()) return false;
                    buffer.insert();
                    break;
                case DataEntityDatabaseOperation.Update:
                    if (!buffer.validateWrite()) return false;
                    buffer.update();
                    break;
                case DataEntityDatabaseOperation.Delete:
                    if (!buffer.validateDelete()) return false;
                    buffer.delete();
                    break;
            }
            _dataSourceCtx.setDataSaved(true);
            return true;
        }

        /// <summary>The stored record that a (read-only) data source refers to, found by its key; an empty buffer when there is none.</summary>
        protected Common detectConflictForDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            => this.doFindDataSource(_entityCtx, _dataSourceCtx) ?? EmptyBuffer();

        private static Common EmptyBuffer()
        {
            var buffer = new Common();
            buffer.SetNullCursor();
            return buffer;
        }

        // ---- hooks for entity extensions (none in the model) ----

        protected void mapEntityToDataSourcesExtensions(DataEntityRuntimeContext _entityCtx) { }
        protected void initializeDataSourcesExtensions(DataEntityRuntimeContext _entityCtx) { }
        protected void foreignKeyPropagationExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void mapToDataSourceExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource, Common _entity) { }
        protected void mapFromDataSourceExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource, Common _entity) { }
        protected void mapToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, string _entityName, Common _dataSource, Common _matchingRecord) { }
        protected void doMapEntityToDataSourceExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void doMapDataSourceToEntityExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void mapDataSourceToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord) { }
        protected Common doFindDataSourceExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => EmptyBuffer();
        protected bool isAnyMappedDataSourceExtensionFieldSet(Common _entity, string _dataSourceName, string _disabledConfigKey) => false;
        protected bool isAnyMappedDataSourceFieldSet_DSExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => false;
        protected bool isAnyFieldSet_Extensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource) => false;
        protected bool validateDataSourceExtensions(DataEntityRuntimeContext _entityCtx, Common _entity, DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource) => true;
        protected bool validateDataSourceExtensions_DSExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => true;
    }

    public static partial class Global
    {
        /// <summary>The stand-in licenses and enables every configuration key.</summary>
        public static bool isConfigurationkeyEnabled(int _configurationKeyId) => true;
        public static int configurationKeyName2Id(string _name) => Ids.Other("configurationKey", _name);
    }
}
