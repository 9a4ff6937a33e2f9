using System;

namespace Dynamics.AX.Application
{
    [global::Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    [global::Dynamics.AX.Application.Attributes.ExtensionOf("buttonRetrievePO")]
    public sealed class DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension : global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendEditInvoiceFormButtonRetrievePOControl_ExtensionId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<FormButtonControl, DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension> __HostToExtensionMap__;

        [System.Diagnostics.DebuggerHidden]
        public DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormButtonControl, DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension>();
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension");
                __k_DLWIPVendEditInvoiceFormButtonRetrievePOControl_ExtensionId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendEditInvoiceFormButtonRetrievePOControl_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension __GetExtensionFromHost__(FormButtonControl arg)
        {
            return __HostToExtensionMap__.GetOrCreateValue(arg);
        }
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate clickedPre; 
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate clickedPost;
        public static void clicked([System.Runtime.InteropServices.In()] FormButtonControl @this)
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension::clicked", 9);
                flag = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension.clicked", 1, @"ixsalio");
                global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("clicked", new System.Object[]{@this});
                ((global::Dynamics.AX.Application.Forms.VendEditInvoice)((FormControl)@this).formRun()).updateSpecQty(((global::Dynamics.AX.Application.Forms.VendEditInvoice)((FormControl)@this).formRun()).specQty());
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension::clicked", 9);
                if (flag)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension.clicked", 1, @"ixsalio");
                }
            }
        }

    }
}
