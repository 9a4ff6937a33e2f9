using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    [System.Diagnostics.DebuggerTypeProxy(typeof(DLWIPApprovalHistoryTmpEntity.DLWIPApprovalHistoryTmpEntityDebuggerProxy))]
    [System.Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    public class DLWIPApprovalHistoryTmpEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPApprovalHistoryTmpEntityId = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ApprovalComment_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ApprovalDateTime_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ApproverName_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ApproverPersonnelNumber_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ApproverUserId_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Company_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentType_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_InvoiceId_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TrackingAction_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TrackingName_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_VendorAccount_ID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityKey_Idx_ID = 0;
        public DLWIPApprovalHistoryTmpEntity()
            : base(__k_DLWIPApprovalHistoryTmpEntityId)
        {
        }
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPApprovalHistoryTmpEntity()
        {
            try
            {
                __k_DLWIPApprovalHistoryTmpEntityId = PredefinedFunctions.Tablename2id("DLWIPApprovalHistoryTmpEntity");
                ReflectionCallHelper.InitializeXppType("DLWIPApprovalHistoryTmpEntity");
                __k_ApprovalComment_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "ApprovalComment");
                __k_ApprovalDateTime_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "ApprovalDateTime");
                __k_ApproverName_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "ApproverName");
                __k_ApproverPersonnelNumber_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "ApproverPersonnelNumber");
                __k_ApproverUserId_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "ApproverUserId");
                __k_Company_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "Company");
                __k_DocumentType_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "DocumentType");
                __k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "InvoiceId");
                __k_TrackingAction_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "TrackingAction");
                __k_TrackingName_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "TrackingName");
                __k_VendorAccount_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpEntityId, "VendorAccount");
                __k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(__k_DLWIPApprovalHistoryTmpEntityId, "EntityKey");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public DLWIPApprovalHistoryTmpEntity(int _tableid)
            : base(_tableid)
        {
        }
        
        public DLWIPApprovalHistoryTmpEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
            : base(_cursor)
        {
        }
        
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DLWIPApprovalHistoryTmpEntity();
        }
        
        public string ApprovalComment
        {
            get
            {
                return (string)base.Field(__k_ApprovalComment_ID);
            }
            set
            {
                base.FieldSet(value, __k_ApprovalComment_ID);
            }
        }
        public utcdatetime ApprovalDateTime
        {
            get
            {
                return (utcdatetime)base.Field(__k_ApprovalDateTime_ID);
            }
            set
            {
                base.FieldSet(value, __k_ApprovalDateTime_ID);
            }
        }
        public string ApproverName
        {
            get
            {
                return (string)base.Field(__k_ApproverName_ID);
            }
            set
            {
                base.FieldSet(value, __k_ApproverName_ID);
            }
        }
        public string ApproverPersonnelNumber
        {
            get
            {
                return (string)base.Field(__k_ApproverPersonnelNumber_ID);
            }
            set
            {
                base.FieldSet(value, __k_ApproverPersonnelNumber_ID);
            }
        }
        public string ApproverUserId
        {
            get
            {
                return (string)base.Field(__k_ApproverUserId_ID);
            }
            set
            {
                base.FieldSet(value, __k_ApproverUserId_ID);
            }
        }
        public string Company
        {
            get
            {
                return (string)base.Field(__k_Company_ID);
            }
            set
            {
                base.FieldSet(value, __k_Company_ID);
            }
        }
        public string DocumentType
        {
            get
            {
                return (string)base.Field(__k_DocumentType_ID);
            }
            set
            {
                base.FieldSet(value, __k_DocumentType_ID);
            }
        }
        public string InvoiceId
        {
            get
            {
                return (string)base.Field(__k_InvoiceId_ID);
            }
            set
            {
                base.FieldSet(value, __k_InvoiceId_ID);
            }
        }
        public WorkflowTrackingType TrackingAction
        {
            get
            {
                return (WorkflowTrackingType)base.Field(__k_TrackingAction_ID);
            }
            set
            {
                base.FieldSet(value, __k_TrackingAction_ID);
            }
        }
        public string TrackingName
        {
            get
            {
                return (string)base.Field(__k_TrackingName_ID);
            }
            set
            {
                base.FieldSet(value, __k_TrackingName_ID);
            }
        }
        public string VendorAccount
        {
            get
            {
                return (string)base.Field(__k_VendorAccount_ID);
            }
            set
            {
                base.FieldSet(value, __k_VendorAccount_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DLWIPApprovalHistoryTmpEntityId;
        }

        public DLWIPApprovalHistoryTmpEntity orig()
        {
            Common rec = base.orig();
            DLWIPApprovalHistoryTmpEntity tableBuffer;
            if (rec.GetType() != typeof(Common))
            {
                tableBuffer = (DLWIPApprovalHistoryTmpEntity)rec.GetMapTable();
            }
            else
            {
                tableBuffer = new DLWIPApprovalHistoryTmpEntity();
                tableBuffer.SetNullCursor();
            }
            return tableBuffer;
        }

        public DLWIPApprovalHistoryTmpEntity data()
        {
            Common rec = base.data();
            DLWIPApprovalHistoryTmpEntity tableBuffer;
            if (rec.GetType() != typeof(Common))
            {
                tableBuffer = (DLWIPApprovalHistoryTmpEntity)rec.GetMapTable();
            }
            else
            {
                tableBuffer = new DLWIPApprovalHistoryTmpEntity();
                tableBuffer.SetNullCursor();
            }
            return tableBuffer;
        }

        public DLWIPApprovalHistoryTmpEntity data(Common _rec)
        {
            Common rec = base.data(_rec);
            DLWIPApprovalHistoryTmpEntity tableBuffer;
            if (rec.GetType() != typeof(Common))
            {
                tableBuffer = (DLWIPApprovalHistoryTmpEntity)rec.GetMapTable();
            }
            else
            {
                tableBuffer = new DLWIPApprovalHistoryTmpEntity();
                tableBuffer.SetNullCursor();
            }
            return tableBuffer;
        }

        public override void __doInsert()
        {
            bool enteredScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPApprovalHistoryTmpEntity.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity::__doInsert", 13u);

                enteredScope = ManagedSessionState.EnterPublisherScope(@"table:DLWIPApprovalHistoryTmpEntity.__doInsert", 1, @"ixsalio");

                {
                    this.trackFieldExternallySet(false);

                    {
                        DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, (Common)this, (DataEntityPersister)new __Persister__().VerifyKernelClass()).VerifyKernelClass();
                        entityRuntimeCtx.setCustomProperty(@"__HasDimensionDataSources__", false);
                        entityRuntimeCtx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
                        this.persistEntity(entityRuntimeCtx);
                    }
                };
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPApprovalHistoryTmpEntity.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity::__doInsert", 13u);

                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPApprovalHistoryTmpEntity.__doInsert", 1, @"ixsalio");
                }
            }
        }

        public override void __doUpdate()
        {
            bool enteredScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPApprovalHistoryTmpEntity.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity::__doUpdate", 26u);

                enteredScope = ManagedSessionState.EnterPublisherScope(@"table:DLWIPApprovalHistoryTmpEntity.__doUpdate", 1, @"ixsalio");

                {
                    this.trackFieldExternallySet(false);

                    {
                        DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, (Common)this, (DataEntityPersister)new __Persister__().VerifyKernelClass()).VerifyKernelClass();
                        entityRuntimeCtx.setCustomProperty(@"__HasDimensionDataSources__", false);
                        entityRuntimeCtx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
                        this.persistEntity(entityRuntimeCtx);
                    }
                };
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPApprovalHistoryTmpEntity.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity::__doUpdate", 26u);

                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPApprovalHistoryTmpEntity.__doUpdate", 1, @"ixsalio");
                }
            }
        }

        public override void __doDelete()
        {
            bool enteredScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPApprovalHistoryTmpEntity.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity::__doDelete", 36u);

                enteredScope = ManagedSessionState.EnterPublisherScope(@"table:DLWIPApprovalHistoryTmpEntity.__doDelete", 1, @"ixsalio");

                {
                    DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, (Common)this, (DataEntityPersister)new __Persister__().VerifyKernelClass()).VerifyKernelClass();
                    entityRuntimeCtx.setCustomProperty(@"__HasDimensionDataSources__", false);
                    entityRuntimeCtx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
                    this.persistEntity(entityRuntimeCtx);
                };
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPApprovalHistoryTmpEntity.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity::__doDelete", 36u);

                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPApprovalHistoryTmpEntity.__doDelete", 1, @"ixsalio");
                }
            }
        }

        protected override string getDataEntityWritableDataSourceIds()
        {
            bool enteredScope = false;
            string retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPApprovalHistoryTmpEntity.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity::getDataEntityWritableDataSourceIds", 41u);

                enteredScope = ManagedSessionState.EnterPublisherScope(@"table:DLWIPApprovalHistoryTmpEntity.getDataEntityWritableDataSourceIds", 1, @"ixsalio");

                return @"";
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPApprovalHistoryTmpEntity.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity::getDataEntityWritableDataSourceIds", 41u);

                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPApprovalHistoryTmpEntity.getDataEntityWritableDataSourceIds", 1, @"ixsalio");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPApprovalHistoryTmpEntity), this);
            }
        }

        public class DLWIPApprovalHistoryTmpEntityCoCHelper
        {
            static DLWIPApprovalHistoryTmpEntityCoCHelper()
            {
            }
        }
        private class __Persister__ : SysDataEntityPersister
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static readonly int __k___Persister__Id = 0;
            public DLWIPApprovalHistoryTmp m_DLWIPApprovalHistoryTmp;


            public __Persister__()
            {
                this.__InitFields();
            }

            private void __InitFields()
            {
                this.m_DLWIPApprovalHistoryTmp = new DLWIPApprovalHistoryTmp();
            }

            protected override void mapEntityToDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapEntityToDataSources", 19u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.mapEntityToDataSources", 1, @"ixsalio");

                    {
                        this.validateFieldFailed = false;
                        base.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName(@"DLWIPApprovalHistoryTmp"));
                        this.mapEntityToDataSourcesExtensions(_entityCtx);
                        if (this.validateFieldFailed)
                        {
                            throw XppExceptions.Throw(18);
                        }
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapEntityToDataSources", 19u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.mapEntityToDataSources", 1, @"ixsalio");
                    }
                }
            }

            private bool isAnyFieldSet_DS1([In] DLWIPApprovalHistoryTmp _dLWIPApprovalHistoryTmp, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DataEntityRuntimeContext _entityCtx)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::isAnyFieldSet_DS1", 69u);

                    bool retVal = false;

                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_ApprovalComment_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_ApprovalDateTime_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_ApproverName_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_ApproverPersonnelNumber_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_ApproverUserId_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_Company_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_DocumentType_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_InvoiceId_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_TrackingAction_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_TrackingName_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmp.isFieldSet(DLWIPApprovalHistoryTmp.__k_VendorAccount_ID))
                    {
                        return true;
                    }

                    return (this.isAnyFieldSet_Extensions(_entityCtx, _dataSourceCtx, _dLWIPApprovalHistoryTmp) ? 1 : 0) != 0;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::isAnyFieldSet_DS1", 69u);
                }
            }

            protected override bool saveDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::saveDataSources", 113u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.saveDataSources", 1, @"ixsalio");

                    bool retVal = true;
                    DataEntityDataSourceRuntimeContext tableCtx = null;

                    {
                        if (!preSaveDataSource(_entityCtx, @"DLWIPApprovalHistoryTmp"))
                        {
                            return false;
                        }
                        tableCtx = _entityCtx.getRuntimeContextByName(@"DLWIPApprovalHistoryTmp");
                        foreignKeyPropagationExtensions(_entityCtx, tableCtx);
                        if (this.isAnyFieldSet_DS1((DLWIPApprovalHistoryTmp)tableCtx.getBuffer(), tableCtx, _entityCtx))
                        {
                            Common detectedConflictingBuffer = this.detectConflictForDataSource(_entityCtx, tableCtx);
                            DLWIPApprovalHistoryTmp conflictingBuffer;
                            if (detectedConflictingBuffer.GetType() != typeof(Common))
                            {
                                conflictingBuffer = (DLWIPApprovalHistoryTmp)detectedConflictingBuffer.GetMapTable();
                            }
                            else
                            {
                                conflictingBuffer = new DLWIPApprovalHistoryTmp();
                                conflictingBuffer.SetNullCursor();
                            }
                            if (!TrueFalseHelper.TrueFalse(conflictingBuffer))
                            {
                                Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "DataEntityReadonlyDataSourceNotFound"), tableCtx.name()));

                                throw XppExceptions.Throw(18);
                            }
                            tableCtx.setDataSaved(true);
                        }
                        else if (tableCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Update)
                        {
                            tableCtx.setDataSaved(true);
                        }
                        tableCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);

                        if (!base.saveDataSource(_entityCtx, tableCtx))
                        {
                            return false;
                        }
                        this.postSaveDataSource();
                    };
                    preSaveDataSource(_entityCtx, @"");
                    return retVal;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::saveDataSources", 113u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.saveDataSources", 1, @"ixsalio");
                    }
                }
            }

            protected override bool deleteDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::deleteDataSources", 141u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.deleteDataSources", 1, @"ixsalio");

                    bool retVal = true;
                    DataEntityDataSourceRuntimeContext tableCtx = null;

                    {
                        if (!preSaveDataSource(_entityCtx, @"DLWIPApprovalHistoryTmp"))
                        {
                            return false;
                        }

                        tableCtx = _entityCtx.getRuntimeContextByName(@"DLWIPApprovalHistoryTmp");
                        tableCtx.setDataSaved(true);
                        tableCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);

                        if (!base.saveDataSource(_entityCtx, tableCtx))
                        {
                            return false;
                        }
                        this.postSaveDataSource();
                    };
                    preSaveDataSource(_entityCtx, @"");
                    return retVal;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::deleteDataSources", 141u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.deleteDataSources", 1, @"ixsalio");
                    }
                }
            }

            private void mapToDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DLWIPApprovalHistoryTmp _dLWIPApprovalHistoryTmp, [In] DLWIPApprovalHistoryTmpEntity _dLWIPApprovalHistoryTmpEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapToDataSource_DS1", 158u);

                    {
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApprovalComment_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApprovalComment_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApprovalDateTime_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApprovalDateTime_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApproverName_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverName_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApproverPersonnelNumber_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverPersonnelNumber_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApproverUserId_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverUserId_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_Company_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_Company_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_DocumentType_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_DocumentType_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_InvoiceId_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_InvoiceId_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_TrackingAction_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_TrackingAction_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_TrackingName_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_TrackingName_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_VendorAccount_ID, (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_VendorAccount_ID, 1);

                        this.mapToDataSourceExtensions(_dataSourceCtx, _dLWIPApprovalHistoryTmp, _dLWIPApprovalHistoryTmpEntity);

                        _dLWIPApprovalHistoryTmp.trackFieldExternallySet(false);
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapToDataSource_DS1", 158u);
                }
            }

            protected override void doMapEntityToDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::doMapEntityToDataSource", 170u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doMapEntityToDataSource", 1, @"ixsalio");

                    int _tableId = _dataSourceCtx.id();

                    {
                        if (!EqualHelper.Equal(_tableId, 1))
                        {
                            this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                        }
                        else
                        {
                            this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, ((DLWIPApprovalHistoryTmp)_dataSourceCtx.getBuffer()), (DLWIPApprovalHistoryTmpEntity)_entityCtx.getEntityRecord());
                        };
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::doMapEntityToDataSource", 170u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doMapEntityToDataSource", 1, @"ixsalio");
                    }
                }
            }

            private void mapFromDataSource_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DLWIPApprovalHistoryTmp _dLWIPApprovalHistoryTmp, [In] DLWIPApprovalHistoryTmpEntity _dLWIPApprovalHistoryTmpEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapFromDataSource_DS1", 187u);

                    {
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApprovalComment_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApprovalComment_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApprovalDateTime_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApprovalDateTime_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverName_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApproverName_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverPersonnelNumber_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApproverPersonnelNumber_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverUserId_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_ApproverUserId_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_Company_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_Company_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_DocumentType_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_DocumentType_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_InvoiceId_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_InvoiceId_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_TrackingAction_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_TrackingAction_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_TrackingName_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_TrackingName_ID, false);
                        mapDataSourceFieldToEntityField((Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_VendorAccount_ID, (Common)_dLWIPApprovalHistoryTmpEntity, DLWIPApprovalHistoryTmpEntity.__k_VendorAccount_ID, false);

                        this.mapFromDataSourceExtensions(_dataSourceCtx, _dLWIPApprovalHistoryTmp, _dLWIPApprovalHistoryTmpEntity);

                        _dLWIPApprovalHistoryTmpEntity.fromViewDataSource(_dataSourceCtx.id(), _dLWIPApprovalHistoryTmp);
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapFromDataSource_DS1", 187u);
                }
            }

            protected override void doMapDataSourceToEntity([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::doMapDataSourceToEntity", 199u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doMapDataSourceToEntity", 1, @"ixsalio");

                    int _tableId = _dataSourceCtx.id();

                    {
                        if (!EqualHelper.Equal(_tableId, 1))
                        {
                            this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                        }
                        else
                        {
                            this.mapFromDataSource_DS1(_dataSourceCtx, ((DLWIPApprovalHistoryTmp)_dataSourceCtx.getBuffer()), (DLWIPApprovalHistoryTmpEntity)_entityCtx.getEntityRecord());
                        };
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::doMapDataSourceToEntity", 199u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doMapDataSourceToEntity", 1, @"ixsalio");
                    }
                }
            }

            protected override Common doFindDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::doFindDataSource", 213u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doFindDataSource", 1, @"ixsalio");

                    Common dataSourceBuffer = new Common();
                    dataSourceBuffer.SetNullCursor();

                    int _tableId = _dataSourceCtx.id();

                    {
                        if (!EqualHelper.Equal(_tableId, 1))
                        {
                            dataSourceBuffer = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                        }
                        else
                        {
                            dataSourceBuffer = this.LookForUniqueKeyMatch_DS1((DLWIPApprovalHistoryTmpEntity)_entityCtx.getEntityRecord(), (DLWIPApprovalHistoryTmp)_dataSourceCtx.getBuffer());
                        };
                    };
                    return dataSourceBuffer;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::doFindDataSource", 213u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doFindDataSource", 1, @"ixsalio");
                    }
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [OptionalParameterGeneratedMethod]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1([In] DLWIPApprovalHistoryTmpEntity _dLWIPApprovalHistoryTmpEntity, [In] string disabledConfigKey, [In, DefaultParameterValue(true)] bool _useDefaultDisabledConfigKey)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 263u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, @"ixsalio");

                    if (_useDefaultDisabledConfigKey)
                    {
                        disabledConfigKey = null;
                    }

                    bool retVal = false;

                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_ApprovalComment_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_ApprovalDateTime_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_ApproverName_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_ApproverPersonnelNumber_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_ApproverUserId_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_Company_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_DocumentType_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_InvoiceId_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_TrackingAction_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_TrackingName_ID))
                    {
                        return true;
                    }
                    if (_dLWIPApprovalHistoryTmpEntity.isFieldSet(DLWIPApprovalHistoryTmpEntity.__k_VendorAccount_ID))
                    {
                        return true;
                    }

                    bool extensionsAnyMappedDataSourceFieldSet = false;
                    extensionsAnyMappedDataSourceFieldSet = isAnyMappedDataSourceExtensionFieldSet(_dLWIPApprovalHistoryTmpEntity, @"DLWIPApprovalHistoryTmp", disabledConfigKey);
                    return extensionsAnyMappedDataSourceFieldSet;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 263u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, @"ixsalio");
                    }
                }
            }

            protected override bool isAnyMappedDataSourceFieldSet([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::isAnyMappedDataSourceFieldSet", 277u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet", 1, @"ixsalio");

                    bool retVal = false;

                    int _tableId = _dataSourceCtx.id();

                    {
                        if (!EqualHelper.Equal(_tableId, 1))
                        {
                            retVal = this.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                        }
                        else
                        {
                            retVal = this.isAnyMappedDataSourceFieldSet_DS1((DLWIPApprovalHistoryTmpEntity)_entityCtx.getEntityRecord(), null, true);
                        };
                        return retVal;
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::isAnyMappedDataSourceFieldSet", 277u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet", 1, @"ixsalio");
                    }
                }
            }

            protected override bool validateDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::validateDataSource", 288u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.validateDataSource", 1, @"ixsalio");

                    bool retVal = true;

                    {
                        int _tableId = _dataSourceCtx.id();

                        retVal = (this.validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx) ? 1 : 0) != 0;
                        return retVal;
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::validateDataSource", 288u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.validateDataSource", 1, @"ixsalio");
                    }
                }
            }

            private void mapToMatchingRecord_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DLWIPApprovalHistoryTmp _dLWIPApprovalHistoryTmp, [In] DLWIPApprovalHistoryTmp _matchingRecord)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapToMatchingRecord_DS1", 304u);

                    {
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApprovalComment_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_ApprovalComment_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApprovalDateTime_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_ApprovalDateTime_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverName_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_ApproverName_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverPersonnelNumber_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_ApproverPersonnelNumber_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_ApproverUserId_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_ApproverUserId_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_Company_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_Company_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_DocumentType_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_DocumentType_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_InvoiceId_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_InvoiceId_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_TrackingAction_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_TrackingAction_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_TrackingName_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_TrackingName_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common)_dLWIPApprovalHistoryTmp, DLWIPApprovalHistoryTmp.__k_VendorAccount_ID, (Common)_matchingRecord, DLWIPApprovalHistoryTmp.__k_VendorAccount_ID, 1);
                        this.mapToMatchingRecordExtensions(_dataSourceCtx, @"DLWIPApprovalHistoryTmpEntity", (Common)_dLWIPApprovalHistoryTmp, (Common)_matchingRecord);
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapToMatchingRecord_DS1", 304u);
                }
            }

            protected override void mapDataSourceToMatchingRecord([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] Common _matchingRecord)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapDataSourceToMatchingRecord", 316u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.mapDataSourceToMatchingRecord", 1, @"ixsalio");

                    int _tableId = _dataSourceCtx.id();

                    {
                        if (!EqualHelper.Equal(_tableId, 1))
                        {
                            this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                        }
                        else
                        {
                            this.mapToMatchingRecord_DS1(_dataSourceCtx, ((DLWIPApprovalHistoryTmp)_dataSourceCtx.getBuffer()), (DLWIPApprovalHistoryTmp)_matchingRecord);
                        };
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::mapDataSourceToMatchingRecord", 316u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.mapDataSourceToMatchingRecord", 1, @"ixsalio");
                    }
                }
            }

            protected override void validateConfigurationKeys([In] DataEntityRuntimeContext _entityCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::validateConfigurationKeys", 325u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.validateConfigurationKeys", 1, @"ixsalio");

                    if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id(@"DLWIP")))
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), @"DLWIP")));
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::validateConfigurationKeys", 325u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.validateConfigurationKeys", 1, @"ixsalio");
                    }
                }
            }

            protected override void initializeDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool enteredScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::initializeDataSources", 330u);

                    enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.initializeDataSources", 1, @"ixsalio");

                    {
                        base.initializeDataSource(_entityCtx, @"DLWIPApprovalHistoryTmp", this.m_DLWIPApprovalHistoryTmp, getDataSourceId(@"DLWIPApprovalHistoryTmp"), getDataSourceRuntimeId(@"DLWIPApprovalHistoryTmp"), false, true, false, false, false);
                        this.initializeDataSourcesExtensions(_entityCtx);
                    };
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::initializeDataSources", 330u);

                    if (enteredScope)
                    {
                        ManagedSessionState.LeavePublisherScope(@"class:__Persister__.initializeDataSources", 1, @"ixsalio");
                    }
                }
            }

            private DLWIPApprovalHistoryTmp LookForUniqueKeyMatch_DS1([In] DLWIPApprovalHistoryTmpEntity _dLWIPApprovalHistoryTmpEntity, [In] DLWIPApprovalHistoryTmp _dLWIPApprovalHistoryTmp)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::LookForUniqueKeyMatch_DS1", 354u);

                    {
                        DLWIPApprovalHistoryTmp matchingRecord = new DLWIPApprovalHistoryTmp();
                        matchingRecord.SetNullCursor();
                        DLWIPApprovalHistoryTmp _matchingRecord = matchingRecord;
                        _matchingRecord.checkInvalidFieldAccess(true);
                        _matchingRecord.Find(_matchingRecord.__tablehandle());

                        FieldList fieldList = new FieldList();
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_ApprovalComment_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_ApprovalDateTime_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_ApproverName_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_ApproverPersonnelNumber_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_ApproverUserId_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_Company_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_DocumentType_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_InvoiceId_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_TrackingAction_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_TrackingName_ID;
                            fieldList.Add(_field, 0);
                        };
                        {
                            int _field = DLWIPApprovalHistoryTmp.__k_VendorAccount_ID;
                            fieldList.Add(_field, 0);
                        };
                        _matchingRecord.AggregationList(fieldList);
                        _matchingRecord.FirstOnly();
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_matchingRecord, PredefinedFunctions.Fieldname2id(_matchingRecord.__tablehandle(), @"RecId")), (new valueNode((System.Int64)_dLWIPApprovalHistoryTmp.RecId)), 18), _matchingRecord);
                        _matchingRecord.EndFind();
                        if (TrueFalseHelper.TrueFalse(_matchingRecord))
                        {
                            return _matchingRecord;
                        }
                        return _matchingRecord;
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPApprovalHistoryTmpEntity+__Persister__.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmpEntity+__Persister__::LookForUniqueKeyMatch_DS1", 354u);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPApprovalHistoryTmpEntity.__Persister__), this);
                }
            }
        }

        public class DLWIPApprovalHistoryTmpEntityDebuggerProxy
        {
            private DLWIPApprovalHistoryTmpEntity debuggedObject;
            
            public DLWIPApprovalHistoryTmpEntityDebuggerProxy(DLWIPApprovalHistoryTmpEntity debuggedObject) 
            {
                this.debuggedObject = debuggedObject;
            }

            public string ApprovalComment
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ApprovalComment");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ApprovalComment", value);
                }
            }

            public utcdatetime? ApprovalDateTime
            {
                get
                {
                    return (utcdatetime?)debuggedObject.GetDebuggerDisplay("ApprovalDateTime");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ApprovalDateTime", value);
                }
            }

            public string ApproverName
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ApproverName");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ApproverName", value);
                }
            }

            public string ApproverPersonnelNumber
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ApproverPersonnelNumber");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ApproverPersonnelNumber", value);
                }
            }

            public string ApproverUserId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ApproverUserId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ApproverUserId", value);
                }
            }

            public string Company
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("Company");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Company", value);
                }
            }

            public string DocumentType
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DocumentType");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocumentType", value);
                }
            }

            public string InvoiceId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("InvoiceId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("InvoiceId", value);
                }
            }

            public WorkflowTrackingType? TrackingAction
            {
                get
                {
                    var temp = debuggedObject.GetDebuggerDisplay("TrackingAction");
                    WorkflowTrackingType? retVal = temp != null ? new WorkflowTrackingType?((WorkflowTrackingType)(int)temp) : null;
                    return retVal;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("TrackingAction", value);
                }
            }

            public string TrackingName
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("TrackingName");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("TrackingName", value);
                }
            }

            public string VendorAccount
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("VendorAccount");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("VendorAccount", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    var retVal = new TableSystemFields(debuggedObject);
                    return retVal;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    var retVal = new TableExtensionFields(debuggedObject);
                    return retVal;
                }
            }
        }
    }
}
