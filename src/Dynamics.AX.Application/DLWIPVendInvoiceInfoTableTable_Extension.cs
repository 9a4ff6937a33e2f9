namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    [Dynamics.AX.Application.Attributes.ExtensionOf("VendInvoiceInfoTable")]
    public sealed class DLWIPVendInvoiceInfoTableTable_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceInfoTableTable_ExtensionId;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.VendInvoiceInfoTable, DLWIPVendInvoiceInfoTableTable_Extension> __HostToExtensionMap__;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validateWritePreHandler;
        
        [System.Diagnostics.DebuggerHidden()]
        public DLWIPVendInvoiceInfoTableTable_Extension()
        {
        }
        
        public static bool validateWrite([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            System.Boolean result = false;
            System.Boolean isValid = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::validateWrite", 38);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.validateWrite", 1, "ixsalio");
                if (validateWritePreHandler != null || validateWritePostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (validateWritePreHandler != null)
                    {
                        validateWritePreHandler(eventArgs);
                    }
                }
                isValid = Dynamics.AX.Application.VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.__na49bab703ea80748792ed031(@this);
                if (Dynamics.AX.Application.DLWIPFeatureManagement.isEnabled(Dynamics.AX.Application.ExtensibleEnumValues.DLWIPFeatures_Values.MandatoryFieldsOnPendingVendorInvoice) && !TrueFalseHelper.TrueFalse(@this.Num))
                {
                    isValid = false;
                    Global.error(LabelHelper.GetLabel("DLWIP", "DLWIP103"));
                }
                if (Dynamics.AX.Application.DLWIPFeatureManagement.isEnabled(Dynamics.AX.Application.ExtensibleEnumValues.DLWIPFeatures_Values.MandatoryFieldsOnPendingVendorInvoice) && EqualHelper.Equal(@this.DocumentDate, Global.dateNull()))
                {
                    isValid = false;
                    Global.error(LabelHelper.GetLabel("DLWIP", "DLWIP104"));
                }
                if (Dynamics.AX.Application.DLWIPFeatureManagement.isEnabled(Dynamics.AX.Application.ExtensibleEnumValues.DLWIPFeatures_Values.MandatoryFieldsOnPendingVendorInvoice) && !TrueFalseHelper.TrueFalse(@this.ImportedAmount))
                {
                    isValid = false;
                    Global.error(LabelHelper.GetLabel("DLWIP", "DLWIP101"));
                }
                if (Dynamics.AX.Application.DLWIPFeatureManagement.isEnabled(Dynamics.AX.Application.ExtensibleEnumValues.DLWIPFeatures_Values.MandatoryFieldsOnPendingVendorInvoice) && !TrueFalseHelper.TrueFalse(@this.ImportedSalesTax))
                {
                    Global.checkFailed(LabelHelper.GetLabel("DLWIP", "DLWIP102"));
                }
                result = isValid;
                if (validateWritePostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    validateWritePostHandler(eventArgs);
                    result = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::validateWrite", 38);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.validateWrite", 1, "ixsalio");
                }
            }
            return result;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validateWritePostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initValuePreHandler;
        
        public static void initValue([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            object[] callArgs = new object[1];
            string methodName = null;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::initValue", 45);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.initValue", 1, "ixsalio");
                if (initValuePreHandler != null || initValuePostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (initValuePreHandler != null)
                    {
                        initValuePreHandler(eventArgs);
                    }
                }
                methodName = "initValue";
                callArgs[0] = @this;
                Microsoft.Dynamics.Ax.Xpp.CommonChainOfCommandManager.MakeCoCNextCall(methodName, callArgs);
                ((Microsoft.Dynamics.Ax.Xpp.Common)(@this)).setFieldValue("dlwipInvoiceId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.NumberSeq.newGetNum(Dynamics.AX.Application.DLWIPParameters.numRefInvoiceId()).num(), "DLWIPInvoiceId"));
                if (initValuePostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    initValuePostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::initValue", 45);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.initValue", 1, "ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initValuePostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertPreHandler;
        
        public static void insert([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this, [System.Runtime.InteropServices.In()] System.Boolean _defaultRelatedTables)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::insert", 63);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.insert", 1, "ixsalio");
                if (insertPreHandler != null || insertPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (insertPreHandler != null)
                    {
                        eventArgs.addArg("_defaultRelatedTables", _defaultRelatedTables);
                        insertPreHandler(eventArgs);
                        _defaultRelatedTables = CastHelper.ToBoolean(eventArgs.getArg("_defaultRelatedTables"));
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                if (!TrueFalseHelper.TrueFalse(((string)(((Microsoft.Dynamics.Ax.Xpp.Common)(@this)).getFieldValue("DLWIPInvoiceId")))))
                {
                    ((Microsoft.Dynamics.Ax.Xpp.Common)(@this)).setFieldValue("dlwipInvoiceId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.NumberSeq.newGetNum(Dynamics.AX.Application.DLWIPParameters.numRefInvoiceId()).num(), "DLWIPInvoiceId"));
                }
                ((Microsoft.Dynamics.Ax.Xpp.Common)(@this)).setFieldValue("DLWIPVendGroup", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(dlwipResolveVendGroup(@this), "VendGroupId"));
                Dynamics.AX.Application.VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.__n46720a636037894659642cf8(@this, _defaultRelatedTables, false);
                Dynamics.AX.Application.DLWIPInvoiceCreate.construct(@this).run();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                if (insertPostHandler != null)
                {
                    eventArgs.setArg("_defaultRelatedTables", _defaultRelatedTables);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    insertPostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::insert", 63);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.insert", 1, "ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updatePreHandler;
        
        public static void update([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            Dynamics.AX.Application.VendInvoiceInfoTable originalRecord = default(Dynamics.AX.Application.VendInvoiceInfoTable);
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::update", 76);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.update", 1, "ixsalio");
                if (updatePreHandler != null || updatePostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (updatePreHandler != null)
                    {
                        updatePreHandler(eventArgs);
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                originalRecord = @this.orig();
                Dynamics.AX.Application.VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.__n32602140ce0e22558b25fdd0(@this);
                Dynamics.AX.Application.DLWIPInvoiceSynchronize.constructFromVendInvoiceInfoTable(@this, originalRecord).run();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                if (updatePostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    updatePostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::update", 76);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.update", 1, "ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updatePostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPFindInvoiceIdPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPFindInvoiceIdPostHandler;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static Dynamics.AX.Application.VendInvoiceInfoTable DLWIPFindInvoiceId([System.Runtime.InteropServices.In()] string _invoiceId, [System.Runtime.InteropServices.In()] bool _forUpdate, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _forUpdateIsDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            Dynamics.AX.Application.VendInvoiceInfoTable result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPFindInvoiceId", 88);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPFindInvoiceId", 1, "ixsalio");
                if (_forUpdateIsDefault)
                {
                    _forUpdate = false;
                }
                if (DLWIPFindInvoiceIdPreHandler != null || DLWIPFindInvoiceIdPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (DLWIPFindInvoiceIdPreHandler != null)
                    {
                        eventArgs.addArg("_invoiceId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_invoiceId, "DLWIPInvoiceId"));
                        eventArgs.addArg("_forUpdate", _forUpdate);
                        DLWIPFindInvoiceIdPreHandler(eventArgs);
                        _invoiceId = CastHelper.ObjectToString(eventArgs.getArg("_invoiceId"));
                        _forUpdate = CastHelper.ToBoolean(eventArgs.getArg("_forUpdate"));
                    }
                }
                Dynamics.AX.Application.VendInvoiceInfoTable vendInvoiceInfoTable = new Dynamics.AX.Application.VendInvoiceInfoTable();
                _invoiceId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_invoiceId, "DLWIPInvoiceId");
                ((Microsoft.Dynamics.Ax.Xpp.Common)(vendInvoiceInfoTable)).Find(vendInvoiceInfoTable.__tablehandle());
                ((Microsoft.Dynamics.Ax.Xpp.Common)(vendInvoiceInfoTable)).FirstOnly();
                Dynamics.AX.Application.VendInvoiceInfoTable vendInvoiceInfoTable_2 = vendInvoiceInfoTable;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable_2, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable_2.__tablehandle(), "DLWIPInvoiceId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(_invoiceId), 18), vendInvoiceInfoTable);
                ((Microsoft.Dynamics.Ax.Xpp.Common)(vendInvoiceInfoTable)).EndFind();
                ((Microsoft.Dynamics.Ax.Xpp.Common)(vendInvoiceInfoTable)).selectForUpdate(_forUpdate);
                result = vendInvoiceInfoTable;
                if (DLWIPFindInvoiceIdPostHandler != null)
                {
                    eventArgs.setArg("_invoiceId", _invoiceId);
                    eventArgs.setArg("_forUpdate", _forUpdate);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    DLWIPFindInvoiceIdPostHandler(eventArgs);
                    Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(eventArgs.getReturnValue());
                    if (((common != null)            
                                && (typeof(Microsoft.Dynamics.Ax.Xpp.Common) != common.GetType())))
                    {
                        result = ((Dynamics.AX.Application.VendInvoiceInfoTable)(common.GetMapTable()));
                    }
                    else
                    {
                        result = new Dynamics.AX.Application.VendInvoiceInfoTable();
                        ((Microsoft.Dynamics.Ax.Xpp.Common)(result)).SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPFindInvoiceId", 88);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPFindInvoiceId", 1, "ixsalio");
                }
            }
            return result;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.VendInvoiceInfoTable DLWIPFindInvoiceId([System.Runtime.InteropServices.In()] string _invoiceId)
        {
            return DLWIPFindInvoiceId(_invoiceId, false, true);
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.VendInvoiceInfoTable DLWIPFindInvoiceId([System.Runtime.InteropServices.In()] string _invoiceId, [System.Runtime.InteropServices.In()] bool _forUpdate)
        {
            return DLWIPFindInvoiceId(_invoiceId, _forUpdate, false);
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPVendInvoiceAmountPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPVendInvoiceAmountPostHandler;
        
        [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
        public static decimal DLWIPVendInvoiceAmount([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            decimal result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPVendInvoiceAmount", 99);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPVendInvoiceAmount", 1, "ixsalio");
                if (DLWIPVendInvoiceAmountPreHandler != null || DLWIPVendInvoiceAmountPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (DLWIPVendInvoiceAmountPreHandler != null)
                    {
                        DLWIPVendInvoiceAmountPreHandler(eventArgs);
                    }
                }
                Dynamics.AX.Application.PurchTotals purchTotals = Dynamics.AX.Application.PurchTotals.newParmTable(CastHelper.CastCommon<Dynamics.AX.Application.VendDocumentTableMap>(@this, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.noTTSAbortIfNotFound, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.standard), Dynamics.AX.Application.ExtensibleEnumValues.PurchUpdate_Values.All, @this.ParmId, "", @this.Ordering);
                purchTotals.calc();
                Dynamics.AX.Application.PurchTotals purchTotals_2 = purchTotals;
                System.Int32 fieldIdx = Dynamics.AX.Application.PurchTotals.posTotalAmount();
                object[] fieldIds = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(fieldIdx, 0, fieldIds);
                object[] displayFields = purchTotals_2.displayFields(fieldIds);
                result = CastHelper.ObjectToReal(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(displayFields, Dynamics.AX.Application.PurchTotals.posTotalAmount()));
                if (DLWIPVendInvoiceAmountPostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    DLWIPVendInvoiceAmountPostHandler(eventArgs);
                    result = CastHelper.ObjectToReal(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPVendInvoiceAmount", 99);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPVendInvoiceAmount", 1, "ixsalio");
                }
            }
            return result;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPTaxAmountPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPTaxAmountPostHandler;
        
        [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
        public static decimal DLWIPTaxAmount([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            decimal result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPTaxAmount", 110);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPTaxAmount", 1, "ixsalio");
                if (DLWIPTaxAmountPreHandler != null || DLWIPTaxAmountPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (DLWIPTaxAmountPreHandler != null)
                    {
                        DLWIPTaxAmountPreHandler(eventArgs);
                    }
                }
                Dynamics.AX.Application.PurchTotals purchTotals = Dynamics.AX.Application.PurchTotals.newParmTable(CastHelper.CastCommon<Dynamics.AX.Application.VendDocumentTableMap>(@this, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.noTTSAbortIfNotFound, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.standard), Dynamics.AX.Application.ExtensibleEnumValues.PurchUpdate_Values.All, @this.ParmId, "", @this.Ordering);
                purchTotals.calc();
                Dynamics.AX.Application.PurchTotals purchTotals_2 = purchTotals;
                System.Int32 fieldIdx = Dynamics.AX.Application.PurchTotals.posTaxTotal();
                object[] fieldIds = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(fieldIdx, 0, fieldIds);
                object[] displayFields = purchTotals_2.displayFields(fieldIds);
                result = CastHelper.ObjectToReal(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(displayFields, Dynamics.AX.Application.PurchTotals.posTaxTotal()));
                if (DLWIPTaxAmountPostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    DLWIPTaxAmountPostHandler(eventArgs);
                    result = CastHelper.ObjectToReal(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPTaxAmount", 110);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPTaxAmount", 1, "ixsalio");
                }
            }
            return result;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPInvoiceAmountDeviationPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPInvoiceAmountDeviationPostHandler;
        
        [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
        public static decimal DLWIPInvoiceAmountDeviation([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            decimal result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPInvoiceAmountDeviation", 121);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPInvoiceAmountDeviation", 1, "ixsalio");
                if (DLWIPInvoiceAmountDeviationPreHandler != null || DLWIPInvoiceAmountDeviationPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (DLWIPInvoiceAmountDeviationPreHandler != null)
                    {
                        DLWIPInvoiceAmountDeviationPreHandler(eventArgs);
                    }
                }
                Dynamics.AX.Application.PurchTotals purchTotals = Dynamics.AX.Application.PurchTotals.newParmTable(CastHelper.CastCommon<Dynamics.AX.Application.VendDocumentTableMap>(@this, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.noTTSAbortIfNotFound, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.standard), Dynamics.AX.Application.ExtensibleEnumValues.PurchUpdate_Values.All, @this.ParmId, "", @this.Ordering);
                purchTotals.calc();
                Dynamics.AX.Application.PurchTotals purchTotals_2 = purchTotals;
                System.Int32 fieldIdx = Dynamics.AX.Application.PurchTotals.posTotalAmount();
                object[] fieldIds = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(fieldIdx, 0, fieldIds);
                object[] displayFields = purchTotals_2.displayFields(fieldIds);
                result = CastHelper.ObjectToReal(Microsoft.Dynamics.Ax.Xpp.MinusHelper.Minus(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(displayFields, Dynamics.AX.Application.PurchTotals.posTotalAmount()), @this.ImportedAmount));
                if (DLWIPInvoiceAmountDeviationPostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    DLWIPInvoiceAmountDeviationPostHandler(eventArgs);
                    result = CastHelper.ObjectToReal(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPInvoiceAmountDeviation", 121);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPInvoiceAmountDeviation", 1, "ixsalio");
                }
            }
            return result;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPTaxAmountDeviationPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPTaxAmountDeviationPostHandler;
        
        [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
        public static decimal DLWIPTaxAmountDeviation([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            decimal result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPTaxAmountDeviation", 132);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPTaxAmountDeviation", 1, "ixsalio");
                if (DLWIPTaxAmountDeviationPreHandler != null || DLWIPTaxAmountDeviationPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (DLWIPTaxAmountDeviationPreHandler != null)
                    {
                        DLWIPTaxAmountDeviationPreHandler(eventArgs);
                    }
                }
                Dynamics.AX.Application.PurchTotals purchTotals = Dynamics.AX.Application.PurchTotals.newParmTable(CastHelper.CastCommon<Dynamics.AX.Application.VendDocumentTableMap>(@this, Microsoft.Dynamics.Ax.Xpp.CommonCastMode.noTTSAbortIfNotFound, Microsoft.Dynamics.Ax.Xpp.CommonCastContext.standard), Dynamics.AX.Application.ExtensibleEnumValues.PurchUpdate_Values.All, @this.ParmId, "", @this.Ordering);
                purchTotals.calc();
                Dynamics.AX.Application.PurchTotals purchTotals_2 = purchTotals;
                System.Int32 fieldIdx = Dynamics.AX.Application.PurchTotals.posTaxTotal();
                object[] fieldIds = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(fieldIdx, 0, fieldIds);
                object[] displayFields = purchTotals_2.displayFields(fieldIds);
                result = CastHelper.ObjectToReal(Microsoft.Dynamics.Ax.Xpp.MinusHelper.Minus(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(displayFields, Dynamics.AX.Application.PurchTotals.posTaxTotal()), @this.ImportedSalesTax));
                if (DLWIPTaxAmountDeviationPostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    DLWIPTaxAmountDeviationPostHandler(eventArgs);
                    result = CastHelper.ObjectToReal(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPTaxAmountDeviation", 132);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPTaxAmountDeviation", 1, "ixsalio");
                }
            }
            return result;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate determineAccessToWorkflowActionsPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate determineAccessToWorkflowActionsPostHandler;
        
        public static bool determineAccessToWorkflowActions([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this, [System.Runtime.InteropServices.In()] string _action)
        {
            System.Boolean result = false;
            System.Boolean baseResult = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::determineAccessToWorkflowActions", 145);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.determineAccessToWorkflowActions", 1, "ixsalio");
                if (determineAccessToWorkflowActionsPreHandler != null || determineAccessToWorkflowActionsPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (determineAccessToWorkflowActionsPreHandler != null)
                    {
                        eventArgs.addArg("_action", _action);
                        determineAccessToWorkflowActionsPreHandler(eventArgs);
                        _action = CastHelper.ObjectToString(eventArgs.getArg("_action"));
                    }
                }
                baseResult = Dynamics.AX.Application.VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.__n0fd553845ddc6ebcf5a5cd00(@this, _action);
                if (EqualHelper.Equal(_action, "VendInvoiceHeaderWorkflowCancel") && !string.IsNullOrEmpty(@this.ledgerVoucher()))
                {
                    result = false;
                }
                else
                {
                    result = baseResult;
                }
                if (determineAccessToWorkflowActionsPostHandler != null)
                {
                    eventArgs.setArg("_action", _action);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    determineAccessToWorkflowActionsPostHandler(eventArgs);
                    result = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::determineAccessToWorkflowActions", 145);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.determineAccessToWorkflowActions", 1, "ixsalio");
                }
            }
            return result;
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifiedFieldPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifiedFieldPostHandler;
        
        public static void modifiedField([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this, [System.Runtime.InteropServices.In()] int _fieldId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool scopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::modifiedField", 157);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.modifiedField", 1, "ixsalio");
                if (modifiedFieldPreHandler != null || modifiedFieldPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (modifiedFieldPreHandler != null)
                    {
                        eventArgs.addArg("_fieldId", _fieldId);
                        modifiedFieldPreHandler(eventArgs);
                        _fieldId = CastHelper.ObjectToInt(eventArgs.getArg("_fieldId"));
                    }
                }
                Dynamics.AX.Application.VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.__nb21526bccfbf4889e08fa2e2(@this, _fieldId);
                if (_fieldId == Dynamics.AX.Application.VendInvoiceInfoTable.__k_InvoiceAccount_ID)
                {
                    ((Microsoft.Dynamics.Ax.Xpp.Common)(@this)).setFieldValue("DLWIPMainContactWorker", Dynamics.AX.Application.VendTable.find(@this.InvoiceAccount).MainContactWorker);
                    ((Microsoft.Dynamics.Ax.Xpp.Common)(@this)).setFieldValue("DLWIPVendGroup", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(dlwipResolveVendGroup(@this), "VendGroupId"));
                }
                if (modifiedFieldPostHandler != null)
                {
                    eventArgs.setArg("_fieldId", _fieldId);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    modifiedFieldPostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::modifiedField", 157);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.modifiedField", 1, "ixsalio");
                }
            }
        }
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPBankIbanNumberPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPBankIbanNumberPostHandler;
        
        [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
        public static string DLWIPBankIbanNumber([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            string result;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Dynamics.AX.Application.VendBankAccount vendBankAccount = default(Dynamics.AX.Application.VendBankAccount);
            bool scopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPBankIbanNumber", 170);
                scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPBankIbanNumber", 1, "ixsalio");
                if (DLWIPBankIbanNumberPreHandler != null || DLWIPBankIbanNumberPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (DLWIPBankIbanNumberPreHandler != null)
                    {
                        DLWIPBankIbanNumberPreHandler(eventArgs);
                    }
                }
                vendBankAccount = new Dynamics.AX.Application.VendBankAccount();
                ((Microsoft.Dynamics.Ax.Xpp.Common)(vendBankAccount)).Find(vendBankAccount.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                int bankIbanFieldId = Dynamics.AX.Application.VendBankAccount.__k_BankIBAN_ID;
                fieldList.Add(bankIbanFieldId, 0);
                ((Microsoft.Dynamics.Ax.Xpp.Common)(vendBankAccount)).AggregationList(fieldList);
                ((Microsoft.Dynamics.Ax.Xpp.Common)(vendBankAccount)).FirstOnly();
                Dynamics.AX.Application.VendBankAccount vendBankAccount_2 = vendBankAccount;
                Microsoft.Dynamics.Ax.Xpp.Common common_2 = vendBankAccount;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendBankAccount_2, Dynamics.AX.Application.VendBankAccount.__k_VendAccount_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(@this.InvoiceAccount), 18), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(common_2, Dynamics.AX.Application.VendBankAccount.__k_AccountID_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(@this.VendBankAccountID), 18), 13), vendBankAccount);
                ((Microsoft.Dynamics.Ax.Xpp.Common)(vendBankAccount)).EndFind();
                result = vendBankAccount.BankIBAN;
                if (DLWIPBankIbanNumberPostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    DLWIPBankIbanNumberPostHandler(eventArgs);
                    result = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::DLWIPBankIbanNumber", 170);
                if (scopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoTableTable_Extension.DLWIPBankIbanNumber", 1, "ixsalio");
                }
                ((Microsoft.Dynamics.Ax.Xpp.Common)vendBankAccount)?.dispose();
            }
            return result;
        }
        private static string dlwipResolveVendGroup([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable @this)
        {
            string vendGroup;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::dlwipResolveVendGroup", 175);
                vendGroup = string.IsNullOrEmpty(@this.InvoiceAccount) ? "" : Dynamics.AX.Application.VendTable.find(@this.InvoiceAccount).VendGroup;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoTableTable_Extension" +
                        ".xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoTableTable_Extension::dlwipResolveVendGroup", 175);
            }
            return vendGroup;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceInfoTableTable_Extension()
        {
            try
            {
                DLWIPVendInvoiceInfoTableTable_Extension.__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.VendInvoiceInfoTable,DLWIPVendInvoiceInfoTableTable_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceInfoTableTable_Extension");
                DLWIPVendInvoiceInfoTableTable_Extension.__k_DLWIPVendInvoiceInfoTableTable_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceInfoTableTable_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        public override int handle()
        {
            return __k_DLWIPVendInvoiceInfoTableTable_ExtensionId;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public static DLWIPVendInvoiceInfoTableTable_Extension __GetExtensionFromHost__(Dynamics.AX.Application.VendInvoiceInfoTable host)
        {
            return DLWIPVendInvoiceInfoTableTable_Extension.__HostToExtensionMap__.GetOrCreateValue(host);
        }
    }
}
