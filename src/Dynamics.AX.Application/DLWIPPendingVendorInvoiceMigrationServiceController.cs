using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public sealed class DLWIPPendingVendorInvoiceMigrationServiceController : SysOperationServiceController
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPPendingVendorInvoiceMigrationServiceControllerId;

        public static XppPrePostDelegate __DELEGATE_ThisPreHandler__main;
        public static XppPrePostDelegate __DELEGATE_ThisPostHandler__main;

        public static XppPrePostDelegate __DELEGATE_ThisPreHandler__newFromArgs;
        public static XppPrePostDelegate __DELEGATE_ThisPostHandler__newFromArgs;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [System.Diagnostics.DebuggerHidden]
        public DLWIPPendingVendorInvoiceMigrationServiceController() : base()
        {
            if (__shouldCallNew(typeof(DLWIPPendingVendorInvoiceMigrationServiceController)))
            {
                base.@new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPPendingVendorInvoiceMigrationServiceController()
        {
            #pragma warning disable 618
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPPendingVendorInvoiceMigrationServiceController");
                __k_DLWIPPendingVendorInvoiceMigrationServiceControllerId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPPendingVendorInvoiceMigrationServiceController");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
            #pragma warning restore 618
        }

        public override int handle()
        {
            return DLWIPPendingVendorInvoiceMigrationServiceController.__k_DLWIPPendingVendorInvoiceMigrationServiceControllerId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(Type calledFrom)
        {
            return calledFrom == typeof(DLWIPPendingVendorInvoiceMigrationServiceController);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (DLWIPPendingVendorInvoiceMigrationServiceController.DLWIPPendingVendorInvoiceMigrationServiceControllerCoCHelper.mainList.Count <= 0)
            {
                DLWIPPendingVendorInvoiceMigrationServiceController.main_original(_args);
                return;
            }
            try
            {
                if (DLWIPPendingVendorInvoiceMigrationServiceController.getMainCallStack() == null)
                {
                    DLWIPPendingVendorInvoiceMigrationServiceController.setMainCallStack(new Stack<int>());
                }
                DLWIPPendingVendorInvoiceMigrationServiceController.getMainCallStack().Push(0);
                DLWIPPendingVendorInvoiceMigrationServiceController.DLWIPPendingVendorInvoiceMigrationServiceControllerCoCHelper.callMain(null, _args);
            }
            finally
            {
                DLWIPPendingVendorInvoiceMigrationServiceController.getMainCallStack().Pop();
                if (DLWIPPendingVendorInvoiceMigrationServiceController.getMainCallStack().Count <= 0)
                {
                    DLWIPPendingVendorInvoiceMigrationServiceController.setMainCallStack(null);
                }
            }
        }

        public static void main_original([In] Args _args)
        {
            var __xppThisPreEventArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;

            #pragma warning disable 612
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPPendingVendorInvoiceMigrationServiceController.xpp", @"Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationServiceController::main", 7U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPPendingVendorInvoiceMigrationServiceController.main", 1, "ixsalio");
                if ((__DELEGATE_ThisPreHandler__main != null || __DELEGATE_ThisPostHandler__main != null))
                {
                    __xppThisPreEventArgs = new XppPrePostArgs(null);
                    if (__DELEGATE_ThisPreHandler__main != null)
                    {
                        __xppThisPreEventArgs.addArg(@"_args", _args);
                        DLWIPPendingVendorInvoiceMigrationServiceController.__DELEGATE_ThisPreHandler__main(__xppThisPreEventArgs);
                        _args = (Args)__xppThisPreEventArgs.getArg(@"_args");
                    }
                }
                DLWIPPendingVendorInvoiceMigrationServiceController controller = DLWIPPendingVendorInvoiceMigrationServiceController.newFromArgs(_args);
                controller.startOperation();
                if ((__DELEGATE_ThisPostHandler__main != null))
                {
                    __xppThisPreEventArgs.setArg(@"_args", _args);
                    __xppThisPreEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPPendingVendorInvoiceMigrationServiceController.__DELEGATE_ThisPostHandler__main(__xppThisPreEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPPendingVendorInvoiceMigrationServiceController.xpp", @"Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationServiceController::main", 7U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPPendingVendorInvoiceMigrationServiceController.main", 1, "ixsalio");
                }
            }
            #pragma warning restore 612
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPPendingVendorInvoiceMigrationServiceController newFromArgs([In] Args _args)
        {
            if (DLWIPPendingVendorInvoiceMigrationServiceController.DLWIPPendingVendorInvoiceMigrationServiceControllerCoCHelper.newFromArgsList.Count <= 0)
            {
                return DLWIPPendingVendorInvoiceMigrationServiceController.newFromArgs_original(_args);
            }
            try
            {
                if (DLWIPPendingVendorInvoiceMigrationServiceController.getNewFromArgsCallStack() == null)
                {
                    DLWIPPendingVendorInvoiceMigrationServiceController.setNewFromArgsCallStack(new Stack<int>());
                }
                DLWIPPendingVendorInvoiceMigrationServiceController.getNewFromArgsCallStack().Push(0);
                return DLWIPPendingVendorInvoiceMigrationServiceController.DLWIPPendingVendorInvoiceMigrationServiceControllerCoCHelper.callNewFromArgs(null, _args);
            }
            finally
            {
                DLWIPPendingVendorInvoiceMigrationServiceController.getNewFromArgsCallStack().Pop();
                if (DLWIPPendingVendorInvoiceMigrationServiceController.getNewFromArgsCallStack().Count <= 0)
                {
                    DLWIPPendingVendorInvoiceMigrationServiceController.setNewFromArgsCallStack(null);
                }
            }
        }

        public static DLWIPPendingVendorInvoiceMigrationServiceController newFromArgs_original([In] Args _args)
        {
            var __xppThisPreEventArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            DLWIPPendingVendorInvoiceMigrationServiceController result;

            #pragma warning disable 612
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPPendingVendorInvoiceMigrationServiceController.xpp", @"Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationServiceController::newFromArgs", 14U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPPendingVendorInvoiceMigrationServiceController.newFromArgs", 1, "ixsalio");
                if ((__DELEGATE_ThisPreHandler__newFromArgs != null || __DELEGATE_ThisPostHandler__newFromArgs != null))
                {
                    __xppThisPreEventArgs = new XppPrePostArgs(null);
                    if (__DELEGATE_ThisPreHandler__newFromArgs != null)
                    {
                        __xppThisPreEventArgs.addArg(@"_args", _args);
                        DLWIPPendingVendorInvoiceMigrationServiceController.__DELEGATE_ThisPreHandler__newFromArgs(__xppThisPreEventArgs);
                        _args = (Args)__xppThisPreEventArgs.getArg(@"_args");
                    }
                }
                result = new DLWIPPendingVendorInvoiceMigrationServiceController();
                result.initializeFromArgs(_args);

                if ((__DELEGATE_ThisPostHandler__newFromArgs != null))
                {
                    __xppThisPreEventArgs.setArg(@"_args", _args);
                    __xppThisPreEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppThisPreEventArgs.setReturnValue(result);
                    DLWIPPendingVendorInvoiceMigrationServiceController.__DELEGATE_ThisPostHandler__newFromArgs(__xppThisPreEventArgs);
                    result = (DLWIPPendingVendorInvoiceMigrationServiceController)__xppThisPreEventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPPendingVendorInvoiceMigrationServiceController.xpp", @"Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationServiceController::newFromArgs", 14U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPPendingVendorInvoiceMigrationServiceController.newFromArgs", 1, "ixsalio");
                }
            }
            return result;
            #pragma warning restore 612
        }

        private Stack<int> getCocStack(string methodName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.cocStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.cocStacks.Add(methodName, stack);
            return stack;
        }

        private void removeCocStack(string methodName)
        {
            this.cocStacks.Remove(methodName);
        }

        public static Stack<int> getMainCallStack()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPPendingVendorInvoiceMigrationServiceController).TypeHandle.Value, 1));
        }

        public static void setMainCallStack(Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPPendingVendorInvoiceMigrationServiceController).TypeHandle.Value, 1), value);
        }

        public static Stack<int> getNewFromArgsCallStack()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPPendingVendorInvoiceMigrationServiceController).TypeHandle.Value, 2));
        }

        public static void setNewFromArgsCallStack(Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPPendingVendorInvoiceMigrationServiceController).TypeHandle.Value, 2), value);
        }

        public DLWIPPendingVendorInvoiceMigrationServiceController(string className) : base(className)
        {
            if (__shouldCallNew(typeof(DLWIPPendingVendorInvoiceMigrationServiceController)))
            {
                base.@new(className);
            }
        }

        public DLWIPPendingVendorInvoiceMigrationServiceController(string serviceName, string methodName) : base(serviceName, methodName)
        {
            if (__shouldCallNew(typeof(DLWIPPendingVendorInvoiceMigrationServiceController)))
            {
                base.@new(serviceName, methodName);
            }
        }

        public DLWIPPendingVendorInvoiceMigrationServiceController(string serviceName, string methodName, SysOperationExecutionMode executionMode) : base(serviceName, methodName, executionMode)
        {
            if (__shouldCallNew(typeof(DLWIPPendingVendorInvoiceMigrationServiceController)))
            {
                base.@new(serviceName, methodName, executionMode);
            }
        }

        public DLWIPPendingVendorInvoiceMigrationServiceController(string serviceName, string methodName, SysOperationExecutionMode executionMode, bool suppressErrorDialog, bool suppressProgressDialog, bool disableMethodMetadataCaching) : base(serviceName, methodName, executionMode, suppressErrorDialog, suppressProgressDialog, disableMethodMetadataCaching)
        {
            if (__shouldCallNew(typeof(DLWIPPendingVendorInvoiceMigrationServiceController)))
            {
                base.@new(serviceName, methodName, executionMode, suppressErrorDialog, suppressProgressDialog, disableMethodMetadataCaching);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPPendingVendorInvoiceMigrationServiceController), this);
            }
        }

        public class DLWIPPendingVendorInvoiceMigrationServiceControllerCoCHelper
        {
            public static List<DLWIPPendingVendorInvoiceMigrationServiceController.@__DELEGATE_mainWrapper> mainList = new List<DLWIPPendingVendorInvoiceMigrationServiceController.@__DELEGATE_mainWrapper>(4);
            public static List<DLWIPPendingVendorInvoiceMigrationServiceController.@__DELEGATE_newFromArgsWrapper> newFromArgsList = new List<DLWIPPendingVendorInvoiceMigrationServiceController.@__DELEGATE_newFromArgsWrapper>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void callMain(DLWIPPendingVendorInvoiceMigrationServiceController instance, Args @__Arg0)
            {
                var @__thisStack = DLWIPPendingVendorInvoiceMigrationServiceController.getMainCallStack();
                var @__callMethods = mainList;
                var @__thisStack2 = @__thisStack;
                if ((@__thisStack != null && (object)@__callMethods != null && @__thisStack2.Count != 0))
                {
                    int num = @__thisStack2.Peek();
                    if (num < @__callMethods.Count)
                    {
                        DLWIPPendingVendorInvoiceMigrationServiceController.@__DELEGATE_mainWrapper __item = @__callMethods[num];
                        // Invoking a new method, so increase current stack index.
                        Args __arg0 = @__Arg0;
                        var currentStack = @__thisStack2;
                        currentStack.Pop();
                        currentStack.Push(num + 1);
                        __item(__arg0);
                        return;
                    }
                }
                DLWIPPendingVendorInvoiceMigrationServiceController.main_original(@__Arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static DLWIPPendingVendorInvoiceMigrationServiceController callNewFromArgs(DLWIPPendingVendorInvoiceMigrationServiceController instance, Args @__Arg0)
            {
                var @__thisStack = DLWIPPendingVendorInvoiceMigrationServiceController.getNewFromArgsCallStack();
                var @__callMethods = newFromArgsList;
                var @__thisStack2 = @__thisStack;
                if ((@__thisStack != null && (object)@__callMethods != null && @__thisStack2.Count != 0))
                {
                    int num = @__thisStack2.Peek();
                    if (num < @__callMethods.Count)
                    {
                        DLWIPPendingVendorInvoiceMigrationServiceController.@__DELEGATE_newFromArgsWrapper __item = @__callMethods[num];
                        // Invoking a new method, so increase current stack index.
                        Args __arg0 = @__Arg0;
                        var currentStack = @__thisStack2;
                        currentStack.Pop();
                        currentStack.Push(num + 1);
                        return __item(__arg0);
                    }
                }
                return DLWIPPendingVendorInvoiceMigrationServiceController.newFromArgs_original(@__Arg0);
            }
        }

        public delegate void @__DELEGATE_mainWrapper(Args _args);

        public delegate DLWIPPendingVendorInvoiceMigrationServiceController @__DELEGATE_newFromArgsWrapper(Args _args);
    }
}
