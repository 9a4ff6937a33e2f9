namespace Dynamics.AX.Application
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)(0))]
    public class DLWIPVendInvoicePaymentApprovalEventHandler : Microsoft.Dynamics.Ax.Xpp.XppObjectBase, WorkflowElementStartedEventHandler, WorkflowElementReturnedEventHandler, WorkflowElementCompletedEventHandler
    {
        private const int EqualOperator = 18;

        private const int AndOperator = 13;

        private const int CompletedTrackingType = 4;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoicePaymentApprovalEventHandlerId;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate completedPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate completedPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate returnedPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate returnedPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate startedPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate startedPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> recursionStacks;

        [System.Diagnostics.DebuggerHidden]
        public DLWIPVendInvoicePaymentApprovalEventHandler()
        {
        }

        // <summary>
        // Class static initializer.
        // </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendInvoicePaymentApprovalEventHandler()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendInvoicePaymentApprovalEventHandler");
                DLWIPVendInvoicePaymentApprovalEventHandler.__k_DLWIPVendInvoicePaymentApprovalEventHandlerId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPVendInvoicePaymentApprovalEventHandler");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// Returns the runtime class ID for the current object.
        /// The class ID for the current object.
        public override int handle()
        {
            return DLWIPVendInvoicePaymentApprovalEventHandler.__k_DLWIPVendInvoicePaymentApprovalEventHandlerId;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void completed([System.Runtime.InteropServices.In] WorkflowElementEventArgs _workflowElementEventArgs)
        {
            if (DLWIPVendInvoicePaymentApprovalEventHandler.DLWIPVendInvoicePaymentApprovalEventHandlerCoCHelper.completedList.Count <= 0)
            {
                completedCore(_workflowElementEventArgs);
                return;
            }

            System.Collections.Generic.Stack<int> recursionStack = default(System.Collections.Generic.Stack<int>);
            try
            {
                recursionStack = getRecursionStack("completed");
                recursionStack.Push(0);
                DLWIPVendInvoicePaymentApprovalEventHandler.DLWIPVendInvoicePaymentApprovalEventHandlerCoCHelper.invokeCompleted(this, _workflowElementEventArgs);
            }
            finally
            {
                recursionStack.Pop();
                if (recursionStack.Count <= 0)
                {
                    removeRecursionStack("completed");
                }
            }

            return;
        }

        public void completedCore([System.Runtime.InteropServices.In] WorkflowElementEventArgs _workflowElementEventArgs)
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            VendInvoiceInfoTable invoiceInfo;
            VendInvoiceJour invoiceJour;
            VendTrans vendTrans;
            WorkflowTrackingStatusTable trackingStatus = default(WorkflowTrackingStatusTable);
            WorkflowTrackingTable tracking = default(WorkflowTrackingTable);
            DirPersonUser personUser = default(DirPersonUser);
            HcmWorker worker = default(HcmWorker);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoicePaymentApprovalEventHandler.xpp", "Dynamics.AX.Application.DLWIPVendInvoicePaymentApprovalEventHandler::completed", 44u);

                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoicePaymentApprovalEventHandler.completed", 1, "ixsalio");

                if (DLWIPVendInvoicePaymentApprovalEventHandler.completedPreHandler != null || DLWIPVendInvoicePaymentApprovalEventHandler.completedPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (DLWIPVendInvoicePaymentApprovalEventHandler.completedPreHandler != null)
                    {
                        prePostArgs.addArg("_workflowElementEventArgs", _workflowElementEventArgs);
                        DLWIPVendInvoicePaymentApprovalEventHandler.completedPreHandler(prePostArgs);
                        _workflowElementEventArgs = (WorkflowElementEventArgs)prePostArgs.getArg("_workflowElementEventArgs");
                    }
                }

                if (DLWIPParameters.find().EnableSmartInvoiceApproval != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    invoiceInfo = VendInvoiceInfoTable.findRecId(_workflowElementEventArgs.parmWorkflowContext().parmRecId());
                    invoiceJour = VendInvoiceJour.findSourceDocumentHeader(invoiceInfo.SourceDocumentHeader);

                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(invoiceJour))
                    {
                        vendTrans = invoiceJour.vendTrans();

                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(vendTrans))
                        {
                            trackingStatus = new WorkflowTrackingStatusTable();
                            tracking = new WorkflowTrackingTable();
                            personUser = new DirPersonUser();
                            worker = new HcmWorker();
                            tracking.Find(tracking.__tablehandle());
                            Microsoft.Dynamics.Ax.Xpp.FieldList trackingFields = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                            int trackingRecIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(tracking.__tablehandle(), "RecId");
                            trackingFields.Add(trackingRecIdField, 0);
                            tracking.AggregationList(trackingFields);
                            tracking.FirstOnly();
                            trackingStatus.Join(0, tracking, trackingStatus.__tablehandle());
                            Microsoft.Dynamics.Ax.Xpp.FieldList statusFields = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                            int statusRecIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(trackingStatus.__tablehandle(), "RecId");
                            statusFields.Add(statusRecIdField, 0);
                            trackingStatus.AggregationList(statusFields);
                            Microsoft.Dynamics.Ax.Xpp.binNode statusMatches = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)tracking, WorkflowTrackingTable.__k_WorkflowTrackingStatusTable_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)trackingStatus, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(trackingStatus.__tablehandle(), "RecId")), EqualOperator);
                            Microsoft.Dynamics.Ax.Xpp.binNode contextTableMatches = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)statusMatches, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)trackingStatus, WorkflowTrackingStatusTable.__k_ContextTableId_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(VendInvoiceInfoTable.__k_VendInvoiceInfoTableId), EqualOperator), AndOperator);
                            Microsoft.Dynamics.Ax.Xpp.binNode contextRecordMatches = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)contextTableMatches, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)trackingStatus, WorkflowTrackingStatusTable.__k_ContextRecId_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(invoiceInfo.RecId), EqualOperator), AndOperator);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)contextRecordMatches, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)tracking, WorkflowTrackingTable.__k_TrackingType_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(CompletedTrackingType), EqualOperator), AndOperator), (Microsoft.Dynamics.Ax.Xpp.Common)trackingStatus);
                            personUser.Join(0, trackingStatus, personUser.__tablehandle());
                            Microsoft.Dynamics.Ax.Xpp.FieldList personUserFields = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                            int personUserRecIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(personUser.__tablehandle(), "RecId");
                            personUserFields.Add(personUserRecIdField, 0);
                            personUser.AggregationList(personUserFields);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)personUser, DirPersonUser.__k_User_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)tracking, WorkflowTrackingTable.__k_User_ID), EqualOperator), (Microsoft.Dynamics.Ax.Xpp.Common)personUser);
                            worker.Join(0, personUser, worker.__tablehandle());
                            Microsoft.Dynamics.Ax.Xpp.FieldList workerFields = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                            int workerRecIdField = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(worker.__tablehandle(), "RecId");
                            workerFields.Add(workerRecIdField, 0);
                            worker.AggregationList(workerFields);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)worker, HcmWorker.__k_Person_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)personUser, DirPersonUser.__k_PersonParty_ID), EqualOperator), (Microsoft.Dynamics.Ax.Xpp.Common)worker);
                            System.Collections.Generic.Dictionary<Microsoft.Dynamics.Ax.Xpp.Common, Microsoft.Dynamics.Ax.Xpp.FieldList> orderFields = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetFieldQCollection();
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddFieldQ(orderFields, tracking, tracking.__tablehandle(), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(tracking.__tablehandle(), "CreatedDateTime"), 0, 0);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.OrderQ(orderFields);
                            tracking.EndFind();

                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                            vendTrans = VendTrans.find(vendTrans.RecId, true);
                            vendTrans.Approved = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                            vendTrans.Approver = worker.RecId;
                            vendTrans.update();
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                        }
                    }
                }

                if (DLWIPVendInvoicePaymentApprovalEventHandler.completedPostHandler != null)
                {
                    prePostArgs.setArg("_workflowElementEventArgs", _workflowElementEventArgs);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWIPVendInvoicePaymentApprovalEventHandler.completedPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoicePaymentApprovalEventHandler.xpp", "Dynamics.AX.Application.DLWIPVendInvoicePaymentApprovalEventHandler::completed", 44u);

                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoicePaymentApprovalEventHandler.completed", 1, "ixsalio");
                }

                trackingStatus?.dispose();
                tracking?.dispose();
                personUser?.dispose();
                worker?.dispose();
            }
            return;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void returned([System.Runtime.InteropServices.In] WorkflowElementEventArgs _workflowElementEventArgs)
        {
            if (DLWIPVendInvoicePaymentApprovalEventHandler.DLWIPVendInvoicePaymentApprovalEventHandlerCoCHelper.returnedList.Count <= 0)
            {
                returnedCore(_workflowElementEventArgs);
                return;
            }

            System.Collections.Generic.Stack<int> recursionStack = default(System.Collections.Generic.Stack<int>);
            try
            {
                recursionStack = getRecursionStack("returned");
                recursionStack.Push(0);
                DLWIPVendInvoicePaymentApprovalEventHandler.DLWIPVendInvoicePaymentApprovalEventHandlerCoCHelper.invokeReturned(this, _workflowElementEventArgs);
            }
            finally
            {
                recursionStack.Pop();
                if (recursionStack.Count <= 0)
                {
                    removeRecursionStack("returned");
                }
            }

            return;
        }

        public void returnedCore([System.Runtime.InteropServices.In] WorkflowElementEventArgs _workflowElementEventArgs)
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoicePaymentApprovalEventHandler.xpp", "Dynamics.AX.Application.DLWIPVendInvoicePaymentApprovalEventHandler::returned", 49u);

                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoicePaymentApprovalEventHandler.returned", 1, "ixsalio");

                if (DLWIPVendInvoicePaymentApprovalEventHandler.returnedPreHandler != null || DLWIPVendInvoicePaymentApprovalEventHandler.returnedPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (DLWIPVendInvoicePaymentApprovalEventHandler.returnedPreHandler != null)
                    {
                        prePostArgs.addArg("_workflowElementEventArgs", _workflowElementEventArgs);
                        DLWIPVendInvoicePaymentApprovalEventHandler.returnedPreHandler(prePostArgs);
                        _workflowElementEventArgs = (WorkflowElementEventArgs)prePostArgs.getArg("_workflowElementEventArgs");
                    }
                }

                VendInvoiceInfoTable.setRequestStatus(_workflowElementEventArgs.parmWorkflowContext().parmRecId(), VendInvoiceRequestStatus.Rejected);

                if (DLWIPVendInvoicePaymentApprovalEventHandler.returnedPostHandler != null)
                {
                    prePostArgs.setArg("_workflowElementEventArgs", _workflowElementEventArgs);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWIPVendInvoicePaymentApprovalEventHandler.returnedPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoicePaymentApprovalEventHandler.xpp", "Dynamics.AX.Application.DLWIPVendInvoicePaymentApprovalEventHandler::returned", 49u);

                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoicePaymentApprovalEventHandler.returned", 1, "ixsalio");
                }
            }
            return;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void started([System.Runtime.InteropServices.In] WorkflowElementEventArgs _workflowElementEventArgs)
        {
            if (DLWIPVendInvoicePaymentApprovalEventHandler.DLWIPVendInvoicePaymentApprovalEventHandlerCoCHelper.startedList.Count <= 0)
            {
                startedCore(_workflowElementEventArgs);
                return;
            }

            System.Collections.Generic.Stack<int> recursionStack = default(System.Collections.Generic.Stack<int>);
            try
            {
                recursionStack = getRecursionStack("started");
                recursionStack.Push(0);
                DLWIPVendInvoicePaymentApprovalEventHandler.DLWIPVendInvoicePaymentApprovalEventHandlerCoCHelper.invokeStarted(this, _workflowElementEventArgs);
            }
            finally
            {
                recursionStack.Pop();
                if (recursionStack.Count <= 0)
                {
                    removeRecursionStack("started");
                }
            }

            return;
        }

        public void startedCore([System.Runtime.InteropServices.In] WorkflowElementEventArgs _workflowElementEventArgs)
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoicePaymentApprovalEventHandler.xpp", "Dynamics.AX.Application.DLWIPVendInvoicePaymentApprovalEventHandler::started", 71u);

                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoicePaymentApprovalEventHandler.started", 1, "ixsalio");

                if (DLWIPVendInvoicePaymentApprovalEventHandler.startedPreHandler != null || DLWIPVendInvoicePaymentApprovalEventHandler.startedPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (DLWIPVendInvoicePaymentApprovalEventHandler.startedPreHandler != null)
                    {
                        prePostArgs.addArg("_workflowElementEventArgs", _workflowElementEventArgs);
                        DLWIPVendInvoicePaymentApprovalEventHandler.startedPreHandler(prePostArgs);
                        _workflowElementEventArgs = (WorkflowElementEventArgs)prePostArgs.getArg("_workflowElementEventArgs");
                    }
                }

                if (DLWIPParameters.find().EnableSmartInvoiceApproval != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    VendInvoiceInfoTable invoiceInfo = VendInvoiceInfoTable.findRecId(_workflowElementEventArgs.parmWorkflowContext().parmRecId());
                    VendInvoiceJour invoiceJour = VendInvoiceJour.findSourceDocumentHeader(invoiceInfo.SourceDocumentHeader);

                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(invoiceJour))
                    {
                        VendTrans vendTrans = invoiceJour.vendTrans();

                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(vendTrans))
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                            vendTrans = VendTrans.find(vendTrans.RecId, true);
                            vendTrans.Approved = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                            vendTrans.Approver = 0L;
                            vendTrans.update();
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                        }
                    }
                }

                if (DLWIPVendInvoicePaymentApprovalEventHandler.startedPostHandler != null)
                {
                    prePostArgs.setArg("_workflowElementEventArgs", _workflowElementEventArgs);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWIPVendInvoicePaymentApprovalEventHandler.startedPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendInvoicePaymentApprovalEventHandler.xpp", "Dynamics.AX.Application.DLWIPVendInvoicePaymentApprovalEventHandler::started", 71u);

                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoicePaymentApprovalEventHandler.started", 1, "ixsalio");
                }
            }
            return;
        }

        public delegate void CompletedHandler(DLWIPVendInvoicePaymentApprovalEventHandler p0, WorkflowElementEventArgs p1);

        private System.Collections.Generic.Stack<int> getRecursionStack(string methodName)
        {
            if (recursionStacks == null)
            {
                recursionStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> stack;
            if (recursionStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<int>();
            recursionStacks.Add(methodName, stack);
            return stack;
        }

        private void removeRecursionStack(string methodName)
        {
            recursionStacks.Remove(methodName);
        }

        public delegate void ReturnedHandler(DLWIPVendInvoicePaymentApprovalEventHandler p0, WorkflowElementEventArgs p1);

        public delegate void StartedHandler(DLWIPVendInvoicePaymentApprovalEventHandler p0, WorkflowElementEventArgs p1);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoicePaymentApprovalEventHandler), this);
            }
        }

        public class DLWIPVendInvoicePaymentApprovalEventHandlerCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPVendInvoicePaymentApprovalEventHandler.CompletedHandler> completedList = new System.Collections.Generic.List<DLWIPVendInvoicePaymentApprovalEventHandler.CompletedHandler>(4);

            public static System.Collections.Generic.List<System.Type> completedTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<DLWIPVendInvoicePaymentApprovalEventHandler.ReturnedHandler> returnedList = new System.Collections.Generic.List<DLWIPVendInvoicePaymentApprovalEventHandler.ReturnedHandler>(4);

            public static System.Collections.Generic.List<System.Type> returnedTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<DLWIPVendInvoicePaymentApprovalEventHandler.StartedHandler> startedList = new System.Collections.Generic.List<DLWIPVendInvoicePaymentApprovalEventHandler.StartedHandler>(4);

            public static System.Collections.Generic.List<System.Type> startedTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void invokeCompleted(DLWIPVendInvoicePaymentApprovalEventHandler instance, WorkflowElementEventArgs arg0)
            {
                System.Collections.Generic.Stack<int> stack = instance.getRecursionStack("completed");
                if (stack != null && completedList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < completedList.Count)
                    {
                        while (index < completedTypeList.Count && !(instance.GetType().Equals(completedTypeList[index]) || instance.GetType().IsSubclassOf(completedTypeList[index])))
                        {
                            index++;
                        }

                        if (index < completedList.Count)
                        {
                            DLWIPVendInvoicePaymentApprovalEventHandler.CompletedHandler handler = completedList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            handler(instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                instance.completedCore(arg0);
                return;
            }

            [System.Diagnostics.DebuggerHidden]
            public static void invokeReturned(DLWIPVendInvoicePaymentApprovalEventHandler instance, WorkflowElementEventArgs arg0)
            {
                System.Collections.Generic.Stack<int> stack = instance.getRecursionStack("returned");
                if (stack != null && returnedList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < returnedList.Count)
                    {
                        while (index < returnedTypeList.Count && !(instance.GetType().Equals(returnedTypeList[index]) || instance.GetType().IsSubclassOf(returnedTypeList[index])))
                        {
                            index++;
                        }

                        if (index < returnedList.Count)
                        {
                            DLWIPVendInvoicePaymentApprovalEventHandler.ReturnedHandler handler = returnedList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            handler(instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                instance.returnedCore(arg0);
                return;
            }

            [System.Diagnostics.DebuggerHidden]
            public static void invokeStarted(DLWIPVendInvoicePaymentApprovalEventHandler instance, WorkflowElementEventArgs arg0)
            {
                System.Collections.Generic.Stack<int> stack = instance.getRecursionStack("started");
                if (stack != null && startedList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < startedList.Count)
                    {
                        while (index < startedTypeList.Count && !(instance.GetType().Equals(startedTypeList[index]) || instance.GetType().IsSubclassOf(startedTypeList[index])))
                        {
                            index++;
                        }

                        if (index < startedList.Count)
                        {
                            DLWIPVendInvoicePaymentApprovalEventHandler.StartedHandler handler = startedList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            handler(instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                instance.startedCore(arg0);
                return;
            }
        }
    }
}
