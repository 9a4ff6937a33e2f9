namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("VendInvoiceHeaderWorkflow")]
    public sealed class DLWIPVendInvoiceHeaderWorkflowClass_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceHeaderWorkflowClass_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<VendInvoiceHeaderWorkflow, DLWIPVendInvoiceHeaderWorkflowClass_Extension> __HostToExtensionMap__;
        private FormRun rootCaller;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmArgsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmArgsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate submitPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate submitPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate reSubmitPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate reSubmitPostHandler;

        [DebuggerHidden]
        public DLWIPVendInvoiceHeaderWorkflowClass_Extension()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceHeaderWorkflowClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<VendInvoiceHeaderWorkflow, DLWIPVendInvoiceHeaderWorkflowClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceHeaderWorkflowClass_Extension");
                __k_DLWIPVendInvoiceHeaderWorkflowClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceHeaderWorkflowClass_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_DLWIPVendInvoiceHeaderWorkflowClass_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type e)
        {
            return (e == typeof(DLWIPVendInvoiceHeaderWorkflowClass_Extension));
        }

        [DebuggerHidden]
        public static DLWIPVendInvoiceHeaderWorkflowClass_Extension __GetExtensionFromHost__(VendInvoiceHeaderWorkflow e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static Args parmArgs([In] VendInvoiceHeaderWorkflow @this, [In] Args _args)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool __xpptrace_hit__ = false;
            Args returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoiceHeaderWorkflowClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflowClass_Extension::parmArgs", 0x13);
                __xpptrace_hit__ = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflowClass_Extension.parmArgs", 1, "ixsalio");
                if ((parmArgsPreHandler != null) || (parmArgsPostHandler != null))
                {

                    args = new XppPrePostArgs(@this);
                    if (parmArgsPreHandler != null)
                    {

                        args.addArg("_args", _args);
                        parmArgsPreHandler(args);
                        _args = (Args)args.getArg("_args");
                    }
                }
                if (TrueFalseHelper.TrueFalse(_args.caller()) && (_args.caller() is FormRun))
                {

                    FormRun run = (FormRun)_args.caller();
                    if (TrueFalseHelper.TrueFalse(run.args().caller()) && (run.args().caller() is FormRun))
                    {

                        VendInvoiceHeaderWorkflow workflow = @this;
                        if (@this == null)
                        {
                            throw new NullReferenceException();
                        }
                        __GetExtensionFromHost__(workflow).rootCaller = (FormRun)run.args().caller();
                    }
                }
                returnValue = VendInvoiceWorkflow.VendInvoiceWorkflowCoCHelper.__nf4d62c1326a68ee165edd7dc(@this, _args, false);
                if (parmArgsPostHandler != null)
                {

                    args.setArg("_args", _args);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    parmArgsPostHandler(args);
                    returnValue = (Args)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoiceHeaderWorkflowClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflowClass_Extension::parmArgs", 0x13);
                if (__xpptrace_hit__)
                {

                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflowClass_Extension.parmArgs", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        public static void submit([In] VendInvoiceHeaderWorkflow @this)
        {
            bool __xpptrace_hit__ = false;
            XppPrePostArgs args = default(XppPrePostArgs);
            DLWIPVendInvoiceWorkflowSubmitContext context = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoiceHeaderWorkflowClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflowClass_Extension::submit", 0x24);
                __xpptrace_hit__ = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflowClass_Extension.submit", 1, "ixsalio");
                if ((submitPreHandler != null) || (submitPostHandler != null))
                {

                    args = new XppPrePostArgs(@this);
                    if (submitPreHandler != null)
                    {

                        submitPreHandler(args);
                    }
                }
                VendInvoiceHeaderWorkflow workflow = @this;
                if (@this == null)
                {
                    throw new NullReferenceException();
                }
                DLWIPvalidateReadyForSubmit(workflow);
                try
                {
                    context = DLWIPVendInvoiceWorkflowSubmitContext.construct(@this.vendInvoiceInfoTable);
                    VendInvoiceHeaderWorkflow.VendInvoiceHeaderWorkflowCoCHelper.__n22906f490a7714288db4b620(@this);
                }
                finally
                {
                    if (context != null)
                    {

                        ((IDisposable)context).Dispose();
                    }
                }
                @this.vendInvoiceInfoTable.Reread();
                bool closeRootCaller;
                if (TrueFalseHelper.TrueFalse(@this.vendInvoiceInfoTable.ParmId))
                {

                    closeRootCaller = false;
                }
                else
                {
                    VendInvoiceHeaderWorkflow workflow2 = @this;
                    if (@this == null)
                    {
                        throw new NullReferenceException();
                    }
                    closeRootCaller = __GetExtensionFromHost__(workflow2).rootCaller != null
                        && EqualHelper.Equal(((xFormRun)__GetExtensionFromHost__(workflow2).rootCaller).name(), "VendEditInvoice");
                }
                if (closeRootCaller)
                {
                    VendInvoiceHeaderWorkflow workflow3 = @this;
                    if (@this == null)
                    {
                        throw new NullReferenceException();
                    }
                    __GetExtensionFromHost__(workflow3).rootCaller.close();
                }
                if (submitPostHandler != null)
                {

                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    submitPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoiceHeaderWorkflowClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflowClass_Extension::submit", 0x24);
                if (__xpptrace_hit__)
                {

                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflowClass_Extension.submit", 1, "ixsalio");
                }
            }
        }

        private static void DLWIPvalidateReadyForSubmit([In] VendInvoiceHeaderWorkflow @this)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoiceHeaderWorkflowClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflowClass_Extension::DLWIPvalidateReadyForSubmit", 0x30);
                DLWIPVendInvoiceDuplicateWFCheck.validateForWorkflowSubmission(@this.vendInvoiceInfoTable);
                DLWIPInvoice invoice = DLWIPInvoice.findInvoiceId((string)@this.vendInvoiceInfoTable.getFieldValue("DLWIPInvoiceId"));
                DLWIPInvoiceCategory category = DLWIPInvoiceCategory.find(invoice.Category);
                if ((category.EmployeeResponsibleMandatory != NoYes.No) && (((long)@this.vendInvoiceInfoTable.getFieldValue("DLWIPMainContactWorker")) == 0L))
                {
                    object[] args = new object[1];
                    string format = LabelHelper.GetLabel("DLWIP", "DLWIP2017");
                    args[0] = category.Category;
                    throw XppExceptions.Throw(Global.error(PredefinedFunctions.strfmt(format, args)));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoiceHeaderWorkflowClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflowClass_Extension::DLWIPvalidateReadyForSubmit", 0x30);
            }
        }

        public static void reSubmit([In] VendInvoiceHeaderWorkflow @this)
        {
            bool __xpptrace_hit__ = false;
            XppPrePostArgs args = default(XppPrePostArgs);
            DLWIPVendInvoiceWorkflowSubmitContext context = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoiceHeaderWorkflowClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflowClass_Extension::reSubmit", 0x38);
                __xpptrace_hit__ = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflowClass_Extension.reSubmit", 1, "ixsalio");
                if ((reSubmitPreHandler != null) || (reSubmitPostHandler != null))
                {

                    args = new XppPrePostArgs(@this);
                    if (reSubmitPreHandler != null)
                    {

                        reSubmitPreHandler(args);
                    }
                }
                try
                {
                    context = DLWIPVendInvoiceWorkflowSubmitContext.construct(@this.vendInvoiceInfoTable);
                    VendInvoiceHeaderWorkflow.VendInvoiceHeaderWorkflowCoCHelper.__nf3448f69a52e387741aedf70(@this);
                }
                finally
                {
                    if (context != null)
                    {

                        ((IDisposable)context).Dispose();
                    }
                }
                if (reSubmitPostHandler != null)
                {

                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    reSubmitPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoiceHeaderWorkflowClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflowClass_Extension::reSubmit", 0x38);
                if (__xpptrace_hit__)
                {

                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflowClass_Extension.reSubmit", 1, "ixsalio");
                }
            }
        }

        [SpecialName]
        [DebuggerHidden]
        public static Args parmArgsFromVendInvoiceWorkflow(VendInvoiceWorkflow @this, Args _args)
        {
            return parmArgs(@this as VendInvoiceHeaderWorkflow, _args);
        }

        public class DLWIPVendInvoiceHeaderWorkflowClass_ExtensionCoCHelper
        {
        }
    }

    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    public static class __DLWIPVendInvoiceHeaderWorkflowClass_Extension
    {
        [DebuggerHidden]
        public static DLWIPVendInvoiceHeaderWorkflowClass_Extension GetDLWIPVendInvoiceHeaderWorkflowClass_Extension(this VendInvoiceHeaderWorkflow e)
        {
            return DLWIPVendInvoiceHeaderWorkflowClass_Extension.__GetExtensionFromHost__(e);
        }
    }
}
