using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute((CompilerElementType)0)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("VendInvoiceApprovalEventHandler")]
    public sealed class DLWIPVendInvoiceApprovalEventHandlerClass_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.VendInvoiceApprovalEventHandler, Dynamics.AX.Application.DLWIPVendInvoiceApprovalEventHandlerClass_Extension> __HostToExtensionMap__;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceApprovalEventHandlerClass_ExtensionId;

        #region class DLWIPVendInvoiceApprovalEventHandlerClass_ExtensionCoCHelper
        public class DLWIPVendInvoiceApprovalEventHandlerClass_ExtensionCoCHelper
        {
            static DLWIPVendInvoiceApprovalEventHandlerClass_ExtensionCoCHelper()
            {
            }
        }
        #endregion
        [System.Diagnostics.DebuggerHidden()]
        public DLWIPVendInvoiceApprovalEventHandlerClass_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceApprovalEventHandlerClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.VendInvoiceApprovalEventHandler, Dynamics.AX.Application.DLWIPVendInvoiceApprovalEventHandlerClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceApprovalEventHandlerClass_Extension");
                __k_DLWIPVendInvoiceApprovalEventHandlerClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceApprovalEventHandlerClass_Extension");
            }
            catch (Exception e1)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e1);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendInvoiceApprovalEventHandlerClass_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DLWIPVendInvoiceApprovalEventHandlerClass_Extension __GetExtensionFromHost__(Dynamics.AX.Application.VendInvoiceApprovalEventHandler e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static XppPrePostDelegate completedPreHandler;
        public static XppPrePostDelegate completedPostHandler;

        public static void completed([System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceApprovalEventHandler @this, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.WorkflowElementEventArgs _workflowElementEventArgs)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;

            try
            {
                #pragma warning disable 162
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceApprovalEventHandlerClass_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceApprovalEventHandlerClass_Extension::completed", 26);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvoiceApprovalEventHandlerClass_Extension.completed", 1, @"ixsalio");
                if (completedPreHandler != null || completedPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (completedPreHandler != null)
                    {
                        xppPrePostArgs.addArg(@"_workflowElementEventArgs", _workflowElementEventArgs);
                        completedPreHandler(xppPrePostArgs);
                        _workflowElementEventArgs = (Dynamics.AX.Application.WorkflowElementEventArgs)xppPrePostArgs.getArg(@"_workflowElementEventArgs");
                    }
                }

                VendInvoiceApprovalEventHandler.VendInvoiceApprovalEventHandlerCoCHelper.__n33d66f7a5314b4becd4328bf(@this, _workflowElementEventArgs);

                if (DLWIPParameters.find().EnableSmartInvoiceApproval != NoYes.No)
                {
                    VendInvoiceInfoTable vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId(_workflowElementEventArgs.parmWorkflowContext().parmRecId());
                    VendInvoiceJour vendInvoiceInvoiceJour = VendInvoiceJour.findSourceDocumentHeader(vendInvoiceInfoTable.SourceDocumentHeader);
                
                    if (TrueFalseHelper.TrueFalse(vendInvoiceInvoiceJour))
                    {
                        // also un-approve the vendor transaction
                        VendTrans vendTrans = vendInvoiceInvoiceJour.vendTrans();
                        if (TrueFalseHelper.TrueFalse(vendTrans))
                        {
                            PredefinedFunctions.ttsbegin();
                            vendTrans = VendTrans.find(vendTrans.RecId, true);
                            vendTrans.Approved = NoYes.No;
                            vendTrans.Approver = 0;
                            vendTrans.update();
                            PredefinedFunctions.ttscommit();
                        }
                    }
                }
                if (completedPostHandler != null)
                {
                    xppPrePostArgs.setArg(@"_workflowElementEventArgs", _workflowElementEventArgs);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    completedPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceApprovalEventHandlerClass_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceApprovalEventHandlerClass_Extension::completed", 26);
                #pragma warning restore 162
                if (publisherScopeEntered) ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvoiceApprovalEventHandlerClass_Extension.completed", 1, @"ixsalio");
            }
        }
    }
}
