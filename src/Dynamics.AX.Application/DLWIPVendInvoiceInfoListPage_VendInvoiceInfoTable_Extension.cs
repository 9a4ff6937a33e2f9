using Dynamics.AX.Application.Attributes;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;
using VendInvoiceInfoListPage = Dynamics.AX.Application.Forms.VendInvoiceInfoListPage;
using DLWIPVendInvoiceInfoListPageForm_Extension = Dynamics.AX.Application.DLWIPVendInvoiceInfoListPageForm_Extension;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// <HTML>
    /// <P>This extension of VendInvoiceInfoTable is used to add close form function after execute
    /// query.</P>
    /// </HTML>
    /// </summary>
    [ExtensionOf("VendInvoiceInfoTable")]
    [CompilerTypeAttribute(CompilerElementType.Extension)]
    public sealed class DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension : XppObjectBase
    {
#pragma warning disable 414
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_ExtensionId;
#pragma warning restore 414
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<FormDataSource, DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate executeQueryPreHandler;
        public static XppPrePostDelegate executeQueryPostHandler;

        [DebuggerHidden]
        public DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<FormDataSource, DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension");
                __k_DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_ExtensionId = ClassName2Id("DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_ExtensionId;
        }

        [DebuggerHidden]
        public static DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension __GetExtensionFromHost__(FormDataSource e)
        {
            return DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void executeQuery([In]FormDataSource @this)
        {
            bool subscribeToTargetClassTemp = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension::executeQuery", 21U);
                subscribeToTargetClassTemp = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension.executeQuery", 1, "ixsalio");
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("executeQuery", new object[1]{(object)@this});
                var vendInvoiceInfoListPage = (VendInvoiceInfoListPage)@this.formRun();
                if (vendInvoiceInfoListPage == null)
                    throw new NullReferenceException();
                if (DLWIPVendInvoiceInfoListPageForm_Extension.__GetExtensionFromHost__(vendInvoiceInfoListPage).closeOnExecuteQuery)
                    ((VendInvoiceInfoListPage)@this.formRun()).close();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension::executeQuery", 21U);
                if (subscribeToTargetClassTemp) { ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension.executeQuery", 1, "ixsalio"); }
            }
        }
    }
}
