using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType)), ExtensionOf(nameof(VendInvoiceCancelManager))]
    public sealed class DLWIPVendInvoiceCancelManagerClass_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceCancelManagerClass_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<VendInvoiceCancelManager, DLWIPVendInvoiceCancelManagerClass_Extension> __HostToExtensionMap__;
        [DebuggerHidden]
        public DLWIPVendInvoiceCancelManagerClass_Extension() { }
        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceCancelManagerClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<VendInvoiceCancelManager, DLWIPVendInvoiceCancelManagerClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceCancelManagerClass_Extension");
                __k_DLWIPVendInvoiceCancelManagerClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceCancelManagerClass_Extension");
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public static XppPrePostDelegate updateDocumentWithinTransactionPreHandler;
        public static XppPrePostDelegate updateDocumentWithinTransactionPostHandler;
        public override int handle()
        {
            return  __k_DLWIPVendInvoiceCancelManagerClass_ExtensionId;
        }
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type e)
        {
            bool res = false;
            {
                var rhsOp1 = e;
                var rhsOp2 = typeof(DLWIPVendInvoiceCancelManagerClass_Extension);
                res = rhsOp1 == rhsOp2;
            }
            return res;
        }
        [DebuggerHidden]
        public static DLWIPVendInvoiceCancelManagerClass_Extension __GetExtensionFromHost__(VendInvoiceCancelManager e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        public static void updateDocumentWithinTransaction([In]VendInvoiceCancelManager @this, [In]Args _args)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceCancelManagerClass_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPVendInvoiceCancelManagerClass_Extension::updateDocumentWithinTransaction",
                9u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope
                (@"class:DLWIPVendInvoiceCancelManagerClass_Extension.updateDocumentWithinTransaction"
                , 1,
                @"ixsalio");
                if (null != updateDocumentWithinTransactionPreHandler || null != updateDocumentWithinTransactionPostHandler)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (null != updateDocumentWithinTransactionPreHandler)
                    {
                        xppPrePostArgs.addArg(@"_args", _args);
                        updateDocumentWithinTransactionPreHandler.Invoke(xppPrePostArgs);
                        _args = (Args)xppPrePostArgs.getArg("_args");
                    }
                }
                VendInvoiceCancelManager.VendInvoiceCancelManagerCoCHelper.__n46121aa528c43342c0361a41(@this, _args);
                if (@this == null)
                {
                    throw new System.NullReferenceException();
                }
                DLWIPReleaseInvoicesInUse(@this, WorkflowCancelManager.getWorkflowsToCancel(_args.caller()));
                if (null != updateDocumentWithinTransactionPostHandler)
                {
                    xppPrePostArgs.setArg(@"_args", _args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.XppEventHandlerCalledWhen_Post);
                    updateDocumentWithinTransactionPostHandler.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceCancelManagerClass_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPVendInvoiceCancelManagerClass_Extension::updateDocumentWithinTransaction",
                9u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope
                    (@"class:DLWIPVendInvoiceCancelManagerClass_Extension.updateDocumentWithinTransaction"
                    , 1,
                    @"ixsalio");
                }
            }
        }
        private static void DLWIPReleaseInvoicesInUse([In]VendInvoiceCancelManager @this, [In]List _listOfWorkflowsToCancel)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceCancelManagerClass_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPVendInvoiceCancelManagerClass_Extension::DLWIPReleaseInvoicesInUse",
                44u);
                ListEnumerator enumerator = _listOfWorkflowsToCancel.getEnumerator();
                while (enumerator.Movenext())
                {
                    WorkflowTrackingStatusTable workflowTrackingStatusTable = WorkflowTrackingStatusTable.findByCorrelation(
                    CastHelper.ObjectToGuid(enumerator.Current()));
                    if (0L != workflowTrackingStatusTable.RecId && workflowTrackingStatusTable.ContextTableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
                    {
                        VendInvoiceInfoTable vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId(
                        workflowTrackingStatusTable.ContextRecId);
                        if (0L != vendInvoiceInfoTable.RecId && TrueFalseHelper.TrueFalse(vendInvoiceInfoTable.ParmId))
                        {
                            PurchParmUpdate purchParmUpdate = vendInvoiceInfoTable.purchParmUpdate();
                            PredefinedFunctions.ttsbegin();
                            VendInvoiceInfoTable.moveFromActiveToSaved(vendInvoiceInfoTable);
                            if (TrueFalseHelper.TrueFalse(purchParmUpdate.RecId))
                            {
                                VendInvoiceInfoTable.deleteParmUpdate(purchParmUpdate);
                            }
                            PredefinedFunctions.ttscommit();
                        }
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceCancelManagerClass_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPVendInvoiceCancelManagerClass_Extension::DLWIPReleaseInvoicesInUse",
                44u);
            }
        }
        public class DLWIPVendInvoiceCancelManagerClass_ExtensionCoCHelper
        {
            static DLWIPVendInvoiceCancelManagerClass_ExtensionCoCHelper()
            {
            }
        }
    }
}
