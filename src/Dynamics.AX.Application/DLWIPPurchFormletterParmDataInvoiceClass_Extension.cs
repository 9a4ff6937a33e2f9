using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.Reflection.BCL.TypeInstances;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.AX.XppExecutionTraces;
#pragma warning disable 1591


namespace Dynamics.AX.Application
{
    [ExtensionOf("PurchFormletterParmDataInvoice")]
    public sealed class DLWIPPurchFormletterParmDataInvoiceClass_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPPurchFormletterParmDataInvoiceClass_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<PurchFormletterParmDataInvoice, DLWIPPurchFormletterParmDataInvoiceClass_Extension> __HostToExtensionMap__;
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPPurchFormletterParmDataInvoiceClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<PurchFormletterParmDataInvoice, DLWIPPurchFormletterParmDataInvoiceClass_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(nameof(DLWIPPurchFormletterParmDataInvoiceClass_Extension));
                __k_DLWIPPurchFormletterParmDataInvoiceClass_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(nameof(DLWIPPurchFormletterParmDataInvoiceClass_Extension));
            }
            catch (Exception __xppEx__)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __xppEx__);
            }
        }
        public override int handle() { return __k_DLWIPPurchFormletterParmDataInvoiceClass_ExtensionId; }
        [DebuggerStepThroughAttribute]
        protected override bool __shouldCallNew(System.Type t)
        {
            return (t == typeof(DLWIPPurchFormletterParmDataInvoiceClass_Extension));
        }

        [DebuggerHidden]
        public static DLWIPPurchFormletterParmDataInvoiceClass_Extension __GetExtensionFromHost__(PurchFormletterParmDataInvoice hostInstance)
        {
            return __HostToExtensionMap__.GetOrCreateValue(hostInstance);
        }
        public static void buildCreateInvoiceHeaderFromTempTableFieldQuery([In] PurchFormletterParmDataInvoice _this, [In] QueryBuildDataSource _qbdsVendInvoiceInfoTableTmp)
        {
            bool publisherScopeEntered = default(bool);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPurchFormletterParmDataInvoiceClass_Extension.xpp", "Dynamics.AX.Application.DLWIPPurchFormletterParmDataInvoiceClass_Extension::buildCreateInvoiceHeaderFromTempTableFieldQuery", 10u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPPurchFormletterParmDataInvoiceClass_Extension.buildCreateInvoiceHeaderFromTempTableFieldQuery", 1, "ixsalio");
                PurchFormletterParmDataInvoice.PurchFormletterParmDataInvoiceCoCHelper.__n60b0ed2969c37af55136507d(_this,_qbdsVendInvoiceInfoTableTmp);
                _qbdsVendInvoiceInfoTableTmp.addSelectionField(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("VendInvoiceInfoTableTmp"),"DLWIPInvoiceId"));
                _qbdsVendInvoiceInfoTableTmp.addSelectionField(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("VendInvoiceInfoTableTmp"),"DLWIPMainContactWorker"));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPurchFormletterParmDataInvoiceClass_Extension.xpp", "Dynamics.AX.Application.DLWIPPurchFormletterParmDataInvoiceClass_Extension::buildCreateInvoiceHeaderFromTempTableFieldQuery", 10u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPPurchFormletterParmDataInvoiceClass_Extension.buildCreateInvoiceHeaderFromTempTableFieldQuery", 1, "ixsalio");
                }
            }
        }
        public static Microsoft.Dynamics.Ax.Xpp.Map buildCreateInvoiceHeaderFromTempTableFieldMap([In] PurchFormletterParmDataInvoice _this, [In] QueryBuildDataSource _qbdsVendInvoiceInfoTableTmp)
        {
            bool publisherScopeEntered = default(bool);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPurchFormletterParmDataInvoiceClass_Extension.xpp", "Dynamics.AX.Application.DLWIPPurchFormletterParmDataInvoiceClass_Extension::buildCreateInvoiceHeaderFromTempTableFieldMap", 26u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPPurchFormletterParmDataInvoiceClass_Extension.buildCreateInvoiceHeaderFromTempTableFieldMap", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.Map map=PurchFormletterParmDataInvoice.PurchFormletterParmDataInvoiceCoCHelper.__ncce5e99ef13457e25dbcc749(_this,_qbdsVendInvoiceInfoTableTmp);
                System.Object[] invoiceIdSource = new System.Object[2];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(_qbdsVendInvoiceInfoTableTmp.uniqueId(), 0, invoiceIdSource);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack("DLWIPInvoiceId"), 1, invoiceIdSource);
                map.insert("DLWIPInvoiceId", invoiceIdSource);
                System.Object[] mainContactWorkerSource = new System.Object[2];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(_qbdsVendInvoiceInfoTableTmp.uniqueId(), 0, mainContactWorkerSource);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack("DLWIPMainContactWorker"), 1, mainContactWorkerSource);
                map.insert("DLWIPMainContactWorker", mainContactWorkerSource);
                return map;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPurchFormletterParmDataInvoiceClass_Extension.xpp", "Dynamics.AX.Application.DLWIPPurchFormletterParmDataInvoiceClass_Extension::buildCreateInvoiceHeaderFromTempTableFieldMap", 26u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPPurchFormletterParmDataInvoiceClass_Extension.buildCreateInvoiceHeaderFromTempTableFieldMap", 1, "ixsalio");
                }
            }
        }
    }
}
