using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Collections.Generic;
using Dynamics.AX.Application.Attributes;


namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)0)]
    public class DLWIPWorkflowHierarchyProviderHelperClassEvents : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPWorkflowHierarchyProviderHelperClassEventsId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPWorkflowHierarchyProviderHelperClassEvents), this);
            }
        }
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate addSupportedDataTypesPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate addSupportedDataTypesPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getPersonnelNumberPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getPersonnelNumberPostHandler;
        [System.Diagnostics.DebuggerHidden()]
        public DLWIPWorkflowHierarchyProviderHelperClassEvents()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPWorkflowHierarchyProviderHelperClassEvents()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPWorkflowHierarchyProviderHelperClassEvents");
                __k_DLWIPWorkflowHierarchyProviderHelperClassEventsId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPWorkflowHierarchyProviderHelperClassEvents");
            }
            catch (System.Exception __xpp__init_exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __xpp__init_exception);
            }
        }

        public override int handle()
        {
            return __k_DLWIPWorkflowHierarchyProviderHelperClassEventsId;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> instanceCallStacks;

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.SubscribesTo("WorkflowHierarchyProviderHelper", "addAdditonalSupportedDataTypesDelegate")]
        public static void WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegate([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Set _supportedDataTypes)
        {
            if (DLWIPWorkflowHierarchyProviderHelperClassEventsCoCHelper.WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegateList.Count > 0)
            {
                try
                {
                    if (getAddSupportedDataTypesCallStack() == null)
                    {
                        setAddSupportedDataTypesCallStack(new System.Collections.Generic.Stack<int>());
                    }

                    getAddSupportedDataTypesCallStack().Push(0);
                    DLWIPWorkflowHierarchyProviderHelperClassEventsCoCHelper.invokeAddSupportedDataTypes(null, _supportedDataTypes);
                }
                finally
                {
                    getAddSupportedDataTypesCallStack().Pop();
                    if (getAddSupportedDataTypesCallStack().Count <= 0)
                    {
                        setAddSupportedDataTypesCallStack(null);
                    }
                }
            }
            else
            {
                WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegateCore(_supportedDataTypes);
            }
        }

        public delegate void AddSupportedDataTypesHandler
        (
            [System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Set p0
        );
        public static void WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegateCore([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Set _supportedDataTypes)
        {
            bool managedSessionStateEntered = false;

            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowHierarchyProviderHelperClassEvents.xpp", "Dynamics.AX.Application.DLWIPWorkflowHierarchyProviderHelperClassEvents::WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegate", 7u);
                managedSessionStateEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPWorkflowHierarchyProviderHelperClassEvents.WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegate", 1, @"ixsalio");

                if ((object)addSupportedDataTypesPreHandler != null || (object)addSupportedDataTypesPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)null);

                    if ((object)addSupportedDataTypesPreHandler != null)
                    {
                        xppPrePostArgs.addArg(@"_supportedDataTypes", (object)(_supportedDataTypes));
                        addSupportedDataTypesPreHandler(xppPrePostArgs);
                        _supportedDataTypes = (Microsoft.Dynamics.Ax.Xpp.Set)xppPrePostArgs.getArg(@"_supportedDataTypes");
                    }
                }

                _supportedDataTypes.@add("smmBusRelAccResponsibleWorker");

                if ((object)addSupportedDataTypesPostHandler != null)
                {
                    xppPrePostArgs.setArg(@"_supportedDataTypes", (object)(_supportedDataTypes));
                    xppPrePostArgs.setCalledWhen((Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)1);
                    addSupportedDataTypesPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowHierarchyProviderHelperClassEvents.xpp", "Dynamics.AX.Application.DLWIPWorkflowHierarchyProviderHelperClassEvents::WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegate", 7u);

                if (managedSessionStateEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPWorkflowHierarchyProviderHelperClassEvents.WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegate", 1, @"ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.SubscribesTo("WorkflowHierarchyProviderHelper", "getPersonnelNumberIdBySysDictTypeDelegate")]
        public static void WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictType([System.Runtime.InteropServices.In()] SysDictType _dictType, [System.Runtime.InteropServices.In()] object _value, [System.Runtime.InteropServices.In()] EventHandlerResult _eventHandlerResult)
        {
            if (DLWIPWorkflowHierarchyProviderHelperClassEventsCoCHelper.WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictTypeList.Count > 0)
            {
                try
                {
                    if (getPersonnelNumberCallStack() == null)
                    {
                        setPersonnelNumberCallStack(new System.Collections.Generic.Stack<int>());
                    }

                    getPersonnelNumberCallStack().Push(0);
                    DLWIPWorkflowHierarchyProviderHelperClassEventsCoCHelper.invokeGetPersonnelNumber(null, _dictType, _value, _eventHandlerResult);
                }
                finally
                {
                    getPersonnelNumberCallStack().Pop();
                    if (getPersonnelNumberCallStack().Count <= 0)
                    {
                        setPersonnelNumberCallStack(null);
                    }
                }
            }
            else
            {
                WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictTypeCore(_dictType, _value, _eventHandlerResult);
            }
        }

        public delegate void GetPersonnelNumberHandler
        (
            [System.Runtime.InteropServices.In()] SysDictType p0,
            [System.Runtime.InteropServices.In()] object p1,
            [System.Runtime.InteropServices.In()] EventHandlerResult p2
        );
        public static void WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictTypeCore([System.Runtime.InteropServices.In()] SysDictType _dictType, [System.Runtime.InteropServices.In()] object _value, [System.Runtime.InteropServices.In()] EventHandlerResult _eventHandlerResult)
        {
            bool managedSessionStateEntered = false;

            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowHierarchyProviderHelperClassEvents.xpp", "Dynamics.AX.Application.DLWIPWorkflowHierarchyProviderHelperClassEvents::WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictType", 21u);
                managedSessionStateEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPWorkflowHierarchyProviderHelperClassEvents.WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictType", 1, @"ixsalio");

                if ((object)getPersonnelNumberPreHandler != null || (object)getPersonnelNumberPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)null);

                    if ((object)getPersonnelNumberPreHandler != null)
                    {
                        xppPrePostArgs.addArg(@"_dictType", (object)(_dictType));
                        xppPrePostArgs.addArg(@"_value", _value);
                        xppPrePostArgs.addArg(@"_eventHandlerResult", (object)(_eventHandlerResult));
                        getPersonnelNumberPreHandler(xppPrePostArgs);
                        _dictType = (SysDictType)xppPrePostArgs.getArg(@"_dictType");
                        _value = xppPrePostArgs.getArg(@"_value");
                        _eventHandlerResult = (EventHandlerResult)xppPrePostArgs.getArg(@"_eventHandlerResult");
                    }
                }

                if (((Microsoft.Dynamics.Ax.Xpp.DictType)_dictType).Id() == Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmBusRelAccResponsibleWorker"))
                {
                    long recId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(_value);
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(recId))
                    {
                        _eventHandlerResult.result((object)(HcmWorker.find(recId).PersonnelNumber));
                    }
                }

                if ((object)getPersonnelNumberPostHandler != null)
                {
                    xppPrePostArgs.setArg(@"_dictType", (object)(_dictType));
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setArg(@"_eventHandlerResult", (object)(_eventHandlerResult));
                    xppPrePostArgs.setCalledWhen((Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)1);
                    getPersonnelNumberPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPWorkflowHierarchyProviderHelperClassEvents.xpp", "Dynamics.AX.Application.DLWIPWorkflowHierarchyProviderHelperClassEvents::WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictType", 21u);

                if (managedSessionStateEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPWorkflowHierarchyProviderHelperClassEvents.WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictType", 1, @"ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getInstanceCallStack(string _methodName)
        {
            if (this.instanceCallStacks == null)
            {
                this.instanceCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> value;
            if (this.instanceCallStacks.TryGetValue(_methodName, out value))
            {
                return value;
            }

            value = new System.Collections.Generic.Stack<int>();
            this.instanceCallStacks.Add(_methodName, value);
            return value;
        }

        private void removeInstanceCallStack(string _methodName)
        {
            this.instanceCallStacks.Remove(_methodName);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getAddSupportedDataTypesCallStack()
        {
            return (System.Collections.Generic.Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPWorkflowHierarchyProviderHelperClassEvents).TypeHandle.Value.ToInt64(), 1)));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setAddSupportedDataTypesCallStack(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPWorkflowHierarchyProviderHelperClassEvents).TypeHandle.Value.ToInt64(), 1), _value);
        }

        public class DLWIPWorkflowHierarchyProviderHelperClassEventsCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPWorkflowHierarchyProviderHelperClassEvents.AddSupportedDataTypesHandler> WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegateList = new System.Collections.Generic.List<DLWIPWorkflowHierarchyProviderHelperClassEvents.AddSupportedDataTypesHandler>(4);
            public static System.Collections.Generic.List<DLWIPWorkflowHierarchyProviderHelperClassEvents.GetPersonnelNumberHandler> WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictTypeList = new System.Collections.Generic.List<DLWIPWorkflowHierarchyProviderHelperClassEvents.GetPersonnelNumberHandler>(4);
            [System.Diagnostics.DebuggerHidden()]
            public static void invokeAddSupportedDataTypes(DLWIPWorkflowHierarchyProviderHelperClassEvents instance, Microsoft.Dynamics.Ax.Xpp.Set arg0)
            {
                System.Collections.Generic.Stack<int> arg0Stack = DLWIPWorkflowHierarchyProviderHelperClassEvents.getAddSupportedDataTypesCallStack();
                System.Collections.Generic.Stack<int> stack = arg0Stack;
                if (!((arg0Stack == null || stack.Count == 0) || (object)WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegateList == null))
                {
                    int arg0Index;
                    if ((arg0Index = stack.Peek()) < WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegateList.Count)
                    {
                        DLWIPWorkflowHierarchyProviderHelperClassEvents.AddSupportedDataTypesHandler __handler = WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegateList[arg0Index];
                        Microsoft.Dynamics.Ax.Xpp.Set _supportedDataTypes = arg0;
                        System.Collections.Generic.Stack<int> arg0Stack1 = stack;
                        arg0Stack1.Pop();
                        arg0Stack1.Push(arg0Index + 1);
                        __handler(_supportedDataTypes);
                        return;
                    }
                }

                DLWIPWorkflowHierarchyProviderHelperClassEvents.WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegateCore(arg0);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void invokeGetPersonnelNumber(DLWIPWorkflowHierarchyProviderHelperClassEvents instance, SysDictType arg0, object arg1, EventHandlerResult arg2)
            {
                System.Collections.Generic.Stack<int> arg0Stack = DLWIPWorkflowHierarchyProviderHelperClassEvents.getPersonnelNumberCallStack();
                System.Collections.Generic.Stack<int> stack = arg0Stack;
                if (!((arg0Stack == null || stack.Count == 0) || (object)WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictTypeList == null))
                {
                    int arg0Index;
                    if ((arg0Index = stack.Peek()) < WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictTypeList.Count)
                    {
                        DLWIPWorkflowHierarchyProviderHelperClassEvents.GetPersonnelNumberHandler __handler = WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictTypeList[arg0Index];
                        SysDictType _dictType = arg0;
                        object _value = arg1;
                        EventHandlerResult _eventHandlerResult = arg2;
                        System.Collections.Generic.Stack<int> arg0Stack1 = stack;
                        arg0Stack1.Pop();
                        arg0Stack1.Push(arg0Index + 1);
                        __handler(_dictType, _value, _eventHandlerResult);
                        return;
                    }
                }

                DLWIPWorkflowHierarchyProviderHelperClassEvents.WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictTypeCore(arg0, arg1, arg2);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getPersonnelNumberCallStack()
        {
            return (System.Collections.Generic.Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPWorkflowHierarchyProviderHelperClassEvents).TypeHandle.Value.ToInt64(), 2)));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setPersonnelNumberCallStack(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPWorkflowHierarchyProviderHelperClassEvents).TypeHandle.Value.ToInt64(), 2), _value);
        }
    }
}
