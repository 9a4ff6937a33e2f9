namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.WindowsAzure.Storage;
    using Microsoft.WindowsAzure.Storage.Blob;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class DLWIPERImportFormatSourceSettingsFormEvents : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPERImportFormatSourceSettingsFormEventsId;
        public static XppPrePostDelegate postInitPreHandler;
        public static XppPrePostDelegate postInitPostHandler;
        public static XppPrePostDelegate preCloseOkPreHandler;
        public static XppPrePostDelegate preCloseOkPostHandler;
        public static XppPrePostDelegate testConnectionClickedPreHandler;
        public static XppPrePostDelegate testConnectionClickedPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;

        [DebuggerHidden]
        public DLWIPERImportFormatSourceSettingsFormEvents()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPERImportFormatSourceSettingsFormEvents()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPERImportFormatSourceSettingsFormEvents");
                __k_DLWIPERImportFormatSourceSettingsFormEventsId = PredefinedFunctions.ClassName2Id("DLWIPERImportFormatSourceSettingsFormEvents");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DLWIPERImportFormatSourceSettingsFormEventsId;
        }

        [DebuggerHidden, PostHandlerFor("ERImportFormatSourceSettings", "init")]
        public static void ERImportFormatSourceSettings_Post_init([In] XppPrePostArgs args)
        {
            if (DLWIPERImportFormatSourceSettingsFormEventsCoCHelper.ERImportFormatSourceSettings_Post_initList.Count > 0)
            {
                try
                {
                    if (getPostInitChainStack() == null)
                    {
                        setPostInitChainStack(new System.Collections.Generic.Stack<int>());
                    }
                    getPostInitChainStack().Push(0);
                    DLWIPERImportFormatSourceSettingsFormEventsCoCHelper.nextPostInit(null, args);
                }
                finally
                {
                    getPostInitChainStack().Pop();
                    if (getPostInitChainStack().Count <= 0)
                    {
                        setPostInitChainStack(null);
                    }
                }
            }
            else
            {
                postInitImpl(args);
            }
        }

        public static void postInitImpl([In] XppPrePostArgs args)
        {
            bool inPublisherScope = false;
            XppPrePostArgs eventArgs = null;
            FormRun run = null;
            ERIImportFileSourceSettingsStorage storage = null;
            DLWIPERImportFormatSourceAzureBlobStorageSettings settings = null;
            FormCheckBoxControl enableControl = null;
            FormStringControl connectionStringControl = null;
            nint tryPrefix = 0;
            int retryCount = 0;
            int tryStartLevel = 0;
            int tryBlockLevel = 0;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERImportFormatSourceSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWIPERImportFormatSourceSettingsFormEvents::ERImportFormatSourceSettings_Post_init", 0x27);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPERImportFormatSourceSettingsFormEvents.ERImportFormatSourceSettings_Post_init", 1, "ixsalio");
                if ((postInitPreHandler != null) || (postInitPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(null);
                    if (postInitPreHandler != null)
                    {
                        eventArgs.addArg("args", args);
                        postInitPreHandler(eventArgs);
                        args = (XppPrePostArgs) eventArgs.getArg("args");
                    }
                }
                run = (FormRun) args.getThis();
                storage = (ERIImportFileSourceSettingsStorage) args.getThis();
                settings = getSaveInFolderSettings(storage);
                enableControl = (FormCheckBoxControl) run.design().controlName("AzureBlobStorageEnable");
                enableControl.@checked(settings.isEnabled());
                connectionStringControl = (FormStringControl) run.design().controlName("AzureBlobStorageConnectionString");
                retryCount = PredefinedFunctions.SwapOutRetryCount();
                tryStartLevel = PredefinedFunctions.TryStart(ref tryPrefix);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        connectionStringControl.text(((xApplication)(Application)XppObjectBase.GetApplVar()).Decrypt(settings.parmAzureBlobStorageConnectionString()));
                    }
                    catch (Exception exception)
                    {
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(exception);
                        PredefinedFunctions.ttsabort();
                        if (tryStartLevel != 0)
                        {
                            throw;
                        }
                        Global.info(LabelHelper.GetLabel("DLWIP", "DLWIP2011"));
                        connectionStringControl.text("");
                    }
                }
                finally
                {
                    nint deletedPrefix = PredefinedFunctions.delprefix(tryPrefix);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }
                FormStringControl newPathControl = (FormStringControl) run.design().controlName("AzureBlobStorageNew");
                newPathControl.text(settings.parmAzureBlobStorageImportPathNew());
                FormStringControl failedPathControl = (FormStringControl) run.design().controlName("AzureBlobStorageFailed");
                failedPathControl.text(settings.parmAzureBlobStorageImportPathFailed());
                FormStringControl successPathControl = (FormStringControl) run.design().controlName("AzureBlobStorageSuccess");
                successPathControl.text(settings.parmAzureBlobStorageImportPathSuccess());
                if (postInitPostHandler != null)
                {
                    eventArgs.setArg("args", args);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInitPostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERImportFormatSourceSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWIPERImportFormatSourceSettingsFormEvents::ERImportFormatSourceSettings_Post_init", 0x27);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPERImportFormatSourceSettingsFormEvents.ERImportFormatSourceSettings_Post_init", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden, PreHandlerFor("ERImportFormatSourceSettings", "closeOk")]
        public static void ERFormatDestinationSettings_Pre_closeOk([In] XppPrePostArgs args)
        {
            if (DLWIPERImportFormatSourceSettingsFormEventsCoCHelper.ERFormatDestinationSettings_Pre_closeOkList.Count > 0)
            {
                try
                {
                    if (getPreCloseOkChainStack() == null)
                    {
                        setPreCloseOkChainStack(new System.Collections.Generic.Stack<int>());
                    }
                    getPreCloseOkChainStack().Push(0);
                    DLWIPERImportFormatSourceSettingsFormEventsCoCHelper.nextPreCloseOk(null, args);
                }
                finally
                {
                    getPreCloseOkChainStack().Pop();
                    if (getPreCloseOkChainStack().Count <= 0)
                    {
                        setPreCloseOkChainStack(null);
                    }
                }
            }
            else
            {
                preCloseOkImpl(args);
            }
        }

        public static void preCloseOkImpl([In] XppPrePostArgs args)
        {
            bool inPublisherScope = false;
            XppPrePostArgs eventArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERImportFormatSourceSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWIPERImportFormatSourceSettingsFormEvents::ERFormatDestinationSettings_Pre_closeOk", 0x3e);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPERImportFormatSourceSettingsFormEvents.ERFormatDestinationSettings_Pre_closeOk", 1, "ixsalio");
                if ((preCloseOkPreHandler != null) || (preCloseOkPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(null);
                    if (preCloseOkPreHandler != null)
                    {
                        eventArgs.addArg("args", args);
                        preCloseOkPreHandler(eventArgs);
                        args = (XppPrePostArgs) eventArgs.getArg("args");
                    }
                }
                FormRun run = (FormRun) args.getThis();
                ERIImportFileSourceSettingsStorage storage = (ERIImportFileSourceSettingsStorage) args.getThis();
                DLWIPERImportFormatSourceAzureBlobStorageSettings saveInFolderSettings = getSaveInFolderSettings(storage);
                FormCheckBoxControl enableControl = (FormCheckBoxControl) run.design().controlName("AzureBlobStorageEnable");
                saveInFolderSettings.setEnabled(enableControl.@checked());
                FormStringControl connectionStringControl = (FormStringControl) run.design().controlName("AzureBlobStorageConnectionString");
                saveInFolderSettings.parmAzureBlobStorageConnectionString((object[]) ((xApplication)(Application)XppObjectBase.GetApplVar()).Encrypt(connectionStringControl.text()));
                FormStringControl newPathControl = (FormStringControl) run.design().controlName("AzureBlobStorageNew");
                saveInFolderSettings.parmAzureBlobStorageImportPathNew(newPathControl.text());
                FormStringControl failedPathControl = (FormStringControl) run.design().controlName("AzureBlobStorageFailed");
                saveInFolderSettings.parmAzureBlobStorageImportPathFailed(failedPathControl.text());
                FormStringControl successPathControl = (FormStringControl) run.design().controlName("AzureBlobStorageSuccess");
                saveInFolderSettings.parmAzureBlobStorageImportPathSuccess(successPathControl.text());
                if (preCloseOkPostHandler != null)
                {
                    eventArgs.setArg("args", args);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preCloseOkPostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERImportFormatSourceSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWIPERImportFormatSourceSettingsFormEvents::ERFormatDestinationSettings_Pre_closeOk", 0x3e);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPERImportFormatSourceSettingsFormEvents.ERFormatDestinationSettings_Pre_closeOk", 1, "ixsalio");
                }
            }
        }

        private static DLWIPERImportFormatSourceAzureBlobStorageSettings getSaveInFolderSettings([In] ERIImportFileSourceSettingsStorage _settingsStorage)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERImportFormatSourceSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWIPERImportFormatSourceSettingsFormEvents::getSaveInFolderSettings", 0x49);
                DLWIPERImportFormatSourceAzureBlobStorageSettings settingsByKey = (DLWIPERImportFormatSourceAzureBlobStorageSettings) _settingsStorage.getSettingsByKey(DLWIPERImportFormatSourceAzureBlobStorageSettings.SettingsKey);
                if (EqualHelper.Equal(settingsByKey, (XppObjectBase) null))
                {
                    settingsByKey = new DLWIPERImportFormatSourceAzureBlobStorageSettings();
                    _settingsStorage.addSettings(settingsByKey);
                }
                return settingsByKey;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERImportFormatSourceSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWIPERImportFormatSourceSettingsFormEvents::getSaveInFolderSettings", 0x49);
            }
        }

        [DebuggerHidden, FormControlEventHandler("AzureBlobStorageTestConnectionButton", FormControlEventType.Clicked), SuppressBPWarning("BPParameterNotUsed", "Parameter required by the even interface.")]
        public static void AzureBlobStorageTestConnectionButton_OnClicked([In] FormControl sender, [In] FormControlEventArgs e)
        {
            if (DLWIPERImportFormatSourceSettingsFormEventsCoCHelper.AzureBlobStorageTestConnectionButton_OnClickedList.Count > 0)
            {
                try
                {
                    if (getTestConnectionChainStack() == null)
                    {
                        setTestConnectionChainStack(new System.Collections.Generic.Stack<int>());
                    }
                    getTestConnectionChainStack().Push(0);
                    DLWIPERImportFormatSourceSettingsFormEventsCoCHelper.nextTestConnectionClicked(null, sender, e);
                }
                finally
                {
                    getTestConnectionChainStack().Pop();
                    if (getTestConnectionChainStack().Count <= 0)
                    {
                        setTestConnectionChainStack(null);
                    }
                }
            }
            else
            {
                testConnectionClickedImpl(sender, e);
            }
        }

        public static void testConnectionClickedImpl([In] FormControl sender, [In] FormControlEventArgs e)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERImportFormatSourceSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWIPERImportFormatSourceSettingsFormEvents::AzureBlobStorageTestConnectionButton_OnClicked", 0x65);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPERImportFormatSourceSettingsFormEvents.AzureBlobStorageTestConnectionButton_OnClicked", 1, "ixsalio");
                if ((testConnectionClickedPreHandler != null) || (testConnectionClickedPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (testConnectionClickedPreHandler != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        testConnectionClickedPreHandler(args);
                        sender = (FormControl) args.getArg("sender");
                        e = (FormControlEventArgs) args.getArg("e");
                    }
                }
                FormStringControl connectionStringControl = (FormStringControl) sender.formRun().design().controlName("AzureBlobStorageConnectionString");
                string connectionString = connectionStringControl.text();
                if (!string.IsNullOrEmpty(connectionString))
                {
                    CloudStorageAccount account = CloudStorageAccount.Parse(connectionString);
                    CloudBlobClient client = account.CreateCloudBlobClient();
                    bool connected = false;
                    try
                    {
                        client.ListContainersSegmented(null);
                        connected = true;
                    }
                    catch (StorageException)
                    {
                        connected = false;
                    }
                    if (connected && TrueFalseHelper.TrueFalse(account) && TrueFalseHelper.TrueFalse(client))
                    {
                        Global.info(LabelHelper.GetLabel("DLWIP", "DLWIP2010"));
                    }
                    else
                    {
                        Global.warning(LabelHelper.GetLabel("DLWIP", "DLWIP2009"));
                    }
                }
                else
                {
                    Global.warning(LabelHelper.GetLabel("DLWIP", "DLWIP2008"));
                }
                if (testConnectionClickedPostHandler != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    testConnectionClickedPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERImportFormatSourceSettingsFormEvents.xpp", "Dynamics.AX.Application.DLWIPERImportFormatSourceSettingsFormEvents::AzureBlobStorageTestConnectionButton_OnClicked", 0x65);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPERImportFormatSourceSettingsFormEvents.AzureBlobStorageTestConnectionButton_OnClicked", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getChainStack(string methodName)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (this.chainStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            this.chainStacks.Add(methodName, stack);
            return stack;
        }

        private void removeChainStack(string methodName)
        {
            this.chainStacks.Remove(methodName);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getPostInitChainStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPERImportFormatSourceSettingsFormEvents).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setPostInitChainStack(System.Collections.Generic.Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPERImportFormatSourceSettingsFormEvents).TypeHandle.Value, 1), (object) stack);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getPreCloseOkChainStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPERImportFormatSourceSettingsFormEvents).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setPreCloseOkChainStack(System.Collections.Generic.Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPERImportFormatSourceSettingsFormEvents).TypeHandle.Value, 2), (object) stack);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getTestConnectionChainStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPERImportFormatSourceSettingsFormEvents).TypeHandle.Value, 3));
        }

        [SpecialName]
        public static void setTestConnectionChainStack(System.Collections.Generic.Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPERImportFormatSourceSettingsFormEvents).TypeHandle.Value, 3), (object) stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPERImportFormatSourceSettingsFormEvents), this);
            }
        }

        public class DLWIPERImportFormatSourceSettingsFormEventsCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPERImportFormatSourceSettingsFormEvents.PostInitDelegate> ERImportFormatSourceSettings_Post_initList = new System.Collections.Generic.List<DLWIPERImportFormatSourceSettingsFormEvents.PostInitDelegate>(4);
            public static System.Collections.Generic.List<DLWIPERImportFormatSourceSettingsFormEvents.PreCloseOkDelegate> ERFormatDestinationSettings_Pre_closeOkList = new System.Collections.Generic.List<DLWIPERImportFormatSourceSettingsFormEvents.PreCloseOkDelegate>(4);
            public static System.Collections.Generic.List<DLWIPERImportFormatSourceSettingsFormEvents.TestConnectionClickedDelegate> AzureBlobStorageTestConnectionButton_OnClickedList = new System.Collections.Generic.List<DLWIPERImportFormatSourceSettingsFormEvents.TestConnectionClickedDelegate>(4);

            [DebuggerHidden]
            public static void nextPostInit(DLWIPERImportFormatSourceSettingsFormEvents instance, [In] XppPrePostArgs arg0)
            {
                System.Collections.Generic.Stack<int> sessionStack = DLWIPERImportFormatSourceSettingsFormEvents.getPostInitChainStack();
                System.Collections.Generic.Stack<int> chainStack = sessionStack;
                if (((sessionStack != null) && (ERImportFormatSourceSettings_Post_initList != null)) && (chainStack.Count != 0))
                {
                    int index = chainStack.Peek();
                    if (index < ERImportFormatSourceSettings_Post_initList.Count)
                    {
                        DLWIPERImportFormatSourceSettingsFormEvents.PostInitDelegate handler = ERImportFormatSourceSettings_Post_initList[index];
                        XppPrePostArgs args = arg0;
                        System.Collections.Generic.Stack<int> stack = chainStack;
                        stack.Pop();
                        stack.Push(index + 1);
                        handler.Invoke(args);
                        return;
                    }
                }
                DLWIPERImportFormatSourceSettingsFormEvents.postInitImpl(arg0);
            }

            [DebuggerHidden]
            public static void nextPreCloseOk(DLWIPERImportFormatSourceSettingsFormEvents instance, [In] XppPrePostArgs arg0)
            {
                System.Collections.Generic.Stack<int> sessionStack = DLWIPERImportFormatSourceSettingsFormEvents.getPreCloseOkChainStack();
                System.Collections.Generic.Stack<int> chainStack = sessionStack;
                if (((sessionStack != null) && (ERFormatDestinationSettings_Pre_closeOkList != null)) && (chainStack.Count != 0))
                {
                    int index = chainStack.Peek();
                    if (index < ERFormatDestinationSettings_Pre_closeOkList.Count)
                    {
                        DLWIPERImportFormatSourceSettingsFormEvents.PreCloseOkDelegate handler = ERFormatDestinationSettings_Pre_closeOkList[index];
                        XppPrePostArgs args = arg0;
                        System.Collections.Generic.Stack<int> stack = chainStack;
                        stack.Pop();
                        stack.Push(index + 1);
                        handler.Invoke(args);
                        return;
                    }
                }
                DLWIPERImportFormatSourceSettingsFormEvents.preCloseOkImpl(arg0);
            }

            [DebuggerHidden]
            public static void nextTestConnectionClicked(DLWIPERImportFormatSourceSettingsFormEvents instance, [In] FormControl arg0, [In] FormControlEventArgs arg1)
            {
                System.Collections.Generic.Stack<int> sessionStack = DLWIPERImportFormatSourceSettingsFormEvents.getTestConnectionChainStack();
                System.Collections.Generic.Stack<int> chainStack = sessionStack;
                if (((sessionStack != null) && (AzureBlobStorageTestConnectionButton_OnClickedList != null)) && (chainStack.Count != 0))
                {
                    int index = chainStack.Peek();
                    if (index < AzureBlobStorageTestConnectionButton_OnClickedList.Count)
                    {
                        DLWIPERImportFormatSourceSettingsFormEvents.TestConnectionClickedDelegate handler = AzureBlobStorageTestConnectionButton_OnClickedList[index];
                        FormControl sender = arg0;
                        FormControlEventArgs eventArgs = arg1;
                        System.Collections.Generic.Stack<int> stack = chainStack;
                        stack.Pop();
                        stack.Push(index + 1);
                        handler.Invoke(sender, eventArgs);
                        return;
                    }
                }
                DLWIPERImportFormatSourceSettingsFormEvents.testConnectionClickedImpl(arg0, arg1);
            }
        }

        public delegate void PostInitDelegate(XppPrePostArgs _param0);

        public delegate void PreCloseOkDelegate(XppPrePostArgs _param0);

        public delegate void TestConnectionClickedDelegate(FormControl sender, FormControlEventArgs e);
    }
}
