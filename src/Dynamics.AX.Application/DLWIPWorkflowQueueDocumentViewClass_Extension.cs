namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerTypeAttribute((CompilerElementType)0)]
    [ExtensionOf("WorkflowQueueDocumentView")]
    public sealed class DLWIPWorkflowQueueDocumentViewClass_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPWorkflowQueueDocumentViewClass_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<Dynamics.AX.Application.WorkflowQueueDocumentView, Dynamics.AX.Application.DLWIPWorkflowQueueDocumentViewClass_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate mainPreHandler;

        public static XppPrePostDelegate mainPostHandler;

        [DebuggerHidden]
        public DLWIPWorkflowQueueDocumentViewClass_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPWorkflowQueueDocumentViewClass_Extension()
        {

            try
            {
                __HostToExtensionMap__ =
                   new ConditionalWeakTable<global::Dynamics.AX.Application.WorkflowQueueDocumentView, global::Dynamics.AX.Application.DLWIPWorkflowQueueDocumentViewClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPWorkflowQueueDocumentViewClass_Extension");
                __k_DLWIPWorkflowQueueDocumentViewClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPWorkflowQueueDocumentViewClass_Extension");
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DLWIPWorkflowQueueDocumentViewClass_ExtensionId;
        }

        [DebuggerHidden]
        public static Dynamics.AX.Application.DLWIPWorkflowQueueDocumentViewClass_Extension __GetExtensionFromHost__(Dynamics.AX.Application.WorkflowQueueDocumentView e)
        {
            return DLWIPWorkflowQueueDocumentViewClass_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void main([In] Args _args)
        {
            bool __publisherScopeEntered = false;
            XppPrePostArgs __xppcpargs_0 = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPWorkflowQueueDocumentViewClass_Extension.xpp", "Dynamics.AX.Application.DLWIPWorkflowQueueDocumentViewClass_Extension::main", 47);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope((string)"class:DLWIPWorkflowQueueDocumentViewClass_Extension.main", 1, (string)"ixsalio");
                if (DLWIPWorkflowQueueDocumentViewClass_Extension.mainPreHandler != null || DLWIPWorkflowQueueDocumentViewClass_Extension.mainPostHandler != null)
                {
                    __xppcpargs_0 = new XppPrePostArgs((object)null);
                    if (DLWIPWorkflowQueueDocumentViewClass_Extension.mainPreHandler != null)
                    {
                        __xppcpargs_0.addArg("_args", (object)_args);
                        DLWIPWorkflowQueueDocumentViewClass_Extension.mainPreHandler(__xppcpargs_0);
                        _args = (global::Dynamics.AX.Application.Args)__xppcpargs_0.getArg("_args");
                    }
                }
                long refRecId = 0L;
                System.IDisposable disposer;
                Dynamics.AX.Application.WorkflowWorkItemTable workflowWorkItemTable = new WorkflowWorkItemTable();
                if (_args.record().TableId == WorkflowWorkItemTable.__k_WorkflowWorkItemTableId)
                {
                    Common _record = _args.record();
                    Dynamics.AX.Application.WorkflowWorkItemTable workflowWorkItemTable1;
                    if (_record.GetType() == typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        workflowWorkItemTable1 = new WorkflowWorkItemTable();
                        workflowWorkItemTable1.SetNullCursor();
                    }
                    else
                    {
                        workflowWorkItemTable1 = (Dynamics.AX.Application.WorkflowWorkItemTable)_record.GetMapTable();
                    }
                    workflowWorkItemTable = workflowWorkItemTable1;
                    refRecId = workflowWorkItemTable.RefRecId;
                    if (workflowWorkItemTable.RefRecId != 0L
                         && workflowWorkItemTable.RefTableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId
                         && EqualHelper.Equal(workflowWorkItemTable.MenuItemName, (object)"VendInvoiceAssignedToMeInternalExternal"))
                    {
                        string currentCompanyId = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curext(), "CompanyId");
                        disposer = PredefinedFunctions.changecompany(SysWorkflowHelper.getCompanyId(workflowWorkItemTable.CompanyId));
                        try
                        {
                            global::Dynamics.AX.Application.VendInvoiceInfoTable vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId((long)workflowWorkItemTable.RefRecId);
                            global::Dynamics.AX.Application.MenuFunction menuFunction = (MenuFunction)new Dynamics.AX.Application.MenuFunction("DLWIPInvoice", MenuItemType.Display).VerifyKernelClass();
                            global::Dynamics.AX.Application.Args args = (Args)new Dynamics.AX.Application.Args().VerifyKernelClass();
                            args.record(DLWIPInvoice.findInvoiceId((string)vendInvoiceInfoTable.getFieldValue((string)"DLWIPInvoiceId")));
                            Dynamics.AX.Application.FormRun formRun = (FormRun)menuFunction.create((xArgs)args);
                            formRun.parmPrevCompanyId(currentCompanyId);
                            formRun.run();
                            if (!EqualHelper.Equal(currentCompanyId, (object)workflowWorkItemTable.CompanyId))
                            {
                                object[] args1 = {
                                    workflowWorkItemTable.CompanyId
                                };
                                Global.info((string)PredefinedFunctions.strfmt((string)LabelHelper.GetLabel("SYS", "@SYS53441"), args1));
                            }
                            workflowWorkItemTable.RefRecId = 0L;
                        }
                        finally
                        {
                            disposer.Dispose();
                        }
                    }
                }
                WorkflowQueueDocumentView.WorkflowQueueDocumentViewCoCHelper.__n67a0e1e78ea82aebe6150d1f((WorkflowQueueDocumentView)null, _args);
                workflowWorkItemTable.RefRecId = refRecId;
                if (DLWIPWorkflowQueueDocumentViewClass_Extension.mainPostHandler != null)
                {
                    __xppcpargs_0.setArg("_args", (object)_args);
                    __xppcpargs_0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPWorkflowQueueDocumentViewClass_Extension.mainPostHandler(__xppcpargs_0);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPWorkflowQueueDocumentViewClass_Extension.xpp", "Dynamics.AX.Application.DLWIPWorkflowQueueDocumentViewClass_Extension::main", 47);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope((string)"class:DLWIPWorkflowQueueDocumentViewClass_Extension.main", 1, (string)"ixsalio");
                }
            }
        }

        public class DLWIPWorkflowQueueDocumentViewClass_ExtensionCoCHelper
        {
            static DLWIPWorkflowQueueDocumentViewClass_ExtensionCoCHelper()
            {
            }
        }
    }
}
