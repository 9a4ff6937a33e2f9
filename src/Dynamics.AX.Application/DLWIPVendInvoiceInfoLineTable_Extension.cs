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
        public static Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension __GetExtensionFromHost__(Dynamics.AX.Application.VendInvoiceInfoLine host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(host);
        }

        public static XppPrePostDelegate DLWIPWorkflowIconPreHandler;
        public static XppPrePostDelegate DLWIPWorkflowIconPostHandler;

        public static object[] DLWIPWorkflowIcon([System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceInfoLine _line)
        {
            XppPrePostArgs eventArgs = null;
            bool scopeEntered = false;
            object[] ret;

            try
            {
                #pragma warning disable 162
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::DLWIPWorkflowIcon", 18);
                scopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.DLWIPWorkflowIcon", 1, @"ixsalio");
                if (DLWIPWorkflowIconPreHandler != null || DLWIPWorkflowIconPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(null);
                    if (DLWIPWorkflowIconPreHandler != null)
                    {
                        eventArgs.addArg(@"_line", _line);
                        DLWIPWorkflowIconPreHandler(eventArgs);
                        _line = (Dynamics.AX.Application.VendInvoiceInfoLine)eventArgs.getArg(@"_line");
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

                if (DLWIPWorkflowIconPostHandler != null)
                {
                    eventArgs.setArg(@"_line", _line);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(ret);
                    DLWIPWorkflowIconPostHandler(eventArgs);
                    ret = CastHelper.ObjectToContainer(eventArgs.getReturnValue());
                    return ret;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::DLWIPWorkflowIcon", 18);
                #pragma warning restore 162
                if (scopeEntered) ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.DLWIPWorkflowIcon", 1, @"ixsalio");
            }
            return ret;
        }

        public static XppPrePostDelegate insertPreHandler;
        public static XppPrePostDelegate insertPostHandler;

        public static void insert([System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceInfoLine @this, [System.Runtime.InteropServices.InAttribute()] bool _defaultRelatedTables)
        {
            XppPrePostArgs eventArgs = null;
            bool scopeEntered = false;

            try
            {
                #pragma warning disable 162
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::insert", 28);
                scopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.insert", 1, @"ixsalio");
                if (insertPreHandler != null || insertPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(@this);
                    if (insertPreHandler != null)
                    {
                        eventArgs.addArg(@"_defaultRelatedTables", _defaultRelatedTables);
                        insertPreHandler(eventArgs);
                        _defaultRelatedTables = CastHelper.ToBoolean(eventArgs.getArg(@"_defaultRelatedTables"));
                    }
                }

                VendInvoiceInfoLine.VendInvoiceInfoLineCoCHelper.__n46720a636037894659642cf8(@this, _defaultRelatedTables, false);
                SourceDocumentProcessorFacade.submitSourceDocumentLineImplementation(CastHelper.CastCommon<SourceDocumentLineImplementation>(@this, CommonCastMode.Implicit, CommonCastContext.None), true, SourceDocumentLineAccountingStatus.NotWorkedOn);
                if (insertPostHandler != null)
                {
                    eventArgs.setArg(@"_defaultRelatedTables", _defaultRelatedTables);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    insertPostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::insert", 28);
                #pragma warning restore 162
                if (scopeEntered) ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.insert", 1, @"ixsalio");
            }
        }

        public static XppPrePostDelegate insertFromVendInvoiceLineTemplatePreHandler;
        public static XppPrePostDelegate insertFromVendInvoiceLineTemplatePostHandler;

        public static void insertFromVendInvoiceLineTemplate([System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceInfoLine @this, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceLineTemplate _vendInvoiceLineTemplate, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendInvoiceInfoTable _vendInvoiceInfoTable, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendTable _vendTable, [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.VendRecurrenceInvoiceDefaultType _vendRecurrenceInvoiceDefaultType)
        {
            XppPrePostArgs eventArgs = null;
            Dynamics.AX.Application.VendInvoiceStandardLineTemplate VendInvoiceStandardLineTemplate = null;
            bool scopeEntered = false;

            try
            {
                #pragma warning disable 162
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::insertFromVendInvoiceLineTemplate", 48);
                scopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.insertFromVendInvoiceLineTemplate", 1, @"ixsalio");
                if (insertFromVendInvoiceLineTemplatePreHandler != null || insertFromVendInvoiceLineTemplatePostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(@this);
                    if (insertFromVendInvoiceLineTemplatePreHandler != null)
                    {
                        eventArgs.addArg(@"_vendInvoiceLineTemplate", _vendInvoiceLineTemplate);
                        eventArgs.addArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        eventArgs.addArg(@"_vendTable", _vendTable);
                        eventArgs.addArg(@"_vendRecurrenceInvoiceDefaultType", _vendRecurrenceInvoiceDefaultType);
                        insertFromVendInvoiceLineTemplatePreHandler(eventArgs);
                        _vendInvoiceLineTemplate = (Dynamics.AX.Application.VendInvoiceLineTemplate)eventArgs.getArg(@"_vendInvoiceLineTemplate");
                        _vendInvoiceInfoTable = (Dynamics.AX.Application.VendInvoiceInfoTable)eventArgs.getArg(@"_vendInvoiceInfoTable");
                        _vendTable = (Dynamics.AX.Application.VendTable)eventArgs.getArg(@"_vendTable");
                        _vendRecurrenceInvoiceDefaultType = (Dynamics.AX.Application.VendRecurrenceInvoiceDefaultType)CastHelper.ObjectToInt(eventArgs.getArg(@"_vendRecurrenceInvoiceDefaultType"));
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
                if (insertFromVendInvoiceLineTemplatePostHandler != null)
                {
                    eventArgs.setArg(@"_vendInvoiceLineTemplate", _vendInvoiceLineTemplate);
                    eventArgs.setArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    eventArgs.setArg(@"_vendTable", _vendTable);
                    eventArgs.setArg(@"_vendRecurrenceInvoiceDefaultType", _vendRecurrenceInvoiceDefaultType);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    insertFromVendInvoiceLineTemplatePostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPVendInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceInfoLineTable_Extension::insertFromVendInvoiceLineTemplate", 48);
                #pragma warning restore 162
                if (scopeEntered) ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvoiceInfoLineTable_Extension.insertFromVendInvoiceLineTemplate", 1, @"ixsalio");
                VendInvoiceStandardLineTemplate?.dispose();
            }
        }
    }
}
