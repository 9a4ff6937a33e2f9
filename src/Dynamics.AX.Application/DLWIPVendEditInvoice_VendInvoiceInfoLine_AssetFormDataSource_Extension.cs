using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Common = Microsoft.Dynamics.Ax.Xpp.Common;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.CoCExtension)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("VendInvoiceInfoLine_Asset")]
    public sealed class DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_ExtensionId = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource, DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension> __HostToExtensionMap__ = null;
    
        public static XppPrePostDelegate write_Pre;
        public static XppPrePostDelegate write_Post;

        [System.Diagnostics.DebuggerHidden()]
        public DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension() : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension()
        {
            try
            {
                DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension.__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.FormDataSource, Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension");
                DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension.__k_DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension");
            }
            catch (System.Exception exInit)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exInit);
            }
        }

        public override int handle()
        {
            return DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension.__k_DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension __GetExtensionFromHost__(Dynamics.AX.Application.FormDataSource e)
        {
            return DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void write([System.Runtime.InteropServices.In] Dynamics.AX.Application.FormDataSource _this)
        {
            bool publisherExecutionSessionActive = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension::write", 65u);
                publisherExecutionSessionActive = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension.write", 1, "ixsalio");
                Common tmpCursor_16 = _this.cursor();
                if (tmpCursor_16 == null)
                {
                    tmpCursor_16 = new Common();
                    tmpCursor_16.SetNullCursor();
                }

                VendInvoiceInfoLine_Asset tmpVendInvoiceInfoLine_Asset_17;
                if (tmpCursor_16.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    tmpVendInvoiceInfoLine_Asset_17 = (VendInvoiceInfoLine_Asset)tmpCursor_16.GetMapTable();
                }
                else
                {
                    tmpVendInvoiceInfoLine_Asset_17 = new Dynamics.AX.Application.VendInvoiceInfoLine_Asset();
                    ((Common)tmpVendInvoiceInfoLine_Asset_17).SetNullCursor();
                }

                VendInvoiceInfoLine_Asset vendInvoiceInfoLine_Asset = tmpVendInvoiceInfoLine_Asset_17;
                VendInvoiceInfoLine_Asset orig = vendInvoiceInfoLine_Asset.orig();
                VendInvoiceInfoLine vendInvoiceInfoLine = VendInvoiceInfoLine.findRecId(vendInvoiceInfoLine_Asset.VendInvoiceInfoLineRecId);
                bool researchForm = false;
                FormRun formRun = ((FormObjectSet)_this).formRun();
                bool accountingDistributionControlEnabled;
                if (Global.formHasMethod(formRun, "DLWIPGetIsAccountingDistributionControlEnabled") == false)
                {
                    accountingDistributionControlEnabled = false;
                }
                else
                {
                    accountingDistributionControlEnabled = TrueFalseHelper.TrueFalse(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(formRun, "dlwipGetIsAccountingDistributionControlEnabled", new object[0]));
                }

                if (accountingDistributionControlEnabled)
                {
                    Common currentCursor = _this.cursor();
                    if (currentCursor == null)
                    {
                        currentCursor = new Common();
                        currentCursor.SetNullCursor();
                    }

                    if (currentCursor.RecId == 0L)
                    {
                        researchForm = true;
                    }

                    if ((EqualHelper.Equal(((Common)vendInvoiceInfoLine).RecId, 0) == false) && ((EqualHelper.Equal(orig.AssetId, vendInvoiceInfoLine_Asset.AssetId) == false) || (EqualHelper.Equal(orig
                        .AssetBookId, vendInvoiceInfoLine_Asset.AssetBookId) == false) || (EqualHelper.Equal(orig.AssetGroup, vendInvoiceInfoLine_Asset.AssetGroup) == false)))
                    {
                        researchForm = true;
                    }

                }

                object[] nextCallArgs = new object[1];
                nextCallArgs[0] = _this;
                Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("write", nextCallArgs);
                if (researchForm)
                {
                    SourceDocumentProcessorFacade.submitSourceDocumentLineImplementation(CastHelper.CastCommon<SourceDocumentLineImplementation>((Common)vendInvoiceInfoLine, CommonCastMode.Implicit, CommonCastContext.None), true, SourceDocumentLineAccountingStatus.FullyDistributed);
                    _this.research(true);
                    ((FormObjectSet)_this).formRun().dataSource("VendInvoiceInfoLine").research(true);
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension::write", 65u);
                if (publisherExecutionSessionActive)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension.write", 1, "ixsalio");
                }

            }

        }

    }
}
