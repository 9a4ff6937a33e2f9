using System.Diagnostics;
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public sealed class DLWIPDocu : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPDocuId;
        private FormRun formRun_viewer;
        private FormRun formRun_viewee;

        public static XppPrePostDelegate instancePreDelegate;
        public static XppPrePostDelegate instancePostDelegate;
        public static XppPrePostDelegate setForm_viewerPreDelegate;
        public static XppPrePostDelegate setForm_viewerPostDelegate;
        public static XppPrePostDelegate setForm_vieweePreDelegate;
        public static XppPrePostDelegate setForm_vieweePostDelegate;
        public static XppPrePostDelegate hasViewerPreDelegate;
        public static XppPrePostDelegate hasViewerPostDelegate;
        public static XppPrePostDelegate disposePreDelegate;
        public static XppPrePostDelegate disposePostDelegate;
        public static XppPrePostDelegate notifyRecordChangePreDelegate;
        public static XppPrePostDelegate notifyRecordChangePostDelegate;
        public static XppPrePostDelegate viewerStartedPreDelegate;
        public static XppPrePostDelegate viewerStartedPostDelegate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [DebuggerHidden]
        public DLWIPDocu()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPDocu()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPDocu");
                __k_DLWIPDocuId = PredefinedFunctions.ClassName2Id("DLWIPDocu");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public class DLWIPDocuCoCHelper
        {
            public static List<instanceInvoker> instanceList = new List<instanceInvoker>(4);
            public static List<setForm_viewerInvoker> setForm_viewerList = new List<setForm_viewerInvoker>(4);
            public static List<Type> setForm_viewerTypeList = new List<Type>(4);
            public static List<setForm_vieweeInvoker> setForm_vieweeList = new List<setForm_vieweeInvoker>(4);
            public static List<Type> setForm_vieweeTypeList = new List<Type>(4);
            public static List<hasViewerInvoker> hasViewerList = new List<hasViewerInvoker>(4);
            public static List<Type> hasViewerTypeList = new List<Type>(4);
            public static List<disposeInvoker> disposeList = new List<disposeInvoker>(4);
            public static List<Type> disposeTypeList = new List<Type>(4);
            public static List<notifyRecordChangeInvoker> notifyRecordChangeList = new List<notifyRecordChangeInvoker>(4);
            public static List<Type> notifyRecordChangeTypeList = new List<Type>(4);
            public static List<viewerStartedInvoker> viewerStartedList = new List<viewerStartedInvoker>(4);
            public static List<Type> viewerStartedTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static DLWIPDocu instanceNext(DLWIPDocu instance)
            {
                Stack<int> stack = DLWIPDocu.instanceCocStack;
                if (stack != null && instanceList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < instanceList.Count)
                    {
                        instanceInvoker next = instanceList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next();
                    }
                }
                return DLWIPDocu.instanceFallback();
            }

            [DebuggerHidden]
            public static void setForm_viewerNext(DLWIPDocu instance, FormRun arg0)
            {
                Stack<int> stack = instance.getCocStack("setForm_viewer");
                if (stack != null && setForm_viewerList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < setForm_viewerList.Count)
                    {
                        // Skip wrappers registered for types this instance does not derive from
                        while (index < setForm_viewerTypeList.Count && !instance.GetType().Equals(setForm_viewerTypeList[index]) && !instance.GetType().IsSubclassOf(setForm_viewerTypeList[index]))
                            index++;
                        if (index >= setForm_viewerList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            setForm_viewerInvoker next = setForm_viewerList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                    }
                }
                instance.setForm_viewerFallback(arg0);
            }

            [DebuggerHidden]
            public static void setForm_vieweeNext(DLWIPDocu instance, FormRun arg0)
            {
                Stack<int> stack = instance.getCocStack("setForm_viewee");
                if (stack != null && setForm_vieweeList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < setForm_vieweeList.Count)
                    {
                        // Skip wrappers registered for types this instance does not derive from
                        while (index < setForm_vieweeTypeList.Count && !instance.GetType().Equals(setForm_vieweeTypeList[index]) && !instance.GetType().IsSubclassOf(setForm_vieweeTypeList[index]))
                            index++;
                        if (index >= setForm_vieweeList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            setForm_vieweeInvoker next = setForm_vieweeList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                    }
                }
                instance.setForm_vieweeFallback(arg0);
            }

            [DebuggerHidden]
            public static bool hasViewerNext(DLWIPDocu instance)
            {
                Stack<int> stack = instance.getCocStack("hasViewer");
                if (stack != null && hasViewerList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < hasViewerList.Count)
                    {
                        // Skip wrappers registered for types this instance does not derive from
                        while (index < hasViewerTypeList.Count && !instance.GetType().Equals(hasViewerTypeList[index]) && !instance.GetType().IsSubclassOf(hasViewerTypeList[index]))
                            index++;
                        if (index >= hasViewerList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            hasViewerInvoker next = hasViewerList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance);
                        }
                    }
                }
                return instance.hasViewerFallback();
            }

            [DebuggerHidden]
            public static void disposeNext(DLWIPDocu instance)
            {
                Stack<int> stack = instance.getCocStack("dispose");
                if (stack != null && disposeList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < disposeList.Count)
                    {
                        // Skip wrappers registered for types this instance does not derive from
                        while (index < disposeTypeList.Count && !instance.GetType().Equals(disposeTypeList[index]) && !instance.GetType().IsSubclassOf(disposeTypeList[index]))
                            index++;
                        if (index >= disposeList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            disposeInvoker next = disposeList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance);
                            return;
                        }
                    }
                }
                instance.disposeFallback();
            }

            [DebuggerHidden]
            public static void notifyRecordChangeNext(DLWIPDocu instance, Common arg0)
            {
                Stack<int> stack = instance.getCocStack("notifyRecordChange");
                if (stack != null && notifyRecordChangeList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < notifyRecordChangeList.Count)
                    {
                        // Skip wrappers registered for types this instance does not derive from
                        while (index < notifyRecordChangeTypeList.Count && !instance.GetType().Equals(notifyRecordChangeTypeList[index]) && !instance.GetType().IsSubclassOf(notifyRecordChangeTypeList[index]))
                            index++;
                        if (index >= notifyRecordChangeList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            notifyRecordChangeInvoker next = notifyRecordChangeList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                    }
                }
                instance.notifyRecordChangeFallback(arg0);
            }

            [DebuggerHidden]
            public static void viewerStartedNext(DLWIPDocu instance)
            {
                Stack<int> stack = instance.getCocStack("viewerStarted");
                if (stack != null && viewerStartedList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < viewerStartedList.Count)
                    {
                        // Skip wrappers registered for types this instance does not derive from
                        while (index < viewerStartedTypeList.Count && !instance.GetType().Equals(viewerStartedTypeList[index]) && !instance.GetType().IsSubclassOf(viewerStartedTypeList[index]))
                            index++;
                        if (index >= viewerStartedList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            viewerStartedInvoker next = viewerStartedList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance);
                            return;
                        }
                    }
                }
                instance.viewerStartedFallback();
            }
        }


        public delegate DLWIPDocu instanceInvoker();

        [DebuggerHidden]
        public static DLWIPDocu instance()
        {
            if (DLWIPDocu.DLWIPDocuCoCHelper.instanceList.Count > 0)
            {
                try
                {
                    if (instanceCocStack == null)
                        instanceCocStack = new Stack<int>();
                    instanceCocStack.Push(0);
                    return DLWIPDocu.DLWIPDocuCoCHelper.instanceNext(null);
                }
                finally
                {
                    instanceCocStack.Pop();
                    if (instanceCocStack.Count <= 0)
                        instanceCocStack = null;
                }
            }
            else
                return DLWIPDocu.instanceFallback();
        }


        public static DLWIPDocu instanceFallback()
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            bool inPublisherScope = false;
            DLWIPDocu returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::instance", 14u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPDocu.instance", 1, "ixsalio");
                if (instancePreDelegate != null || instancePostDelegate != null)
                {
                    e = new XppPrePostArgs(null);
                    if (instancePreDelegate != null)
                        instancePreDelegate(e);
                }
                if (!TrueFalseHelper.TrueFalse(DLWIPDocu.singleton))
                    DLWIPDocu.singleton = new DLWIPDocu();
                returnValue = DLWIPDocu.singleton;
                if (instancePostDelegate != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(returnValue);
                    instancePostDelegate(e);
                    returnValue = (DLWIPDocu)e.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::instance", 14u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DLWIPDocu.instance", 1, "ixsalio");
            }
            return returnValue;
        }

        public delegate void setForm_viewerInvoker(DLWIPDocu instance, FormRun _formRun);

        [DebuggerHidden]
        public void setForm_viewer([In] FormRun _formRun)
        {
            if (DLWIPDocu.DLWIPDocuCoCHelper.setForm_viewerList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = getCocStack("setForm_viewer");
                    stack.Push(0);
                    DLWIPDocu.DLWIPDocuCoCHelper.setForm_viewerNext(this, _formRun);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                        removeCocStack("setForm_viewer");
                }
            }
            else
                this.setForm_viewerFallback(_formRun);
        }


        public void setForm_viewerFallback([In] FormRun _formRun)
        {
            bool inPublisherScope = false;
            XppPrePostArgs e = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::setForm_viewer", 19u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPDocu.setForm_viewer", 1, "ixsalio");
                if (setForm_viewerPreDelegate != null || setForm_viewerPostDelegate != null)
                {
                    e = new XppPrePostArgs(this);
                    if (setForm_viewerPreDelegate != null)
                    {
                        e.addArg("_formRun", _formRun);
                        setForm_viewerPreDelegate(e);
                        _formRun = (FormRun)e.getArg("_formRun");
                    }
                }
                this.formRun_viewer = _formRun;

                if (setForm_viewerPostDelegate != null)
                {
                    e.setArg("_formRun", _formRun);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setForm_viewerPostDelegate(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::setForm_viewer", 19u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DLWIPDocu.setForm_viewer", 1, "ixsalio");
            }
        }

        public delegate void setForm_vieweeInvoker(DLWIPDocu instance, FormRun _formRun);

        [DebuggerHidden]
        public void setForm_viewee([In] FormRun _formRun)
        {
            if (DLWIPDocu.DLWIPDocuCoCHelper.setForm_vieweeList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = getCocStack("setForm_viewee");
                    stack.Push(0);
                    DLWIPDocu.DLWIPDocuCoCHelper.setForm_vieweeNext(this, _formRun);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                        removeCocStack("setForm_viewee");
                }
            }
            else
                this.setForm_vieweeFallback(_formRun);
        }


        public void setForm_vieweeFallback([In] FormRun _formRun)
        {
            bool inPublisherScope = false;
            XppPrePostArgs e = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::setForm_viewee", 30u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPDocu.setForm_viewee", 1, "ixsalio");
                if (setForm_vieweePreDelegate != null || setForm_vieweePostDelegate != null)
                {
                    e = new XppPrePostArgs(this);
                    if (setForm_vieweePreDelegate != null)
                    {
                        e.addArg("_formRun", _formRun);
                        setForm_vieweePreDelegate(e);
                        _formRun = (FormRun)e.getArg("_formRun");
                    }
                }
                this.formRun_viewee = _formRun;

                if (!TrueFalseHelper.TrueFalse(_formRun))
                {
                    VendInvoiceInfoTable vendInvoiceInfoTable = new VendInvoiceInfoTable();
                    this.notifyRecordChange(vendInvoiceInfoTable);
                }

                if (setForm_vieweePostDelegate != null)
                {
                    e.setArg("_formRun", _formRun);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setForm_vieweePostDelegate(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::setForm_viewee", 30u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DLWIPDocu.setForm_viewee", 1, "ixsalio");
            }
        }

        public delegate bool hasViewerInvoker(DLWIPDocu instance);

        [DebuggerHidden]
        public bool hasViewer()
        {
            if (DLWIPDocu.DLWIPDocuCoCHelper.hasViewerList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = getCocStack("hasViewer");
                    stack.Push(0);
                    return DLWIPDocu.DLWIPDocuCoCHelper.hasViewerNext(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                        removeCocStack("hasViewer");
                }
            }
            else
                return this.hasViewerFallback();
        }


        public bool hasViewerFallback()
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            bool inPublisherScope = false;
            bool returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::hasViewer", 35u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPDocu.hasViewer", 1, "ixsalio");
                if (hasViewerPreDelegate != null || hasViewerPostDelegate != null)
                {
                    e = new XppPrePostArgs(this);
                    if (hasViewerPreDelegate != null)
                        hasViewerPreDelegate(e);
                }
                returnValue = !EqualHelper.Equal(formRun_viewer, (XppObjectBase)null);
                if (hasViewerPostDelegate != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(returnValue);
                    hasViewerPostDelegate(e);
                    returnValue = CastHelper.ToBoolean(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::hasViewer", 35u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DLWIPDocu.hasViewer", 1, "ixsalio");
            }
            return returnValue;
        }

        public delegate void disposeInvoker(DLWIPDocu instance);

        [DebuggerHidden]
        public void dispose()
        {
            if (DLWIPDocu.DLWIPDocuCoCHelper.disposeList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = getCocStack("dispose");
                    stack.Push(0);
                    DLWIPDocu.DLWIPDocuCoCHelper.disposeNext(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                        removeCocStack("dispose");
                }
            }
            else
                this.disposeFallback();
        }


        public void disposeFallback()
        {
            bool inPublisherScope = false;
            XppPrePostArgs e = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::dispose", 41u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPDocu.dispose", 1, "ixsalio");
                if (disposePreDelegate != null || disposePostDelegate != null)
                {
                    e = new XppPrePostArgs(this);
                    if (disposePreDelegate != null)
                        disposePreDelegate(e);
                }
                this.notifyViewee_viewerStopped();
                DLWIPDocu.singleton = null;
                if (disposePostDelegate != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    disposePostDelegate(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::dispose", 41u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DLWIPDocu.dispose", 1, "ixsalio");
            }
        }

        public delegate void notifyRecordChangeInvoker(DLWIPDocu instance, Common _common);

        [DebuggerHidden]
        public void notifyRecordChange([In] Common _common)
        {
            if (DLWIPDocu.DLWIPDocuCoCHelper.notifyRecordChangeList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = getCocStack("notifyRecordChange");
                    stack.Push(0);
                    DLWIPDocu.DLWIPDocuCoCHelper.notifyRecordChangeNext(this, _common);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                        removeCocStack("notifyRecordChange");
                }
            }
            else
                this.notifyRecordChangeFallback(_common);
        }

        public void notifyRecordChangeFallback([In] Common _common)
        {
            bool inPublisherScope = false;
            XppPrePostArgs e = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::notifyRecordChange", 51u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPDocu.notifyRecordChange", 1, "ixsalio");
                if (notifyRecordChangePreDelegate != null || notifyRecordChangePostDelegate != null)
                {
                    e = new XppPrePostArgs(this);
                    if (notifyRecordChangePreDelegate != null)
                    {
                        e.addArg("_common", _common);
                        notifyRecordChangePreDelegate(e);
                        object commonArg = CastHelper.ObjectToCommon(e.getArg("_common"));
                        if (commonArg != null)
                            _common = (Common)commonArg;
                        else
                        {
                            _common = new Common();
                            _common.SetNullCursor();
                        }
                    }
                }
                if (this.hasViewer() && Global.formHasMethod(formRun_viewer, "setRecord"))
                    XppObjectBase.MakeReflectionCallOnObjectType(formRun_viewer, "setRecord", new object[] { _common });

                if (notifyRecordChangePostDelegate != null)
                {
                    e.setArg("_common", _common);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    notifyRecordChangePostDelegate(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::notifyRecordChange", 51u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DLWIPDocu.notifyRecordChange", 1, "ixsalio");
            }
        }

        public delegate void viewerStartedInvoker(DLWIPDocu instance);

        [DebuggerHidden]
        public void viewerStarted()
        {
            if (DLWIPDocu.DLWIPDocuCoCHelper.viewerStartedList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = getCocStack("viewerStarted");
                    stack.Push(0);
                    DLWIPDocu.DLWIPDocuCoCHelper.viewerStartedNext(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                        removeCocStack("viewerStarted");
                }
            }
            else
                this.viewerStartedFallback();
        }


        public void viewerStartedFallback()
        {
            bool inPublisherScope = false;
            XppPrePostArgs e = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::viewerStarted", 56u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPDocu.viewerStarted", 1, "ixsalio");
                if (viewerStartedPreDelegate != null || viewerStartedPostDelegate != null)
                {
                    e = new XppPrePostArgs(this);
                    if (viewerStartedPreDelegate != null)
                        viewerStartedPreDelegate(e);
                }
                this.notifyViewee_viewerStarted();
                if (viewerStartedPostDelegate != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    viewerStartedPostDelegate(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::viewerStarted", 56u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DLWIPDocu.viewerStarted", 1, "ixsalio");
            }
        }

        private void notifyViewee_viewerStarted()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::notifyViewee_viewerStarted", 65u);
                if (TrueFalseHelper.TrueFalse(this.formRun_viewee) && Global.formHasMethod(this.formRun_viewee, "DLWIPDocuViewerStartedCalllback"))
                    XppObjectBase.MakeReflectionCallOnObjectType(this.formRun_viewee, "DLWIPDocuViewerStartedCalllback", new object[0]);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::notifyViewee_viewerStarted", 65u);
            }
        }

        private void notifyViewee_viewerStopped()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::notifyViewee_viewerStopped", 74u);
                if (TrueFalseHelper.TrueFalse(this.formRun_viewee) && Global.formHasMethod(this.formRun_viewee, "DLWIPDocuViewerStoppedCalllback"))
                    XppObjectBase.MakeReflectionCallOnObjectType(this.formRun_viewee, "DLWIPDocuViewerStoppedCalllback", new object[0]);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPDocu.xpp", "Dynamics.AX.Application.DLWIPDocu::notifyViewee_viewerStopped", 74u);
            }
        }


        private Stack<int> getCocStack(string method)
        {
            if (cocStacks == null)
                cocStacks = new Dictionary<string, Stack<int>>();
            Stack<int> stack;
            if (cocStacks.TryGetValue(method, out stack))
                return stack;
            else
            {
                stack = new Stack<int>();
                cocStacks.Add(method, stack);
                return stack;
            }
        }

        private void removeCocStack(string method)
        {
            cocStacks.Remove(method);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_DLWIPDocuId;
        }

        private static DLWIPDocu singleton
        {
            get
            {
                return (DLWIPDocu)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPDocu).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPDocu).TypeHandle.Value, 1), value);
            }
        }

        public static Stack<int> instanceCocStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPDocu).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPDocu).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPDocu), this);
            }
        }
    }
}
