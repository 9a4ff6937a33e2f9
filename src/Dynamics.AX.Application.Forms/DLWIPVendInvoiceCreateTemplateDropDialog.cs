namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    public class DLWIPVendInvoiceCreateTemplateDropDialog : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoiceCreateTemplateDropDialog), this);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;

        private Template templateControl;

        public FormStringControl TemplateDescription;

        public Form form;

        public DLWIPVendInvoiceCreateTemplateDropDialog element;

        private xArgs xArgs;

        class Template : FormStringControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DLWIPVendInvoiceCreateTemplateDropDialog _form;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DLWIPVendInvoiceCreateTemplateDropDialog _element;

            private DLWIPVendInvoiceCreateTemplateDropDialog form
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

            private DLWIPVendInvoiceCreateTemplateDropDialog element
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

            public Template()
            {
            }

            public Template(IntPtr _pointer, object _wrapper)
                : base(_pointer)
            {
                this.form = (DLWIPVendInvoiceCreateTemplateDropDialog)((object)_wrapper);
                this.element = this.form;
            }

            public Template(IntPtr _pointer)
                : base(_pointer)
            {
            }

            public override bool modified()
            {
                bool publisherScopeEntered = false;
                bool __xpp_ret_value;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog+Template::modified", 30);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.modified", 1, "ixsalio");
                    bool modifiedReturn = base.modified();
                    VendInvoiceTemplate existingTemplate = VendInvoiceTemplate.findByTemplateName(form.templateControl.valueStr());
                    if (TrueFalseHelper.TrueFalse(existingTemplate))
                    {
                        modifiedReturn = modifiedReturn ? Global.checkFailed(LabelHelper.GetLabel("DLWIP", "DLWIP1008")) : false;
                    }
                    __xpp_ret_value = modifiedReturn;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog+Template::modified", 30);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.modified", 1, "ixsalio");
                    }
                }
                return __xpp_ret_value;
            }
        }

        class OK : FormCommandButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DLWIPVendInvoiceCreateTemplateDropDialog _form;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DLWIPVendInvoiceCreateTemplateDropDialog _element;

            private DLWIPVendInvoiceCreateTemplateDropDialog form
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

            private DLWIPVendInvoiceCreateTemplateDropDialog element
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

            public OK()
            {
            }

            public OK(IntPtr _pointer, object _wrapper)
                : base(_pointer)
            {
                this.form = (DLWIPVendInvoiceCreateTemplateDropDialog)((object)_wrapper);
                this.element = form;
            }

            public OK(IntPtr _pointer)
                : base(_pointer)
            {
            }

            public override void clicked()
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog+OK::clicked", 57);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.clicked", 1, "ixsalio");
                    if (form.templateControl.valueStr() == "")
                    {
                        Global.error(LabelHelper.GetLabel("SYS", "@SYS120753"));
                        return;
                    }
                    base.clicked();
                    bool ret = false;
                    Common callerRecord = element.args().record();
                    if (callerRecord == null)
                    {
                        callerRecord = new Common();
                        callerRecord.SetNullCursor();
                    }
                    using (PredefinedFunctions.changecompany(callerRecord.dataAreaId))
                    {
                        string templateName = form.templateControl.valueStr();
                        string templateDescription = form.TemplateDescription.valueStr();
                        Common invoiceRecord = element.args().record();
                        if (invoiceRecord == null)
                        {
                            invoiceRecord = new Common();
                            invoiceRecord.SetNullCursor();
                        }
                        VendInvoiceInfoTable vendInvoiceInfoTable;
                        if (invoiceRecord.GetType() != typeof(Common))
                        {
                            vendInvoiceInfoTable = (VendInvoiceInfoTable)invoiceRecord.GetMapTable();
                        }
                        else
                        {
                            vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            vendInvoiceInfoTable.SetNullCursor();
                        }
                        ret = VendInvoiceTemplate.saveFromVendInvoiceInfoTable(templateName, templateDescription, vendInvoiceInfoTable);
                    }

                    if (ret)
                    {
                        object[] msgArgs = new object[] { form.templateControl.valueStr() };
                        string locStr = LabelHelper.GetLabel("AccountsPayable", "TemplateHasBeenSaved");
                        Global.info(PredefinedFunctions.strfmt(locStr, msgArgs));
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog+OK::clicked", 57);
                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.clicked", 1, "ixsalio");
                    }
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog::__InitMember", 0);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.__InitMember", 1, "ixsalio");
                int templateId = this.controlId("Template");
                Template template = (Template)base.control(templateId);
                templateControl = template;
                int templateDescriptionId = this.controlId("TemplateDescription");
                FormStringControl templateDescription = (FormStringControl)base.control(templateDescriptionId);
                TemplateDescription = templateDescription;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog::__InitMember", 0);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.__InitMember", 1, "ixsalio");
                }
            }
        }

        static private Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog::__InitDataMethods", 0);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.__InitDataMethods", 1, "ixsalio");
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null) { CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWIPVendInvoiceCreateTemplateDropDialog"); }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog::__InitDataMethods", 0);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.__InitDataMethods", 1, "ixsalio");
                }
            }
        }

        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool publisherScopeEntered = false;
            Form extendedForm;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog::__InitializeExtDesign", 21);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.__InitializeExtDesign", 1, "ixsalio");
                extendedForm = formRun.form();
                extendedForm.design();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog::__InitializeExtDesign", 21);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.__InitializeExtDesign", 1, "ixsalio");
                }
            }
            return extendedForm;
        }

        public DLWIPVendInvoiceCreateTemplateDropDialog() :
                base()
        {
            __InitFields();
            Args _args = new Args();
            _args.name(@"DLWIPVendInvoiceCreateTemplateDropDialog");
            this.__SetupArgs(_args);
        }

        private void __InitFields()
        {
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name(@"DLWIPVendInvoiceCreateTemplateDropDialog");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation("Forms.DLWIPVendInvoiceCreateTemplateDropDialog");
        }

        public DLWIPVendInvoiceCreateTemplateDropDialog(xArgs _args) :
                base()
        {
            __InitFields();
            __SetupArgs(_args);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceCreateTemplateDropDialog()
        {
            try
            {
                DLWIPVendInvoiceCreateTemplateDropDialog.classId = PredefinedFunctions.ClassName2Id(@"FormRun");
                ReflectionCallHelper.InitializeXppType(@"Form.DLWIPVendInvoiceCreateTemplateDropDialog");
            }
            catch (Exception _e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", _e);
            }
        }

        public override int handle()
        {
            return DLWIPVendInvoiceCreateTemplateDropDialog.classId;
        }

        public override int kernelhandle()
        {
            return DLWIPVendInvoiceCreateTemplateDropDialog.classId;
        }

        public static XppPrePostDelegate init_PreHandlerDelegate;
        public static XppPrePostDelegate init_PostHandlerDelegate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainOfResponsibilityStates;

        [DebuggerHidden]
        public override void init()
        {
            // Fast path for the most common case when there are no CoC handlers.
            if (DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.initList.Count <= 0)
            {
                init_Body();
            }
            else
            {
                Stack<int> chainOfResponsibilityState = null;
                try
                {
                    chainOfResponsibilityState = this.getChainOfResponsibilityState(@"init");
                    chainOfResponsibilityState.Push(0);
                    DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.nextInit(this);
                }
                finally
                {
                    // Reset chain of responsibility state so that next call starts from
                    // the beginning and let the tracking object be gc'ed.
                    chainOfResponsibilityState.Pop();
                    if (chainOfResponsibilityState.Count <= 0)
                    {
                        this.resetChainOfResponsibilityState(@"init");
                    }
                }
            }
        }

        public void init_Body()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog::init", 13);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.init", 1, "ixsalio");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        DLWIPVendInvoiceCreateTemplateDropDialog.__InitializeExtDesign(this);
                    }
                    if (init_PreHandlerDelegate != null || init_PostHandlerDelegate != null)
                    {
                        prePostArgs = new XppPrePostArgs(this);
                        if (init_PreHandlerDelegate != null)
                        {
                            init_PreHandlerDelegate(prePostArgs);
                        }
                    }
                    base.init();
                    if (this.args() == null
                        || this.args().record() == null
                        || !TrueFalseHelper.TrueFalse(this.args().record())
                        || !(this.args().record().GetMapTable() is VendInvoiceInfoTable))
                    {
                        throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS22539")));
                    }
                    if (init_PostHandlerDelegate != null)
                    {
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        init_PostHandlerDelegate(prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceCreateTemplateDropDialog.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceCreateTemplateDropDialog::init", 13);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceCreateTemplateDropDialog.init", 1, "ixsalio");
                }
            }
        }

        private Stack<int> getChainOfResponsibilityState(string _methodName)
        {
            if (this.chainOfResponsibilityStates == null)
            {
                this.chainOfResponsibilityStates = new Dictionary<string, Stack<int>>();
            }
            Stack<int> chainOfResponsibilityState;
            if (this.chainOfResponsibilityStates.TryGetValue(_methodName, out chainOfResponsibilityState))
            {
                return chainOfResponsibilityState;
            }
            chainOfResponsibilityState = new Stack<int>();
            this.chainOfResponsibilityStates.Add(_methodName, chainOfResponsibilityState);
            return chainOfResponsibilityState;
        }

        private void resetChainOfResponsibilityState(string _methodName)
        {
            this.chainOfResponsibilityStates.Remove(_methodName);
        }

        public delegate void CallNextCoCMember(DLWIPVendInvoiceCreateTemplateDropDialog _instance);

        public class DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper
        {
            // The list of the active CoC implementations
            public static List<DLWIPVendInvoiceCreateTemplateDropDialog.CallNextCoCMember> initList = new List<DLWIPVendInvoiceCreateTemplateDropDialog.CallNextCoCMember>(4);
            // The list of the active CoC implementation classes
            public static List<System.Type> initTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static void nextInit(DLWIPVendInvoiceCreateTemplateDropDialog _instance)
            {
                Stack<int> chainOfResponsibilityState = _instance.getChainOfResponsibilityState(@"init");
                Stack<int> badPracticeSuppresserTemp = chainOfResponsibilityState;
                if (chainOfResponsibilityState != null && DLWIPVendInvoiceCreateTemplateDropDialog.DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.initList != null && badPracticeSuppresserTemp.Count != 0)
                {
                    int activeIndex = badPracticeSuppresserTemp.Peek();
                    if (activeIndex < DLWIPVendInvoiceCreateTemplateDropDialog.DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.initList.Count)
                    {
                        while (activeIndex < DLWIPVendInvoiceCreateTemplateDropDialog.DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.initTypeList.Count)
                        {
                            if (_instance.GetType().Equals(DLWIPVendInvoiceCreateTemplateDropDialog.DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.initTypeList[activeIndex]) || _instance.GetType().IsSubclassOf(DLWIPVendInvoiceCreateTemplateDropDialog.DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.initTypeList[activeIndex])) break;
                            activeIndex++;
                        }
                        if (activeIndex >= DLWIPVendInvoiceCreateTemplateDropDialog.DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.initList.Count)
                        {
                            badPracticeSuppresserTemp.Pop();
                            badPracticeSuppresserTemp.Push(activeIndex);
                        }
                        else
                        {
                            var currentCoCElement = DLWIPVendInvoiceCreateTemplateDropDialog.DLWIPVendInvoiceCreateTemplateDropDialogCoCHelper.initList[activeIndex];
                            var dlWIPVendInvoiceCreateTemplateDropDialog = _instance;
                            var routerStack = badPracticeSuppresserTemp;
                            routerStack.Pop();
                            routerStack.Push(activeIndex + 1);
                            currentCoCElement(dlWIPVendInvoiceCreateTemplateDropDialog);
                            return;
                        }
                    }
                }
                _instance.init_Body();
            }
        }
    }
}
