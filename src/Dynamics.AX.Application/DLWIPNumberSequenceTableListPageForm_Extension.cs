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
using NumberSequenceTableListPage = Dynamics.AX.Application.Forms.NumberSequenceTableListPage;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// <HTML>
    /// <P>This extension of NumberSequenceTableListPage is used to load number sequence of
    /// ixsalio invoice processing.</P>
    /// </HTML>
    /// </summary>
    [ExtensionOf("NumberSequenceTableListPage")]
    [CompilerTypeAttribute(CompilerElementType.Extension)]
    public sealed class DLWIPNumberSequenceTableListPageForm_Extension : XppObjectBase
    {
#pragma warning disable 414
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPNumberSequenceTableListPageForm_ExtensionId;
#pragma warning restore 414
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<NumberSequenceTableListPage, DLWIPNumberSequenceTableListPageForm_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;

        [DebuggerHidden]
        public DLWIPNumberSequenceTableListPageForm_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPNumberSequenceTableListPageForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<NumberSequenceTableListPage, DLWIPNumberSequenceTableListPageForm_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPNumberSequenceTableListPageForm_Extension");
                __k_DLWIPNumberSequenceTableListPageForm_ExtensionId = ClassName2Id("DLWIPNumberSequenceTableListPageForm_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWIPNumberSequenceTableListPageForm_ExtensionId;
        }

        [DebuggerHidden]
        public static DLWIPNumberSequenceTableListPageForm_Extension __GetExtensionFromHost__(NumberSequenceTableListPage e)
        {
            return DLWIPNumberSequenceTableListPageForm_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void init([In]NumberSequenceTableListPage @this)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs xppEventArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPNumberSequenceTableListPageForm_Extension.xpp", "Dynamics.AX.Application.DLWIPNumberSequenceTableListPageForm_Extension::init", 10U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPNumberSequenceTableListPageForm_Extension.init", 1, "ixsalio");
                if (initPreHandler != null || initPostHandler != null)
                {
                    xppEventArgs = new XppPrePostArgs(@this);
                    if (initPreHandler != null)
                    {
                        initPreHandler(xppEventArgs);
                    }
                }

                new DLWIPNumberSeqModuleDLWIPInvoiceProcessing().initializeModule();
                NumberSequenceTableListPage.NumberSequenceTableListPageCoCHelper.__nedf5550e2b3a412e32b4d4bc(@this);
                if (initPostHandler != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initPostHandler(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSequenceTableListPageForm_Extension.xpp", "Dynamics.AX.Application.DLWIPNumberSequenceTableListPageForm_Extension::init", 10U);
                if (publisherScopeEntered) { ManagedSessionState.LeavePublisherScope("class:DLWIPNumberSequenceTableListPageForm_Extension.init", 1, "ixsalio"); }
            }
        }
    }
}
