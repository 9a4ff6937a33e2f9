#pragma warning disable 108
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    public class DLWIPVendInvWPApproverVendorParticipantProvider : XppObjectBase , WorkflowParticipantProvider
    {
        public class DLWIPVendInvWPApproverVendorParticipantProviderCoCHelper
        {
            public static List<DLWIPVendInvWPApproverVendorParticipantProvider.GetParticipantTokensDelegate> getParticipantTokensList = new List<DLWIPVendInvWPApproverVendorParticipantProvider.GetParticipantTokensDelegate>(4);
            public static List<System.Type> getParticipantTokensTypeList = new List<System.Type>(4);
            public static List<DLWIPVendInvWPApproverVendorParticipantProvider.ResolveDelegate> resolveList = new List<DLWIPVendInvWPApproverVendorParticipantProvider.ResolveDelegate>(4);
            public static List<System.Type> resolveTypeList = new List<System.Type>(4);
            public static List<DLWIPVendInvWPApproverVendorParticipantProvider.ConstructDelegate> constructList = new List<DLWIPVendInvWPApproverVendorParticipantProvider.ConstructDelegate>(4);
            [DebuggerHidden]
            public static WorkflowParticipantTokenList nextGetParticipantTokens(DLWIPVendInvWPApproverVendorParticipantProvider instance)
            {
                Stack<int> callStack = instance.getCallStack("getParticipantTokens");
                Stack<int> stack = callStack;
                if (callStack != null && getParticipantTokensList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < getParticipantTokensList.Count)
                    {
                        while (num < getParticipantTokensTypeList.Count)
                        {
                            if (instance.GetType().Equals(getParticipantTokensTypeList[num]) || instance.GetType().IsSubclassOf(getParticipantTokensTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num >= getParticipantTokensList.Count)
                        {
                            stack.Pop();
                            stack.Push(num);
                        }
                        else
                        {
                            DLWIPVendInvWPApproverVendorParticipantProvider.GetParticipantTokensDelegate next = getParticipantTokensList[num];
                            DLWIPVendInvWPApproverVendorParticipantProvider target = instance;
                            Stack<int> currentStack = stack;
                            currentStack.Pop();
                            currentStack.Push(num + 1);
                            return next(target);
                        }
                    }
                }
                return instance.getParticipantTokensCore();
            }
            [DebuggerHidden]
            public static WorkflowUserList nextResolve(DLWIPVendInvWPApproverVendorParticipantProvider instance, WorkflowContext arg0, string arg1)
            {
                Stack<int> callStack = instance.getCallStack("resolve");
                Stack<int> stack = callStack;
                if (callStack != null && resolveList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < resolveList.Count)
                    {
                        while (num < resolveTypeList.Count)
                        {
                            if (instance.GetType().Equals(resolveTypeList[num]) || instance.GetType().IsSubclassOf(resolveTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num >= resolveList.Count)
                        {
                            stack.Pop();
                            stack.Push(num);
                        }
                        else
                        {
                            DLWIPVendInvWPApproverVendorParticipantProvider.ResolveDelegate next = resolveList[num];
                            DLWIPVendInvWPApproverVendorParticipantProvider target = instance;
                            WorkflowContext context = arg0;
                            string participantTokenName = arg1;
                            Stack<int> currentStack = stack;
                            currentStack.Pop();
                            currentStack.Push(num + 1);
                            return next(target, context, participantTokenName);
                        }
                    }
                }
                return instance.resolveCore(arg0, arg1);
            }
            [DebuggerHidden]
            public static DLWIPVendInvWPApproverVendorParticipantProvider nextConstruct(DLWIPVendInvWPApproverVendorParticipantProvider instance)
            {
                Stack<int> callStack = DLWIPVendInvWPApproverVendorParticipantProvider.getConstructCallStack();
                Stack<int> stack = callStack;
                if (callStack != null && constructList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < constructList.Count)
                    {
                        DLWIPVendInvWPApproverVendorParticipantProvider.ConstructDelegate next = constructList[num];
                        Stack<int> currentStack = stack;
                        currentStack.Pop();
                        currentStack.Push(num + 1);
                        return next();
                    }
                }
                return DLWIPVendInvWPApproverVendorParticipantProvider.constructCore();
            }
        }
        public delegate DLWIPVendInvWPApproverVendorParticipantProvider ConstructDelegate();
        public delegate WorkflowParticipantTokenList GetParticipantTokensDelegate(DLWIPVendInvWPApproverVendorParticipantProvider p0);
        public delegate WorkflowUserList ResolveDelegate(DLWIPVendInvWPApproverVendorParticipantProvider p0, WorkflowContext p1, string p2);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvWPApproverVendorParticipantProviderId;

        public static XppPrePostDelegate getParticipantTokensPreHandler;

        public static XppPrePostDelegate getParticipantTokensPostHandler;

        public static XppPrePostDelegate resolvePreHandler;

        public static XppPrePostDelegate resolvePostHandler;

        public static XppPrePostDelegate constructPreHandler;

        public static XppPrePostDelegate constructPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;
        
        [DebuggerHidden]
        public DLWIPVendInvWPApproverVendorParticipantProvider()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvWPApproverVendorParticipantProvider()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"DLWIPVendInvWPApproverVendorParticipantProvider");
                __k_DLWIPVendInvWPApproverVendorParticipantProviderId = PredefinedFunctions
                    .ClassName2Id(@"DLWIPVendInvWPApproverVendorParticipantProvider");
                __InitConstantFields();
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException(
                    @"InvalidObjectIDAssignment: No ID could be assigned by runtime", 
                    e);
            }
        }
        
        private static string pendingVendorInvoiceEmployeeResponsibleToken
        {
            get
            {
                return DLWIPVendInvWPApproverVendorParticipantProvider
                    .__k_pendingVendorInvoiceEmployeeResponsibleToken;
            }
        }
        
        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            DLWIPVendInvWPApproverVendorParticipantProvider
                .__k_pendingVendorInvoiceEmployeeResponsibleToken = ((string)@"PendingVendorInvoiceEmployeeResponsible");
        }
        
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), 
        DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(
                    XppSessionStaticVariableHelper.GetObjectInSession(
                        XppSessionStaticVariableHelper.GetKey(
                            (long)typeof(DLWIPVendInvWPApproverVendorParticipantProvider).TypeHandle.Value, 
                            1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey(
                        (long)typeof(DLWIPVendInvWPApproverVendorParticipantProvider).TypeHandle.Value, 
                        1), 
                    value);
            }
        }
        
        public override int handle()
        {
            return __k_DLWIPVendInvWPApproverVendorParticipantProviderId;
        }
        
        /// <summary>
        /// The <c>getParticipantTokens</c> returns workflow participation tokens.
        /// </summary>
        /// <returns>
        /// The list of workflow participation tokens name-label.
        /// </returns>
        [DebuggerHidden]
        public virtual WorkflowParticipantTokenList getParticipantTokens()
        {
            if (DLWIPVendInvWPApproverVendorParticipantProvider.DLWIPVendInvWPApproverVendorParticipantProviderCoCHelper.getParticipantTokensList.Count <= 0)
            {
                return getParticipantTokensCore();
            }
            Stack<int> callStack = default(Stack<int>);
            try
            {
                callStack = getCallStack("getParticipantTokens");
                callStack.Push(0);
                return DLWIPVendInvWPApproverVendorParticipantProvider.DLWIPVendInvWPApproverVendorParticipantProviderCoCHelper.nextGetParticipantTokens(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCallStack("getParticipantTokens");
                }
            }
        }
        
        public WorkflowParticipantTokenList getParticipantTokensCore()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            var inPublisherScope = false;
            WorkflowParticipantTokenList result;
            try{
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverVendorParticipantProvider.xpp", @"Dynamics.AX.Application.DLWIPVendInvWPApproverVendorParticipantProvider::getParticipantTokens", 13u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvWPApproverVendorParticipantProvider.getParticipantTokens", ((uint)1), @"ixsalio");
                if (DLWIPVendInvWPApproverVendorParticipantProvider.getParticipantTokensPreHandler != null || DLWIPVendInvWPApproverVendorParticipantProvider.getParticipantTokensPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    
                    if (DLWIPVendInvWPApproverVendorParticipantProvider.getParticipantTokensPreHandler != null)
                    {
                        DLWIPVendInvWPApproverVendorParticipantProvider.getParticipantTokensPreHandler(prePostArgs);
                    }
                }
                
                WorkflowParticipantTokenList tokenList = WorkflowParticipantTokenList.construct();
                tokenList.add(@"MainContactWorker", LabelHelper.GetLabel(((string)@"DLWIP"), ((string)@"DLWIP1002")));
                tokenList.add(DLWIPVendInvWPApproverVendorParticipantProvider.pendingVendorInvoiceEmployeeResponsibleToken, LabelHelper.GetLabel(((string)@"DLWIP"), ((string)@"DLWIP00001")));
                result = tokenList;
                if (null != DLWIPVendInvWPApproverVendorParticipantProvider.getParticipantTokensPostHandler)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    
                    DLWIPVendInvWPApproverVendorParticipantProvider.getParticipantTokensPostHandler(prePostArgs);
                    
                    result = (WorkflowParticipantTokenList) prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverVendorParticipantProvider.xpp", @"Dynamics.AX.Application.DLWIPVendInvWPApproverVendorParticipantProvider::getParticipantTokens", 13u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvWPApproverVendorParticipantProvider.getParticipantTokens", ((uint)1), @"ixsalio");
            }
            
            return result;
        }
        
        /// <summary>
        /// The <c>resolve</c> method returns <c>WorkflowUserList</c> to resolve list
        /// by participant token.
        /// </summary>
        /// <param name="_context">
        /// The workflow context.
        /// </param>
        /// <param name="_participantTokenName">
        /// The token name of the participant.
        /// </param>
        /// <returns>
        /// The <c>WorkflowUserList</c> .
        /// </returns>
        [DebuggerHidden]
        public virtual WorkflowUserList resolve([In] WorkflowContext _context, [In] string _participantTokenName)
        {
            if (DLWIPVendInvWPApproverVendorParticipantProvider.DLWIPVendInvWPApproverVendorParticipantProviderCoCHelper.resolveList.Count <= 0)
            {
                return resolveCore(_context, _participantTokenName);
            }
            Stack<int> callStack = default(Stack<int>);
            try
            {
                callStack = getCallStack("resolve");
                callStack.Push(0);
                return DLWIPVendInvWPApproverVendorParticipantProvider.DLWIPVendInvWPApproverVendorParticipantProviderCoCHelper.nextResolve(this, _context, _participantTokenName);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCallStack("resolve");
                }
            }
        }
        
        public WorkflowUserList resolveCore([In] WorkflowContext _context, [In] string _participantTokenName)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            var inPublisherScope = false;
            WorkflowUserList result;
            try{
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverVendorParticipantProvider.xpp", @"Dynamics.AX.Application.DLWIPVendInvWPApproverVendorParticipantProvider::resolve", 39u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvWPApproverVendorParticipantProvider.resolve", ((uint)1), @"ixsalio");
                if (DLWIPVendInvWPApproverVendorParticipantProvider.resolvePreHandler != null || DLWIPVendInvWPApproverVendorParticipantProvider.resolvePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    
                    if (DLWIPVendInvWPApproverVendorParticipantProvider.resolvePreHandler != null)
                    {
                        prePostArgs.addArg(@"_context", _context);
                        prePostArgs.addArg(@"_participantTokenName", ((string)EdtHelper.GetEdtStringTruncated(_participantTokenName, @"WorkflowParticipantToken")));
                        
                        DLWIPVendInvWPApproverVendorParticipantProvider.resolvePreHandler(prePostArgs);
                        
                        _context = (WorkflowContext) prePostArgs.getArg(@"_context");
                        _participantTokenName = CastHelper.ObjectToString(prePostArgs.getArg(@"_participantTokenName"));
                    }
                }
                
                WorkflowUserList userList = WorkflowUserList.construct();
                _participantTokenName = ((string)EdtHelper.GetEdtStringTruncated(_participantTokenName, @"WorkflowParticipantToken"));
                if (!TrueFalseHelper.TrueFalse(_participantTokenName))
                {
                    throw XppExceptions.Throw(Global.error(LabelHelper.GetLabel(((string)@"SYS"), ((string)@"@SYS105453"))));
                }
                VendInvoiceInfoTable vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId(_context.parmRecId());
                string tokenName = ((string)_participantTokenName);
                if (EqualHelper.Equal(tokenName, ((string)@"MainContactWorker")))
                {
                    VendTable vendTable = vendInvoiceInfoTable.vendTable_OrderAccount();
                    userList.add(DirPersonUserEx.worker2UserId(vendTable.MainContactWorker));
                }
                else if (EqualHelper.Equal(tokenName, DLWIPVendInvWPApproverVendorParticipantProvider.pendingVendorInvoiceEmployeeResponsibleToken))
                {
                    userList.add(DirPersonUserEx.worker2UserId((long)vendInvoiceInfoTable.getFieldValue(@"DLWIPMainContactWorker")));
                }
                result = userList;
                if (null != DLWIPVendInvWPApproverVendorParticipantProvider.resolvePostHandler)
                {
                    prePostArgs.setArg(@"_context", _context);
                    prePostArgs.setArg(@"_participantTokenName", _participantTokenName);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    
                    DLWIPVendInvWPApproverVendorParticipantProvider.resolvePostHandler(prePostArgs);
                    
                    result = (WorkflowUserList) prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverVendorParticipantProvider.xpp", @"Dynamics.AX.Application.DLWIPVendInvWPApproverVendorParticipantProvider::resolve", 39u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvWPApproverVendorParticipantProvider.resolve", ((uint)1), @"ixsalio");
            }
            
            return result;
        }
        
        /// <summary>
        /// The <c>construct</c> method returns a new object of <c>DLWIPVendInvWPApproverVendorParticipantProvider</c>.
        /// </summary>
        /// <returns>
        /// The new object of the <c>DLWIPVendInvWPApproverVendorParticipantProvider</c> class.
        /// </returns>
        [DebuggerHidden]
        public static DLWIPVendInvWPApproverVendorParticipantProvider construct()
        {
            if (DLWIPVendInvWPApproverVendorParticipantProvider.DLWIPVendInvWPApproverVendorParticipantProviderCoCHelper.constructList.Count <= 0)
            {
                return constructCore();
            }
            try
            {
                if (getConstructCallStack() == null)
                {
                    setConstructCallStack(new Stack<int>());
                }
                getConstructCallStack().Push(0);
                return DLWIPVendInvWPApproverVendorParticipantProvider.DLWIPVendInvWPApproverVendorParticipantProviderCoCHelper.nextConstruct(null);
            }
            finally
            {
                getConstructCallStack().Pop();
                if (getConstructCallStack().Count <= 0)
                {
                    setConstructCallStack(null);
                }
            }
        }
        
        public static DLWIPVendInvWPApproverVendorParticipantProvider constructCore()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            var inPublisherScope = false;
            __InitStaticFields();
            DLWIPVendInvWPApproverVendorParticipantProvider result;
            try{
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverVendorParticipantProvider.xpp", @"Dynamics.AX.Application.DLWIPVendInvWPApproverVendorParticipantProvider::construct", 44u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvWPApproverVendorParticipantProvider.construct", ((uint)1), @"ixsalio");
                if (DLWIPVendInvWPApproverVendorParticipantProvider.constructPreHandler != null || DLWIPVendInvWPApproverVendorParticipantProvider.constructPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    
                    if (DLWIPVendInvWPApproverVendorParticipantProvider.constructPreHandler != null)
                    {
                        DLWIPVendInvWPApproverVendorParticipantProvider.constructPreHandler(prePostArgs);
                    }
                }
                result = new DLWIPVendInvWPApproverVendorParticipantProvider();
                if (null != DLWIPVendInvWPApproverVendorParticipantProvider.constructPostHandler)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    
                    DLWIPVendInvWPApproverVendorParticipantProvider.constructPostHandler(prePostArgs);
                    
                    result = (DLWIPVendInvWPApproverVendorParticipantProvider) prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverVendorParticipantProvider.xpp", @"Dynamics.AX.Application.DLWIPVendInvWPApproverVendorParticipantProvider::construct", 44u);
                if (inPublisherScope)
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvWPApproverVendorParticipantProvider.construct", ((uint)1), @"ixsalio");
            }
            
            return result;
        }
        
        private Stack<int> getCallStack(string methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (callStacks.TryGetValue(methodName, out result))
            {
                return result;
            }
            result = new Stack<int>();
            callStacks.Add(methodName, result);
            return result;
        }
        
        private void removeCallStack(string methodName)
        {
            callStacks.Remove(methodName);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> getConstructCallStack()
        {
            __InitStaticFields();
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendInvWPApproverVendorParticipantProvider).TypeHandle.Value, 2));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructCallStack(Stack<int> callStack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendInvWPApproverVendorParticipantProvider).TypeHandle.Value, 2), callStack);
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(
                    typeof(DLWIPVendInvWPApproverVendorParticipantProvider),
                    this);
            }
        }

        private static string __k_pendingVendorInvoiceEmployeeResponsibleToken;
    }
}
