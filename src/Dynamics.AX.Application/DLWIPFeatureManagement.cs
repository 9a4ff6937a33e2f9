using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    [Serializable]
    [CompilerType((CompilerElementType)2)]
    [DebuggerTypeProxy(typeof(DLWIPFeatureManagement.DLWIPFeatureManagementDebuggerProxy))]
    public class DLWIPFeatureManagement : Common
    {
        private const string SourceFile = "xppSource://Source/DLWInvoiceProcessing\\AxTable_DLWIPFeatureManagement.xpp";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPFeatureManagementId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Feature_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EnableDisable_ID;

        public static XppPrePostDelegate isEnabledPreHandler;
        public static XppPrePostDelegate isEnabledPostHandler;
        public static XppPrePostDelegate loadPreHandler;
        public static XppPrePostDelegate loadPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        public DLWIPFeatureManagement() : base(__k_DLWIPFeatureManagementId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPFeatureManagement()
        {
            try
            {
                __k_DLWIPFeatureManagementId = PredefinedFunctions.Tablename2id("DLWIPFeatureManagement");
                ReflectionCallHelper.InitializeXppType("DLWIPFeatureManagement");
                __k_Feature_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPFeatureManagementId, "Feature");
                __k_EnableDisable_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPFeatureManagementId, "EnableDisable");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public DLWIPFeatureManagement(int _cursorOwnedByFramework) : base(_cursorOwnedByFramework)
        {
        }

        public DLWIPFeatureManagement(ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DLWIPFeatureManagement();
        }

        public DLWIPFeatures Feature
        {
            get
            {
                return (DLWIPFeatures) this.Field(__k_Feature_ID);
            }
            set
            {
                this.FieldSet(value, __k_Feature_ID);
            }
        }

        public EnableDisable EnableDisable
        {
            get
            {
                return (EnableDisable) this.Field(__k_EnableDisable_ID);
            }
            set
            {
                this.FieldSet(value, __k_EnableDisable_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DLWIPFeatureManagementId;
        }

        public DLWIPFeatureManagement orig()
        {
            Common common = base.orig();
            if (common.GetType() == typeof(Common))
            {
                DLWIPFeatureManagement management = new DLWIPFeatureManagement();
                management.SetNullCursor();
                return management;
            }
            return (DLWIPFeatureManagement) common.GetMapTable();
        }

        public DLWIPFeatureManagement data()
        {
            Common common = base.data();
            if (common.GetType() == typeof(Common))
            {
                DLWIPFeatureManagement management = new DLWIPFeatureManagement();
                management.SetNullCursor();
                return management;
            }
            return (DLWIPFeatureManagement) common.GetMapTable();
        }

        public DLWIPFeatureManagement data(Common _record)
        {
            Common common = base.data(_record);
            if (common.GetType() == typeof(Common))
            {
                DLWIPFeatureManagement management = new DLWIPFeatureManagement();
                management.SetNullCursor();
                return management;
            }
            return (DLWIPFeatureManagement) common.GetMapTable();
        }

        [DebuggerHidden]
        public static bool isEnabled([In] DLWIPFeatures _feature)
        {
            if (DLWIPFeatureManagementCoCHelper.isEnabledList.Count <= 0)
            {
                return isEnabledBody(_feature);
            }
            try
            {
                if (getIsEnabledChainStack() == null)
                {
                    setIsEnabledChainStack(new Stack<int>());
                }
                getIsEnabledChainStack().Push(0);
                return DLWIPFeatureManagementCoCHelper.nextIsEnabled(null, _feature);
            }
            finally
            {
                getIsEnabledChainStack().Pop();
                if (getIsEnabledChainStack().Count <= 0)
                {
                    setIsEnabledChainStack(null);
                }
            }
        }

        public static bool isEnabledBody([In] DLWIPFeatures _feature)
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            bool enabled;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPFeatureManagement::isEnabled", 20u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DLWIPFeatureManagement.isEnabled", 1, "ixsalio");
                if ((isEnabledPreHandler != null) || (isEnabledPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (isEnabledPreHandler != null)
                    {
                        args.addArg("_feature", _feature);
                        isEnabledPreHandler(args);
                        _feature = (DLWIPFeatures) CastHelper.ObjectToInt(args.getArg("_feature"));
                    }
                }
                DLWIPFeatureManagement management = new DLWIPFeatureManagement();
                management.Find(management.__tablehandle());
                management.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(management, __k_Feature_ID), new valueNode((int) _feature), 18), management);
                management.EndFind();
                if (TrueFalseHelper.TrueFalse(management))
                {
                    enabled = management.EnableDisable == EnableDisable.Enable;
                }
                else
                {
                    management.Feature = _feature;
                    management.EnableDisable = EnableDisable.Enable;
                    management.Insert();
                    enabled = management.EnableDisable == EnableDisable.Enable;
                }
                if (isEnabledPostHandler != null)
                {
                    args.setArg("_feature", _feature);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(enabled);
                    isEnabledPostHandler(args);
                    enabled = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPFeatureManagement::isEnabled", 20u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWIPFeatureManagement.isEnabled", 1, "ixsalio");
                }
            }
            return enabled;
        }

        [DebuggerHidden]
        public static void load()
        {
            if (DLWIPFeatureManagementCoCHelper.loadList.Count <= 0)
            {
                loadBody();
                return;
            }
            try
            {
                if (getLoadChainStack() == null)
                {
                    setLoadChainStack(new Stack<int>());
                }
                getLoadChainStack().Push(0);
                DLWIPFeatureManagementCoCHelper.nextLoad(null);
            }
            finally
            {
                getLoadChainStack().Pop();
                if (getLoadChainStack().Count <= 0)
                {
                    setLoadChainStack(null);
                }
            }
        }

        public static void loadBody()
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPFeatureManagement::load", 30u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DLWIPFeatureManagement.load", 1, "ixsalio");
                if ((loadPreHandler != null) || (loadPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (loadPreHandler != null)
                    {
                        loadPreHandler(args);
                    }
                }
                DictEnum dictEnum = (DictEnum) new DictEnum(Global.enumName2Id("DLWIPFeatures")).VerifyKernelClass();
                for (int i = 0; i < dictEnum.values(); i++)
                {
                    isEnabled((DLWIPFeatures) i);
                }
                if (loadPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    loadPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPFeatureManagement::load", 30u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWIPFeatureManagement.load", 1, "ixsalio");
                }
            }
        }

        private Stack<int> getChainStack(string _methodName)
        {
            if (chainStacks == null)
            {
                chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (chainStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            chainStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeChainStack(string _methodName)
        {
            chainStacks.Remove(_methodName);
        }

        public static Stack<int> getIsEnabledChainStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPFeatureManagement).TypeHandle.Value, 1));
        }

        public static void setIsEnabledChainStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPFeatureManagement).TypeHandle.Value, 1), _stack);
        }

        public static Stack<int> getLoadChainStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPFeatureManagement).TypeHandle.Value, 2));
        }

        public static void setLoadChainStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPFeatureManagement).TypeHandle.Value, 2), _stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPFeatureManagement), this);
            }
        }

        public class DLWIPFeatureManagementCoCHelper
        {
            public static List<IsEnabledMethod> isEnabledList = new List<IsEnabledMethod>(4);
            public static List<LoadMethod> loadList = new List<LoadMethod>(4);

            [DebuggerHidden]
            public static bool nextIsEnabled(DLWIPFeatureManagement instance, DLWIPFeatures arg0)
            {
                Stack<int> stack = DLWIPFeatureManagement.getIsEnabledChainStack();
                if ((stack != null) && (isEnabledList != null) && (stack.Count != 0))
                {
                    int num;
                    if ((num = stack.Peek()) < isEnabledList.Count)
                    {
                        IsEnabledMethod method = isEnabledList[num];
                        stack.Pop();
                        stack.Push(num + 1);
                        return method(arg0);
                    }
                }
                return DLWIPFeatureManagement.isEnabledBody(arg0);
            }

            [DebuggerHidden]
            public static void nextLoad(DLWIPFeatureManagement instance)
            {
                Stack<int> stack = DLWIPFeatureManagement.getLoadChainStack();
                if ((stack != null) && (loadList != null) && (stack.Count != 0))
                {
                    int num;
                    if ((num = stack.Peek()) < loadList.Count)
                    {
                        LoadMethod method = loadList[num];
                        stack.Pop();
                        stack.Push(num + 1);
                        method();
                        return;
                    }
                }
                DLWIPFeatureManagement.loadBody();
            }
        }

        public class DLWIPFeatureManagementDebuggerProxy
        {
            private DLWIPFeatureManagement debuggedObject;

            public DLWIPFeatureManagementDebuggerProxy(DLWIPFeatureManagement debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public DLWIPFeatures? Feature
            {
                get
                {
                    object obj2;
                    DLWIPFeatures? nullable;
                    if ((obj2 = this.debuggedObject.GetDebuggerDisplay("Feature")) != null)
                    {
                        nullable = new DLWIPFeatures?((DLWIPFeatures) ((int) obj2));
                    }
                    else
                    {
                        nullable = null;
                    }
                    return nullable;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Feature", value);
                }
            }

            public EnableDisable? EnableDisable
            {
                get
                {
                    object obj2;
                    EnableDisable? nullable;
                    if ((obj2 = this.debuggedObject.GetDebuggerDisplay("EnableDisable")) != null)
                    {
                        nullable = new EnableDisable?((EnableDisable) ((int) obj2));
                    }
                    else
                    {
                        nullable = null;
                    }
                    return nullable;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("EnableDisable", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields fields = new TableSystemFields(this.debuggedObject);
                    return fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields = new TableExtensionFields(this.debuggedObject);
                    return fields;
                }
            }
        }

        public delegate bool IsEnabledMethod(DLWIPFeatures p0);

        public delegate void LoadMethod();
    }
}
