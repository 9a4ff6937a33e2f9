using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DLWIPWorkflowActionPaneControls : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPWorkflowActionPaneControlsId;
        public HcmWorkflowActionPaneControls actionPaneControls;
        public DLWIPWorkflowMultiApprovePaneControls multiApprovePaneControls;
        public DLWIPWorkflowApproveManager workflowApproveManager;
        private FormRun hostForm;
        private FormButtonGroupControl singleApproveParentControl;
        private FormButtonGroupControl multiApproveParentControl;
        private FormDataSource workflowObjectDataSource;
        private bool isVisible;
        public static XppPrePostDelegate preConstruct;
        public static XppPrePostDelegate postConstruct;
        public static XppPrePostDelegate preUpdateFormControls;
        public static XppPrePostDelegate postUpdateFormControls;
        public static XppPrePostDelegate preVisible;
        public static XppPrePostDelegate postVisible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainLevels;
        private static string __k_multiApproveControlGroupName;
        [DebuggerHidden]
        protected DLWIPWorkflowActionPaneControls()
        {
            __InitFields();
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPWorkflowActionPaneControls()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPWorkflowActionPaneControls");
                __k_DLWIPWorkflowActionPaneControlsId = PredefinedFunctions.ClassName2Id("DLWIPWorkflowActionPaneControls");
                __InitConstantFields();
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        private static string multiApproveControlGroupName { get { return __k_multiApproveControlGroupName; } }
        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_multiApproveControlGroupName = "DLWIPWorkflowActionPaneControls_MultiApproveControls";
        }
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized { get { return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowActionPaneControls).TypeHandle.Value, 1))); } set { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowActionPaneControls).TypeHandle.Value, 1), value); } }
        private void __InitFields()
        {
            __InitStaticFields();
            isVisible = true;
        }
        public override int handle()
        {
            return __k_DLWIPWorkflowActionPaneControlsId;
        }
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(DLWIPWorkflowActionPaneControls);
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new(
               [In]
    FormRun _hostForm,
               [In]
    FormDataSource _workflowObjectDataSource,
               [In]
    FormActionPaneControl _parentControl,
               [In]
    FormButtonGroupControl _singleWorkflowButtonGroup,
               [In]
    int _instanceIndex)
        {
            bool xppPublisherNonStaticScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::new", 29u);
                xppPublisherNonStaticScope = ManagedSessionState.EnterPublisherScope("class:DLWIPWorkflowActionPaneControls.new", 1, "ixsalio");
                hostForm = _hostForm;
                workflowObjectDataSource = _workflowObjectDataSource;
                singleApproveParentControl = _singleWorkflowButtonGroup;
                multiApproveParentControl = (FormButtonGroupControl)_parentControl.addControl(FormControlType.ButtonGroup, PlusHelper.Plus(multiApproveControlGroupName, PredefinedFunctions.int2str(_instanceIndex)));
                workflowApproveManager = new DLWIPWorkflowApproveManager();
                multiApprovePaneControls = DLWIPWorkflowMultiApprovePaneControls.construct(multiApproveParentControl, workflowApproveManager, _instanceIndex);
                singleApproveParentControl.visible(false);
                multiApproveParentControl.visible(false);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::new", 29u);
                if (xppPublisherNonStaticScope) ManagedSessionState.LeavePublisherScope("class:DLWIPWorkflowActionPaneControls.new", 1, "ixsalio");
            }
        }
        protected
               DLWIPWorkflowActionPaneControls(
               FormRun
               _hostForm,
               FormDataSource
               _workflowObjectDataSource,
               FormActionPaneControl
               _parentControl,
               FormButtonGroupControl
                _singleWorkflowButtonGroup,
               int
                _instanceIndex)
        {
            __InitFields();
            if (__shouldCallNew(typeof(DLWIPWorkflowActionPaneControls)))
            {
                @new(_hostForm,
                      _workflowObjectDataSource,
                      _parentControl,
                      _singleWorkflowButtonGroup,
                      _instanceIndex);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static DLWIPWorkflowActionPaneControls construct([In] FormRun _hostForm, [In] FormDataSource _workflowObjectDataSource, [In] FormActionPaneControl _parentControl, [In] FormButtonGroupControl _singleWorkflowButtonGroup, [In] int _instanceIndex, [In] [DefaultParameterValue(true)] bool
            __optionalParameter5)
        {
            if (__optionalParameter5)
            {
                _instanceIndex = 0; // Default value param promotion
            }

            if (DLWIPWorkflowActionPaneControls.DLWIPWorkflowActionPaneControlsCoCHelper.constructList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __currentLevel = null;
                
                try
                {
                    __currentLevel = getConstructChainLevel();
                    
                    if (__currentLevel == null)
                    {
                        setConstructChainLevel(new System.Collections.Generic.Stack<int>());
                    }
                    
                    getConstructChainLevel().Push(0); // Start position in list of extensions; can jump ahead of extensions that have already called the method
                    return DLWIPWorkflowActionPaneControls.DLWIPWorkflowActionPaneControlsCoCHelper.constructNext(null,
                                    _hostForm, _workflowObjectDataSource, _parentControl, _singleWorkflowButtonGroup, _instanceIndex, __optionalParameter5);
                    
                }
                finally
                {
                    getConstructChainLevel().Pop();

                    if (getConstructChainLevel().Count <= 0)
                    {
                        setConstructChainLevel(null);
                    }
                }
            }
            else
            {
                return constructOriginal(_hostForm, _workflowObjectDataSource, _parentControl, _singleWorkflowButtonGroup, _instanceIndex, __optionalParameter5);
            }
        }

        [DebuggerHidden]
        public static DLWIPWorkflowActionPaneControls construct(
               [In]
    FormRun _hostForm,
               [In]
    FormDataSource _workflowObjectDataSource,
               [In]
    FormActionPaneControl _parentControl,
               [In]
    FormButtonGroupControl _singleWorkflowButtonGroup)
        {
            int _instanceIndex = default(int);

            return construct(_hostForm, _workflowObjectDataSource, _parentControl, _singleWorkflowButtonGroup, _instanceIndex, true);
        }
        [DebuggerHidden]
        public static DLWIPWorkflowActionPaneControls construct(
               [In]
    FormRun _hostForm,
               [In]
    FormDataSource _workflowObjectDataSource,
               [In]
    FormActionPaneControl _parentControl,
               [In]
    FormButtonGroupControl _singleWorkflowButtonGroup,
               [In]
    int _instanceIndex)
        {
            return construct(_hostForm, _workflowObjectDataSource, _parentControl, _singleWorkflowButtonGroup, _instanceIndex, false);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public static DLWIPWorkflowActionPaneControls constructOriginal(
               [In]
    FormRun _hostForm,
               [In]
    FormDataSource _workflowObjectDataSource,
               [In]
    FormActionPaneControl _parentControl,
               [In]
    FormButtonGroupControl _singleWorkflowButtonGroup,
               [In]
    int _instanceIndex, [In] [DefaultParameterValue(true)] bool
            __optionalParameter5)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool xppPublisherStaticScope = false;
            __InitStaticFields();
            DLWIPWorkflowActionPaneControls ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::construct", 36u);
                xppPublisherStaticScope = ManagedSessionState.EnterPublisherScope("class:DLWIPWorkflowActionPaneControls.construct", 1, "ixsalio");
                if (preConstruct != null || postConstruct != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (preConstruct != null)
                    {
                        prePostArgs.addArg("_hostForm", _hostForm);
                        prePostArgs.addArg("_workflowObjectDataSource", _workflowObjectDataSource);
                        prePostArgs.addArg("_parentControl", _parentControl);
                        prePostArgs.addArg("_singleWorkflowButtonGroup", _singleWorkflowButtonGroup);
                        prePostArgs.addArg("_instanceIndex", _instanceIndex);
                        preConstruct(prePostArgs);
                        _hostForm = (FormRun)prePostArgs.getArg("_hostForm");
                        _workflowObjectDataSource = (FormDataSource)prePostArgs.getArg("_workflowObjectDataSource");
                        _parentControl = (FormActionPaneControl)prePostArgs.getArg("_parentControl");
                        _singleWorkflowButtonGroup = (FormButtonGroupControl)prePostArgs.getArg("_singleWorkflowButtonGroup");
                        _instanceIndex = CastHelper.ObjectToInt(prePostArgs.getArg("_instanceIndex"));
                    }
                }
                DLWIPWorkflowActionPaneControls _result = new DLWIPWorkflowActionPaneControls(
                               _hostForm,
                        _workflowObjectDataSource,
                        _parentControl,
                        _singleWorkflowButtonGroup,
                        _instanceIndex);
                ret = _result;
                {
                    if (postConstruct != null)
                    {
                        prePostArgs.setArg("_hostForm", _hostForm);
                        prePostArgs.setArg("_workflowObjectDataSource", _workflowObjectDataSource);
                        prePostArgs.setArg("_parentControl", _parentControl);
                        prePostArgs.setArg("_singleWorkflowButtonGroup", _singleWorkflowButtonGroup);
                        prePostArgs.setArg("_instanceIndex", _instanceIndex);
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        prePostArgs.setReturnValue(ret);
                        postConstruct(prePostArgs);
                        ret = (DLWIPWorkflowActionPaneControls)prePostArgs.getReturnValue();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::construct", 36u);
                if (xppPublisherStaticScope) ManagedSessionState.LeavePublisherScope("class:DLWIPWorkflowActionPaneControls.construct", 1, "ixsalio");
            }
            return ret;
        }
        [DebuggerHidden]
        public virtual void updateFormControls()
        {
            System.Collections.Generic.Stack<int> __currentLevelupdateFormControls = null;

            if (DLWIPWorkflowActionPaneControls.DLWIPWorkflowActionPaneControlsCoCHelper.updateFormControlsList.Count > 0)
            {
                try
                {
                    __currentLevelupdateFormControls = getChainLevel("updateFormControls");
                    
                    __currentLevelupdateFormControls.Push(0);
                    DLWIPWorkflowActionPaneControls.DLWIPWorkflowActionPaneControlsCoCHelper.updateFormControlsNext(this);
                    
                }
                finally
                {
                    __currentLevelupdateFormControls.Pop();

                if (__currentLevelupdateFormControls.Count <= 0)
                    {
                        removeChainLevel("updateFormControls");
                    }
                }
            }
            else
            {
                updateFormControlsOriginal();
            }
        }
        public void updateFormControlsOriginal()
        {
            bool xppPublisherNonStaticScope = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::updateFormControls", 56u);
                xppPublisherNonStaticScope = ManagedSessionState.EnterPublisherScope("class:DLWIPWorkflowActionPaneControls.updateFormControls", 1, "ixsalio");
                if (preUpdateFormControls != null || postUpdateFormControls != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (preUpdateFormControls != null) preUpdateFormControls(prePostArgs);
                }
                if (EqualHelper.Equal(workflowObjectDataSource, (XppObjectBase)null))
                {
                    Global.error(LabelHelper.GetLabel("Leave", "GetMultiSelectableDatasourceFailed"));
                }
                workflowApproveManager.updateWorkItemList(workflowObjectDataSource);
                bool multiSelect = workflowApproveManager.isMultiSelect();
                if (multiSelect)
                {
                    updateControlsMultipleSelection();
                }
                else
                {
                    updateControlsSingleSelection();
                }
                {
                    if (postUpdateFormControls != null)
                    {
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        postUpdateFormControls(prePostArgs);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::updateFormControls", 56u);
                if (xppPublisherNonStaticScope) ManagedSessionState.LeavePublisherScope("class:DLWIPWorkflowActionPaneControls.updateFormControls", 1, "ixsalio");
            }
        }

        [DebuggerHidden]
        public virtual void visible([In] bool _setVisible)
        {
            System.Collections.Generic.Stack<int> __currentLevelvisible = null;

            if (DLWIPWorkflowActionPaneControls.DLWIPWorkflowActionPaneControlsCoCHelper.visibleList.Count > 0)
            {
                try
                {
                    __currentLevelvisible = getChainLevel("visible");
                    
                    __currentLevelvisible.Push(0);
                    DLWIPWorkflowActionPaneControls.DLWIPWorkflowActionPaneControlsCoCHelper.visibleNext(this,
                                 _setVisible);
                    
                }
                finally
                {
                    __currentLevelvisible.Pop();

                if (__currentLevelvisible.Count <= 0)
                    {
                        removeChainLevel("visible");
                    }
                }
            }
            else
            {
                visibleOriginal(_setVisible);
            }
        }

        public void visibleOriginal([In] bool _setVisible)
        {
            bool xppPublisherNonStaticScope = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::visible", 67u);
                xppPublisherNonStaticScope = ManagedSessionState.EnterPublisherScope("class:DLWIPWorkflowActionPaneControls.visible", 1, "ixsalio");
                if (preVisible != null || postVisible != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (preVisible != null)
                    {
                        prePostArgs.addArg("_setVisible", _setVisible);
                        preVisible(prePostArgs);
                        _setVisible = CastHelper.ToBoolean(prePostArgs.getArg("_setVisible"));
                    }
                }
                isVisible = _setVisible;
                if (!_setVisible)
                {
                    singleApproveParentControl.visible(false);
                    multiApproveParentControl.visible(false);
                }
                {
                    if (postVisible != null)
                    {
                        prePostArgs.setArg("_setVisible", _setVisible);
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        postVisible(prePostArgs);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::visible", 67u);
                if (xppPublisherNonStaticScope) ManagedSessionState.LeavePublisherScope("class:DLWIPWorkflowActionPaneControls.visible", 1, "ixsalio");
            }
        }
        private void updateControlsSingleSelection()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::updateControlsSingleSelection", 76u);
                if (isVisible)
                {
                    singleApproveParentControl.visible(true);
                    multiApproveParentControl.visible(false);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::updateControlsSingleSelection", 76u);
            }
        }
        private void updateControlsMultipleSelection()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::updateControlsMultipleSelection", 86u);
                if (isVisible)
                {
                    multiApprovePaneControls.updateFormControls();
                    multiApproveParentControl.visible(true);
                    singleApproveParentControl.visible(false);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowActionPaneControls.xpp", "Dynamics.AX.Application.DLWIPWorkflowActionPaneControls::updateControlsMultipleSelection", 86u);
            }
        }
        private System.Collections.Generic.Stack<int> getChainLevel(string methodName)
        {
            if (chainLevels == null)
            {
                chainLevels = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> level;
            if (chainLevels.TryGetValue(methodName, out level))
            {
                return level;
            }
            level = new System.Collections.Generic.Stack<int>();
            chainLevels.Add(methodName, level);
            return level;
        }
        private void removeChainLevel(string methodName)
        {
            chainLevels.Remove(methodName);
        }


        [SpecialName]
        public static System.Collections.Generic.Stack<int> getConstructChainLevel()
        {
            __InitStaticFields();
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowActionPaneControls).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setConstructChainLevel(System.Collections.Generic.Stack<int> level)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowActionPaneControls).TypeHandle.Value, 2), level);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPWorkflowActionPaneControls), this);
            }
        }

        public delegate DLWIPWorkflowActionPaneControls ConstructHandler(FormRun p0, FormDataSource p1, FormActionPaneControl p2, FormButtonGroupControl p3, int p4);

        public delegate void UpdateFormControlsHandler(DLWIPWorkflowActionPaneControls p0);

        public delegate void VisibleHandler(DLWIPWorkflowActionPaneControls p0, bool p1);

        public class DLWIPWorkflowActionPaneControlsCoCHelper       {
            public static System.Collections.Generic.List<DLWIPWorkflowActionPaneControls.ConstructHandler> constructList = new System.Collections.Generic.List<DLWIPWorkflowActionPaneControls.ConstructHandler>(4);
            public static System.Collections.Generic.List<DLWIPWorkflowActionPaneControls.UpdateFormControlsHandler> updateFormControlsList = new System.Collections.Generic.List<DLWIPWorkflowActionPaneControls.UpdateFormControlsHandler>(4);
            public static System.Collections.Generic.List<System.Type> updateFormControlsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWIPWorkflowActionPaneControls.VisibleHandler> visibleList = new System.Collections.Generic.List<DLWIPWorkflowActionPaneControls.VisibleHandler>(4);
            public static System.Collections.Generic.List<System.Type> visibleTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [DebuggerHidden]
            public static DLWIPWorkflowActionPaneControls constructNext(DLWIPWorkflowActionPaneControls instance,
                      FormRun arg0,
                      FormDataSource arg1,
                      FormActionPaneControl arg2,
                      FormButtonGroupControl arg3,
                      int arg4, bool
            __optionalParameter5)
            {
                 System.Collections.Generic.Stack<int> levelCounter = DLWIPWorkflowActionPaneControls.getConstructChainLevel();

                
                 System.Collections.Generic.Stack<int> currentLevelconstruct = levelCounter;

                if (levelCounter != null && constructList != null && currentLevelconstruct.Count > 0)
                {
                    int currentIndexconstruct;

                    if ((currentIndexconstruct = currentLevelconstruct.Peek()) < constructList.Count)
                    {
                         DLWIPWorkflowActionPaneControls.ConstructHandler currentHandlerconstruct = constructList[currentIndexconstruct];
                        
                        FormRun call1 = arg0;
                       FormDataSource call2 = arg1;
                       FormActionPaneControl call3 = arg2;
                       FormButtonGroupControl call4 = arg3;
                       int call5 = arg4;
                       System.Collections.Generic.Stack<int> currentLevelHandlerconstruct = currentLevelconstruct;
                       currentLevelHandlerconstruct.Pop();
                        currentLevelHandlerconstruct.Push(currentIndexconstruct + 1);
                        
                        return currentHandlerconstruct(call1, call2, call3, call4, call5);
                    }
                }

                return DLWIPWorkflowActionPaneControls.constructOriginal(arg0, arg1, arg2, arg3, arg4, __optionalParameter5);
            }
            [DebuggerHidden]
            public static void updateFormControlsNext(DLWIPWorkflowActionPaneControls instance)
            {
                 System.Collections.Generic.Stack<int> currentLevelupdateFormControls = instance.getChainLevel("updateFormControls");
                
                 int currentIndexupdateFormControls;
                
                if (currentLevelupdateFormControls != null && updateFormControlsList != null && currentLevelupdateFormControls.Count > 0 && (currentIndexupdateFormControls = currentLevelupdateFormControls.Peek()) < updateFormControlsList.Count)
                {
                    while (currentIndexupdateFormControls < updateFormControlsTypeList.Count)
                    {
                        
                        bool isType = instance.GetType().Equals(updateFormControlsTypeList[currentIndexupdateFormControls]) || instance.GetType().IsSubclassOf(updateFormControlsTypeList[currentIndexupdateFormControls]);
                        if (isType)
                        {
                            break;
                        }
                        
                        currentIndexupdateFormControls++;
                    }

                    if (currentIndexupdateFormControls < updateFormControlsList.Count)
                    {
                        DLWIPWorkflowActionPaneControls.UpdateFormControlsHandler currentHandlerupdateFormControls = updateFormControlsList[currentIndexupdateFormControls];
                        
                        DLWIPWorkflowActionPaneControls call1 = instance;
                        
                        System.Collections.Generic.Stack<int> currentLevelHandlerupdateFormControls = currentLevelupdateFormControls;
                        currentLevelHandlerupdateFormControls.Pop();
                        currentLevelHandlerupdateFormControls.Push(currentIndexupdateFormControls + 1);
                        
                        currentHandlerupdateFormControls(call1);
                        
                        return;
                    }

                    currentLevelupdateFormControls.Pop();
                    currentLevelupdateFormControls.Push(currentIndexupdateFormControls);
                }

                instance.updateFormControlsOriginal();
            }
            [DebuggerHidden]
            public static void visibleNext(DLWIPWorkflowActionPaneControls instance,
                      bool arg0)
            {
                 System.Collections.Generic.Stack<int> currentLevelvisible = instance.getChainLevel("visible");
                
                 int currentIndexvisible;
                
                if (currentLevelvisible != null && visibleList != null && currentLevelvisible.Count > 0 && (currentIndexvisible = currentLevelvisible.Peek()) < visibleList.Count)
                {
                    while (currentIndexvisible < visibleTypeList.Count)
                    {
                        
                        bool isType = instance.GetType().Equals(visibleTypeList[currentIndexvisible]) || instance.GetType().IsSubclassOf(visibleTypeList[currentIndexvisible]);
                        if (isType)
                        {
                            break;
                        }
                        
                        currentIndexvisible++;
                    }

                    if (currentIndexvisible < visibleList.Count)
                    {
                        DLWIPWorkflowActionPaneControls.VisibleHandler currentHandlervisible = visibleList[currentIndexvisible];
                        
                        DLWIPWorkflowActionPaneControls call1 = instance;
                       bool call2 = arg0;
                       System.Collections.Generic.Stack<int> currentLevelHandlervisible = currentLevelvisible;
                       currentLevelHandlervisible.Pop();
                        currentLevelHandlervisible.Push(currentIndexvisible + 1);
                        
                        currentHandlervisible(call1, call2);
                        
                        return;
                    }

                    currentLevelvisible.Pop();
                    currentLevelvisible.Push(currentIndexvisible);
                }

                instance.visibleOriginal(arg0);
            }
        }
    }
}
