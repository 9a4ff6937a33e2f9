/*
 * Runs when the bound form control's value changes. It first passes the call to the next handler
 * in the chain, then reads the control's new NoYes value and allows editing of the form's
 * DLWIPAccountingDistribution data source only when that value is No. The static constructor sets
 * up the type id returned by handle and the map that links each host control to one extension
 * instance. The method body is wrapped in enter and exit trace events and a publisher scope, which
 * the finally block always closes.
 */
using System;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.ExtensionOf(@"CreateFixedAsset")]
    public sealed class DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_ExtensionId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<FormDataObject, DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension> __HostToExtensionMap__;

        [System.Diagnostics.DebuggerHidden]
        public DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension()
        {
        }

        /// <summary>
        /// Any failure here is rethrown as an ApplicationException. A static constructor that
        /// throws leaves the type unusable for the rest of the process.
        /// </summary>
        static DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormDataObject, DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension");
                __k_DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension");
            }
            catch (Exception exc)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exc);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension __GetExtensionFromHost__(FormDataObject e)
        {
            // On the first request for a host, this creates an instance with the public
            // parameterless constructor. Later requests for the same host return that same
            // instance.
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifiedPreHandler = null;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate modifiedPostHandler = null;

        public static void modified([System.Runtime.InteropServices.In()] FormDataObject _this)
        {
        // Stays false if entering the scope throws, so the finally block never leaves a scope it
        // did not enter.
        bool publisherScopeEntered = false;

        try 
        {
#pragma warning disable 618
        Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension::modified", 24u);
#pragma warning restore 618
        publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension.modified", 1, @"ixsalio");

        object[] parms = new object[] {_this};
        // The chained call runs before this method's own logic, so whatever the next handler does
        // is finished before the edit flag is set.
        Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall(@"modified", parms);

        FormDataObject hostObject = _this;
        // The value is read after the chained call, so it reflects any change that call made.
        Microsoft.Dynamics.Ax.Xpp.NoYes createFixedAsset = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(hostObject, @"getValue", new object[] {}));
        {
            // Goes from the control's own data source to its FormRun, then looks up a sibling data
            // source by name on the same form.
            FormDataSource lineDataSource = (FormDataSource)Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(_this, @"dataSource", new object[] {});
            FormRun formRun;
            formRun = (FormRun)((FormObjectSet)lineDataSource).formRun();
            FormDataSource distributionDataSource = (FormDataSource)((xFormRun)formRun).dataSource(@"DLWIPAccountingDistribution");
            // For example, a value of Yes passes false and locks the distribution lines, while No
            // passes true and unlocks them.
            distributionDataSource.allowEdit(createFixedAsset == Microsoft.Dynamics.Ax.Xpp.NoYes.No);
        }
        }
        finally
        {
#pragma warning disable 618
            // The exit trace is written on both normal return and exception, pairing with the
            // enter event.
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension::modified", 24u);
#pragma warning restore 618
            if (publisherScopeEntered)
            {
                Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension.modified", 1, @"ixsalio");
            }
        }
        }
    }
}
