using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public class DLWIPWorkflowMultiApprovePaneControls : XppObjectBase
    {
        public delegate DLWIPWorkflowMultiApprovePaneControls DLWIPWorkflowMultiApprovePaneControlsConstructorDelegate(FormButtonGroupControl p0, DLWIPWorkflowApproveManager p1, int p2);
        public delegate void DLWIPWorkflowMultiApprovePaneControlsUpdateFormControlsDelegate(DLWIPWorkflowMultiApprovePaneControls instance);
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly System.Int32 __k_DLWIPWorkflowMultiApprovePaneControlsId;

        private FormButtonGroupControl parentControl;
        private DLWIPWorkflowApproveManager workflowApproveManager;
        private System.Int32 instanceIndex;
        private FormFunctionButtonControl approveButton;
        private FormFunctionButtonControl denyButton;

        public static XppPrePostDelegate DLWIPWorkflowMultiApprovePaneControlsPreConstruct;
        public static XppPrePostDelegate DLWIPWorkflowMultiApprovePaneControlsPostConstruct;
        public static XppPrePostDelegate DLWIPWorkflowMultiApprovePaneControlsPreUpdateFormControls;
        public static XppPrePostDelegate DLWIPWorkflowMultiApprovePaneControlsPostUpdateFormControls;
        static private System.String __k_ApproveButtonName;
        static private System.String __k_DenyButtonName;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> DLWIPWorkflowMultiApprovePaneControls_Delegates;

        protected DLWIPWorkflowMultiApprovePaneControls()
        {
            __InitFields();
        }

        static private System.String ApproveButtonName
        {
            get
            {
                return __k_ApproveButtonName;
            }
        }

        static private System.String DenyButtonName
        {
            get
            {
                return __k_DenyButtonName;
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        static private void __InitConstantFields()
        {
            __k_ApproveButtonName = "DLWIPWorkflowMultiApprovePaneControls_ApproveButton_";
            __k_DenyButtonName = "DLWIPWorkflowMultiApprovePaneControls_RejectButton_";
        }

        static private void __InitStaticFields()
        {
            if (__k_staticFieldsInitialized == false)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static System.Boolean __k_staticFieldsInitialized
        {
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowMultiApprovePaneControls).TypeHandle.Value, 1),
                    value);
            }
            get
            {
                return CastHelper.ToBoolean(
                    XppSessionStaticVariableHelper.GetObjectInSession(
                        XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowMultiApprovePaneControls).TypeHandle.Value, 1)));
            }
        }

        private void __InitFields()
        {
            DLWIPWorkflowMultiApprovePaneControls_Delegates = null;
            __InitStaticFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPWorkflowMultiApprovePaneControls()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPWorkflowMultiApprovePaneControls");
                __k_DLWIPWorkflowMultiApprovePaneControlsId = PredefinedFunctions.ClassName2Id("DLWIPWorkflowMultiApprovePaneControls");
                __InitConstantFields();
            }
            catch(System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override System.Int32 handle()
        {
            return __k_DLWIPWorkflowMultiApprovePaneControlsId;
        }


        [System.Diagnostics.DebuggerStepThrough()]
        protected override System.Boolean __shouldCallNew(System.Type type)
        {
            return type == typeof(DLWIPWorkflowMultiApprovePaneControls);
        }



        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new(
            [System.Runtime.InteropServices.InAttribute] FormButtonGroupControl _parentControl, 
            [System.Runtime.InteropServices.InAttribute] DLWIPWorkflowApproveManager _workflowApproveManager, 
            [System.Runtime.InteropServices.InAttribute] System.Int32 _instanceIndex)
        {
            System.Boolean DLWIPWorkflowMultiApprovePaneControls_EnteringScope = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::new",
                     20);
                DLWIPWorkflowMultiApprovePaneControls_EnteringScope = ManagedSessionState.EnterPublisherScope("class:DLWIPWorkflowMultiApprovePaneControls.new", 1, "ixsalio");
                parentControl = _parentControl;
                workflowApproveManager = _workflowApproveManager;
                instanceIndex = _instanceIndex;

                initializePaneControls();
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::new",
                     20);
                if (DLWIPWorkflowMultiApprovePaneControls_EnteringScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPWorkflowMultiApprovePaneControls.new", 1, "ixsalio");
                }
            }
        }


        protected DLWIPWorkflowMultiApprovePaneControls(
            FormButtonGroupControl p0,
            DLWIPWorkflowApproveManager p1,
            System.Int32 p2)
        {
            __InitFields();

            if (__shouldCallNew(typeof(DLWIPWorkflowMultiApprovePaneControls)))
            {
                @new(p0, p1, p2);
            }
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        static public DLWIPWorkflowMultiApprovePaneControls construct(
            [System.Runtime.InteropServices.InAttribute] FormButtonGroupControl _parentControl,
            [System.Runtime.InteropServices.InAttribute] DLWIPWorkflowApproveManager _workflowApproveManager,
            [System.Runtime.InteropServices.InAttribute] System.Int32 _instanceIndex,
            [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] System.Boolean xppDefaultUsed_instanceIndex)
        {
            if (xppDefaultUsed_instanceIndex) 
                _instanceIndex = 0;

            if (DLWIPWorkflowMultiApprovePaneControlsCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if(DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControls_RecursionInvocationManager == null)
                    {
                        DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControls_RecursionInvocationManager = new System.Collections.Generic.Stack<System.Int32>();
                    }

                    DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControls_RecursionInvocationManager.Push(0);

                    return DLWIPWorkflowMultiApprovePaneControlsCoCHelper.nextConstruct(null, 
                        _parentControl,
                        _workflowApproveManager,
                        _instanceIndex,
                        xppDefaultUsed_instanceIndex);
                }
                finally
                {
                    DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControls_RecursionInvocationManager.Pop();

                    if (DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControls_RecursionInvocationManager.Count <= 0)
                    {
                        DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControls_RecursionInvocationManager = null;
                    }
                }
            }
            else
            {
                return __k_construct(
                    _parentControl,
                    _workflowApproveManager,
                    _instanceIndex,
                    xppDefaultUsed_instanceIndex);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        static public DLWIPWorkflowMultiApprovePaneControls construct(
            [System.Runtime.InteropServices.InAttribute] FormButtonGroupControl _parentControl,
            [System.Runtime.InteropServices.InAttribute] DLWIPWorkflowApproveManager _workflowApproveManager)
        {
            System.Int32 _instanceIndex = 0;
            return construct(
                _parentControl,
                _workflowApproveManager,
                _instanceIndex,
                true);
        }

        [System.Diagnostics.DebuggerHidden()]
        static public DLWIPWorkflowMultiApprovePaneControls construct(
            [System.Runtime.InteropServices.InAttribute] FormButtonGroupControl _parentControl,
            [System.Runtime.InteropServices.InAttribute] DLWIPWorkflowApproveManager _workflowApproveManager,
            [System.Runtime.InteropServices.InAttribute] System.Int32 _instanceIndex)
        {
            return construct(
                _parentControl,
                _workflowApproveManager,
                _instanceIndex,
                false);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        static public DLWIPWorkflowMultiApprovePaneControls __k_construct(
            [System.Runtime.InteropServices.InAttribute] FormButtonGroupControl _parentControl,
            [System.Runtime.InteropServices.InAttribute] DLWIPWorkflowApproveManager _workflowApproveManager,
            [System.Runtime.InteropServices.InAttribute] System.Int32 _instanceIndex,
            [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] System.Boolean xppDefaultUsed_instanceIndex)
        {
            XppPrePostArgs xppPrePostArgs = null;
            System.Boolean DLWIPWorkflowMultiApprovePaneControls_EnteringScope = false;
            DLWIPWorkflowMultiApprovePaneControls result;

            __InitStaticFields();

            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::construct",
                     33);
                     DLWIPWorkflowMultiApprovePaneControls_EnteringScope = ManagedSessionState.EnterPublisherScope("class:DLWIPWorkflowMultiApprovePaneControls.construct", 1, "ixsalio");

                if (DLWIPWorkflowMultiApprovePaneControlsPreConstruct != null || DLWIPWorkflowMultiApprovePaneControlsPostConstruct != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);

                    if (DLWIPWorkflowMultiApprovePaneControlsPreConstruct != null)
                    {
                        xppPrePostArgs.addArg("_parentControl", _parentControl);
                        xppPrePostArgs.addArg("_workflowApproveManager", _workflowApproveManager);
                        xppPrePostArgs.addArg("_instanceIndex", _instanceIndex);

                        DLWIPWorkflowMultiApprovePaneControlsPreConstruct(xppPrePostArgs);

                        _parentControl = (FormButtonGroupControl)xppPrePostArgs.getArg("_parentControl");
                        _workflowApproveManager = (DLWIPWorkflowApproveManager)xppPrePostArgs.getArg("_workflowApproveManager");
                        _instanceIndex = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_instanceIndex"));
                    }
                }

                DLWIPWorkflowMultiApprovePaneControls xppClassInstance = new DLWIPWorkflowMultiApprovePaneControls(
                    _parentControl,
                    _workflowApproveManager,
                    _instanceIndex);

                result = xppClassInstance;

                if (DLWIPWorkflowMultiApprovePaneControlsPostConstruct != null)
                {
                    xppPrePostArgs.setArg("_parentControl", _parentControl);
                    xppPrePostArgs.setArg("_workflowApproveManager", _workflowApproveManager);
                    xppPrePostArgs.setArg("_instanceIndex", _instanceIndex);

                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);

                    DLWIPWorkflowMultiApprovePaneControlsPostConstruct(xppPrePostArgs);

                    result = (DLWIPWorkflowMultiApprovePaneControls)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::construct",
                     33);
                if (DLWIPWorkflowMultiApprovePaneControls_EnteringScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPWorkflowMultiApprovePaneControls.construct", 1, "ixsalio");
                }
            }

            return result;
        }

        [System.Diagnostics.DebuggerHidden()]
        public virtual void updateFormControls()
        {
            if (DLWIPWorkflowMultiApprovePaneControlsCoCHelper.updateFormControlsList.Count > 0)
            {
                System.Collections.Generic.Stack<System.Int32> invocationManager = null;
                try
                {
                    invocationManager = DLWIPWorkflowMultiApprovePaneControls_GetRecursionInvocationManager("updateFormControls");

                    invocationManager.Push(0);
                    DLWIPWorkflowMultiApprovePaneControlsCoCHelper.nextUpdateFormControls(this);
                }
                finally
                {
                    invocationManager.Pop();

                    if (invocationManager.Count <= 0)
                    {
                        DLWIPWorkflowMultiApprovePaneControls_RemoveRecursionInvocationManagerByMethodName("updateFormControls");
                    }
                }
            }
            else
            {
                __k_updateFormControls();
            }
        }

        public void __k_updateFormControls()
        {
            System.Boolean DLWIPWorkflowMultiApprovePaneControls_EnteringScope = false;
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::updateFormControls",
                     42);
                     DLWIPWorkflowMultiApprovePaneControls_EnteringScope = ManagedSessionState.EnterPublisherScope("class:DLWIPWorkflowMultiApprovePaneControls.updateFormControls", 1, "ixsalio");

                if (DLWIPWorkflowMultiApprovePaneControlsPreUpdateFormControls != null || DLWIPWorkflowMultiApprovePaneControlsPostUpdateFormControls != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);

                    if (DLWIPWorkflowMultiApprovePaneControlsPreUpdateFormControls != null)
                    {

                        DLWIPWorkflowMultiApprovePaneControlsPreUpdateFormControls(xppPrePostArgs);

                    }
                }


                approveButton.visible(workflowApproveManager.isApproveEnabled());
                denyButton.visible(workflowApproveManager.isDenyEnabled());

                approveButton.neededPermission(AccessRight.NoAccess);
                denyButton.neededPermission(AccessRight.NoAccess);

                if (DLWIPWorkflowMultiApprovePaneControlsPostUpdateFormControls != null)
                {

                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    DLWIPWorkflowMultiApprovePaneControlsPostUpdateFormControls(xppPrePostArgs);

                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::updateFormControls",
                     42);
                if (DLWIPWorkflowMultiApprovePaneControls_EnteringScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPWorkflowMultiApprovePaneControls.updateFormControls", 1, "ixsalio");
                }
            }
        }

        private void initializePaneControls()
        {
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::initializePaneControls",
                     51);
                createApproveButton();
                createDenyButton();
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::initializePaneControls",
                     51);
            }
        }

        private void createApproveButton()
        {
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::createApproveButton",
                     71);
                approveButton = (FormFunctionButtonControl)parentControl.addControl(FormControlType.FunctionButton,
                    ApproveButtonName + PredefinedFunctions.int2str(instanceIndex));
                {
                    FormFunctionButtonControl formFunctionButtonControl = approveButton;
                    formFunctionButtonControl.menuItemType(MenuItemType.Action);
                    formFunctionButtonControl.menuItemName("DLWIPWorkflowMultiApproveReject");
                }
                approveButton.defaultButton(true);
                approveButton.text(LabelHelper.GetLabel("SYS", "@SYS105443"));
                approveButton.normalImage(ImageReferenceSymbol.Checkmark);
                approveButton.enabled(true);
                approveButton.visible(true);
                approveButton.multiSelect(1);
                approveButton.OnClicked += new FormControlEventHandler(onApproveButtonClicked);
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::createApproveButton",
                     71);
            }
        }

        private void createDenyButton()
        {
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::createDenyButton",
                     90);
                denyButton = (FormFunctionButtonControl)parentControl.addControl(FormControlType.FunctionButton,
                    DenyButtonName + PredefinedFunctions.int2str(instanceIndex));
                {
                    FormFunctionButtonControl formFunctionButtonControl = denyButton;
                    formFunctionButtonControl.menuItemType(MenuItemType.Action);
                    formFunctionButtonControl.menuItemName("DLWIPWorkflowMultiApproveReject");
                }
                denyButton.text(LabelHelper.GetLabel("SYS", "@SYS114449"));
                denyButton.normalImage(ImageReferenceSymbol.Cancel);
                denyButton.enabled(true);
                denyButton.visible(true);
                denyButton.multiSelect(1);
                denyButton.OnClicked += new FormControlEventHandler(onDenyButtonClicked);
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::createDenyButton",
                     90);
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPParameterNotUsed", "The event parameter is not needed")]
        private void onApproveButtonClicked(
            [System.Runtime.InteropServices.InAttribute] FormControl _sender,
            [System.Runtime.InteropServices.InAttribute] FormControlEventArgs _e)
        {
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::onApproveButtonClicked",
                     96);
                workflowApproveManager.processApproveAction();
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::onApproveButtonClicked",
                     96);
            }
        }

        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPParameterNotUsed", "The event parameter is not needed")]
        private void onDenyButtonClicked(
            [System.Runtime.InteropServices.InAttribute] FormControl _sender,
            [System.Runtime.InteropServices.InAttribute] FormControlEventArgs _e)
        {
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::onDenyButtonClicked",
                     102);
                workflowApproveManager.processDenyAction();
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowMultiApprovePaneControls.xpp",
                    "Dynamics.AX.Application.DLWIPWorkflowMultiApprovePaneControls::onDenyButtonClicked",
                     102);
            }
        }

        private System.Collections.Generic.Stack<System.Int32> DLWIPWorkflowMultiApprovePaneControls_GetRecursionInvocationManager(System.String xppMethodName)
        {
            if (this.DLWIPWorkflowMultiApprovePaneControls_Delegates == null)
            {
                this.DLWIPWorkflowMultiApprovePaneControls_Delegates = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>>();
            }

            System.Collections.Generic.Stack<System.Int32> stack;

            if (this.DLWIPWorkflowMultiApprovePaneControls_Delegates.TryGetValue(xppMethodName, out stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<System.Int32>();
            this.DLWIPWorkflowMultiApprovePaneControls_Delegates.Add(xppMethodName, stack);
            return stack;
        }

        private void DLWIPWorkflowMultiApprovePaneControls_RemoveRecursionInvocationManagerByMethodName(System.String xppMethodName)
        {
            this.DLWIPWorkflowMultiApprovePaneControls_Delegates.Remove(xppMethodName);
        }

        [System.Runtime.CompilerServices.SpecialName]
        static public System.Collections.Generic.Stack<System.Int32> DLWIPWorkflowMultiApprovePaneControls_RecursionInvocationManager
        {
            get
            {
                __InitStaticFields();
                return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowMultiApprovePaneControls).TypeHandle.Value, 2));
            }
            set
            {
                __InitStaticFields();

                XppSessionStaticVariableHelper.SetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowMultiApprovePaneControls).TypeHandle.Value, 2), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPWorkflowMultiApprovePaneControls), this);
            }
        }

        public class DLWIPWorkflowMultiApprovePaneControlsCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControlsConstructorDelegate> constructList = new System.Collections.Generic.List<DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControlsConstructorDelegate>(4);
            public static System.Collections.Generic.List<DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControlsUpdateFormControlsDelegate> updateFormControlsList = new System.Collections.Generic.List<DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControlsUpdateFormControlsDelegate>(4);
            public static System.Collections.Generic.List<System.Type> updateFormControlsTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            static public DLWIPWorkflowMultiApprovePaneControls nextConstruct(
                DLWIPWorkflowMultiApprovePaneControls instance,
                FormButtonGroupControl arg0,
                DLWIPWorkflowApproveManager arg1,
                System.Int32 arg2,
                System.Boolean xppDefaultUsed_instanceIndex)
            {
                System.Collections.Generic.Stack<System.Int32> DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation = DLWIPWorkflowMultiApprovePaneControls.DLWIPWorkflowMultiApprovePaneControls_RecursionInvocationManager;

                if (DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation != null)
                {
                    if (constructList != null)
                    {
                        if (DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation.Count != 0)
                        {
                            System.Int32 DLWIPWorkflowMultiApprovePaneControls_RecursionLevel = DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation.Peek();

                            if (DLWIPWorkflowMultiApprovePaneControls_RecursionLevel < constructList.Count)
                            {
                                var nextDelegateInvoker = constructList[DLWIPWorkflowMultiApprovePaneControls_RecursionLevel];
                                FormButtonGroupControl _parentControl = arg0;
                                DLWIPWorkflowApproveManager _workflowApproveManager = arg1;
                                System.Int32 _instanceIndex_ = arg2;
                                var DLWIPWorkflowMultiApprovePaneControls_IsRecursionActiveClient = DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation;

                                DLWIPWorkflowMultiApprovePaneControls_IsRecursionActiveClient.Pop();
                                DLWIPWorkflowMultiApprovePaneControls_IsRecursionActiveClient.Push(DLWIPWorkflowMultiApprovePaneControls_RecursionLevel + 1);

                                return nextDelegateInvoker(_parentControl, _workflowApproveManager, _instanceIndex_);
                            }
                        }
                    }
                }

                return DLWIPWorkflowMultiApprovePaneControls.__k_construct(arg0, arg1, arg2, xppDefaultUsed_instanceIndex);
            }

            [System.Diagnostics.DebuggerHidden()]
            static public void nextUpdateFormControls(
                DLWIPWorkflowMultiApprovePaneControls instance)
            {
                System.Collections.Generic.Stack<System.Int32> DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation = instance.DLWIPWorkflowMultiApprovePaneControls_GetRecursionInvocationManager("updateFormControls");

                if (DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation != null)
                {
                    if (updateFormControlsList != null)
                    {
                        if (DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation.Count != 0)
                        {
                            System.Int32 DLWIPWorkflowMultiApprovePaneControls_RecursionLevel = DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation.Peek();

                            if (DLWIPWorkflowMultiApprovePaneControls_RecursionLevel < updateFormControlsList.Count)
                            {
                                while (DLWIPWorkflowMultiApprovePaneControls_RecursionLevel < updateFormControlsTypeList.Count)
                                {
                                    System.Boolean instanceOfType = (instance.GetType().Equals(updateFormControlsTypeList[DLWIPWorkflowMultiApprovePaneControls_RecursionLevel]) || instance.GetType().IsSubclassOf(updateFormControlsTypeList[DLWIPWorkflowMultiApprovePaneControls_RecursionLevel]));

                                    if (instanceOfType)
                                    {
                                        break;
                                    }

                                    DLWIPWorkflowMultiApprovePaneControls_RecursionLevel++;
                                }

                                if (DLWIPWorkflowMultiApprovePaneControls_RecursionLevel < updateFormControlsList.Count)
                                {
                                    var nextDelegateInvoker = updateFormControlsList[DLWIPWorkflowMultiApprovePaneControls_RecursionLevel];
                                    var instance_ = instance;
                                    var DLWIPWorkflowMultiApprovePaneControls_IsRecursionActiveClient = DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation;

                                    DLWIPWorkflowMultiApprovePaneControls_IsRecursionActiveClient.Pop();
                                    DLWIPWorkflowMultiApprovePaneControls_IsRecursionActiveClient.Push(DLWIPWorkflowMultiApprovePaneControls_RecursionLevel + 1);

                                    nextDelegateInvoker(instance_);

                                    return;
                                }

                                DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation.Pop();
                                DLWIPWorkflowMultiApprovePaneControls_RecursionInvocation.Push(DLWIPWorkflowMultiApprovePaneControls_RecursionLevel);
                            }
                        }
                    }
                }

                instance.__k_updateFormControls();
            }
        }
    }

    [Dynamics.AX.Application.Attributes.ExtensionOf(@"TaxIntegrationVendInvoiceInfoTableDataPersistence")]
    public sealed class DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly System.Int32 __k_DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_ExtensionId;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static private System.Runtime.CompilerServices.ConditionalWeakTable<TaxIntegrationVendInvoiceInfoTableDataPersistence, DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension> __HostToExtensionMap__;
        [System.Diagnostics.DebuggerHidden()]
        public DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<TaxIntegrationVendInvoiceInfoTableDataPersistence, DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension");
                __k_DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension");
            }
            catch(System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override System.Int32 handle()
        {
            return __k_DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_ExtensionId;
        }


        [System.Diagnostics.DebuggerStepThrough()]
        protected override System.Boolean __shouldCallNew(System.Type type)
        {
            return type == typeof(DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension);
        }

        [System.Diagnostics.DebuggerHidden]
        static public DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension __GetExtensionFromHost__(TaxIntegrationVendInvoiceInfoTableDataPersistence _this) {
            return __HostToExtensionMap__.GetOrCreateValue(_this);
        }

        public static XppPrePostDelegate saveNumberSequenceGroupToTablePreHandler;

        public static XppPrePostDelegate saveNumberSequenceGroupToTablePostHandler;

        public static void saveNumberSequenceGroupToTable([System.Runtime.InteropServices.In] TaxIntegrationVendInvoiceInfoTableDataPersistence _this, [System.Runtime.InteropServices.In] System.String _numberSequenceGroup)
        {
            System.Boolean DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension_EnteringScope = false;
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension.xpp",
                    "Dynamics.AX.Application.DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension::saveNumberSequenceGroupToTable",
                     9);
                DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension_EnteringScope = ManagedSessionState.EnterPublisherScope("class:DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension.saveNumberSequenceGroupToTable", 1, "ixsalio");
                if (saveNumberSequenceGroupToTablePreHandler != null || saveNumberSequenceGroupToTablePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (saveNumberSequenceGroupToTablePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_numberSequenceGroup", _numberSequenceGroup);
                        saveNumberSequenceGroupToTablePreHandler(xppPrePostArgs);
                        _numberSequenceGroup = CastHelper.ObjectToString(xppPrePostArgs.getArg("_numberSequenceGroup"));
                    }
                }
                VendInvoiceInfoTable vendInvoiceInfoTable = _this.parmVendInvoiceInfoTable();
                if (DLWIPParameters.find().OverrideNumberSequenceGroupFromTaxCalculation == NoYes.Yes
                    && vendInvoiceInfoTable != null
                    && TrueFalseHelper.TrueFalse(vendInvoiceInfoTable.NumberSequenceGroup))
                {
                    _numberSequenceGroup = vendInvoiceInfoTable.NumberSequenceGroup;
                }
                TaxIntegrationVendInvoiceInfoTableDataPersistence.TaxIntegrationVendInvoiceInfoTableDataPersistenceCoCHelper.__n5b0e2f6c7d1a9e4b3c8f2a61(_this, _numberSequenceGroup);
                if (saveNumberSequenceGroupToTablePostHandler != null)
                {
                    xppPrePostArgs.setArg("_numberSequenceGroup", _numberSequenceGroup);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    saveNumberSequenceGroupToTablePostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension.xpp",
                    "Dynamics.AX.Application.DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension::saveNumberSequenceGroupToTable",
                     9);
                if (DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension_EnteringScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension.saveNumberSequenceGroupToTable", 1, "ixsalio");
                }
            }
        }

        public class DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_ExtensionCoCHelper
        {
        }
    }
}
