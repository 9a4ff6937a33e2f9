namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public  class DLWIPVendInvWPApproverProjectParticipantProvider : XppObjectBase, WorkflowParticipantProvider
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvWPApproverProjectParticipantProviderId;
        
        public static XppPrePostDelegate getParticipantTokensPre;
        
        public static XppPrePostDelegate getParticipantTokensPost;
        
        public static XppPrePostDelegate resolvePre;
        
        public static XppPrePostDelegate resolvePost;
        
        public static XppPrePostDelegate constructPre;
        
        public static XppPrePostDelegate constructPost;
        
        private const int JoinMode = 2;
        
        private const int EqualOperator = 18;
        
        private const int AndOperator = 13;
        
        [DebuggerHidden()]
        public DLWIPVendInvWPApproverProjectParticipantProvider()
        {
        }
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        [DebuggerHidden()]
        static DLWIPVendInvWPApproverProjectParticipantProvider()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(typeof(DLWIPVendInvWPApproverProjectParticipantProvider).Name);
                // Resolve AOT IDs
                __k_DLWIPVendInvWPApproverProjectParticipantProviderId = PredefinedFunctions.ClassName2Id(typeof(DLWIPVendInvWPApproverProjectParticipantProvider).Name);
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        [DebuggerHidden()]
        public override int handle()
        {
            return __k_DLWIPVendInvWPApproverProjectParticipantProviderId;
        }
        
        [DebuggerHidden()]
        public virtual WorkflowParticipantTokenList getParticipantTokens()
        {
            if (DLWIPVendInvWPApproverProjectParticipantProviderCoCHelper.getParticipantTokensList.Count > 0)
            {
                #region Method call pipeline
                Stack<int> pipelineMethodIndexStack = null;
                try
                {
                    pipelineMethodIndexStack = __pipelineIndexState("getParticipantTokens");
                    pipelineMethodIndexStack.Push(0);
                    return DLWIPVendInvWPApproverProjectParticipantProviderCoCHelper.getParticipantTokens(this);
                }
                finally
                {
                    pipelineMethodIndexStack.Pop();
                    if (pipelineMethodIndexStack.Count <= 0)
                    {
                        __pipelineIndexState("getParticipantTokens", true);
                    }
                }
                #endregion
            }
            else
            {
                return __DLWIPVendInvWPApproverProjectParticipantProvider_Base_getParticipantTokens();
            }
        }
        
        public WorkflowParticipantTokenList __DLWIPVendInvWPApproverProjectParticipantProvider_Base_getParticipantTokens()
        {
            XppPrePostArgs preEventArgs = default(XppPrePostArgs);
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverProjectParticipantProvider.xpp", "Dynamics.AX.Application.DLWIPVendInvWPApproverProjectParticipantProvider::getParticipantTokens", 12);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvWPApproverProjectParticipantProvider.getParticipantTokens", 1, "ixsalio");
                
                if (getParticipantTokensPre != null || getParticipantTokensPost != null)
                {
                    preEventArgs = new XppPrePostArgs(this);
                    if (getParticipantTokensPre != null)
                    {
                        getParticipantTokensPre(preEventArgs);
                    }
                }
                
                WorkflowParticipantTokenList tokens = WorkflowParticipantTokenList.construct();
                tokens.add("WorkerResponsibleSales", LabelHelper.GetLabel("DLWIP", "DLWIP1005"));
                tokens.add("WorkerResponsible", LabelHelper.GetLabel("DLWIP", "DLWIP1006"));
                tokens.add("WorkerResponsibleFinancial", LabelHelper.GetLabel("DLWIP", "DLWIP1007"));
                
                var returnValue = tokens;
                
                /* Post Event */
                if (getParticipantTokensPost != null)
                {
                    preEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preEventArgs.setReturnValue(returnValue);
                    getParticipantTokensPost(preEventArgs);
                    returnValue = (WorkflowParticipantTokenList) preEventArgs.getReturnValue();
                }
                
                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverProjectParticipantProvider.xpp", "Dynamics.AX.Application.DLWIPVendInvWPApproverProjectParticipantProvider::getParticipantTokens", 12);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvWPApproverProjectParticipantProvider.getParticipantTokens", 1, "ixsalio");
                }
                
            }
        }
        
        [DebuggerHidden()]
        public virtual WorkflowUserList resolve([In()] WorkflowContext _context, [In()] string _participantTokenName)
        {
            if (DLWIPVendInvWPApproverProjectParticipantProviderCoCHelper.resolveList.Count > 0)
            {
                #region Method call pipeline
                Stack<int> pipelineMethodIndexStack = null;
                try
                {
                    pipelineMethodIndexStack = __pipelineIndexState("resolve");
                    pipelineMethodIndexStack.Push(0);
                    return DLWIPVendInvWPApproverProjectParticipantProviderCoCHelper.resolve(this, _context, _participantTokenName);
                }
                finally
                {
                    pipelineMethodIndexStack.Pop();
                    if (pipelineMethodIndexStack.Count <= 0)
                    {
                        __pipelineIndexState("resolve", true);
                    }
                }
                #endregion
            }
            else
            {
                return __DLWIPVendInvWPApproverProjectParticipantProvider_Base_resolve(_context, _participantTokenName);
            }
        }
        
        public WorkflowUserList __DLWIPVendInvWPApproverProjectParticipantProvider_Base_resolve([In()] WorkflowContext _context, [In()] string _participantTokenName)
        {
            XppPrePostArgs preEventArgs = default(XppPrePostArgs);
            VendInvoiceInfoLine invoiceLine = null;
            VendInvoiceInfoLine_Project project = null;
            ProjTable projTable = null;
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverProjectParticipantProvider.xpp", "Dynamics.AX.Application.DLWIPVendInvWPApproverProjectParticipantProvider::resolve", 70);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvWPApproverProjectParticipantProvider.resolve", 1, "ixsalio");
                
                if (resolvePre != null || resolvePost != null)
                {
                    preEventArgs = new XppPrePostArgs(this);
                    if (resolvePre != null)
                    {
                        preEventArgs.addArg("_context", _context);
                        preEventArgs.addArg("_participantTokenName", EdtHelper.GetEdtStringTruncated(_participantTokenName, "WorkflowParticipantToken"));
                        resolvePre(preEventArgs);
                        
                        _context = (WorkflowContext) preEventArgs.getArg("_context");
                        _participantTokenName = CastHelper.ObjectToString(preEventArgs.getArg("_participantTokenName"));
                    }
                }
                
                WorkflowUserList users = WorkflowUserList.construct();
                _participantTokenName = EdtHelper.GetEdtStringTruncated(_participantTokenName, "WorkflowParticipantToken");
                
                if (!TrueFalseHelper.TrueFalse(_participantTokenName))
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS105453")));
                }
                VendInvoiceInfoTable invoiceTable = VendInvoiceInfoTable.findRecId(_context.parmRecId());
                invoiceLine = new VendInvoiceInfoLine();
                project = new VendInvoiceInfoLine_Project();
                projTable = new ProjTable();
                
                if (EqualHelper.Equal(_participantTokenName, "WorkerResponsibleSales"))
                {
                    projTable.Search(projTable.__tablehandle());
                    FieldList groupByFields = new FieldList();
                    groupByFields.Add(ProjTable.__k_WorkerResponsibleSales_ID, 0);
                    projTable.AggregationList(groupByFields);
                    project.Join(JoinMode, projTable, project.__tablehandle());
                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(projTable, ProjTable.__k_ProjId_ID),
                            PredefinedFunctions.newFieldExpr(project, VendInvoiceInfoLine_Project.__k_ProjId_ID),
                            EqualOperator),
                        project);
                    invoiceLine.Join(JoinMode, project, invoiceLine.__tablehandle());
                    binNode lineCondition = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(invoiceLine, PredefinedFunctions.Fieldname2id(invoiceLine.__tablehandle(), "RecId")),
                        PredefinedFunctions.newFieldExpr(project, VendInvoiceInfoLine_Project.__k_VendInvoiceInfoLineRefRecId_ID),
                        EqualOperator);
                    lineCondition = PredefinedFunctions.newBinNode(
                        lineCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(invoiceLine, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(invoiceTable.TableRefId), EqualOperator),
                        AndOperator);
                    lineCondition = PredefinedFunctions.newBinNode(
                        lineCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(invoiceLine, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(invoiceTable.ParmId), EqualOperator),
                        AndOperator);
                    PredefinedFunctions.Where(lineCondition, invoiceLine);
                    while (projTable.NextRec())
                    {
                        users.add(DirPersonUserEx.worker2UserId(projTable.WorkerResponsibleSales));
                    }
                }
                else if (EqualHelper.Equal(_participantTokenName, "WorkerResponsible"))
                {
                    projTable.Search(projTable.__tablehandle());
                    FieldList groupByFields = new FieldList();
                    groupByFields.Add(ProjTable.__k_WorkerResponsible_ID, 0);
                    projTable.AggregationList(groupByFields);
                    project.Join(JoinMode, projTable, project.__tablehandle());
                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(projTable, ProjTable.__k_ProjId_ID),
                            PredefinedFunctions.newFieldExpr(project, VendInvoiceInfoLine_Project.__k_ProjId_ID),
                            EqualOperator),
                        project);
                    invoiceLine.Join(JoinMode, project, invoiceLine.__tablehandle());
                    binNode lineCondition = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(invoiceLine, PredefinedFunctions.Fieldname2id(invoiceLine.__tablehandle(), "RecId")),
                        PredefinedFunctions.newFieldExpr(project, VendInvoiceInfoLine_Project.__k_VendInvoiceInfoLineRefRecId_ID),
                        EqualOperator);
                    lineCondition = PredefinedFunctions.newBinNode(
                        lineCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(invoiceLine, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(invoiceTable.TableRefId), EqualOperator),
                        AndOperator);
                    lineCondition = PredefinedFunctions.newBinNode(
                        lineCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(invoiceLine, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(invoiceTable.ParmId), EqualOperator),
                        AndOperator);
                    PredefinedFunctions.Where(lineCondition, invoiceLine);
                    while (projTable.NextRec())
                    {
                        users.add(DirPersonUserEx.worker2UserId(projTable.WorkerResponsible));
                    }
                }
                else if (EqualHelper.Equal(_participantTokenName, "WorkerResponsibleFinancial"))
                {
                    projTable.Search(projTable.__tablehandle());
                    FieldList groupByFields = new FieldList();
                    groupByFields.Add(ProjTable.__k_WorkerResponsibleFinancial_ID, 0);
                    projTable.AggregationList(groupByFields);
                    project.Join(JoinMode, projTable, project.__tablehandle());
                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(projTable, ProjTable.__k_ProjId_ID),
                            PredefinedFunctions.newFieldExpr(project, VendInvoiceInfoLine_Project.__k_ProjId_ID),
                            EqualOperator),
                        project);
                    invoiceLine.Join(JoinMode, project, invoiceLine.__tablehandle());
                    binNode lineCondition = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(invoiceLine, PredefinedFunctions.Fieldname2id(invoiceLine.__tablehandle(), "RecId")),
                        PredefinedFunctions.newFieldExpr(project, VendInvoiceInfoLine_Project.__k_VendInvoiceInfoLineRefRecId_ID),
                        EqualOperator);
                    lineCondition = PredefinedFunctions.newBinNode(
                        lineCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(invoiceLine, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(invoiceTable.TableRefId), EqualOperator),
                        AndOperator);
                    lineCondition = PredefinedFunctions.newBinNode(
                        lineCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(invoiceLine, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(invoiceTable.ParmId), EqualOperator),
                        AndOperator);
                    PredefinedFunctions.Where(lineCondition, invoiceLine);
                    while (projTable.NextRec())
                    {
                        users.add(DirPersonUserEx.worker2UserId(projTable.WorkerResponsibleFinancial));
                    }
                }
                
                var returnValue = users;
                
                /* Post Event */
                if (resolvePost != null)
                {
                    preEventArgs.setArg("_context", _context);
                    preEventArgs.setArg("_participantTokenName", _participantTokenName);
                    
                    preEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preEventArgs.setReturnValue(returnValue);
                    resolvePost(preEventArgs);
                    returnValue = (WorkflowUserList) preEventArgs.getReturnValue();
                }
                
                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverProjectParticipantProvider.xpp", "Dynamics.AX.Application.DLWIPVendInvWPApproverProjectParticipantProvider::resolve", 70);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvWPApproverProjectParticipantProvider.resolve", 1, "ixsalio");
                }
                
                invoiceLine?.dispose();
                project?.dispose();
                projTable?.dispose();
            }
        }
        
        [DebuggerHidden()]
        public static DLWIPVendInvWPApproverProjectParticipantProvider construct()
        {
            if (DLWIPVendInvWPApproverProjectParticipantProviderCoCHelper.constructList.Count > 0)
            {
                #region Method call pipeline
                try
                {
                    if (__pipelineMethodIndexStack() == null)
                    {
                        __pipelineMethodIndexStack(new Stack<int>());
                    }
                    __pipelineMethodIndexStack().Push(0);
                    return DLWIPVendInvWPApproverProjectParticipantProviderCoCHelper.construct(null);
                }
                finally
                {
                    __pipelineMethodIndexStack().Pop();
                    if (__pipelineMethodIndexStack().Count <= 0)
                    {
                        __pipelineMethodIndexStack(null);
                    }
                }
                #endregion
            }
            else
            {
                return DLWIPVendInvWPApproverProjectParticipantProvider.__DLWIPVendInvWPApproverProjectParticipantProvider_Base_construct();
            }
        }
        
        public static DLWIPVendInvWPApproverProjectParticipantProvider __DLWIPVendInvWPApproverProjectParticipantProvider_Base_construct()
        {
            XppPrePostArgs preEventArgs = default(XppPrePostArgs);
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverProjectParticipantProvider.xpp", "Dynamics.AX.Application.DLWIPVendInvWPApproverProjectParticipantProvider::construct", 75);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendInvWPApproverProjectParticipantProvider.construct", 1, "ixsalio");
                
                if (constructPre != null || constructPost != null)
                {
                    preEventArgs = new XppPrePostArgs(null);
                    if (constructPre != null)
                    {
                        constructPre(preEventArgs);
                    }
                }
                
                var returnValue = new DLWIPVendInvWPApproverProjectParticipantProvider();
                
                /* Post Event */
                if (constructPost != null)
                {
                    preEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preEventArgs.setReturnValue(returnValue);
                    constructPost(preEventArgs);
                    returnValue = (DLWIPVendInvWPApproverProjectParticipantProvider) preEventArgs.getReturnValue();
                }
                
                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvWPApproverProjectParticipantProvider.xpp", "Dynamics.AX.Application.DLWIPVendInvWPApproverProjectParticipantProvider::construct", 75);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendInvWPApproverProjectParticipantProvider.construct", 1, "ixsalio");
                }
                
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __pipelineIndexStates;
        
        private Stack<int> __pipelineIndexState(string key)
        {
            if (__pipelineIndexStates == null)
            {
                __pipelineIndexStates = new Dictionary<string, Stack<int>>();
            }
            
            Stack<int> index;
            if (__pipelineIndexStates.TryGetValue(key, out index))
            {
                return index;
            }
            else
            {
                index = new Stack<int>();
                __pipelineIndexStates.Add(key, index);
                return index;
            }
        }
        
        private void __pipelineIndexState(string key, bool remove)
        {
            __pipelineIndexStates.Remove(key);
        }
        
        [SpecialName()]
        public static Stack<int> __pipelineMethodIndexStack()
        {
            return  (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendInvWPApproverProjectParticipantProvider).TypeHandle.Value, 1));
        }
        
        [SpecialName()]
        public static void __pipelineMethodIndexStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendInvWPApproverProjectParticipantProvider).TypeHandle.Value, 1), value);
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvWPApproverProjectParticipantProvider), this);
            }
        }
        
        public class DLWIPVendInvWPApproverProjectParticipantProviderCoCHelper
        {
            public static List<WorkflowParticipantTokenList_Delegate> getParticipantTokensList = new List<WorkflowParticipantTokenList_Delegate>(4);
            public static List<Type> getParticipantTokensTypeList = new List<Type>(4);
            
            public static List<WorkflowUserList_Delegate> resolveList = new List<WorkflowUserList_Delegate>(4);
            public static List<Type> resolveTypeList = new List<Type>(4);
            
            public static List<DLWIPVendInvWPApproverProjectParticipantProvider_Delegate> constructList = new List<DLWIPVendInvWPApproverProjectParticipantProvider_Delegate>(4);
            
            [DebuggerHidden()]
            public static WorkflowParticipantTokenList getParticipantTokens(DLWIPVendInvWPApproverProjectParticipantProvider instance)
            {
                Stack<int> pipelineMethodIndexStack = instance.__pipelineIndexState("getParticipantTokens");
                Stack<int> currentPipelineIndex = pipelineMethodIndexStack;
                
                if (pipelineMethodIndexStack != null && getParticipantTokensList != null && currentPipelineIndex.Count != 0)
                {
                    int currentIndex;
                    
                    currentIndex = currentPipelineIndex.Peek();
                    if (currentIndex < getParticipantTokensList.Count)
                    {
                        //find next handler matching actual type
                        while (currentIndex < getParticipantTokensTypeList.Count && !(instance.GetType().Equals(getParticipantTokensTypeList[currentIndex]) || instance.GetType().IsSubclassOf(getParticipantTokensTypeList[currentIndex])))
                            currentIndex++;
                        
                        if (currentIndex < getParticipantTokensList.Count)
                        {
                            WorkflowParticipantTokenList_Delegate dlg = getParticipantTokensList[currentIndex];
                            DLWIPVendInvWPApproverProjectParticipantProvider self = instance;
                            
                            Stack<int> tmp = currentPipelineIndex;
                            tmp.Pop();
                            tmp.Push(currentIndex + 1);
                            return dlg(self);
                        }
                        
                        currentPipelineIndex.Pop();
                        currentPipelineIndex.Push(currentIndex);
                    }
                }
                
                return instance.__DLWIPVendInvWPApproverProjectParticipantProvider_Base_getParticipantTokens();
            }
            
            [DebuggerHidden()]
            public static WorkflowUserList resolve(
                DLWIPVendInvWPApproverProjectParticipantProvider instance,
                [In()] WorkflowContext arg0,
                [In()] string arg1)
            {
                Stack<int> pipelineMethodIndexStack = instance.__pipelineIndexState("resolve");
                Stack<int> currentPipelineIndex = pipelineMethodIndexStack;
                
                if (pipelineMethodIndexStack != null && resolveList != null && currentPipelineIndex.Count != 0)
                {
                    int currentIndex;
                    
                    currentIndex = currentPipelineIndex.Peek();
                    if (currentIndex < resolveList.Count)
                    {
                        //find next handler matching actual type
                        while (currentIndex < resolveTypeList.Count && !(instance.GetType().Equals(resolveTypeList[currentIndex]) || instance.GetType().IsSubclassOf(resolveTypeList[currentIndex])))
                            currentIndex++;
                        
                        if (currentIndex < resolveList.Count)
                        {
                            WorkflowUserList_Delegate dlg = resolveList[currentIndex];
                            DLWIPVendInvWPApproverProjectParticipantProvider self = instance;
                            WorkflowContext localArg0 = arg0;
                            string localArg1 = arg1;
                            
                            Stack<int> tmp = currentPipelineIndex;
                            tmp.Pop();
                            tmp.Push(currentIndex + 1);
                            return dlg(self, localArg0, localArg1);
                        }
                        
                        currentPipelineIndex.Pop();
                        currentPipelineIndex.Push(currentIndex);
                    }
                }
                
                return instance.__DLWIPVendInvWPApproverProjectParticipantProvider_Base_resolve(arg0, arg1);
            }
            
            [DebuggerHidden()]
            public static DLWIPVendInvWPApproverProjectParticipantProvider construct(DLWIPVendInvWPApproverProjectParticipantProvider instance)
            {
                Stack<int> currentPipelineIndex = DLWIPVendInvWPApproverProjectParticipantProvider.__pipelineMethodIndexStack();
                
                if (currentPipelineIndex != null && constructList != null && currentPipelineIndex.Count != 0)
                {
                    int currentIndex;
                    
                    currentIndex = currentPipelineIndex.Peek();
                    
                    if (currentIndex < constructList.Count)
                    {
                        DLWIPVendInvWPApproverProjectParticipantProvider_Delegate dlg = constructList[currentIndex];
                        
                        Stack<int> tmp = currentPipelineIndex;
                        tmp.Pop();
                        tmp.Push(currentIndex + 1);
                        return dlg();
                    }
                }
                
                return DLWIPVendInvWPApproverProjectParticipantProvider.__DLWIPVendInvWPApproverProjectParticipantProvider_Base_construct();
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public delegate DLWIPVendInvWPApproverProjectParticipantProvider DLWIPVendInvWPApproverProjectParticipantProvider_Delegate();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public delegate WorkflowParticipantTokenList WorkflowParticipantTokenList_Delegate(DLWIPVendInvWPApproverProjectParticipantProvider p0);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public delegate WorkflowUserList WorkflowUserList_Delegate(DLWIPVendInvWPApproverProjectParticipantProvider p0, WorkflowContext p1, string p2);
    }
}
