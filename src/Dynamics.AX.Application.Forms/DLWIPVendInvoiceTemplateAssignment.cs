namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)1)]
    public partial class DLWIPVendInvoiceTemplateAssignment : FormRun
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int classId;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocCallStacks;

        public VendInvoiceTemplate vendInvoiceTemplate;

        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment _DLWIPVendInvoiceTemplateAssignment;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DLWIPVendInvoiceTemplateAssignment_q;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DLWIPVendInvoiceTemplateAssignment_qr;

        private xArgs xArgs;

        public Form form;

        public DLWIPVendInvoiceTemplateAssignment element;

        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DLWIPVendInvoiceTemplateAssignment()
            : base()
        {
            this.__InitFields();
            Args args = new Args();
            args.name("DLWIPVendInvoiceTemplateAssignment");
            this.__SetupArgs(args);
        }

        private void __InitFields()
        {
            vendInvoiceTemplate = new VendInvoiceTemplate();
        }

        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceTemplateAssignment()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DLWIPVendInvoiceTemplateAssignment");
            }

            catch (System.Exception innerException)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override void init()
        {
            if (Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.initList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callStack = this.getCoCCallStack("init");

                try
                {
                    callStack.Push(0);
                    Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.nextInit(this);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        this.removeCoCCallStack("init");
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
            var enterScopeSuccess = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment::init", 21);
                enterScopeSuccess = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateAssignment.init", 1, "ixsalio");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (var disposable = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }

                    XppPrePostArgs xppEventArgs = (object)initPreHandler != null || (object)initPostHandler != null ? new XppPrePostArgs((object)this) : null;

                    if ((object)initPreHandler != null)
                    {
                        initPreHandler(xppEventArgs);
                    }

                    base.init();

                    bool wrongCaller = !TrueFalseHelper.TrueFalse(args())
                        || !TrueFalseHelper.TrueFalse(args().caller())
                        || !EqualHelper.Equal(args().callerName(), "VendInvoiceTemplate");

                    Microsoft.Dynamics.Ax.Xpp.Common callerRecord = null;

                    if (!wrongCaller)
                    {
                        callerRecord = args().@record();

                        if (callerRecord == null)
                        {
                            callerRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            callerRecord.SetNullCursor();
                        }

                        wrongCaller = !TrueFalseHelper.TrueFalse(callerRecord)
                            || !EqualHelper.Equal(callerRecord.TableId, VendInvoiceTemplate.__k_VendInvoiceTemplateId)
                            || callerRecord.RecId == 0L;
                    }

                    if (wrongCaller)
                    {
                        throw XppExceptions.Throw((int)Global.error(Error.wrongUseOfFunction("init")));
                    }

                    if (callerRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        this.vendInvoiceTemplate = (Dynamics.AX.Application.VendInvoiceTemplate)callerRecord.GetMapTable();
                    }
                    else
                    {
                        this.vendInvoiceTemplate = new Dynamics.AX.Application.VendInvoiceTemplate();
                        this.vendInvoiceTemplate.SetNullCursor();
                    }

                    if ((object)initPostHandler != null)
                    {
                        xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        initPostHandler(xppEventArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment::init", 21);
                if (enterScopeSuccess)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateAssignment.init", 1, "ixsalio");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            var enterScopeSuccess = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment::__InitMember", 0);
                enterScopeSuccess = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateAssignment.__InitMember", 1, "ixsalio");
                DLWIPVendInvoiceTemplateAssignment.AssignmentDataSource __DLWIPVendInvoiceTemplateAssignment_ds = (DLWIPVendInvoiceTemplateAssignment.AssignmentDataSource)this.dataSource("DLWIPVendInvoiceTemplateAssignment");
                this.DLWIPVendInvoiceTemplateAssignment_ds = __DLWIPVendInvoiceTemplateAssignment_ds;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment::__InitMember", 0);
                if (enterScopeSuccess)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateAssignment.__InitMember", 1, "ixsalio");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            var enterScopeSuccess = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment::__InitDataMethods", 0);
                enterScopeSuccess = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateAssignment.__InitDataMethods", 1, "ixsalio");

                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DLWIPVendInvoiceTemplateAssignment", true);

                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWIPVendInvoiceTemplateAssignment");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment::__InitDataMethods", 0);
                if (enterScopeSuccess)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateAssignment.__InitDataMethods", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCoCCallStack(string methodName)
        {
            if (this.cocCallStacks == null)
            {
                this.cocCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> callStack;

            if (this.cocCallStacks.TryGetValue(methodName, out callStack))
            {
                return callStack;
            }

            callStack = new System.Collections.Generic.Stack<int>();
            this.cocCallStacks.Add(methodName, callStack);
            return callStack;
        }

        private void removeCoCCallStack(string methodName)
        {
            this.cocCallStacks.Remove(methodName);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoiceTemplateAssignment), this);
            }
        }

        private Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment assignmentRecord
        {
            get
            {
                if (this._DLWIPVendInvoiceTemplateAssignment == null)
                {
                    FormObjectSet formObjectSet = (FormObjectSet)this.dataSource("DLWIPVendInvoiceTemplateAssignment");

                    if (formObjectSet == null)
                    {
                        return new Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment();
                    }
                    else
                    {
                        this._DLWIPVendInvoiceTemplateAssignment = formObjectSet.cursor() as Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment;
                    }
                }

                return this._DLWIPVendInvoiceTemplateAssignment;
            }

            set
            {
                this._DLWIPVendInvoiceTemplateAssignment = value;
            }
        }

        private Query DLWIPVendInvoiceTemplateAssignment_q
        {
            get
            {
                if (this._DLWIPVendInvoiceTemplateAssignment_q == null)
                {
                    FormObjectSet formObjectSet = (FormObjectSet)this.dataSource("DLWIPVendInvoiceTemplateAssignment");
                    this._DLWIPVendInvoiceTemplateAssignment_q = ((FormDataSource)formObjectSet).query() as Query;
                }

                return this._DLWIPVendInvoiceTemplateAssignment_q;
            }

            set
            {
                this._DLWIPVendInvoiceTemplateAssignment_q = value;
            }
        }

        private QueryRun DLWIPVendInvoiceTemplateAssignment_qr
        {
            get
            {
                if (this._DLWIPVendInvoiceTemplateAssignment_qr == null)
                {
                    FormObjectSet formObjectSet = (FormObjectSet)this.dataSource("DLWIPVendInvoiceTemplateAssignment");
                    this._DLWIPVendInvoiceTemplateAssignment_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }

                return this._DLWIPVendInvoiceTemplateAssignment_qr;
            }

            set
            {
                this._DLWIPVendInvoiceTemplateAssignment_qr = value;
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DLWIPVendInvoiceTemplateAssignment");
            }

            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation("Forms.DLWIPVendInvoiceTemplateAssignment");
        }

        public DLWIPVendInvoiceTemplateAssignment(xArgs args)
            : base()
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }

        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
        {
            var enterScopeSuccess = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment::__InitializeExtDesign", 35);
                enterScopeSuccess = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateAssignment.__InitializeExtDesign", 1, "ixsalio");
                Form form = formRun.form();

                FormBuildDesign design = null;
                FormBuildDataSource dataSource_DLWIPVendInvoiceTemplateAssignment = null;

                design = form.design();
                dataSource_DLWIPVendInvoiceTemplateAssignment = form.dataSource("DLWIPVendInvoiceTemplateAssignment");
                return form;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment::__InitializeExtDesign", 35);
                if (enterScopeSuccess)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateAssignment.__InitializeExtDesign", 1, "ixsalio");
                }
            }
        }

        private class AssignmentDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPVendInvoiceTemplateAssignment _form;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPVendInvoiceTemplateAssignment _element;

            private DLWIPVendInvoiceTemplateAssignment form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }

            private DLWIPVendInvoiceTemplateAssignment element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }

            public AssignmentDataSource(System.IntPtr _xsession, object _form)
                : base(_xsession)
            {
                this.form = (DLWIPVendInvoiceTemplateAssignment)_form;
                this.element = this.form;
            }

            public AssignmentDataSource()
                : base()
            {
            }

            public AssignmentDataSource(System.IntPtr _xsession)
                : base(_xsession)
            {
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public override void init()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "DLWIPVendInvoiceTemplateAssignment", "DLWIPVendInvoiceTemplateAssignment"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "DLWIPVendInvoiceTemplateAssignment", "DLWIPVendInvoiceTemplateAssignment");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", new System.Object[1] {this});
                }
                else
                {
                    this.__nedf5550e2b3a412e32b4d4bc();
                }
            }

            public override void __nedf5550e2b3a412e32b4d4bc()
            {
                var enterScopeSuccess = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment+DLWIPVendInvoiceTemplateAssignment::init", 33);
                    enterScopeSuccess = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateAssignment.init", 1, "ixsalio");
                    base.init();
                    QueryBuildRange queryBuildRange = this.queryBuildDataSource().addRange(Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.__k_VendAccount_ID);
                    queryBuildRange.value(SysQuery.valueNotEmptyString());
                    queryBuildRange.status((int)RangeStatus.Locked);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment+DLWIPVendInvoiceTemplateAssignment::init", 33);
                    if (enterScopeSuccess)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateAssignment.init", 1, "ixsalio");
                    }
                }
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public override void initValue()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("initValue", "DLWIPVendInvoiceTemplateAssignment", "DLWIPVendInvoiceTemplateAssignment"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "initValue", "DLWIPVendInvoiceTemplateAssignment", "DLWIPVendInvoiceTemplateAssignment");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("initValue", new System.Object[1] {this});
                }
                else
                {
                    this.__n94c64f38c8cd41aaf067bcc7();
                }
            }

            public override void __n94c64f38c8cd41aaf067bcc7()
            {
                var enterScopeSuccess = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment+DLWIPVendInvoiceTemplateAssignment::initValue", 40);
                    enterScopeSuccess = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateAssignment.initValue", 1, "ixsalio");
                    base.initValue();
                    form.assignmentRecord.VendInvoiceTemplateName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(form.vendInvoiceTemplate.TemplateName, "VendInvoiceTemplateName");
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment+DLWIPVendInvoiceTemplateAssignment::initValue", 40);
                    if (enterScopeSuccess)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateAssignment.initValue", 1, "ixsalio");
                    }
                }
            }
        }

        private class OKButton : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPVendInvoiceTemplateAssignment _form;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPVendInvoiceTemplateAssignment _element;

            private DLWIPVendInvoiceTemplateAssignment form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }

            private DLWIPVendInvoiceTemplateAssignment element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }

            public OKButton()
                : base()
            {
            }

            public OKButton(System.IntPtr _xsession, object _form)
                : base(_xsession)
            {
                this.form = (DLWIPVendInvoiceTemplateAssignment)_form;
                this.element = this.form;
            }

            public OKButton(System.IntPtr _xsession)
                : base(_xsession)
            {
            }

            public override void clicked()
            {
                var enterScopeSuccess = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment+OKButton::clicked", 52);
                    enterScopeSuccess = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateAssignment.clicked", 1, "ixsalio");
                    base.clicked();
                    element.closeOk();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment+OKButton::clicked", 52);
                    if (enterScopeSuccess)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateAssignment.clicked", 1, "ixsalio");
                    }
                }
            }
        }

        public class DLWIPVendInvoiceTemplateAssignmentCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPVendInvoiceTemplateAssignment.InitDelegate> initList = new System.Collections.Generic.List<DLWIPVendInvoiceTemplateAssignment.InitDelegate>(4);

            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHiddenAttribute]
            public static void nextInit(DLWIPVendInvoiceTemplateAssignment instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCoCCallStack("init");

                if (callStack == null || initList == null || callStack.Count == 0)
                {
                    instance.initCore();
                    return;
                }

                int index;

                if ((index = callStack.Peek()) >= initList.Count)
                {
                    instance.initCore();
                    return;
                }

                while (index < initTypeList.Count && !instance.GetType().Equals(initTypeList[index]) && !instance.GetType().IsSubclassOf(initTypeList[index]))
                {
                    ++index;
                }

                if (index >= initList.Count)
                {
                    callStack.Pop();
                    callStack.Push(index);
                    instance.initCore();
                    return;
                }

                callStack.Pop();
                callStack.Push(index + 1);
                initList[index](instance);
            }
        }

        public delegate void InitDelegate(Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateAssignment instance);
    }
}
