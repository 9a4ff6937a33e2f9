namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    #pragma warning disable 196608, 618
    
    
    [CompilerTypeAttribute(default(CompilerElementType))]
    [Dynamics.AX.Application.Attributes.ExtensionOf("VendInvoiceInfoLine")]
    public sealed class DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_ExtensionId;
        /// <summary>
        /// Map from host objects to their extensions.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource, DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate writePreHandler;
        
        public static XppPrePostDelegate writePostHandler;
        
        public static XppPrePostDelegate initValuePreHandler;
        
        public static XppPrePostDelegate initValuePostHandler;
        
        public static XppPrePostDelegate createPreHandler;
        
        public static XppPrePostDelegate createPostHandler;
        
        public static XppPrePostDelegate activePreHandler;
        
        public static XppPrePostDelegate activePostHandler;
        
        public static XppPrePostDelegate modifiedFieldPreHandler;
        
        public static XppPrePostDelegate modifiedFieldPostHandler;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension()
        {
        }
        
        /// <summary>
        /// Static constructor of the current XppClass
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension()
        {
            try
            {
                DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource, DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension");
                DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.__k_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_ExtensionId =  PredefinedFunctions.ClassName2Id("DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension"); 
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        /// <summary>
        /// <see cref="Microsoft.Dynamics.Ax.Xpp.XppObjectBase.handle">XppObjectBase.handle</see>
        /// </summary>
        public override int handle()
        {
            return DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.__k_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_ExtensionId;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public static DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension __GetExtensionFromHost__(FormDataSource e)
        {
            return DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
        }
        
        /// <summary>
        /// Returns the current record of the data source, or an empty record with a null cursor.
        /// </summary>
        private static TTable cursorOf<TTable>(FormDataSource _dataSource) where TTable : Common, new()
        {
            Common cursor = _dataSource.cursor();
            if (cursor != null && cursor.GetType() != typeof(Common))
            {
                return (TTable)cursor.GetMapTable();
            }
            
            TTable record = new TTable();
            record.SetNullCursor();
            return record;
        }
        
        public static void write(FormDataSource _this)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::write", 53u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.write", 1, "contoso");
                VendInvoiceInfoLine original = cursorOf<VendInvoiceInfoLine>(_this);
                bool warrantDefaultUpdate = false;
                bool isNewRecord = EqualHelper.Equal(original.RecId, 0);
                FormRun formRun = _this.formRun();
                bool controlEnabled = Global.formHasMethod(formRun, "DLWIPGetIsAccountingDistributionControlEnabled")
                    && TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "dlwipGetIsAccountingDistributionControlEnabled", new object[0]));
                if (controlEnabled && original.PurchLineRecId == 0 && TrueFalseHelper.TrueFalse(original.orig()) && original.distributionUpdateNeeded(original.orig()))
                {
                    warrantDefaultUpdate = true;
                }
                
                object[] args = {
                    _this
                };
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("write", args);
                if (warrantDefaultUpdate)
                {
                    original = cursorOf<VendInvoiceInfoLine>(_this);
                    SourceDocumentProcessorFacade.submitSourceDocumentLineImplementation(CastHelper.CastCommon<SourceDocumentLineImplementation>(original, CommonCastMode.FORCE_PROPOGATE_EXCEPTION, CommonCastContext.WITHOUT_COMMON_METADATA_CACHE), true, SourceDocumentLineAccountingStatus.FullyDistributed);
                    _this.research(true);
                }
                
                if (isNewRecord)
                {
                    _this.research(true);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::write", 53u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.write", 1, "contoso");
                }
            }
        }

        public static void initValue(FormDataSource _this)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::initValue", 95u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.initValue", 1, "contoso");
                object[] args = {
                    _this
                };
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("initValue", args);
                FormRun formRun = _this.formRun();
                bool doItemDefaulting = Global.formHasMethod(formRun, "DLWIPGetSkipItemDefaulting")
                    && !TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "DLWIPGetSkipItemDefaulting", new object[0]));
                if (doItemDefaulting)
                {
                    FormDataSource fdsInventDim = (FormDataSource)_this.formRun().dataSource("InventDim");
                    if (TrueFalseHelper.TrueFalse(fdsInventDim))
                    {
                        fdsInventDim.@object(InventDim.__k_InventSiteId_ID).setValue(DLWIPParameters.find().DefaultLedgerSite);
                    }
                    
                    _this.@object(VendInvoiceInfoLine.__k_ItemId_ID).setValue(DLWIPgetDefaultLedgerItem(_this));
                    if (DLWIPFeatureManagement.isEnabled(ExtensibleEnumValues.DLWIPFeatures_Values.SiteDefaultDimensionInteraction))
                    {
                        fdsInventDim.@object(InventDim.__k_InventSiteId_ID).setValue(DLWIPParameters.find().DefaultLedgerSite);
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::initValue", 95u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.initValue", 1, "contoso");
                }
            }
        }

        private static string DLWIPgetDefaultLedgerItem(FormDataSource _this)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::DLWIPgetDefaultLedgerItem", 112u);
                FormRun formRun = (Dynamics.AX.Application.Forms.VendEditInvoice)_this.formRun();
                VendInvoiceInfoTable invoiceTable = cursorOf<VendInvoiceInfoTable>((FormDataSource)formRun.dataSource("VendInvoiceInfoTable"));
                string vendorDefaultLedgerItem = EdtHelper.GetEdtStringTruncated((string)invoiceTable.vendTable_InvoiceAccount().getFieldValue("DLWIPDefaultLedgerItem"), "ItemId");
                if (!string.IsNullOrEmpty(vendorDefaultLedgerItem))
                {
                    return vendorDefaultLedgerItem;
                }
                
                return DLWIPParameters.find().DefaultLedgerItem;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::DLWIPgetDefaultLedgerItem", 112u);
            }
        }

        public static void create(FormDataSource _this, bool _append)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::create", 134u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.create", 1, "contoso");
                object[] args = {
                    _this,
                    _append
                };
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("create", args);
                FormRun formRun = _this.formRun();
                bool setSucceeded = Global.formHasMethod(formRun, "DLWIPGetIsAccountingDistributionControlEnabled")
                    && Global.formHasMethod(formRun, "DLWIPSetIsAccountingDistributionControlEnabled")
                    && TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "DLWIPSetIsAccountingDistributionControlEnabled", new object[0]));
                bool controlEnabled = setSucceeded
                    && TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "DLWIPGetIsAccountingDistributionControlEnabled", new object[0]));
                if (controlEnabled)
                {
                    _this.active();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::create", 134u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.create", 1, "contoso");
                }
            }
        }

        public static int active(FormDataSource _this)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::active", 164u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.active", 1, "contoso");
                int ret = CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("active", new object[]{_this}));
                FormRun formRun = _this.formRun();
                if (Global.formHasMethod(formRun, "DLWIPSetIsAccountingDistributionControlEnabled"))
                {
                    XppObjectBase.MakeReflectionCallOnObjectType(formRun, "DLWIPSetIsAccountingDistributionControlEnabled", new object[0]);
                }
                
                Common cursor = _this.cursor();
                if (cursor == null)
                {
                    cursor = new Common();
                    cursor.SetNullCursor();
                }
                
                if (TrueFalseHelper.TrueFalse(cursor))
                {
                    SourceDocumentProcessorFacade.submitSourceDocumentLineImplementation(CastHelper.CastCommon<SourceDocumentLineImplementation>(cursor, CommonCastMode.CAST_ONLY, CommonCastContext.WITHOUT_COMMON_METADATA_CACHE), true, SourceDocumentLineAccountingStatus.FullyDistributed);
                }
                
                FormDataSource fdsAccDist = (FormDataSource) _this.formRun().dataSource("DLWIPAccountingDistribution");
                fdsAccDist.research(true);
                fdsAccDist.active();
                return ret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::active", 164u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.active", 1, "contoso");
                }
            }
        }

        public static void modifiedField(FormDataSource _this, int _fieldId, bool _unapprove, bool _isQtyUpdated, bool _saveLine)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::modifiedField", 180u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.modifiedField", 1, "contoso");
                object[] args = {
                    _this,
                    _fieldId,
                    _unapprove,
                    _isQtyUpdated,
                    _saveLine
                };
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("modifiedField", args);
                if (EqualHelper.Equal(_fieldId, VendInvoiceInfoLine.__k_ItemId_ID))
                {
                    DLWIPItemIdModified(_this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::modifiedField", 180u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.modifiedField", 1, "contoso");
                }
            }
        }

        private static void DLWIPItemIdModified(FormDataSource _this)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::DLWIPItemIdModified", 206u);
                _this.write();
                FormDataSource fdsAccDist = (FormDataSource)_this.formRun().dataSource("DLWIPAccountingDistribution");
                fdsAccDist.research(true);
                fdsAccDist.active();
                FormDataSource fdsInventDim = (FormDataSource)_this.formRun().dataSource("InventDim");
                Common inventDimCursor = fdsInventDim.cursor();
                InventDim inventDim = inventDimCursor != null && inventDimCursor.GetType() != typeof(Common) ? inventDimCursor.GetMapTable() as InventDim : null;
                if (inventDim == null)
                {
                    inventDim = new InventDim();
                    inventDim.SetNullCursor();
                }
                
                if (TrueFalseHelper.TrueFalse(fdsInventDim) && !TrueFalseHelper.TrueFalse(inventDim.InventSiteId))
                {
                    fdsInventDim.@object(InventDim.__k_InventSiteId_ID).setValue(DLWIPParameters.find().DefaultLedgerSite);
                }
                
                _this.write();
                _this.research(true);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension::DLWIPItemIdModified", 206u);
            }
        }
    }
}
