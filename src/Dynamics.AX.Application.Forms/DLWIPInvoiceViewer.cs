using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.ApplicationPlatform.FeatureExposure;
using System;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application.Forms
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public partial class DLWIPInvoiceViewer : FormRun
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int classId;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setRecordPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setRecordPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate closePreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate closePostHandler;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> methodCallStacks;
        
        public DLWIPDocu docu;
        
        public QueryBuildRange range;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private VendInvoiceInfoTable _VendInvoiceInfoTable;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _VendInvoiceInfoTable_q;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _VendInvoiceInfoTable_qr;
        
        public FormStaticTextControl InvoiceText;
        
        public FormGroupControl ImageGroupControl;
        
        public DocuViewerContainer DocuViewerContainer;
        
        public Form form;
        
        public Dynamics.AX.Application.Forms.DLWIPInvoiceViewer element;
        
        private Microsoft.Dynamics.Ax.Xpp.xArgs xArgs;
        
        private static System.Action<Microsoft.Dynamics.Ax.Xpp.xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        
        public DLWIPInvoiceViewer()
        {
            __InitFields();
            Args formArgs = new Args();
            formArgs.name("DLWIPInvoiceViewer");
            __SetupArgs(formArgs);
        }

        private void __InitFields()
        {
        }
        
        public override int handle()
        {
            return Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.classId;
        }
        
        public override int kernelhandle()
        {
            return Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.classId;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPInvoiceViewer()
        {
            try
            {
                Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DLWIPInvoiceViewer");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        [System.Diagnostics.DebuggerHidden]
        public override void init()
        {
            if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.DLWIPInvoiceViewerCoCHelper.initList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callStack = this.getCallStack("init");
                try
                {
                    callStack.Push(0);
                    Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.DLWIPInvoiceViewerCoCHelper.nextInit(this);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        this.removeCallStack("init");
                    }
                }
            }
            else
            {
                this.initCore();
            }
        }
        
        public void initCore()
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::init", 30);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceViewer.init", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.initPreHandler != null || Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.initPostHandler != null)
                    {
                        prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.initPreHandler != null)
                        {
                            Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.initPreHandler(prePostArgs);
                        }
                    }
                    base.init();
                    this.docu = DLWIPDocu.instance();
                    var emptyInvoice = new Dynamics.AX.Application.VendInvoiceInfoTable();
                    var callerArgs = (Args)args();
                    if (callerArgs.caller() is FormRun && (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(callerArgs.callerName(), "VendEditInvoice") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(callerArgs.callerName(), "VendUnpostedInvoiceJournal")))
                    {
                        this.docu.setForm_viewee((FormRun)callerArgs.caller());
                    }
                    callerArgs.@record(emptyInvoice);
                    callerArgs.caller(null);
                    this.docu.setForm_viewer(this);
                    this.range = this.VendInvoiceInfoTable_ds.queryBuildDataSource().addRange(65534);
                    if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.initPostHandler != null)
                    {
                        prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.initPostHandler(prePostArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::init", 30);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceViewer.init", 1, "ixsalio");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden]
        public override void run()
        {
            if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.DLWIPInvoiceViewerCoCHelper.runList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callStack = this.getCallStack("run");
                try
                {
                    callStack.Push(0);
                    Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.DLWIPInvoiceViewerCoCHelper.nextRun(this);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        this.removeCallStack("run");
                    }
                }
            }
            else
            {
                this.runCore();
            }
        }
        
        public void runCore()
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::run", 39);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceViewer.run", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", this);
                try
                {
                    if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.runPreHandler != null || Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.runPostHandler != null)
                    {
                        prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.runPreHandler != null)
                        {
                            Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.runPreHandler(prePostArgs);
                        }
                    }
                    this.docu.viewerStarted();
                    base.run();
                    this.detach();
                    if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.runPostHandler != null)
                    {
                        prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.runPostHandler(prePostArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::run", 39);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceViewer.run", 1, "ixsalio");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden]
        public virtual void setRecord([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable _invoice)
        {
            if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.DLWIPInvoiceViewerCoCHelper.setRecordList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callStack = this.getCallStack("setRecord");
                try
                {
                    callStack.Push(0);
                    Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.DLWIPInvoiceViewerCoCHelper.nextSetRecord(this, _invoice);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        this.removeCallStack("setRecord");
                    }
                }
            }
            else
            {
                this.setRecordCore(_invoice);
            }
        }
        
        public void setRecordCore([System.Runtime.InteropServices.In()] Dynamics.AX.Application.VendInvoiceInfoTable _invoice)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::setRecord", 51);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceViewer.setRecord", 1, "ixsalio");
                if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.setRecordPreHandler != null || Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.setRecordPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.setRecordPreHandler != null)
                    {
                        prePostArgs.addArg("_invoice", _invoice);
                        Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.setRecordPreHandler(prePostArgs);
                        Microsoft.Dynamics.Ax.Xpp.Common invoiceArg = (object)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_invoice")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (invoiceArg != null && invoiceArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _invoice = (Dynamics.AX.Application.VendInvoiceInfoTable)(object)invoiceArg.GetMapTable();
                        }
                        else
                        {
                            _invoice = new Dynamics.AX.Application.VendInvoiceInfoTable();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)_invoice).SetNullCursor();
                        }
                    }
                }
                this.range.value(Global.queryValue(_invoice.RecId));
                this.VendInvoiceInfoTable_ds.company(_invoice.dataAreaId);
                this.VendInvoiceInfoTable_ds.executeQuery();
                this.VendInvoiceInfoTable_ds.research();
                ((FormContainerControl)this.DocuViewerContainer).visible(!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_invoice.RecId, 0));
                this.InvoiceText.text(_invoice.Num);
                if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.setRecordPostHandler != null)
                {
                    prePostArgs.setArg("_invoice", _invoice);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.setRecordPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::setRecord", 51);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceViewer.setRecord", 1, "ixsalio");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden]
        public override void close()
        {
            if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.DLWIPInvoiceViewerCoCHelper.closeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callStack = this.getCallStack("close");
                try
                {
                    callStack.Push(0);
                    Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.DLWIPInvoiceViewerCoCHelper.nextClose(this);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        this.removeCallStack("close");
                    }
                }
            }
            else
            {
                this.closeCore();
            }
        }
        
        public void closeCore()
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::close", 58);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceViewer.close", 1, "ixsalio");
                if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.closePreHandler != null || Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.closePostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.closePreHandler != null)
                    {
                        Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.closePreHandler(prePostArgs);
                    }
                }
                base.close();
                this.docu.dispose();
                if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.closePostHandler != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.closePostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::close", 58);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceViewer.close", 1, "ixsalio");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::__InitMember", 0);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceViewer.__InitMember", 1, "ixsalio");
                Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.VendInvoiceInfoTableDataSource invoiceDataSource = (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.VendInvoiceInfoTableDataSource)(object)base.dataSource("VendInvoiceInfoTable");
                this.VendInvoiceInfoTable_ds = invoiceDataSource;
                int invoiceTextId = this.controlId("InvoiceText");
                var invoiceText = (FormStaticTextControl)(object)base.control(invoiceTextId);
                this.InvoiceText = invoiceText;
                int imageGroupId = this.controlId("ImageGroupControl");
                var imageGroup = (FormGroupControl)(object)base.control(imageGroupId);
                this.ImageGroupControl = imageGroup;
                int docuViewerId = this.controlId("DocuViewerContainer");
                var docuViewer = (DocuViewerContainer)(object)base.control(docuViewerId);
                this.DocuViewerContainer = docuViewer;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::__InitMember", 0);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceViewer.__InitMember", 1, "ixsalio");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::__InitDataMethods", 0);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceViewer.__InitDataMethods", 1, "ixsalio");
                this.addDisplayMethod("checkIfLines", 1, 17, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("ImageRes"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("checkIfMatchedStatus", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("checkIfWorkflowCompletedIcon", 1, 17, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("ImageRes"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("creditCorrection", 2, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("deliveryAddress", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("LogisticsAddressing"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("deliveryCNPJCPFNUM_BR", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("CNPJCPFNum_BR"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("deliveryIENum_BR", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("IENum_BR"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayBudgetCheckResult", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayCashDisc", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("CashDiscCode"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayInvoiceStatus", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayInvoiceTotalsInMST", 1, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("AmountMST"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayPaymTerms", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("PaymTermId"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayPurchID", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("PurchId"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayRemittanceAddress", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("RemittanceAddressing"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayVendIDAndName", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayAutomationWorkflowSubmissionStatus", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("editExchRate", 2, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("ExchRate"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("editExchRateSecond", 2, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("VendExchrateSecondary"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("editReportingCurrencyFixedExchangeRate", 2, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("ReportingCurrencyExchRate"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("editIsVendorAdvance", 2, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("editPurchID", 2, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("PurchId"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("getLastFailedAutoSubmissionTime", 1, 6, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("getLastFailedAutoSubmissionError", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayWorkflowPendingTime", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayWorkflowLastApprover", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayWorkflowErrorMessage", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayWorkflowRejectedReason", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("showAccept", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("showApprove", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("showComplete", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("showReject", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("showRequestChange", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("showDelegate", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("showRecall", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("showResubmit", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("inUseDuration", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("VendInvoiceInUseElapsedTime"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("numberOfLines", 1, 17, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Lines"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("packingSlipId", 3, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("PackingSlipId"), Dynamics.AX.Application.VendInvoiceInfoTable.__k_VendInvoiceInfoTableId, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("processingTime", 1, 50, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("SysInt64"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("totalPriceVarianceAmount", 1, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TotalPriceVarianceAmount"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("isNfeNotIssuingNorReversing_BR", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayPaymSchedDueDate", 1, 19, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("PurchFixedDueDate"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("editFixedDueDate", 2, 19, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("PurchFixedDueDate"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayTax1099ForeignIndicator", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Tax1099ForeignEntityIndicator"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("displayAutomationMatchingStatus", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPVendInvoiceAmount", 1, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("VendInvoiceAmount"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPTaxAmount", 1, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TaxAmountCur"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPInvoiceAmountDeviation", 1, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DLWIPVendInvoiceAmountDeviation"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPTaxAmountDeviation", 1, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DLWIPVendInvoiceTaxAmountDeviation"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPBankIbanNumber", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("BankIBAN"), 0, "VendInvoiceInfoTable", true);
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
                if (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWIPInvoiceViewer");
                }
                Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::__InitDataMethods", 0);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceViewer.__InitDataMethods", 1, "ixsalio");
                }
            }
        }
        
        private System.Collections.Generic.Stack<int> getCallStack(string methodName)
        {
            if (this.methodCallStacks == null)
            {
                this.methodCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> callStack = null;
            if (this.methodCallStacks.TryGetValue(methodName, out callStack))
            {
                return callStack;
            }
            callStack = new System.Collections.Generic.Stack<int>();
            this.methodCallStacks.Add(methodName, callStack);
            return callStack;
        }
        
        private void removeCallStack(string methodName)
        {
            this.methodCallStacks.Remove(methodName);
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer), this);
            }
        }
        
        private Dynamics.AX.Application.VendInvoiceInfoTable VendInvoiceInfoTable
        {
            get
            {
                if (this._VendInvoiceInfoTable == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource("VendInvoiceInfoTable");
                    if (dataSourceSet == null)
                    {
                        return new Dynamics.AX.Application.VendInvoiceInfoTable();
                    }
                    this._VendInvoiceInfoTable = (object)dataSourceSet.cursor() as Dynamics.AX.Application.VendInvoiceInfoTable;
                }
                return this._VendInvoiceInfoTable;
            }
            set
            {
                this._VendInvoiceInfoTable = value;
            }
        }
        
        private Query VendInvoiceInfoTable_q
        {
            get
            {
                if (this._VendInvoiceInfoTable_q == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource("VendInvoiceInfoTable");
                    this._VendInvoiceInfoTable_q = (object)((FormDataSource)(object)dataSourceSet).query() as Query;
                }
                return this._VendInvoiceInfoTable_q;
            }
            set
            {
                this._VendInvoiceInfoTable_q = value;
            }
        }
        
        private QueryRun VendInvoiceInfoTable_qr
        {
            get
            {
                if (this._VendInvoiceInfoTable_qr == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource("VendInvoiceInfoTable");
                    this._VendInvoiceInfoTable_qr = (object)((FormDataSource)(object)dataSourceSet).queryRun() as QueryRun;
                }
                return this._VendInvoiceInfoTable_qr;
            }
            set
            {
                this._VendInvoiceInfoTable_qr = value;
            }
        }
        
        private void __SetupArgs(Microsoft.Dynamics.Ax.Xpp.xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DLWIPInvoiceViewer");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DLWIPInvoiceViewer");
        }
        
        public DLWIPInvoiceViewer(Microsoft.Dynamics.Ax.Xpp.xArgs _args)
        {
            __InitFields();
            __SetupArgs(_args);
        }
        
        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In()] FormRun formRun)
        {
            bool publisherScopeEntered = false;
            Form result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::__InitializeExtDesign", 59);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceViewer.__InitializeExtDesign", 1, "ixsalio");
                Form extForm = formRun.form();
                FormBuildDesign design = null;
                FormBuildControl imageGroup = null;
                FormBuildDataSource invoiceDataSource = null;
                DocuViewerContainerBuild docuViewer = null;
                design = extForm.design();
                invoiceDataSource = extForm.dataSource("VendInvoiceInfoTable");
                imageGroup = (object)design.control("ImageGroupControl") as FormBuildControl;
                docuViewer = (DocuViewerContainerBuild)(object)imageGroup.addControlEx("DocuViewerContainer", "DocuViewerContainer", null, true);
                docuViewer.autoDeclaration(true);
                docuViewer.name("DocuViewerContainer");
                docuViewer.neededPermission(6);
                docuViewer.autoDeclaration(true);
                docuViewer.name("DocuViewerContainer");
                docuViewer.neededPermission(6);
                docuViewer.imageAnnotatorControllerClassName("DocuRefImageAnnotatorController");
                docuViewer.dataSource("VendInvoiceInfoTable");
                docuViewer.disableDelete(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
                docuViewer.disableUpload(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
                docuViewer.disableURL(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                docuViewer.disableNotes(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                docuViewer.disableAnnotator(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                docuViewer.disableDocumentViewer(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                docuViewer.maxWidth(0);
                docuViewer.maxHeight(0);
                docuViewer.showScanProcessInfo(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                result = extForm;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer::__InitializeExtDesign", 59);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceViewer.__InitializeExtDesign", 1, "ixsalio");
                }
            }
            return result;
        }

        private class VendInvoiceInfoTableDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DLWIPInvoiceViewer _form;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DLWIPInvoiceViewer _element;
            
            private Dynamics.AX.Application.Forms.DLWIPInvoiceViewer form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DLWIPInvoiceViewer element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            
            public VendInvoiceInfoTableDataSource(System.IntPtr nativeHandle, object formRun) : base(nativeHandle)
            {
                this.form = (Dynamics.AX.Application.Forms.DLWIPInvoiceViewer)formRun;
                this.element = this.form;
            }
            
            public VendInvoiceInfoTableDataSource()
            {
            }
            
            public VendInvoiceInfoTableDataSource(System.IntPtr nativeHandle) : base(nativeHandle)
            {
            }
            
            [System.Diagnostics.DebuggerHidden]
            public override void init()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "VendInvoiceInfoTable", "DLWIPInvoiceViewer"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "VendInvoiceInfoTable", "DLWIPInvoiceViewer");
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", new object[]{this});
                }
                else
                {
                    this.__nedf5550e2b3a412e32b4d4bc();
                }
            }
            
            public override void __nedf5550e2b3a412e32b4d4bc()
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer+VendInvoiceInfoTable::init", 68);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceViewer.init", 1, "ixsalio");
                    base.init();
                    this.queryBuildDataSource().clearDynalinks();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPInvoiceViewer.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceViewer+VendInvoiceInfoTable::init", 68);
                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceViewer.init", 1, "ixsalio");
                    }
                }
            }
        }

        public class DLWIPInvoiceViewerCoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.InitDelegate> initList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.InitDelegate>(4);
            
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.RunDelegate> runList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.RunDelegate>(4);
            
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.SetRecordDelegate> setRecordList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.SetRecordDelegate>(4);
            
            public static System.Collections.Generic.List<System.Type> setRecordTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.CloseDelegate> closeList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.CloseDelegate>(4);
            
            public static System.Collections.Generic.List<System.Type> closeTypeList = new System.Collections.Generic.List<System.Type>(4);

            private static int findNextIndex(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer instance, int index, System.Collections.Generic.List<System.Type> typeList)
            {
                while (index < typeList.Count && !instance.GetType().Equals(typeList[index]) && !instance.GetType().IsSubclassOf(typeList[index]))
                {
                    index++;
                }
                return index;
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextInit(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("init");
                if (callStack != null && initList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < initList.Count)
                    {
                        index = findNextIndex(instance, index, initTypeList);
                        callStack.Pop();
                        if (index < initList.Count)
                        {
                            Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.InitDelegate next = initList[index];
                            callStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        callStack.Push(index);
                    }
                }
                instance.initCore();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextRun(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("run");
                if (callStack != null && runList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < runList.Count)
                    {
                        index = findNextIndex(instance, index, runTypeList);
                        callStack.Pop();
                        if (index < runList.Count)
                        {
                            Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.RunDelegate next = runList[index];
                            callStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        callStack.Push(index);
                    }
                }
                instance.runCore();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextSetRecord(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer instance, Dynamics.AX.Application.VendInvoiceInfoTable arg0)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("setRecord");
                if (callStack != null && setRecordList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < setRecordList.Count)
                    {
                        index = findNextIndex(instance, index, setRecordTypeList);
                        callStack.Pop();
                        if (index < setRecordList.Count)
                        {
                            Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.SetRecordDelegate next = setRecordList[index];
                            callStack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                        callStack.Push(index);
                    }
                }
                instance.setRecordCore(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextClose(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("close");
                if (callStack != null && closeList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < closeList.Count)
                    {
                        index = findNextIndex(instance, index, closeTypeList);
                        callStack.Pop();
                        if (index < closeList.Count)
                        {
                            Dynamics.AX.Application.Forms.DLWIPInvoiceViewer.CloseDelegate next = closeList[index];
                            callStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        callStack.Push(index);
                    }
                }
                instance.closeCore();
            }
        }
        
        public delegate void CloseDelegate(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer p0);
        
        public delegate void InitDelegate(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer p0);
        
        public delegate void RunDelegate(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer p0);
        
        public delegate void SetRecordDelegate(Dynamics.AX.Application.Forms.DLWIPInvoiceViewer p0, Dynamics.AX.Application.VendInvoiceInfoTable p1);
    }
}
