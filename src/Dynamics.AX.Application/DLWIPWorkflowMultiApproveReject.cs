using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public sealed class DLWIPWorkflowMultiApproveReject : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPWorkflowMultiApproveRejectId;

        public static XppPrePostDelegate __DELEGATE_ThisPreHandler__main;
        public static XppPrePostDelegate __DELEGATE_ThisPostHandler__main;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __processingEventHandlers;

        [System.Diagnostics.DebuggerHidden]
        public DLWIPWorkflowMultiApproveReject() : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPWorkflowMultiApproveReject()
        {
            #pragma warning disable 618
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPWorkflowMultiApproveReject");
                __k_DLWIPWorkflowMultiApproveRejectId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPWorkflowMultiApproveReject");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
            #pragma warning restore 618
        }

        public override int handle()
        {
            return DLWIPWorkflowMultiApproveReject.__k_DLWIPWorkflowMultiApproveRejectId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (DLWIPWorkflowMultiApproveReject.DLWIPWorkflowMultiApproveRejectCoCHelper.mainList.Count <= 0)
            {
                DLWIPWorkflowMultiApproveReject.main_original(_args);
                return;
            }
            try
            {
                if (DLWIPWorkflowMultiApproveReject.get_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack() == null)
                {
                    DLWIPWorkflowMultiApproveReject.set_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack(new Stack<int>());
                }
                DLWIPWorkflowMultiApproveReject.get_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack().Push(0);
                DLWIPWorkflowMultiApproveReject.DLWIPWorkflowMultiApproveRejectCoCHelper.callMain(null, _args);
            }
            finally
            {
                DLWIPWorkflowMultiApproveReject.get_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack().Pop();
                if (DLWIPWorkflowMultiApproveReject.get_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack().Count <= 0)
                {
                    DLWIPWorkflowMultiApproveReject.set_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack(null);
                }
            }
        }

        public static void main_original([In] Args _args)
        {
            var __xppThisPreEventArgs = default(XppPrePostArgs);
            bool __isProfilingOn = false;

            #pragma warning disable 612
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPWorkflowMultiApproveReject.xpp", @"Dynamics.AX.Application.DLWIPWorkflowMultiApproveReject::main", 5U);
                __isProfilingOn = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPWorkflowMultiApproveReject.main", 1, "ixsalio");
                if ((__DELEGATE_ThisPreHandler__main != null || __DELEGATE_ThisPostHandler__main != null))
                {
                    __xppThisPreEventArgs = new XppPrePostArgs(null);
                    if (__DELEGATE_ThisPreHandler__main != null)
                    {
                        __xppThisPreEventArgs.addArg(@"_args", _args);
                        DLWIPWorkflowMultiApproveReject.__DELEGATE_ThisPreHandler__main(__xppThisPreEventArgs);
                        _args = (Args)__xppThisPreEventArgs.getArg(@"_args");
                    }
                }
                if ((__DELEGATE_ThisPostHandler__main != null))
                {
                    __xppThisPreEventArgs.setArg(@"_args", _args);
                    __xppThisPreEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPWorkflowMultiApproveReject.__DELEGATE_ThisPostHandler__main(__xppThisPreEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPWorkflowMultiApproveReject.xpp", @"Dynamics.AX.Application.DLWIPWorkflowMultiApproveReject::main", 5U);
                if (__isProfilingOn)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPWorkflowMultiApproveReject.main", 1, "ixsalio");
                }
            }
            #pragma warning restore 612
        }

        private Stack<int> GetProcessingEventHandlerStack(string methodName)
        {
            if (this.__processingEventHandlers == null)
            {
                this.__processingEventHandlers = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.__processingEventHandlers.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.__processingEventHandlers.Add(methodName, stack);
            return stack;
        }

        private void RemoveProcessingEventHandler(string methodName)
        {
            this.__processingEventHandlers.Remove(methodName);
        }

        public static Stack<int> get_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowMultiApproveReject).TypeHandle.Value, 1));
        }

        public static void set_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack(Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPWorkflowMultiApproveReject).TypeHandle.Value, 1), value);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPWorkflowMultiApproveReject), this);
            }
        }

        public class DLWIPWorkflowMultiApproveRejectCoCHelper
        {
            public static List<DLWIPWorkflowMultiApproveReject.@__DELEGATE_mainWrapper> mainList = new List<DLWIPWorkflowMultiApproveReject.@__DELEGATE_mainWrapper>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void callMain(DLWIPWorkflowMultiApproveReject instance, Args @__Arg0)
            {
                var @__thisStack = DLWIPWorkflowMultiApproveReject.get_DLWIPWorkflowMultiApproveRejectCoCHelper_CallStack();
                var @__callMethods = mainList;
                var @__thisStack2 = @__thisStack;
                if ((@__thisStack != null && (object)@__callMethods != null && @__thisStack2.Count != 0))
                {
                    int num = @__thisStack2.Peek();
                    if (num < @__callMethods.Count)
                    {
                        DLWIPWorkflowMultiApproveReject.@__DELEGATE_mainWrapper __item = @__callMethods[num];
                        // Invoking a new method, so increase current stack index.
                        Args __arg0 = @__Arg0;
                        var currentStack = @__thisStack2;
                        currentStack.Pop();
                        currentStack.Push(num + 1);
                        __item(__arg0);
                        return;
                    }
                }
                DLWIPWorkflowMultiApproveReject.main_original(@__Arg0);
            }
        }

        public delegate void @__DELEGATE_mainWrapper(Args _args);
    }
}
