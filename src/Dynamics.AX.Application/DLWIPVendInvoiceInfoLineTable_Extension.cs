using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Dynamics.AX.Application.Attributes.ExtensionOf("VendInvoiceInfoLine"), CompilerTypeAttribute((CompilerElementType)0)]
    public sealed class DLWIPVendInvoiceInfoLineTable_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.VendInvoiceInfoLine, Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension> __HostToExtensionMap__;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceInfoLineTable_ExtensionId;

        [System.Diagnostics.DebuggerHidden()]
        public DLWIPVendInvoiceInfoLineTable_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceInfoLineTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.VendInvoiceInfoLine, Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceInfoLineTable_Extension");
                __k_DLWIPVendInvoiceInfoLineTable_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceInfoLineTable_Extension");
            }
            catch (Exception e1)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e1);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendInvoiceInfoLineTable_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension __GetExtensionFromHost__(Dynamics.AX.Application.VendInvoiceInfoLine e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static XppPrePostDelegate vh;
        public static XppPrePostDelegate vi;

        public static object[] DLWIPWorkflowIcon([System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceInfoLine _line)
        {
            XppPrePostArgs xp3 = null;
            bool xh3 = false;
            object[] ret;

            try
            {
                #pragma warning disable 162
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::DLWIPWorkflowIcon", 18);
                xh3 = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.DLWIPWorkflowIcon", 1, @"ixsalio");
                if (vh != null || vi != null)
                {
                    xp3 = new XppPrePostArgs(null);
                    if (vh != null)
                    {
                        xp3.addArg(@"_line", _line);
                        vh(xp3);
                        _line = (Dynamics.AX.Application.VendInvoiceInfoLine)xp3.getArg(@"_line");
                    }
                }
                ImageReference imageReference;

                if (TrueFalseHelper.TrueFalse(Workflow.findWorkItemsForCurrentUser(_line).elements()))
                {
                    imageReference = ImageReference.constructForSymbol(ImageReferenceSymbol.Workflow);
                }
                else
                {
                    imageReference = ImageReference.constructForSymbol("");
                }
                ret = imageReference.pack();

                if (vi != null)
                {
                    xp3.setArg(@"_line", _line);
                    xp3.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xp3.setReturnValue(ret);
                    vi(xp3);
                    ret = CastHelper.ObjectToContainer(xp3.getReturnValue());
                    return ret;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::DLWIPWorkflowIcon", 18);
                #pragma warning restore 162
                if (xh3) ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.DLWIPWorkflowIcon", 1, @"ixsalio");
            }
            return ret;
        }

        public static XppPrePostDelegate vj;
        public static XppPrePostDelegate vk;

        public static void insert([System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceInfoLine @this, [System.Runtime.InteropServices.InAttribute()] bool _defaultRelatedTables)
        {
            XppPrePostArgs xp3 = null;
            bool xh3 = false;

            try
            {
                #pragma warning disable 162
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::insert", 28);
                xh3 = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.insert", 1, @"ixsalio");
                if (vj != null || vk != null)
                {
                    xp3 = new XppPrePostArgs(@this);
                    if (vj != null)
                    {
                        xp3.addArg(@"_defaultRelatedTables", _defaultRelatedTables);
                        vj(xp3);
                        _defaultRelatedTables = CastHelper.ToBoolean(xp3.getArg(@"_defaultRelatedTables"));
                    }
                }

                VendInvoiceInfoLine.VendInvoiceInfoLineCoCHelper.__n46720a636037894659642cf8(@this, _defaultRelatedTables, false);
                SourceDocumentProcessorFacade.submitSourceDocumentLineImplementation(CastHelper.CastCommon<SourceDocumentLineImplementation>(@this, CommonCastMode.Implicit, CommonCastContext.None), true, SourceDocumentLineAccountingStatus.NotWorkedOn);
                if (vk != null)
                {
                    xp3.setArg(@"_defaultRelatedTables", _defaultRelatedTables);
                    xp3.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    vk(xp3);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::insert", 28);
                #pragma warning restore 162
                if (xh3) ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.insert", 1, @"ixsalio");
            }
        }

        public static XppPrePostDelegate vl;
        public static XppPrePostDelegate vm;

        public static void insertFromVendInvoiceLineTemplate([System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceInfoLine @this, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceLineTemplate _vendInvoiceLineTemplate, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceInfoTable _vendInvoiceInfoTable, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendTable _vendTable, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendRecurrenceInvoiceDefaultType _vendRecurrenceInvoiceDefaultType)
        {
            XppPrePostArgs xp3 = null;
            Dynamics.AX.Application.VendInvoiceStandardLineTemplate VendInvoiceStandardLineTemplate = null;
            bool xh3 = false;

            try
            {
                #pragma warning disable 162
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::insertFromVendInvoiceLineTemplate", 48);
                xh3 = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.insertFromVendInvoiceLineTemplate", 1, @"ixsalio");
                if (vl != null || vm != null)
                {
                    xp3 = new XppPrePostArgs(@this);
                    if (vl != null)
                    {
                        xp3.addArg(@"_vendInvoiceLineTemplate", _vendInvoiceLineTemplate);
                        xp3.addArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        xp3.addArg(@"_vendTable", _vendTable);
                        xp3.addArg(@"_vendRecurrenceInvoiceDefaultType", _vendRecurrenceInvoiceDefaultType);
                        vl(xp3);
                        _vendInvoiceLineTemplate = (Dynamics.AX.Application.VendInvoiceLineTemplate)xp3.getArg(@"_vendInvoiceLineTemplate");
                        _vendInvoiceInfoTable = (Dynamics.AX.Application.VendInvoiceInfoTable)xp3.getArg(@"_vendInvoiceInfoTable");
                        _vendTable = (Dynamics.AX.Application.VendTable)xp3.getArg(@"_vendTable");
                        _vendRecurrenceInvoiceDefaultType = (Dynamics.AX.Application.VendRecurrenceInvoiceDefaultType)CastHelper.ObjectToInt(xp3.getArg(@"_vendRecurrenceInvoiceDefaultType"));
                    }
                }

                // find the standard line template matching the given template
                VendInvoiceStandardLineTemplate = new VendInvoiceStandardLineTemplate();
                VendInvoiceStandardLineTemplate.Find(VendInvoiceStandardLineTemplate.__tablehandle());
                VendInvoiceStandardLineTemplate.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(VendInvoiceStandardLineTemplate, PredefinedFunctions.Fieldname2id(VendInvoiceStandardLineTemplate.__tablehandle(), "RecId")), new valueNode(_vendInvoiceLineTemplate.RecId), 18), VendInvoiceStandardLineTemplate);
                VendInvoiceStandardLineTemplate.EndFind();

                VendInvoiceInfoLine.VendInvoiceInfoLineCoCHelper.__nbe74d17c52054a33ec09f846(@this, _vendInvoiceLineTemplate, _vendInvoiceInfoTable, _vendTable, _vendRecurrenceInvoiceDefaultType, false, false);
                        PredefinedFunctions.ttsbegin();
                        @this.selectForUpdate(true);
                        @this.InventDimId = EdtHelper.GetEdtStringTruncated(VendInvoiceStandardLineTemplate.InventDimId, "InventDimId");
                        @this.doUpdate();
                        PredefinedFunctions.ttscommit();
                if (vm != null)
                {
                    xp3.setArg(@"_vendInvoiceLineTemplate", _vendInvoiceLineTemplate);
                    xp3.setArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    xp3.setArg(@"_vendTable", _vendTable);
                    xp3.setArg(@"_vendRecurrenceInvoiceDefaultType", _vendRecurrenceInvoiceDefaultType);
                    xp3.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    vm(xp3);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::insertFromVendInvoiceLineTemplate", 48);
                #pragma warning restore 162
                if (xh3) ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.insertFromVendInvoiceLineTemplate", 1, @"ixsalio");
                VendInvoiceStandardLineTemplate?.dispose();
            }
        }
    }
}
