namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.ExtensionOf(@"VendTmpInvoiceInfoLine")]
    public sealed class DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_ExtensionId;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.FormDataSource, Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension> __HostToExtensionMap__;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayOptionPreHandlers;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayOptionPostHandlers;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate activePreHandlers;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate activePostHandlers;
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension __GetExtensionFromHost__(Dynamics.AX.Application.FormDataSource e)
        {
            return (Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension)(Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.__HostToExtensionMap__.GetOrCreateValue((Dynamics.AX.Application.FormDataSource)(e)));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension()
        {
            try
            {
                Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.FormDataSource, Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension");
                __k_DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension()
        {
        }
        
        public override int handle()
        {
            return Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.__k_DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_ExtensionId;
        }
        
        public static void displayOption(
            [System.Runtime.InteropServices.In] Dynamics.AX.Application.FormDataSource @this, 
            [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.Common _record, 
            [System.Runtime.InteropServices.In] Dynamics.AX.Application.FormRowDisplayOption _options)
        {
            bool disposeScope_ManagedSesionState = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension::displayOption", (int)(17));
                disposeScope_ManagedSesionState = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.displayOption", 1, "ixsalio");

                object[] xppls_Arguments = new object[3];
                xppls_Arguments[0] = @this;
                xppls_Arguments[1] = _record;
                xppls_Arguments[2] = _options;
                Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall(@"displayOption", xppls_Arguments);
                Microsoft.Dynamics.Ax.Xpp.Common localRecord;
                localRecord = _record;
                if (((object)(_record).GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                {
                    localRecord = (object)(localRecord.GetMapTable()) as Dynamics.AX.Application.VendTmpInvoiceInfoLine;
                }
                else
                {
                    localRecord = null;
                }
                if (localRecord == null)
                {
                    localRecord = (Dynamics.AX.Application.VendTmpInvoiceInfoLine)(new Dynamics.AX.Application.VendTmpInvoiceInfoLine());
                    localRecord.SetNullCursor();
                }
                Dynamics.AX.Application.VendTmpInvoiceInfoLine record = (Dynamics.AX.Application.VendTmpInvoiceInfoLine)(localRecord);
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)record) && (Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipPriceMatch(record) == Dynamics.AX.Application.LastMatchVarianceOptions.Warning || Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipExtPriceMatch(record) == Dynamics.AX.Application.LastMatchVarianceOptions.Warning || Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipQuantityMatch(record) == Dynamics.AX.Application.LastMatchVarianceOptions.Warning))
                {
                    _options.backColor(Dynamics.AX.Application.WinAPI.RGB2int(255, 200, 200));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension::displayOption", (int)(17));
                if (disposeScope_ManagedSesionState)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.displayOption", 1, "ixsalio");
                }
            }
        }
        
        public static int active(
            [System.Runtime.InteropServices.In] Dynamics.AX.Application.FormDataSource @this)
        {
            bool disposeScope_ManagedSesionState = false;
            int __xpp_returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension::active", (int)(30));
                disposeScope_ManagedSesionState = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.active", 1, "ixsalio");

                {
                    int ret;
                    object[] xppls_Arguments = new object[1];
                    xppls_Arguments[0] = @this;
                    ret = (Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt((Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall(@"active", xppls_Arguments))));
                    Dynamics.AX.Application.FormRun formRun = @this.formRun() as Dynamics.AX.Application.FormRun;
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)formRun))
                    {
                        object[] xppls_Arguments_118 = new object[0];
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(formRun, "DLWIPUpdateWorkflowControls", xppls_Arguments_118);
                    }
                    __xpp_returnValue = ret;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension::active", (int)(30));
                if (disposeScope_ManagedSesionState)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension.active", 1, "ixsalio");
                }
            }
            return __xpp_returnValue;
        }
    }
}
