using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [ExtensionOf("PurchEditLinesForm_Invoice")]
    public sealed class DLWIPPurchEditLinesForm_InvoiceClass_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPPurchEditLinesForm_InvoiceClass_ExtensionId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate invoiceHeaderEditFullPreHandler = null;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate invoiceHeaderEditFullPostHandler = null;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<PurchEditLinesForm_Invoice, DLWIPPurchEditLinesForm_InvoiceClass_Extension> __HostToExtensionMap__ = null;

        [System.Diagnostics.DebuggerHidden]
        public DLWIPPurchEditLinesForm_InvoiceClass_Extension()
        {
        }

        ///
        /// <summary>
        ///     Initializes static fields.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPPurchEditLinesForm_InvoiceClass_Extension()
        {
            try
            {
                
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<PurchEditLinesForm_Invoice, DLWIPPurchEditLinesForm_InvoiceClass_Extension>();
                
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPPurchEditLinesForm_InvoiceClass_Extension");
                
                
                __k_DLWIPPurchEditLinesForm_InvoiceClass_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPPurchEditLinesForm_InvoiceClass_Extension");
                
            }
            catch (System.Exception exDyn)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exDyn);
            }
        }

        public override int handle()
        {
            return __k_DLWIPPurchEditLinesForm_InvoiceClass_ExtensionId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type _originalConstructorReflectionCallType)
        {
            return ((object)typeof(DLWIPPurchEditLinesForm_InvoiceClass_Extension) == _originalConstructorReflectionCallType);
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPPurchEditLinesForm_InvoiceClass_Extension __GetExtensionFromHost__(PurchEditLinesForm_Invoice _dynamicsXppAssemblyHost)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_dynamicsXppAssemblyHost);
        }
        public static bool invoiceHeaderEditFull(
		[System.Runtime.InteropServices.In]
		PurchEditLinesForm_Invoice @this,
		[System.Runtime.InteropServices.In]
		VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPurchEditLinesForm_InvoiceClass_Extension.xpp", "Dynamics.AX.Application.DLWIPPurchEditLinesForm_InvoiceClass_Extension::invoiceHeaderEditFull", 11u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPPurchEditLinesForm_InvoiceClass_Extension.invoiceHeaderEditFull", 1, "ixsalio");
                
                
                if (invoiceHeaderEditFullPreHandler != null || invoiceHeaderEditFullPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)@this);
                    
                    
                    if (invoiceHeaderEditFullPreHandler != null)
                    {
                        prePostArgs.addArg("_vendInvoiceInfoTable", (object)_vendInvoiceInfoTable);
                        
                        
                        invoiceHeaderEditFullPreHandler(prePostArgs);
                        
                        
                        object vendInvoiceInfoTable = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_vendInvoiceInfoTable"));
                        
                        
                        Microsoft.Dynamics.Ax.Xpp.Common common = vendInvoiceInfoTable != null && vendInvoiceInfoTable.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)
                            ? vendInvoiceInfoTable as Microsoft.Dynamics.Ax.Xpp.Common
                            : null;
                        
                        if (common != null)
                        {
                            _vendInvoiceInfoTable = (VendInvoiceInfoTable)common.GetMapTable();
                        }
                        else
                        {
                            _vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            _vendInvoiceInfoTable.SetNullCursor();
                        }
                    }
                }
                
                bool retVal = PurchEditLinesForm_Invoice.PurchEditLinesForm_InvoiceCoCHelper.invoiceHeaderEditFull(@this,_vendInvoiceInfoTable);
                
                if (retVal == false)
                {
                    retVal = DLWIPEnableInvoiceEditInReview(@this, _vendInvoiceInfoTable);
                }
                
                
                if (invoiceHeaderEditFullPostHandler != null)
                {
                    prePostArgs.setArg("_vendInvoiceInfoTable", (object)_vendInvoiceInfoTable);
                    
                    
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    
                    
                    prePostArgs.setReturnValue((object)retVal);
                    
                    
                    invoiceHeaderEditFullPostHandler(prePostArgs);
                    
                    
                    retVal = (bool)Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getReturnValue());
                    
                }
                return retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPurchEditLinesForm_InvoiceClass_Extension.xpp", "Dynamics.AX.Application.DLWIPPurchEditLinesForm_InvoiceClass_Extension::invoiceHeaderEditFull", 11u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPPurchEditLinesForm_InvoiceClass_Extension.invoiceHeaderEditFull", 1, "ixsalio");
                }
            }
        }

        ///
        /// <summary>
        /// Returns whether the invoice header may be edited because the invoice is in review
        /// and editing invoices in review is enabled in the parameters.
        /// </summary>
        private static bool DLWIPEnableInvoiceEditInReview(
		[System.Runtime.InteropServices.In]
		PurchEditLinesForm_Invoice @this,
		[System.Runtime.InteropServices.In]
		VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPurchEditLinesForm_InvoiceClass_Extension.xpp", "Dynamics.AX.Application.DLWIPPurchEditLinesForm_InvoiceClass_Extension::DLWIPEnableInvoiceEditInReview", 21u);
                
                
                if (((DLWIPParameters)(DLWIPParameters.find())).FeatureAllowInvoiceEditInReview == Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    return false;
                }
                
                return _vendInvoiceInfoTable.RequestStatus == VendInvoiceRequestStatus.InReview;
                
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPurchEditLinesForm_InvoiceClass_Extension.xpp", "Dynamics.AX.Application.DLWIPPurchEditLinesForm_InvoiceClass_Extension::DLWIPEnableInvoiceEditInReview", 21u);
            }
        }
        public class DLWIPPurchEditLinesForm_InvoiceClass_ExtensionCoCHelper
        {
            static DLWIPPurchEditLinesForm_InvoiceClass_ExtensionCoCHelper()
            {
            }
        }
    }
}
