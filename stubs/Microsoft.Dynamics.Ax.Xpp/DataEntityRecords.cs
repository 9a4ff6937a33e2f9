// Stand-in for the Dynamics 365 host: the record members of data entities, and the data-management framework's import and export of entity records.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using global::Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class Common
    {
        /// <summary>Data source id -> RecId of the data source rows an entity record was read from.</summary>
        internal Dictionary<int, long> viewDataSourceRecIds;

        /// <summary>The kernel's insert, update and delete of a record; a data entity overrides them to write through its persister.</summary>
        public virtual void __doInsert() => Insert();
        public virtual void __doUpdate() => Update();
        public virtual void __doDelete() => Delete();

        /// <summary>The ids of the entity's data sources that a write may change, comma separated.</summary>
        protected virtual string getDataEntityWritableDataSourceIds() => "";

        internal bool IsWritableDataSource(int dataSourceId) =>
            getDataEntityWritableDataSourceIds().Split(',').Any(s => s.Trim() == dataSourceId.ToString(System.Globalization.CultureInfo.InvariantCulture));

        /// <summary>Writes an entity record through the persister of the runtime context.</summary>
        public void persistEntity(DataEntityRuntimeContext _entityCtx) => _entityCtx.Persister.Persist(_entityCtx);

        /// <summary>The entity's own mapping onto one data source (entity extensions wrap it): the persister's generated mapping.</summary>
        public virtual void mapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            => _entityCtx.Persister.MapEntityToDataSourceBody(_entityCtx, _dataSourceCtx);

        /// <summary>A field counts as set when the buffer holds a value for it; the stand-in does not tell who set it, so switching the tracking does nothing.</summary>
        public bool isFieldSet(int _fieldId) => values.ContainsKey(_fieldId);
        public void trackFieldExternallySet(bool _track) { }

        /// <summary>The kernel's check that only selected fields are read; the stand-in always reads whole rows.</summary>
        public void checkInvalidFieldAccess(bool _check) { }

        /// <summary>Notes the data source row an entity record comes from; the root data source (id 1) gives the entity its RecId.</summary>
        public void fromViewDataSource(int _dataSourceId, Common _dataSource)
        {
            if (viewDataSourceRecIds == null) viewDataSourceRecIds = new Dictionary<int, long>();
            viewDataSourceRecIds[_dataSourceId] = _dataSource.RecId;
            if (_dataSourceId == 1) RecId = _dataSource.RecId;
        }
    }

    public static partial class Host
    {
        /// <summary>
        /// The data-management framework's import of one record into a data entity: an entity record with the given field
        /// values is inserted, which writes it through the entity's persister.
        /// </summary>
        public static Common ImportEntityRecord(string entityName, IDictionary<string, object> fields)
        {
            var entity = NewEntity(entityName);
            foreach (var field in fields) entity.setFieldValue(field.Key, field.Value);
            entity.__doInsert();
            return entity;
        }

        /// <summary>The data-management framework's export of a data entity: its records, read through the entity's persister.</summary>
        public static List<Common> ExportEntity(string entityName)
        {
            var entity = NewEntity(entityName);
            var persisterType = entity.GetType().GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic).First(t => typeof(DataEntityPersister).IsAssignableFrom(t));
            return ((DataEntityPersister)Activator.CreateInstance(persisterType, true)).Read(entity);
        }

        private static Common NewEntity(string entityName)
        {
            LoadModel();
            var type = XppTypes.Find(entityName);
            if (type == null || !typeof(Common).IsAssignableFrom(type)) throw new ArgumentException("No data entity named " + entityName);
            return (Common)Activator.CreateInstance(type);
        }
    }
}
