// Stand-in for the Dynamics 365 host: the vendor invoice header data entity over VendInvoiceInfoTable (its invoice account, number, document date, imported amount and sales tax), whose mapEntityToDataSource runs through the CoC list the model adds to.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class VendorInvoiceHeaderEntity : Common
    {
        public static readonly int __k_VendorInvoiceHeaderEntityId = Tablename2id("VendorInvoiceHeaderEntity");
        public static readonly int __k_InvoiceAccount_ID = Fieldname2id(__k_VendorInvoiceHeaderEntityId, "InvoiceAccount");
        public static readonly int __k_InvoiceNumber_ID = Fieldname2id(__k_VendorInvoiceHeaderEntityId, "InvoiceNumber");
        public static readonly int __k_DocumentDate_ID = Fieldname2id(__k_VendorInvoiceHeaderEntityId, "DocumentDate");
        public static readonly int __k_ImportedAmount_ID = Fieldname2id(__k_VendorInvoiceHeaderEntityId, "ImportedAmount");
        public static readonly int __k_ImportedSalesTax_ID = Fieldname2id(__k_VendorInvoiceHeaderEntityId, "ImportedSalesTax");
        public VendorInvoiceHeaderEntity() : base(__k_VendorInvoiceHeaderEntityId) { }
        public override Common makeRecord() => new VendorInvoiceHeaderEntity();
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public string InvoiceNumber { get => (string)Field(__k_InvoiceNumber_ID); set => FieldSet(value, __k_InvoiceNumber_ID); }
        public DateTime DocumentDate { get => (DateTime)Field(__k_DocumentDate_ID); set => FieldSet(value, __k_DocumentDate_ID); }
        public decimal ImportedAmount { get => (decimal)Field(__k_ImportedAmount_ID); set => FieldSet(value, __k_ImportedAmount_ID); }
        public decimal ImportedSalesTax { get => (decimal)Field(__k_ImportedSalesTax_ID); set => FieldSet(value, __k_ImportedSalesTax_ID); }

        public override void __doInsert() => persistEntity(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, new Persister()));
        public override void __doUpdate() => persistEntity(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, new Persister()));
        public override void __doDelete() => persistEntity(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, new Persister()));
        protected override string getDataEntityWritableDataSourceIds() => "1";

        public delegate void __n44a1f3cae69147729effcf98(VendorInvoiceHeaderEntity _this, DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);

        public override void mapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) =>
            CoCChain.Run(this, "mapEntityToDataSource", VendorInvoiceHeaderEntityCoCHelper.mapEntityToDataSourceList, VendorInvoiceHeaderEntityCoCHelper.mapEntityToDataSourceTypeList,
                d => d(this, _entityCtx, _dataSourceCtx), () => base.mapEntityToDataSource(_entityCtx, _dataSourceCtx));

        private void baseMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) => base.mapEntityToDataSource(_entityCtx, _dataSourceCtx);

        public partial class VendorInvoiceHeaderEntityCoCHelper
        {
            public static List<__n44a1f3cae69147729effcf98> mapEntityToDataSourceList = new List<__n44a1f3cae69147729effcf98>();
            public static List<Type> mapEntityToDataSourceTypeList = new List<Type>();

            /// <summary>next of mapEntityToDataSource.</summary>
            public static void __n2dabc92cb5164f151c21f49f(VendorInvoiceHeaderEntity instance, DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) =>
                CoCChain.Next(instance, "mapEntityToDataSource", mapEntityToDataSourceList, mapEntityToDataSourceTypeList, d => d(instance, _entityCtx, _dataSourceCtx),
                    () => instance.baseMapEntityToDataSource(_entityCtx, _dataSourceCtx));
        }

        /// <summary>The entity's persister: one data source, VendInvoiceInfoTable.</summary>
        private class Persister : SysDataEntityPersister
        {
            private readonly VendInvoiceInfoTable vendInvoiceInfoTable = new VendInvoiceInfoTable();

            protected override void initializeDataSources(DataEntityRuntimeContext _entityCtx) =>
                initializeDataSource(_entityCtx, "VendInvoiceInfoTable", vendInvoiceInfoTable, getDataSourceId("VendInvoiceInfoTable"), getDataSourceRuntimeId("VendInvoiceInfoTable"), false, false, false, false, false);

            /// <summary>
            /// This stub maps only these five header fields to VendInvoiceInfoTable and back, while
            /// the VendorInvoiceHeaderEntity in Dynamics 365 maps many more.
            /// </summary>
            protected override void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                var entity = _entityCtx.getEntityRecord();
                var header = _dataSourceCtx.getBuffer();
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), entity, __k_InvoiceAccount_ID, header, VendInvoiceInfoTable.__k_InvoiceAccount_ID, 1);
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), entity, __k_InvoiceNumber_ID, header, VendInvoiceInfoTable.__k_Num_ID, 1);
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), entity, __k_DocumentDate_ID, header, VendInvoiceInfoTable.__k_DocumentDate_ID, 1);
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), entity, __k_ImportedAmount_ID, header, VendInvoiceInfoTable.__k_ImportedAmount_ID, 1);
                mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), entity, __k_ImportedSalesTax_ID, header, VendInvoiceInfoTable.__k_ImportedSalesTax_ID, 1);
            }

            protected override void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                var entity = _entityCtx.getEntityRecord();
                var header = _dataSourceCtx.getBuffer();
                mapDataSourceFieldToEntityField(header, VendInvoiceInfoTable.__k_InvoiceAccount_ID, entity, __k_InvoiceAccount_ID, false);
                mapDataSourceFieldToEntityField(header, VendInvoiceInfoTable.__k_Num_ID, entity, __k_InvoiceNumber_ID, false);
                mapDataSourceFieldToEntityField(header, VendInvoiceInfoTable.__k_DocumentDate_ID, entity, __k_DocumentDate_ID, false);
                mapDataSourceFieldToEntityField(header, VendInvoiceInfoTable.__k_ImportedAmount_ID, entity, __k_ImportedAmount_ID, false);
                mapDataSourceFieldToEntityField(header, VendInvoiceInfoTable.__k_ImportedSalesTax_ID, entity, __k_ImportedSalesTax_ID, false);
                entity.fromViewDataSource(_dataSourceCtx.id(), header);
            }
        }
    }
}
