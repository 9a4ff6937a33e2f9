namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class DLWIPVendInvoiceHeaderWorkflow_Payment : VendInvoiceWorkflow, IValidateWorkflowWorkItemAction
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceHeaderWorkflow_PaymentId;
        
        public VendInvoiceInfoTable vendInvoiceInfoTable;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoiceHeaderWorkflow_Payment), this);
            }
        }
        
        public class DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper
        {
            public static System.Collections.Generic.List<parmVendInvoiceInfoTable_Delegate> parmVendInvoiceInfoTableList = new System.Collections.Generic.List<parmVendInvoiceInfoTable_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> parmVendInvoiceInfoTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<submit_Delegate> submitList = new System.Collections.Generic.List<submit_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> submitTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<reSubmit_Delegate> reSubmitList = new System.Collections.Generic.List<reSubmit_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> reSubmitTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<construct_Delegate> constructList = new System.Collections.Generic.List<construct_Delegate>(4);
            
            public static System.Collections.Generic.List<findWorkflowConfigurationToActivate_Delegate> findWorkflowConfigurationToActivateList = new System.Collections.Generic.List<findWorkflowConfigurationToActivate_Delegate>(4);
            
            public static System.Collections.Generic.List<main_Delegate> mainList = new System.Collections.Generic.List<main_Delegate>(4);
            
            public static System.Collections.Generic.List<getInstance_Delegate> getInstanceList = new System.Collections.Generic.List<getInstance_Delegate>(4);
            
            public static System.Collections.Generic.List<validate_Delegate> validateList = new System.Collections.Generic.List<validate_Delegate>(4);
            
            public static System.Collections.Generic.List<System.Type> validateTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHidden()]
            public static VendInvoiceInfoTable parmVendInvoiceInfoTable_next(DLWIPVendInvoiceHeaderWorkflow_Payment instance, VendInvoiceInfoTable _vendInvoiceInfoTable, bool _useDefault)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("parmVendInvoiceInfoTable");
                
                if (callStack != null && parmVendInvoiceInfoTableList != null && callStack.Count != 0)
                {
                    int index;
                    
                    index = callStack.Peek();
                    
                    if (index < parmVendInvoiceInfoTableList.Count)
                    {
                        while (index < parmVendInvoiceInfoTableTypeList.Count)
                        {
                            bool typeMatches = instance.GetType().Equals(parmVendInvoiceInfoTableTypeList[index]) || instance.GetType().IsSubclassOf(parmVendInvoiceInfoTableTypeList[index]);
                            
                            if (typeMatches)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < parmVendInvoiceInfoTableList.Count)
                        {
                            parmVendInvoiceInfoTable_Delegate next = parmVendInvoiceInfoTableList[index];
                            
                            callStack.Pop();
                            
                            callStack.Push(index + 1);
                            
                            return next(instance, _vendInvoiceInfoTable);
                        }
                        
                        callStack.Pop();
                        
                        callStack.Push(index);
                    }
                }
                
                return instance.parmVendInvoiceInfoTable_coc(_vendInvoiceInfoTable, _useDefault);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void submit_next(DLWIPVendInvoiceHeaderWorkflow_Payment instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("submit");
                
                if (callStack != null && submitList != null && callStack.Count != 0)
                {
                    int index;
                    
                    index = callStack.Peek();
                    
                    if (index < submitList.Count)
                    {
                        while (index < submitTypeList.Count)
                        {
                            bool typeMatches = instance.GetType().Equals(submitTypeList[index]) || instance.GetType().IsSubclassOf(submitTypeList[index]);
                            
                            if (typeMatches)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < submitList.Count)
                        {
                            submit_Delegate next = submitList[index];
                            
                            callStack.Pop();
                            
                            callStack.Push(index + 1);
                            
                            next(instance);
                            
                            return;
                        }
                        
                        callStack.Pop();
                        
                        callStack.Push(index);
                    }
                }
                
                instance.submit_coc();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void reSubmit_next(DLWIPVendInvoiceHeaderWorkflow_Payment instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("reSubmit");
                
                if (callStack != null && reSubmitList != null && callStack.Count != 0)
                {
                    int index;
                    
                    index = callStack.Peek();
                    
                    if (index < reSubmitList.Count)
                    {
                        while (index < reSubmitTypeList.Count)
                        {
                            bool typeMatches = instance.GetType().Equals(reSubmitTypeList[index]) || instance.GetType().IsSubclassOf(reSubmitTypeList[index]);
                            
                            if (typeMatches)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < reSubmitList.Count)
                        {
                            reSubmit_Delegate next = reSubmitList[index];
                            
                            callStack.Pop();
                            
                            callStack.Push(index + 1);
                            
                            next(instance);
                            
                            return;
                        }
                        
                        callStack.Pop();
                        
                        callStack.Push(index);
                    }
                }
                
                instance.reSubmit_coc();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static DLWIPVendInvoiceHeaderWorkflow_Payment construct_next(DLWIPVendInvoiceHeaderWorkflow_Payment instance)
            {
                System.Collections.Generic.Stack<int> callStack = DLWIPVendInvoiceHeaderWorkflow_Payment.constructCallStack();
                
                if (callStack != null && constructList != null && callStack.Count != 0)
                {
                    int index;
                    
                    index = callStack.Peek();
                    if (index < constructList.Count)
                    {
                        var temp = constructList[index];
                        
                        callStack.Pop();
                        
                        callStack.Push(index + 1);
                        
                        return temp();
                    }
                }
                
                return DLWIPVendInvoiceHeaderWorkflow_Payment.construct_coc();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static WorkflowVersionTable findWorkflowConfigurationToActivate_next(DLWIPVendInvoiceHeaderWorkflow_Payment instance, VendInvoiceInfoTable _vendInvoiceInfoTable)
            {
                System.Collections.Generic.Stack<int> callStack = DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivateCallStack();
                
                if (callStack != null && findWorkflowConfigurationToActivateList != null && callStack.Count != 0)
                {
                    int index;
                    
                    index = callStack.Peek();
                    if (index < findWorkflowConfigurationToActivateList.Count)
                    {
                        var temp = findWorkflowConfigurationToActivateList[index];
                        
                        callStack.Pop();
                        
                        callStack.Push(index + 1);
                        
                        return temp(_vendInvoiceInfoTable);
                    }
                }
                
                return DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivate_coc(_vendInvoiceInfoTable);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void main_next(DLWIPVendInvoiceHeaderWorkflow_Payment instance, Args _args)
            {
                System.Collections.Generic.Stack<int> callStack = DLWIPVendInvoiceHeaderWorkflow_Payment.mainCallStack();
                
                if (callStack != null && mainList != null && callStack.Count != 0)
                {
                    int index;
                    
                    index = callStack.Peek();
                    
                    while (index < mainList.Count)
                    {
                        index = index + 1;
                        
                        callStack.Pop();
                        
                        callStack.Push(index);
                        
                        mainList[index - 1](_args);
                        
                        return;
                    }
                }
                
                DLWIPVendInvoiceHeaderWorkflow_Payment.main_coc(_args);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static VendInvoiceWorkflow getInstance_next(DLWIPVendInvoiceHeaderWorkflow_Payment instance, Args _args)
            {
                System.Collections.Generic.Stack<int> callStack = DLWIPVendInvoiceHeaderWorkflow_Payment.getInstanceCallStack();
                
                if (callStack != null && getInstanceList != null && callStack.Count != 0)
                {
                    int index;
                    
                    index = callStack.Peek();
                    
                    while (index < getInstanceList.Count)
                    {
                        int nextIndex;
                        
                        nextIndex = (index + 1);
                        
                        callStack.Pop();
                        
                        callStack.Push(nextIndex);
                        
                        return getInstanceList[index](_args);
                    }
                }
                
                return DLWIPVendInvoiceHeaderWorkflow_Payment.getInstance_coc(_args);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static bool validate_next(DLWIPVendInvoiceHeaderWorkflow_Payment instance, WorkflowWorkItemActionValidationContext _context)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("validate");
                
                if (callStack != null && validateList != null && callStack.Count != 0)
                {
                    int index;
                    
                    index = callStack.Peek();
                    
                    if (index < validateList.Count)
                    {
                        while (index < validateTypeList.Count)
                        {
                            bool typeMatches = instance.GetType().Equals(validateTypeList[index]) || instance.GetType().IsSubclassOf(validateTypeList[index]);
                            
                            if (typeMatches)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < validateList.Count)
                        {
                            validate_Delegate next = validateList[index];
                            
                            callStack.Pop();
                            
                            callStack.Push(index + 1);
                            
                            return next(instance, _context);
                        }
                        
                        callStack.Pop();
                        
                        callStack.Push(index);
                    }
                }
                
                return instance.validate_coc(_context);
            }
            
        }
        [System.Diagnostics.DebuggerHidden()]
        protected DLWIPVendInvoiceHeaderWorkflow_Payment()
        {
            __InitFields();

            if (__shouldCallNew(typeof(DLWIPVendInvoiceHeaderWorkflow_Payment)))
            {
                @new();
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceHeaderWorkflow_Payment()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceHeaderWorkflow_Payment");
                DLWIPVendInvoiceHeaderWorkflow_Payment.__k_DLWIPVendInvoiceHeaderWorkflow_PaymentId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceHeaderWorkflow_Payment");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        private void __InitFields()
        {
            vendInvoiceInfoTable = new VendInvoiceInfoTable();
        }
        
        public override int handle()
        {
            return __k_DLWIPVendInvoiceHeaderWorkflow_PaymentId;
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected override bool __shouldCallNew(System.Type _type)
        {
            return _type == typeof(DLWIPVendInvoiceHeaderWorkflow_Payment);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected new void @new()
        {
            bool publisherScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::new",
                                                                                                                           7u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.new", 
                                                                                                   1, 
                                                                                                   "ixsalio");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::new",
                                                                                                                          7u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.new", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual VendInvoiceInfoTable parmVendInvoiceInfoTable([System.Runtime.InteropServices.In()] VendInvoiceInfoTable _vendInvoiceInfoTable,
                                                                     [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                _vendInvoiceInfoTable = vendInvoiceInfoTable;
            }
            
            if (DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.parmVendInvoiceInfoTableList.Count <= 0)
            {
                return parmVendInvoiceInfoTable_coc(_vendInvoiceInfoTable, _useDefault);
            }
            
            System.Collections.Generic.Stack<int> callStack = default;
            
            try
            {
                callStack = getCallStack("parmVendInvoiceInfoTable");
                
                callStack.Push(0);
                
                return DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.parmVendInvoiceInfoTable_next(this, _vendInvoiceInfoTable, _useDefault);
            }
            finally
            {
                callStack.Pop();
                
                if (callStack.Count <= 0)
                {
                    removeCallStack("parmVendInvoiceInfoTable");
                }
            }
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public VendInvoiceInfoTable parmVendInvoiceInfoTable_coc([System.Runtime.InteropServices.In()] VendInvoiceInfoTable _vendInvoiceInfoTable,
                                                                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefault)
        {
            XppPrePostArgs __xpp_args_parmVendInvoiceInfoTable = default(XppPrePostArgs);
            bool publisherScope = false;
            VendInvoiceInfoTable __xpp_retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::parmVendInvoiceInfoTable",
                                                                                                                           23u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.parmVendInvoiceInfoTable", 
                                                                                                   1, 
                                                                                                   "ixsalio");
                
                if (parmVendInvoiceInfoTable_Pre != null || parmVendInvoiceInfoTable_Post != null)
                {
                    __xpp_args_parmVendInvoiceInfoTable = new XppPrePostArgs(this);
                    
                    if (parmVendInvoiceInfoTable_Pre != null)
                    {
                        __xpp_args_parmVendInvoiceInfoTable.addArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        
                        parmVendInvoiceInfoTable_Pre(__xpp_args_parmVendInvoiceInfoTable);
                        
                        _vendInvoiceInfoTable = DLWIPVendInvoiceHeaderWorkflow_Payment.mapToTable<VendInvoiceInfoTable>(__xpp_args_parmVendInvoiceInfoTable.getArg("_vendInvoiceInfoTable"));
                    }
                }
                
                vendInvoiceInfoTable = _vendInvoiceInfoTable;
                
                __xpp_retVal = vendInvoiceInfoTable;
                
                if (parmVendInvoiceInfoTable_Post != null)
                {
                    __xpp_args_parmVendInvoiceInfoTable.setArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    
                    __xpp_args_parmVendInvoiceInfoTable.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    
                    __xpp_args_parmVendInvoiceInfoTable.setReturnValue(__xpp_retVal);
                    
                    parmVendInvoiceInfoTable_Post(__xpp_args_parmVendInvoiceInfoTable);
                    
                    __xpp_retVal = DLWIPVendInvoiceHeaderWorkflow_Payment.mapToTable<VendInvoiceInfoTable>(__xpp_args_parmVendInvoiceInfoTable.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::parmVendInvoiceInfoTable",
                                                                                                                          23u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.parmVendInvoiceInfoTable", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
            
            return __xpp_retVal;
        }

        [System.Diagnostics.DebuggerHidden()]
        public override void submit()
        {
            if (DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.submitList.Count <= 0)
            {
                submit_coc();
                return;
            }
            
            System.Collections.Generic.Stack<int> callStack = default;
            
            try
            {
                callStack = getCallStack("submit");
                
                callStack.Push(0);
                
                DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.submit_next(this);
            }
            finally
            {
                callStack.Pop();
                
                if (callStack.Count <= 0)
                {
                    removeCallStack("submit");
                }
            }
        }

        public void submit_coc()
        {
            bool publisherScope = false;
            XppPrePostArgs __xpp_args_submit = default(XppPrePostArgs);
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::submit",
                                                                                                                           28u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.submit", 
                                                                                                   1, 
                                                                                                   "ixsalio");
                if (submit_Pre != null || submit_Post != null)
                {
                    __xpp_args_submit = new XppPrePostArgs(this);
                    
                    if (submit_Pre != null)
                    {
                        submit_Pre(__xpp_args_submit);
                    }
                }
                
                if (submit_Post != null)
                {
                    __xpp_args_submit.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    
                    submit_Post(__xpp_args_submit);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::submit",
                                                                                                                          28u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.submit", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public override void reSubmit()
        {
            if (DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.reSubmitList.Count <= 0)
            {
                reSubmit_coc();
                return;
            }
            
            System.Collections.Generic.Stack<int> callStack = default;
            
            try
            {
                callStack = getCallStack("reSubmit");
                
                callStack.Push(0);
                
                DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.reSubmit_next(this);
            }
            finally
            {
                callStack.Pop();
                
                if (callStack.Count <= 0)
                {
                    removeCallStack("reSubmit");
                }
            }
        }

        public void reSubmit_coc()
        {
            XppPrePostArgs __xpp_args_reSubmit = default(XppPrePostArgs);
            bool publisherScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::reSubmit",
                                                                                                                           59u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.reSubmit", 
                                                                                                   1, 
                                                                                                   "ixsalio");
                if (reSubmit_Pre != null || reSubmit_Post != null)
                {
                    __xpp_args_reSubmit = new XppPrePostArgs(this);
                    
                    if (reSubmit_Pre != null)
                    {
                        reSubmit_Pre(__xpp_args_reSubmit);
                    }
                }
                
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args.caller();
                
                WorkflowWorkItemTable workflowWorkItemTable = DLWIPVendInvoiceHeaderWorkflow_Payment.mapToTable<WorkflowWorkItemTable>(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "getActiveWorkflowWorkItem", new object[0]));
                
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(workflowWorkItemTable.RecId))
                {
                    WorkflowWorkItemActionDialog workItemActionDialog = WorkflowWorkItemActionDialog.construct(workflowWorkItemTable, WorkflowWorkItemActionType.Resubmit, (MenuFunction)new MenuFunction(args.menuItemName(), args.menuItemType()).VerifyKernelClass());
                    
                    if (actionDialog(workItemActionDialog))
                    {
                        WorkflowWorkItemActionManager.dispatchWorkItemAction(workflowWorkItemTable, workItemActionDialog.parmWorkflowComment(), workItemActionDialog.parmTargetUser(), WorkflowWorkItemActionType.Resubmit, args.menuItemName());
                        
                        VendInvoiceInfoTable.setRequestStatus(vendInvoiceInfoTable.RecId, VendInvoiceRequestStatus.InReview);
                    }
                }
                
                if (reSubmit_Post != null)
                {
                    __xpp_args_reSubmit.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    
                    reSubmit_Post(__xpp_args_reSubmit);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::reSubmit",
                                                                                                                          59u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.reSubmit", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private bool validateInUse([System.Runtime.InteropServices.In()] bool _doThrow, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefault)
        {
            bool __xpp_retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::validateInUse",
                                                                                                                           90u);
                if (_useDefault)
                {
                    _doThrow = true;
                }
                
                __xpp_retVal = true;
                
                if (string.IsNullOrEmpty(vendInvoiceInfoTable.ParmId) == false)
                {
                    PurchParmUpdate parmUpdate = vendInvoiceInfoTable.purchParmUpdate();
                    
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(parmUpdate.createdBy, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curusrid()) == false)
                    {
                        if (_doThrow)
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("AccountsPayable", "InvoiceInUseWorkflowError"), new object[] { vendInvoiceInfoTable.Num, parmUpdate.createdBy })));
                        }
                        
                        __xpp_retVal = false;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::validateInUse",
                                                                                                                          90u);
            }
            
            return __xpp_retVal;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static DLWIPVendInvoiceHeaderWorkflow_Payment construct()
        {
            if (DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.constructList.Count <= 0)
            {
                return construct_coc();
            }
            
            try
            {
                if (DLWIPVendInvoiceHeaderWorkflow_Payment.constructCallStack() == null)
                {
                    DLWIPVendInvoiceHeaderWorkflow_Payment.setConstructCallStack(new System.Collections.Generic.Stack<int>());
                }
                
                DLWIPVendInvoiceHeaderWorkflow_Payment.constructCallStack().Push(0);
                
                return DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.construct_next(null);
            }
            finally
            {
                DLWIPVendInvoiceHeaderWorkflow_Payment.constructCallStack().Pop();
                
                if (DLWIPVendInvoiceHeaderWorkflow_Payment.constructCallStack().Count <= 0)
                {
                    DLWIPVendInvoiceHeaderWorkflow_Payment.setConstructCallStack(null);
                }
            }
        }

        public static DLWIPVendInvoiceHeaderWorkflow_Payment construct_coc()
        {
            XppPrePostArgs __xpp_args_construct = default(XppPrePostArgs);
            bool publisherScope = false;
            DLWIPVendInvoiceHeaderWorkflow_Payment __xpp_retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::construct",
                                                                                                                           95u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.construct", 
                                                                                                   1, 
                                                                                                   "ixsalio");
                if (construct_Pre != null || construct_Post != null)
                {
                    __xpp_args_construct = new XppPrePostArgs(null);
                    
                    if (construct_Pre != null)
                    {
                        construct_Pre(__xpp_args_construct);
                    }
                }
                
                __xpp_retVal = new DLWIPVendInvoiceHeaderWorkflow_Payment();
                
                if (construct_Post != null)
                {
                    __xpp_args_construct.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    
                    __xpp_args_construct.setReturnValue(__xpp_retVal);
                    
                    construct_Post(__xpp_args_construct);
                    
                    __xpp_retVal = (DLWIPVendInvoiceHeaderWorkflow_Payment)(__xpp_args_construct.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::construct",
                                                                                                                          95u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.construct", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
            
            return __xpp_retVal;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static WorkflowVersionTable findWorkflowConfigurationToActivate([System.Runtime.InteropServices.In()] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            if (DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.findWorkflowConfigurationToActivateList.Count <= 0)
            {
                return DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivate_coc(_vendInvoiceInfoTable);
            }
            
            try
            {
                if (DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivateCallStack() == null)
                {
                    DLWIPVendInvoiceHeaderWorkflow_Payment.setFindWorkflowConfigurationToActivateCallStack(new System.Collections.Generic.Stack<int>());
                }
                
                DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivateCallStack().Push(0);
                
                return DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.findWorkflowConfigurationToActivate_next(null, _vendInvoiceInfoTable);
            }
            finally
            {
                DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivateCallStack().Pop();
                
                if (DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivateCallStack().Count <= 0)
                {
                    DLWIPVendInvoiceHeaderWorkflow_Payment.setFindWorkflowConfigurationToActivateCallStack(null);
                }
            }
        }

        public static WorkflowVersionTable findWorkflowConfigurationToActivate_coc([System.Runtime.InteropServices.In()] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            XppPrePostArgs __xpp_args_findWorkflowConfigurationToActivate = default(XppPrePostArgs);
            bool publisherScope = false;
            WorkflowVersionTable __xpp_retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::findWorkflowConfigurationToActivate",
                                                                                                                           118u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivate", 
                                                                                                   1, 
                                                                                                   "ixsalio");
                if (findWorkflowConfigurationToActivate_Pre != null || findWorkflowConfigurationToActivate_Post != null)
                {
                    __xpp_args_findWorkflowConfigurationToActivate = new XppPrePostArgs(null);
                    
                    if (findWorkflowConfigurationToActivate_Pre != null)
                    {
                        __xpp_args_findWorkflowConfigurationToActivate.addArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        
                        findWorkflowConfigurationToActivate_Pre(__xpp_args_findWorkflowConfigurationToActivate);
                        
                        _vendInvoiceInfoTable = DLWIPVendInvoiceHeaderWorkflow_Payment.mapToTable<VendInvoiceInfoTable>(__xpp_args_findWorkflowConfigurationToActivate.getArg("_vendInvoiceInfoTable"));
                    }
                }
                
                WorkflowVersionTable workflowVersionTable = new WorkflowVersionTable();
                workflowVersionTable = Workflow.findWorkflowConfigurationToActivate(_vendInvoiceInfoTable, "VendProcessInvoice");
                
                __xpp_retVal = workflowVersionTable;
                
                if (findWorkflowConfigurationToActivate_Post != null)
                {
                    __xpp_args_findWorkflowConfigurationToActivate.setArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    
                    __xpp_args_findWorkflowConfigurationToActivate.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    
                    __xpp_args_findWorkflowConfigurationToActivate.setReturnValue(__xpp_retVal);
                    
                    findWorkflowConfigurationToActivate_Post(__xpp_args_findWorkflowConfigurationToActivate);
                    
                    __xpp_retVal = DLWIPVendInvoiceHeaderWorkflow_Payment.mapToTable<WorkflowVersionTable>(__xpp_args_findWorkflowConfigurationToActivate.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::findWorkflowConfigurationToActivate",
                                                                                                                          118u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.findWorkflowConfigurationToActivate", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
            
            return __xpp_retVal;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void main([System.Runtime.InteropServices.In()] Args _args)
        {
            if (DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.mainList.Count <= 0)
            {
                main_coc(_args);
                return;
            }
            
            try
            {
                if (DLWIPVendInvoiceHeaderWorkflow_Payment.mainCallStack() == null)
                {
                    DLWIPVendInvoiceHeaderWorkflow_Payment.setMainCallStack(new System.Collections.Generic.Stack<int>());
                }
                
                DLWIPVendInvoiceHeaderWorkflow_Payment.mainCallStack().Push(0);
                
                DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.main_next(null, _args);
            }
            finally
            {
                DLWIPVendInvoiceHeaderWorkflow_Payment.mainCallStack().Pop();
                
                if (DLWIPVendInvoiceHeaderWorkflow_Payment.mainCallStack().Count <= 0)
                {
                    DLWIPVendInvoiceHeaderWorkflow_Payment.setMainCallStack(null);
                }
            }
        }

        public static void main_coc([System.Runtime.InteropServices.In()] Args _args)
        {
            XppPrePostArgs __xpp_args_main = default(XppPrePostArgs);
            nint infologPrefixLevel = default;
            int mutexTryBlockLevel = default;
            bool publisherScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::main",
                                                                                                                           184u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.main", 
                                                                                                   1, 
                                                                                                   "ixsalio");
                if (main_Pre != null || main_Post != null)
                {
                    __xpp_args_main = new XppPrePostArgs(null);
                    
                    if (main_Pre != null)
                    {
                        __xpp_args_main.addArg("_args", _args);
                        
                        main_Pre(__xpp_args_main);
                        
                        _args = (Args)(__xpp_args_main.getArg("_args"));
                    }
                }
                
                WorkflowWorkItemTable workflowWorkItem = new WorkflowWorkItemTable();
                
                string menuItemName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                
                FormRun formRun = null;
                
                DLWIPVendInvoiceHeaderWorkflow_Payment vendInvoiceHeadWf = (DLWIPVendInvoiceHeaderWorkflow_Payment)(getInstance(_args));
                
                VendInvoiceInfoTable vendInvoiceInfoTable = new VendInvoiceInfoTable();
                
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args))
                {
                    menuItemName = _args.menuItemName();
                    
                    formRun = (FormRun)(_args.caller());
                }
                else
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS25407")));
                }
                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(menuItemName, "VendInvoiceApprovalApprove"))
                {
                    Microsoft.Dynamics.Ax.Xpp.Common activeWorkItem = formRun.getActiveWorkflowWorkItem();
                    
                    if (activeWorkItem.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        workflowWorkItem = (WorkflowWorkItemTable)(object)activeWorkItem.GetMapTable();
                    }
                    else
                    {
                        workflowWorkItem = new WorkflowWorkItemTable();
                        workflowWorkItem.SetNullCursor();
                    }
                    
                    Microsoft.Dynamics.Ax.Xpp.Common workItemRecord = workflowWorkItem.getRecord();
                    
                    if (workItemRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        vendInvoiceInfoTable = (VendInvoiceInfoTable)(object)workItemRecord.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoTable = new VendInvoiceInfoTable();
                        vendInvoiceInfoTable.SetNullCursor();
                    }
                }
                else
                {
                    Microsoft.Dynamics.Ax.Xpp.Common argsRecord = _args.record();
                    
                    if (argsRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        vendInvoiceInfoTable = (VendInvoiceInfoTable)(object)argsRecord.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoTable = new VendInvoiceInfoTable();
                        vendInvoiceInfoTable.SetNullCursor();
                    }
                    
                    vendInvoiceInfoTable.Reread();
                }
                
                vendInvoiceHeadWf.parmVendInvoiceInfoTable(vendInvoiceInfoTable, false);
                int retry_count = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                int outerTransactionLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(ref infologPrefixLevel);
                
                try
                {
                    mutexTryBlockLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                        
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(menuItemName, "DLWIPVendInvoiceHeaderWorkflowReSubmit"))
                        {
                            vendInvoiceHeadWf.reSubmit();
                        }
                        else
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS23264"), new object[] { "DLWIPVendInvoiceHeaderWorkflow_Payment::main" })));
                        }
                    }
                    catch (System.Exception e)
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(mutexTryBlockLevel);
                        
                        Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(e);
                        
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                        
                        if (outerTransactionLevel != 0)
                        {
                            throw;
                        }
                        
                        Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS321204"), new object[] { vendInvoiceInfoTable.Num }));
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(infologPrefixLevel);

                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(mutexTryBlockLevel);
                    
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(retry_count);
                }
                
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun))
                {
                    formRun.updateWorkflowControls();
                }
                
                if (main_Post != null)
                {
                    __xpp_args_main.setArg("_args", _args);
                    
                    __xpp_args_main.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    
                    main_Post(__xpp_args_main);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::main",
                                                                                                                          184u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.main", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static VendInvoiceWorkflow getInstance([System.Runtime.InteropServices.In()] Args _args)
        {
            if (DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.getInstanceList.Count <= 0)
            {
                return DLWIPVendInvoiceHeaderWorkflow_Payment.getInstance_coc(_args);
            }
            
            try
            {
                if (DLWIPVendInvoiceHeaderWorkflow_Payment.getInstanceCallStack() == null)
                {
                    DLWIPVendInvoiceHeaderWorkflow_Payment.setGetInstanceCallStack(new System.Collections.Generic.Stack<int>());
                }
                
                DLWIPVendInvoiceHeaderWorkflow_Payment.getInstanceCallStack().Push(0);
                
                return DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.getInstance_next(null, _args);
            }
            finally
            {
                DLWIPVendInvoiceHeaderWorkflow_Payment.getInstanceCallStack().Pop();
                
                if (DLWIPVendInvoiceHeaderWorkflow_Payment.getInstanceCallStack().Count <= 0)
                {
                    DLWIPVendInvoiceHeaderWorkflow_Payment.setGetInstanceCallStack(null);
                }
            }
        }

        public static VendInvoiceWorkflow getInstance_coc([System.Runtime.InteropServices.In()] Args _args)
        {
            XppPrePostArgs __xpp_args_getInstance = default(XppPrePostArgs);
            bool publisherScope = false;
            VendInvoiceWorkflow __xpp_retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::getInstance",
                                                                                                                           218u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.getInstance", 
                                                                                                   1, 
                                                                                                   "ixsalio");
                if (getInstance_Pre != null || getInstance_Post != null)
                {
                    __xpp_args_getInstance = new XppPrePostArgs(null);
                    
                    if (getInstance_Pre != null)
                    {
                        __xpp_args_getInstance.addArg("_args", _args);
                        
                        getInstance_Pre(__xpp_args_getInstance);
                        
                        _args = (Args)(__xpp_args_getInstance.getArg("_args"));
                    }
                }
                
                VendInvoiceWorkflow vendInvoiceWorkflow = null;
                
                WorkflowWorkItemTable tempWorkflowWorkItemTable = new WorkflowWorkItemTable();
                
                int callerTableId = 0;
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args) ? Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args.caller()) : false)
                {
                    Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = _args.caller();
                    
                    tempWorkflowWorkItemTable = DLWIPVendInvoiceHeaderWorkflow_Payment.mapToTable<WorkflowWorkItemTable>(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "getActiveWorkflowWorkItem", new object[0]));
                }
                
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tempWorkflowWorkItemTable))
                {
                    callerTableId = tempWorkflowWorkItemTable.getRecord().TableId;
                }
                else
                {
                    callerTableId = _args.record().TableId;
                }
                
                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(callerTableId, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                {
                    vendInvoiceWorkflow = construct();
                    
                    vendInvoiceWorkflow.parmArgs(_args);
                }
                else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(callerTableId, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(3);
                }
                
                __xpp_retVal = vendInvoiceWorkflow;
                
                if (getInstance_Post != null)
                {
                    __xpp_args_getInstance.setArg("_args", _args);
                    
                    __xpp_args_getInstance.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    
                    __xpp_args_getInstance.setReturnValue(__xpp_retVal);
                    
                    getInstance_Post(__xpp_args_getInstance);
                    
                    __xpp_retVal = (VendInvoiceWorkflow)(__xpp_args_getInstance.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::getInstance",
                                                                                                                          218u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.getInstance", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
            
            return __xpp_retVal;
        }

        [System.Diagnostics.DebuggerHidden()]
        public virtual bool validate([System.Runtime.InteropServices.In()] WorkflowWorkItemActionValidationContext _context)
        {
            if (DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.validateList.Count <= 0)
            {
                return validate_coc(_context);
            }
            
            System.Collections.Generic.Stack<int> callStack = default;
            
            try
            {
                callStack = getCallStack("validate");
                
                callStack.Push(0);
                
                return DLWIPVendInvoiceHeaderWorkflow_Payment.DLWIPVendInvoiceHeaderWorkflow_PaymentCoCHelper.validate_next(this, _context);
            }
            finally
            {
                callStack.Pop();
                
                if (callStack.Count <= 0)
                {
                    removeCallStack("validate");
                }
            }
        }

        public bool validate_coc([System.Runtime.InteropServices.In()] WorkflowWorkItemActionValidationContext _context)
        {
            XppPrePostArgs __xpp_args_validate = default(XppPrePostArgs);
            bool publisherScope = false;
            bool __xpp_retVal;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::validate",
                                                                                                                           254u);
                
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.validate", 
                                                                                                   1, 
                                                                                                   "ixsalio");
                if (validate_Pre != null || validate_Post != null)
                {
                    __xpp_args_validate = new XppPrePostArgs(this);
                    
                    if (validate_Pre != null)
                    {
                        __xpp_args_validate.addArg("_context", _context);
                        
                        validate_Pre(__xpp_args_validate);
                        
                        _context = (WorkflowWorkItemActionValidationContext)(__xpp_args_validate.getArg("_context"));
                    }
                }
                
                WorkflowWorkItemTable workflowWorkItemTable = new WorkflowWorkItemTable();
                
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_context) == false)
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("AccountsPayable", "ValidationContextNotProvided")));
                }
                
                workflowWorkItemTable = _context.parmWorkItem();
                
                int vendInvoiceInfoTableId = workflowWorkItemTable.RefTableId;
                
                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(vendInvoiceInfoTableId, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                {
                    vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId(workflowWorkItemTable.RefRecId);
                    
                    validateInUse(true, true);
                }
                else
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("AccountsPayable", "InvalidRefTableId"), new object[] { workflowWorkItemTable.RefTableId, "VendInvoiceInfoTable", VendInvoiceInfoTable.__k_VendInvoiceInfoTableId })));
                }
                
                __xpp_retVal = true;
                
                if (validate_Post != null)
                {
                    __xpp_args_validate.setArg("_context", _context);
                    
                    __xpp_args_validate.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    
                    __xpp_args_validate.setReturnValue(__xpp_retVal);
                    
                    validate_Post(__xpp_args_validate);
                    
                    __xpp_retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__xpp_args_validate.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::validate",
                                                                                                                          254u);
                
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceHeaderWorkflow_Payment.validate", 
                                                                                      1, 
                                                                                      "ixsalio");
                }
            }
            
            return __xpp_retVal;
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static void logDocumentEvent([System.Runtime.InteropServices.In()] int _eventEnumId,
                                                [System.Runtime.InteropServices.In()] int _eventEnumValue,
                                                [System.Runtime.InteropServices.In()] long _sourceRecId,
                                                [System.Runtime.InteropServices.In()] object[] _parameters,
                                                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefault)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                           "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::logDocumentEvent",
                                                                                                                           270u);
                if (_useDefault)
                {
                    _parameters = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                }
                
                DocumentEventLogRequest docEventLogRequest = new DocumentEventLogRequest();
                
                docEventLogRequest.eventEnumId = _eventEnumId;
                docEventLogRequest.eventEnumValue = _eventEnumValue;
                docEventLogRequest.sourceRecId = _sourceRecId;
                docEventLogRequest.sourceTableId = VendInvoiceInfoTable.__k_VendInvoiceInfoTableId;
                docEventLogRequest.parameters = _parameters;
                
                DocumentEventLog.logDocumentEvent(docEventLogRequest);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceHeaderWorkflow_Payment.xpp",
                                                                                                                          "Dynamics.AX.Application.DLWIPVendInvoiceHeaderWorkflow_Payment::logDocumentEvent",
                                                                                                                          270u);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        private static void logDocumentEvent([System.Runtime.InteropServices.In()] int _eventEnumId,
                                                [System.Runtime.InteropServices.In()] int _eventEnumValue,
                                                [System.Runtime.InteropServices.In()] long _sourceRecId)
        {
            object[] emptyParameters = default;
            logDocumentEvent(_eventEnumId, _eventEnumValue, _sourceRecId, emptyParameters, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        private static void logDocumentEvent([System.Runtime.InteropServices.In()] int _eventEnumId,
                                                [System.Runtime.InteropServices.In()] int _eventEnumValue,
                                                [System.Runtime.InteropServices.In()] long _sourceRecId,
                                                [System.Runtime.InteropServices.In()] object[] _parameters)
        {
            logDocumentEvent(_eventEnumId, _eventEnumValue, _sourceRecId, _parameters, false);
        }

        private static T mapToTable<T>(object _value) where T : Microsoft.Dynamics.Ax.Xpp.Common, new()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_value) as Microsoft.Dynamics.Ax.Xpp.Common;
            
            if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (T)(object)common.GetMapTable();
            }
            
            T nullCursor = new T();
            nullCursor.SetNullCursor();
            
            return nullCursor;
        }

        private System.Collections.Generic.Stack<int> getCallStack(string _methodName)
        {
            if (__cocMethodInvocationStacks == null)
            {
                __cocMethodInvocationStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            
            System.Collections.Generic.Stack<int> callStack;
            if (__cocMethodInvocationStacks.TryGetValue(_methodName, out callStack))
            {
                return callStack;
            }
            
            callStack = new System.Collections.Generic.Stack<int>();
            __cocMethodInvocationStacks.Add(_methodName, callStack);

            return callStack;
        }
        
        private void removeCallStack(string _methodName)
        {
            __cocMethodInvocationStacks.Remove(_methodName);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __cocMethodInvocationStacks;
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> constructCallStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(System.IntPtr)typeof(DLWIPVendInvoiceHeaderWorkflow_Payment).TypeHandle.Value), 1));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructCallStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(System.IntPtr)typeof(DLWIPVendInvoiceHeaderWorkflow_Payment).TypeHandle.Value), 1), value);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> findWorkflowConfigurationToActivateCallStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(System.IntPtr)typeof(DLWIPVendInvoiceHeaderWorkflow_Payment).TypeHandle.Value), 2));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setFindWorkflowConfigurationToActivateCallStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(System.IntPtr)typeof(DLWIPVendInvoiceHeaderWorkflow_Payment).TypeHandle.Value), 2), value);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> mainCallStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(System.IntPtr)typeof(DLWIPVendInvoiceHeaderWorkflow_Payment).TypeHandle.Value), 3));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCallStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(System.IntPtr)typeof(DLWIPVendInvoiceHeaderWorkflow_Payment).TypeHandle.Value), 3), value);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getInstanceCallStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(System.IntPtr)typeof(DLWIPVendInvoiceHeaderWorkflow_Payment).TypeHandle.Value), 4));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setGetInstanceCallStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(System.IntPtr)typeof(DLWIPVendInvoiceHeaderWorkflow_Payment).TypeHandle.Value), 4), value);
        }
        public delegate VendInvoiceInfoTable parmVendInvoiceInfoTable_Delegate(DLWIPVendInvoiceHeaderWorkflow_Payment _instance, VendInvoiceInfoTable _vendInvoiceInfoTable);
        public delegate void submit_Delegate(DLWIPVendInvoiceHeaderWorkflow_Payment _instance);
        public delegate void reSubmit_Delegate(DLWIPVendInvoiceHeaderWorkflow_Payment _instance);
        public delegate DLWIPVendInvoiceHeaderWorkflow_Payment construct_Delegate();
        public delegate WorkflowVersionTable findWorkflowConfigurationToActivate_Delegate(VendInvoiceInfoTable _vendInvoiceInfoTable);
        public delegate void main_Delegate(Args _args);
        public delegate VendInvoiceWorkflow getInstance_Delegate(Args _args);
        public delegate bool validate_Delegate(DLWIPVendInvoiceHeaderWorkflow_Payment _instance, WorkflowWorkItemActionValidationContext _context);
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmVendInvoiceInfoTable_Pre;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmVendInvoiceInfoTable_Post;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate submit_Pre;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate submit_Post;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate reSubmit_Pre;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate reSubmit_Post;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate construct_Pre;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate construct_Post;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findWorkflowConfigurationToActivate_Pre;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findWorkflowConfigurationToActivate_Post;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate main_Pre;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate main_Post;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getInstance_Pre;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getInstance_Post;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validate_Pre;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validate_Post;
    }
}
