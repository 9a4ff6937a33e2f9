namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public sealed class DLWIPNumberSeqModuleDLWIPInvoiceProcessing : NumberSeqApplicationModule
    {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPNumberSeqModuleDLWIPInvoiceProcessingId;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initializeModulePreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initializeModulePostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate numberSeqModulePreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate numberSeqModulePostHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public DLWIPNumberSeqModuleDLWIPInvoiceProcessing()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPNumberSeqModuleDLWIPInvoiceProcessing()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPNumberSeqModuleDLWIPInvoiceProcessing");
                __k_DLWIPNumberSeqModuleDLWIPInvoiceProcessingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPNumberSeqModuleDLWIPInvoiceProcessing");
            }

            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DLWIPNumberSeqModuleDLWIPInvoiceProcessingId;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void main([System.Runtime.InteropServices.In()] Args _args)
        {
            if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.mainList.Count <= 0)
            {
                DLWIPNumberSeqModuleDLWIPInvoiceProcessing.mainCore(_args);
                return;
            }

            try
            {

                if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.getMainCocStack() == null)
                {
                    DLWIPNumberSeqModuleDLWIPInvoiceProcessing.setMainCocStack(new System.Collections.Generic.Stack<int>());
                }

                DLWIPNumberSeqModuleDLWIPInvoiceProcessing.getMainCocStack().Push(0);
                DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.callMain(null, _args);
            }

            finally
            {
                DLWIPNumberSeqModuleDLWIPInvoiceProcessing.getMainCocStack().Pop();
                if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.getMainCocStack().Count <= 0)
                {
                    DLWIPNumberSeqModuleDLWIPInvoiceProcessing.setMainCocStack(null);
                }

            }

        }

        public static void mainCore([System.Runtime.InteropServices.In()] Args _args)
        {
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqModuleDLWIPInvoiceProcessing.xpp", "Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing::main", 7);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPNumberSeqModuleDLWIPInvoiceProcessing.main", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
                if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.mainPreHandler != null || DLWIPNumberSeqModuleDLWIPInvoiceProcessing.mainPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.mainPreHandler != null)
                    {
                        prePostArgs.addArg("_args", _args);
                        DLWIPNumberSeqModuleDLWIPInvoiceProcessing.mainPreHandler(prePostArgs);
                        _args = (Args)prePostArgs.getArg("_args");
                    }

                }

                DLWIPNumberSeqModuleDLWIPInvoiceProcessing module = new DLWIPNumberSeqModuleDLWIPInvoiceProcessing();
                module.loadModule();
                if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.mainPostHandler != null)
                {
                    prePostArgs.setArg("_args", _args);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWIPNumberSeqModuleDLWIPInvoiceProcessing.mainPostHandler(prePostArgs);
                }

            }

            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqModuleDLWIPInvoiceProcessing.xpp", "Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing::main", 7);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPNumberSeqModuleDLWIPInvoiceProcessing.main", 1, "ixsalio");
                }

            }

        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public void initializeModule()
        {
            if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.initializeModuleList.Count <= 0)
            {
                this.initializeModuleCore();
                return;
            }

            System.Collections.Generic.Stack<int> __currentCoCStack = null;
            try
            {

                __currentCoCStack = this.getCocStack("initializeModule");
                __currentCoCStack.Push(0);
                DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.callInitializeModule(this);
            }

            finally
            {
                __currentCoCStack.Pop();
                if (__currentCoCStack.Count <= 0)
                {
                    this.removeCocStack("initializeModule");
                }

            }

        }

        public void initializeModuleCore()
        {
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqModuleDLWIPInvoiceProcessing.xpp", "Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing::initializeModule", 12);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPNumberSeqModuleDLWIPInvoiceProcessing.initializeModule", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
                if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.initializeModulePreHandler != null || DLWIPNumberSeqModuleDLWIPInvoiceProcessing.initializeModulePostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.initializeModulePreHandler != null)
                    {
                        DLWIPNumberSeqModuleDLWIPInvoiceProcessing.initializeModulePreHandler(prePostArgs);
                    }

                }

                this.loadModule();
                if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.initializeModulePostHandler != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWIPNumberSeqModuleDLWIPInvoiceProcessing.initializeModulePostHandler(prePostArgs);
                }

            }

            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqModuleDLWIPInvoiceProcessing.xpp", "Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing::initializeModule", 12);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPNumberSeqModuleDLWIPInvoiceProcessing.initializeModule", 1, "ixsalio");
                }

            }

        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override NumberSeqModule numberSeqModule()
        {
            if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.numberSeqModuleList.Count <= 0)
            {
                return this.numberSeqModuleCore();
            }

            System.Collections.Generic.Stack<int> __currentCoCStack = null;
            try
            {

                __currentCoCStack = this.getCocStack("numberSeqModule");
                __currentCoCStack.Push(0);
                return DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.callNumberSeqModule(this);
            }

            finally
            {
                __currentCoCStack.Pop();
                if (__currentCoCStack.Count <= 0)
                {
                    this.removeCocStack("numberSeqModule");
                }

            }

        }

        public NumberSeqModule numberSeqModuleCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            NumberSeqModule ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqModuleDLWIPInvoiceProcessing.xpp", "Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing::numberSeqModule", 17);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPNumberSeqModuleDLWIPInvoiceProcessing.numberSeqModule", 1, "ixsalio");
                if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.numberSeqModulePreHandler != null || DLWIPNumberSeqModuleDLWIPInvoiceProcessing.numberSeqModulePostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.numberSeqModulePreHandler != null)
                    {
                        DLWIPNumberSeqModuleDLWIPInvoiceProcessing.numberSeqModulePreHandler(prePostArgs);
                    }

                }

                ret = global::Dynamics.AX.Application.ExtensibleEnumValues.NumberSeqModule_BRALERIXInvoiceProcessing_Values.DLWIPInvoiceProcessing;
                if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.numberSeqModulePostHandler != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    DLWIPNumberSeqModuleDLWIPInvoiceProcessing.numberSeqModulePostHandler(prePostArgs);
                    ret = (NumberSeqModule)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getReturnValue());
                }

            }

            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqModuleDLWIPInvoiceProcessing.xpp", "Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing::numberSeqModule", 17);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPNumberSeqModuleDLWIPInvoiceProcessing.numberSeqModule", 1, "ixsalio");
                }

            }

            return ret;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override void loadModule()
        {
            if (DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.loadModuleList.Count <= 0)
            {
                this.loadModuleCore();
                return;
            }

            System.Collections.Generic.Stack<int> __currentCoCStack = null;
            try
            {

                __currentCoCStack = this.getCocStack("loadModule");
                __currentCoCStack.Push(0);
                DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.callLoadModule(this);
            }

            finally
            {
                __currentCoCStack.Pop();
                if (__currentCoCStack.Count <= 0)
                {
                    this.removeCocStack("loadModule");
                }

            }

        }

        protected void loadModuleCore()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqModuleDLWIPInvoiceProcessing.xpp", "Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing::loadModule", 36);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPNumberSeqModuleDLWIPInvoiceProcessing.loadModule", 1, "ixsalio");
                NumberSeqDatatype numberSequence = NumberSeqDatatype.construct();
                numberSequence.parmDatatypeId(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DLWIPInvoiceId"));
                numberSequence.parmReferenceHelp(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWIP", "DLWIP040"));
                numberSequence.parmWizardIsContinuous(Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                numberSequence.parmWizardIsManual(Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                numberSequence.parmWizardIsChangeDownAllowed(Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                numberSequence.parmWizardIsChangeUpAllowed(Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                numberSequence.parmSortField(1);
                numberSequence.parmWizardHighest(999999);
                this.create(numberSequence);
            }

            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqModuleDLWIPInvoiceProcessing.xpp", "Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing::loadModule", 36);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPNumberSeqModuleDLWIPInvoiceProcessing.loadModule", 1, "ixsalio");
                }

            }

        }

        private System.Collections.Generic.Stack<int> getCocStack(string methodName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> cocStack = null;
            if (this.cocStacks.TryGetValue(methodName, out cocStack))
            {
                return cocStack;
            }

            cocStack = new System.Collections.Generic.Stack<int>();
            this.cocStacks.Add(methodName, cocStack);
            return cocStack;
        }

        private void removeCocStack(string methodName)
        {
            this.cocStacks.Remove(methodName);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getMainCocStack()
        {
            return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing).TypeHandle.Value, 1))));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCocStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing).TypeHandle.Value, 1), value);
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing), this);
            }
        }
        
        public delegate void MainDelegate(Args p0);
        
        public delegate void InitializeModuleDelegate(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing p0);
        
        public delegate void LoadModuleDelegate(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing p0);
        
        public delegate NumberSeqModule NumberSeqModuleDelegate(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing p0);

        public class DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper
        {
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.MainDelegate> mainList = new System.Collections.Generic.List<global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.MainDelegate>(4);

            public static System.Collections.Generic.List<global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.InitializeModuleDelegate> initializeModuleList = new System.Collections.Generic.List<global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.InitializeModuleDelegate>(4);

            public static System.Collections.Generic.List<System.Type> initializeModuleTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.NumberSeqModuleDelegate> numberSeqModuleList = new System.Collections.Generic.List<global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.NumberSeqModuleDelegate>(4);

            public static System.Collections.Generic.List<System.Type> numberSeqModuleTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.LoadModuleDelegate> loadModuleList = new System.Collections.Generic.List<global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.LoadModuleDelegate>(4);

            public static System.Collections.Generic.List<System.Type> loadModuleTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void callMain(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> currentCocStack = global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.getMainCocStack();
                System.Collections.Generic.Stack<int> stackForRecursion = currentCocStack;
                if (currentCocStack != null && global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.mainList != null && stackForRecursion.Count != 0)
                {
                    int currentIndex = stackForRecursion.Peek();
                    if (currentIndex < global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.mainList.Count)
                    {
                        global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.MainDelegate currentHandler = global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.mainList[currentIndex];
                        Args args = arg0;
                        System.Collections.Generic.Stack<int> stackForNext = stackForRecursion;
                        stackForNext.Pop();
                        stackForNext.Push(currentIndex + 1);
                        currentHandler(args);
                        return;
                    }

                }

                global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.mainCore(arg0);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void callInitializeModule(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing instance)
            {
                System.Collections.Generic.Stack<int> currentCocStack = instance.getCocStack("initializeModule");
                System.Collections.Generic.Stack<int> stackForRecursion = currentCocStack;
                if (currentCocStack != null && global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.initializeModuleList != null && stackForRecursion.Count != 0)
                {
                    int currentIndex = stackForRecursion.Peek();
                    if (currentIndex < global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.initializeModuleList.Count)
                    {
                        for (; ((currentIndex < global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.initializeModuleTypeList.Count) && !(instance.GetType().Equals(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.initializeModuleTypeList[currentIndex]) || instance.GetType().IsSubclassOf(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.initializeModuleTypeList[currentIndex]))); currentIndex++)
                        {

                        }

                        if (currentIndex >= global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.initializeModuleList.Count)
                        {
                            stackForRecursion.Pop();
                            stackForRecursion.Push(currentIndex);
                        }
                        else
                        {
                            global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.InitializeModuleDelegate currentHandler = global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.initializeModuleList[currentIndex];
                            global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing instance_in = instance;
                            System.Collections.Generic.Stack<int> stackForNext = stackForRecursion;
                            stackForNext.Pop();
                            stackForNext.Push(currentIndex + 1);
                            currentHandler(instance_in);
                            return;
                        }

                    }

                }

                instance.initializeModuleCore();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static NumberSeqModule callNumberSeqModule(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing instance)
            {
                System.Collections.Generic.Stack<int> currentCocStack = instance.getCocStack("numberSeqModule");
                System.Collections.Generic.Stack<int> stackForRecursion = currentCocStack;
                if (currentCocStack != null && global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.numberSeqModuleList != null && stackForRecursion.Count != 0)
                {
                    int currentIndex = stackForRecursion.Peek();
                    if (currentIndex < global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.numberSeqModuleList.Count)
                    {
                        for (; ((currentIndex < global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.numberSeqModuleTypeList.Count) && !(instance.GetType().Equals(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.numberSeqModuleTypeList[currentIndex]) || instance.GetType().IsSubclassOf(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.numberSeqModuleTypeList[currentIndex]))); currentIndex++)
                        {

                        }

                        if (currentIndex >= global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.numberSeqModuleList.Count)
                        {
                            stackForRecursion.Pop();
                            stackForRecursion.Push(currentIndex);
                        }
                        else
                        {
                            global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.NumberSeqModuleDelegate currentHandler = global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.numberSeqModuleList[currentIndex];
                            global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing instance_in = instance;
                            System.Collections.Generic.Stack<int> stackForNext = stackForRecursion;
                            stackForNext.Pop();
                            stackForNext.Push(currentIndex + 1);
                            return currentHandler(instance_in);
                        }

                    }

                }

                return instance.numberSeqModuleCore();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void callLoadModule(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing instance)
            {
                System.Collections.Generic.Stack<int> currentCocStack = instance.getCocStack("loadModule");
                System.Collections.Generic.Stack<int> stackForRecursion = currentCocStack;
                if (currentCocStack != null && global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.loadModuleList != null && stackForRecursion.Count != 0)
                {
                    int currentIndex = stackForRecursion.Peek();
                    if (currentIndex < global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.loadModuleList.Count)
                    {
                        for (; ((currentIndex < global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.loadModuleTypeList.Count) && !(instance.GetType().Equals(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.loadModuleTypeList[currentIndex]) || instance.GetType().IsSubclassOf(global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.loadModuleTypeList[currentIndex]))); currentIndex++)
                        {

                        }

                        if (currentIndex >= global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.loadModuleList.Count)
                        {
                            stackForRecursion.Pop();
                            stackForRecursion.Push(currentIndex);
                        }
                        else
                        {
                            global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.LoadModuleDelegate currentHandler = global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.DLWIPNumberSeqModuleDLWIPInvoiceProcessingCoCHelper.loadModuleList[currentIndex];
                            global::Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing instance_in = instance;
                            System.Collections.Generic.Stack<int> stackForNext = stackForRecursion;
                            stackForNext.Pop();
                            stackForNext.Push(currentIndex + 1);
                            currentHandler(instance_in);
                            return;
                        }

                    }

                }

                instance.loadModuleCore();
            }
        }
    }
}
