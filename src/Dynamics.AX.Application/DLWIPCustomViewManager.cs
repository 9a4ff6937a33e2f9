namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [CompilerTypeAttribute(CompilerElementType.Object)]
    public sealed class DLWIPCustomViewManager : XppObjectBase
    {
        private const int EqualToOperator = 18;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPCustomViewManagerId;

        public bool isEnabled;
        public FormRun managedFormRun;
        public FormRunConfiguration configuration;

        public class DLWIPCustomViewManagerCoCHelper
        {
            public static List<ConstructDelegate> constructList = new System.Collections.Generic.List<ConstructDelegate>(4);

            [DebuggerHidden]
            public static Dynamics.AX.Application.DLWIPCustomViewManager nextConstruct(DLWIPCustomViewManager instance, FormRun arg0)
            {
                var executionCounter = DLWIPCustomViewManager.getStaticExecutionCounter();
                if (executionCounter != null && constructList != null && executionCounter.Count != 0)
                {
                    int listIdx;
                    if ((listIdx = executionCounter.Peek()) < constructList.Count)
                    {
                        var wrapper = constructList[listIdx];
                        var tmp1 = arg0;
                        var tmp2 = executionCounter;
                        tmp2.Pop();
                        tmp2.Push(listIdx + 1);
                        return wrapper.Invoke(tmp1);
                    }
                }
                return DLWIPCustomViewManager.constructImpl(arg0);
            }

            public static List<ChangeViewDelegate> changeViewList = new System.Collections.Generic.List<ChangeViewDelegate>(4);
            public static List<System.Type> changeViewTypeList = new System.Collections.Generic.List<Type>(4);

            [DebuggerHidden]
            public static void nextChangeView(DLWIPCustomViewManager instance, string arg0)
            {
                var executionCounter = instance.getExecutionCounter("changeView");
                if (executionCounter != null && changeViewList != null && executionCounter.Count != 0)
                {
                    int listIdx;
                    if ((listIdx = executionCounter.Peek()) < changeViewList.Count)
                    {
                        while (listIdx < changeViewTypeList.Count)
                        {
                            bool isInstanceOf = instance.GetType().Equals(changeViewTypeList[listIdx]) || instance.GetType().IsSubclassOf(changeViewTypeList[listIdx]);
                            if (isInstanceOf)
                                break;

                            listIdx++;
                        }

                        if (listIdx < changeViewList.Count)
                        {
                            var wrapper = changeViewList[listIdx];
                            var tmp1 = instance;
                            var tmp2 = arg0;
                            var tmp3 = executionCounter;
                            tmp3.Pop();
                            tmp3.Push(listIdx + 1);
                            wrapper.Invoke(tmp1, tmp2);
                            return;
                        }

                        executionCounter.Pop();
                        executionCounter.Push(listIdx);
                    }
                }
                instance.changeViewImpl(arg0);
            }
        }

        public delegate void ChangeViewDelegate(DLWIPCustomViewManager instance, string invoiceCategory);
        public delegate DLWIPCustomViewManager ConstructDelegate(FormRun managedFormRun);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> executionCounters;

        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate changeViewPreHandler;
        public static XppPrePostDelegate changeViewPostHandler;

        [DebuggerHidden]
        public DLWIPCustomViewManager()
        {
            __InitFields();
        }

        [GeneratedCode(@"xppc", @"7.0.0.0")]
        static DLWIPCustomViewManager()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"DLWIPCustomViewManager");
                __k_DLWIPCustomViewManagerId = PredefinedFunctions.ClassName2Id(@"DLWIPCustomViewManager");
            }
            catch (Exception exc__)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exc__);
            }
        }

        private void __InitFields()
        {
            configuration = new FormRunConfiguration();
        }

        /// <summary>
        /// Virtual method to get class/table ID for early binding scenarios.
        /// </summary>
        /// <remarks>
        /// Method intended to be called via reflection when working with an object pointer
        /// of unknown type to discover its real class Id.
        /// </remarks>
        /// <returns>
        /// Runtime class ID.
        /// </returns>
        public override int handle()
        {
            return __k_DLWIPCustomViewManagerId;
        }

        [DebuggerHidden]
        public static DLWIPCustomViewManager construct(FormRun _managedFormRun)
        {
            if (DLWIPCustomViewManager.DLWIPCustomViewManagerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getStaticExecutionCounter() == null)
                    {
                        setStaticExecutionCounter(new System.Collections.Generic.Stack<int>());
                    }
                    getStaticExecutionCounter().Push(0);
                    return DLWIPCustomViewManager.DLWIPCustomViewManagerCoCHelper.nextConstruct(null, _managedFormRun);
                }
                finally
                {
                    getStaticExecutionCounter().Pop();
                    if (getStaticExecutionCounter().Count <= 0)
                    {
                        setStaticExecutionCounter(null);
                    }
                }
            }
            else
            {
                return constructImpl(_managedFormRun);
            }
        }

        [DebuggerHidden]
        public void changeView(string _invoiceCategory)
        {
            if (DLWIPCustomViewManager.DLWIPCustomViewManagerCoCHelper.changeViewList.Count > 0)
            {
                var executionCounter = getExecutionCounter(@"changeView");
                executionCounter.Push(0);
                try
                {
                    DLWIPCustomViewManager.DLWIPCustomViewManagerCoCHelper.nextChangeView(this, _invoiceCategory);
                }
                finally
                {
                    executionCounter.Pop();
                    if (executionCounter.Count <= 0)
                    {
                        removeExecutionCounter(@"changeView");
                    }
                }
            }
            else
            {
                this.changeViewImpl(_invoiceCategory);
            }
        }

        public static DLWIPCustomViewManager constructImpl(FormRun _managedFormRun)
        {
            XppPrePostArgs prePostArgs = default;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::construct", 21U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPCustomViewManager.construct", 1, @"ixsalio");
                if (constructPreHandler != null || constructPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        prePostArgs.addArg(@"_managedFormRun", _managedFormRun);
                        constructPreHandler.Invoke(prePostArgs);
                        _managedFormRun = (FormRun)prePostArgs.getArg(@"_managedFormRun");
                    }
                }

                DLWIPCustomViewManager returnValue__ = new DLWIPCustomViewManager();
                returnValue__.managedFormRun = _managedFormRun;
                returnValue__.isEnabled = CastHelper.ToBoolean((int)DLWIPParameters.find().FeatureCustomViewsEnabled);

                if (constructPostHandler != null)
                {
                    prePostArgs.setArg(@"_managedFormRun", _managedFormRun);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.POST);
                    prePostArgs.setReturnValue(returnValue__);
                    constructPostHandler.Invoke(prePostArgs);
                    returnValue__ = (DLWIPCustomViewManager)prePostArgs.getReturnValue();
                }

                return returnValue__;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::construct", 21U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPCustomViewManager.construct", 1, @"ixsalio");
                }
            }
        }

        public void changeViewImpl(string _invoiceCategory)
        {
            XppPrePostArgs prePostArgs = default;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::changeView", 39U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPCustomViewManager.changeView", 1, @"ixsalio");
                if (changeViewPreHandler != null || changeViewPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (changeViewPreHandler != null)
                    {
                        prePostArgs.addArg(@"_invoiceCategory", EdtHelper.GetEdtStringTruncated(_invoiceCategory, @"DLWIPInvoiceCategoryId"));
                        changeViewPreHandler.Invoke(prePostArgs);
                        _invoiceCategory = CastHelper.ObjectToString(prePostArgs.getArg(@"_invoiceCategory"));
                    }
                }

                _invoiceCategory = EdtHelper.GetEdtStringTruncated(_invoiceCategory, @"DLWIPInvoiceCategoryId");

                if (isEnabled)
                {
                    configuration.Find(configuration.__tablehandle());
                    configuration.FirstOnly();
                    FormRunConfiguration _configuration = configuration;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_configuration, PredefinedFunctions.Fieldname2id(_configuration.__tablehandle(), @"RecId")), new valueNode(DLWIPInvoiceCategory.find(_invoiceCategory).FormRunConfigurationId), EqualToOperator), configuration);
                    configuration.EndFind();

                    disableOnInvalidConfiguration();

                    if (isEnabled)
                    {
                        changeViewInternal();
                    }
                }

                if (changeViewPostHandler != null)
                {
                    prePostArgs.setArg(@"_invoiceCategory", _invoiceCategory);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.POST);
                    changeViewPostHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::changeView", 39U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPCustomViewManager.changeView", 1, @"ixsalio");
                }
            }
        }

        private void disableOnInvalidConfiguration()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::disableOnInvalidConfiguration", 55U);
                if (!TrueFalseHelper.TrueFalse(configuration))
                {
                    isEnabled = Global.checkFailed(LabelHelper.GetLabel(@"DLWIP", @"DLWIP077"));
                }
                if ((string.IsNullOrEmpty(configuration.User) ? TrueFalseHelper.TrueFalse(configuration.PublishedFromConfiguration) : true) || !EqualHelper.Equal(configuration.Owner, managedFormRun.name()))
                {
                    isEnabled = false;
                    Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"DLWIP", @"DLWIP099"), configuration.RecId));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::disableOnInvalidConfiguration", 55U);
            }
        }

        private void changeViewInternal()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::changeViewInternal", 68U);
                FormButtonControl viewButtonControl = this.getViewButtonControl();
                FormRun tempformrun = null;
                Args temparg = (Args)(new Args(@"FormRunConfigurationViewSelection")).VerifyKernelClass();
                temparg.caller(this.managedFormRun);
                tempformrun = (FormRun)((ClassFactory)XppObjectBase.GetClassFactoryVar()).formRunClass(temparg);
                tempformrun.init();
                var tmp1 = tempformrun;
                XppObjectBase.MakeReflectionCallOnObjectType(tmp1, @"viewButtonClicked", new object[] { viewButtonControl });
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::changeViewInternal", 68U);
            }
        }

        private FormButtonControl getViewButtonControl()
        {
            FormButtonControl returnValue__;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::getViewButtonControl", 88U);
                string buttonName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.int642str(configuration.RecId), @"FormControlName");

                FormControl viewControl = managedFormRun.design().controlName(buttonName);

                if (TrueFalseHelper.TrueFalse(viewControl) && !(viewControl is FormButtonControl))
                {
                    isEnabled = false;
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel(@"DLWIP", @"DLWIP078")));
                }

                if (!TrueFalseHelper.TrueFalse(viewControl))
                {
                    viewControl = managedFormRun.design().addControl(FormControlType.Button, PredefinedFunctions.int642str(configuration.RecId));
                    viewControl.visible(false);
                }

                returnValue__ = (FormButtonControl)viewControl;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPCustomViewManager.xpp", @"Dynamics.AX.Application.DLWIPCustomViewManager::getViewButtonControl", 88U);
            }
            return returnValue__;
        }

        private System.Collections.Generic.Stack<int> getExecutionCounter(string methodName)
        {
            if (executionCounters == null)
            {
                executionCounters = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> counter;
            if (executionCounters.TryGetValue(methodName, out counter))
            {
                return counter;
            }
            else
            {
                counter = new System.Collections.Generic.Stack<int>();
                executionCounters.Add(methodName, counter);
                return counter;
            }
        }

        private void removeExecutionCounter(string methodName)
        {
            executionCounters.Remove(methodName);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getStaticExecutionCounter()
        {
            return XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DLWIPCustomViewManager).TypeHandle.Value, 1)) as System.Collections.Generic.Stack<int>;
        }

        [SpecialName]
        public static void setStaticExecutionCounter(System.Collections.Generic.Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DLWIPCustomViewManager).TypeHandle.Value, 1), value);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DLWIPCustomViewManager), this);
            }
        }
    }
}
