using System;

namespace Dynamics.AX.Application
{
    [global::Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    [global::Dynamics.AX.Application.Attributes.ExtensionOf("VendorInvoiceHeaderEntity")]
    public sealed class DLWIPVendorInvoiceHeaderEntityTable_Extension : global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendorInvoiceHeaderEntityTable_ExtensionId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<global::Dynamics.AX.Application.VendorInvoiceHeaderEntity, global::Dynamics.AX.Application.DLWIPVendorInvoiceHeaderEntityTable_Extension> __HostToExtensionMap__;

        [System.Diagnostics.DebuggerHidden]
        public DLWIPVendorInvoiceHeaderEntityTable_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendorInvoiceHeaderEntityTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<global::Dynamics.AX.Application.VendorInvoiceHeaderEntity, global::Dynamics.AX.Application.DLWIPVendorInvoiceHeaderEntityTable_Extension>();
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendorInvoiceHeaderEntityTable_Extension");
                __k_DLWIPVendorInvoiceHeaderEntityTable_ExtensionId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"DLWIPVendorInvoiceHeaderEntityTable_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendorInvoiceHeaderEntityTable_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPVendorInvoiceHeaderEntityTable_Extension __GetExtensionFromHost__(global::Dynamics.AX.Application.VendorInvoiceHeaderEntity arg)
        {
            return __HostToExtensionMap__.GetOrCreateValue(arg);
        }
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mapEntityToDataSourcePre;
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mapEntityToDataSourcePost;
        public static void mapEntityToDataSource([System.Runtime.InteropServices.In()] global::Dynamics.AX.Application.VendorInvoiceHeaderEntity @this, [System.Runtime.InteropServices.In()] DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In()] DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendorInvoiceHeaderEntityTable_Extension.xpp", "Dynamics.AX.Application.DLWIPVendorInvoiceHeaderEntityTable_Extension::mapEntityToDataSource", 24);
                publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendorInvoiceHeaderEntityTable_Extension.mapEntityToDataSource", 1, @"ixsalio");
                if (((global::System.Delegate)mapEntityToDataSourcePre) != null || ((global::System.Delegate)mapEntityToDataSourcePost) != null)
                {
                    xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (((global::System.Delegate)mapEntityToDataSourcePre) != null)
                    {
                        xppPrePostArgs.addArg("_entityCtx", _entityCtx);
                        xppPrePostArgs.addArg("_dataSourceCtx", _dataSourceCtx);
                        mapEntityToDataSourcePre(xppPrePostArgs);
                        _entityCtx = (DataEntityRuntimeContext)xppPrePostArgs.getArg("_entityCtx");
                        _dataSourceCtx = (DataEntityDataSourceRuntimeContext)xppPrePostArgs.getArg("_dataSourceCtx");
                    }
                }
                global::Dynamics.AX.Application.VendorInvoiceHeaderEntity.VendorInvoiceHeaderEntityCoCHelper.__n2dabc92cb5164f151c21f49f(@this, _entityCtx, _dataSourceCtx);
                if (_entityCtx.getDatabaseOperation() == (DataEntityDatabaseOperation.Insert))
                {
                    DataEntityDataSourceRuntimeContext ctxDs = _dataSourceCtx;
                    if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(ctxDs.name(), "VendInvoiceInfoTable"))
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.Common dataSourceBuffer = ctxDs.getBuffer();
                        if (dataSourceBuffer == null)
                        {
                            dataSourceBuffer = new global::Microsoft.Dynamics.Ax.Xpp.Common();
                            dataSourceBuffer.SetNullCursor();
                        }
                        VendInvoiceInfoTable mapTable;
                        if (!(dataSourceBuffer.GetType() == typeof(global::Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            mapTable = (VendInvoiceInfoTable)dataSourceBuffer.GetMapTable();
                        }
                        else
                        {
                            mapTable = new VendInvoiceInfoTable();
                            mapTable.SetNullCursor();
                        }
                        if ((long)mapTable.getFieldValue("DLWIPMainContactWorker") == 0)
                        {
                            mapTable.setFieldValue("DLWIPMainContactWorker", mapTable.vendTable_InvoiceAccount().MainContactWorker);
                        }
                    }
                }
                if (((global::System.Delegate)mapEntityToDataSourcePost) != null)
                {
                    xppPrePostArgs.setArg("_entityCtx", _entityCtx);
                    xppPrePostArgs.setArg("_dataSourceCtx", _dataSourceCtx);
                    xppPrePostArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    mapEntityToDataSourcePost(xppPrePostArgs);
                }
                return;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendorInvoiceHeaderEntityTable_Extension.xpp", "Dynamics.AX.Application.DLWIPVendorInvoiceHeaderEntityTable_Extension::mapEntityToDataSource", 24);
                if (publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendorInvoiceHeaderEntityTable_Extension.mapEntityToDataSource", 1, @"ixsalio");
                }
            }
        }

    }
}
