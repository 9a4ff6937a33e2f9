namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;

    public sealed class DLWIPVendInvoiceWorkflowSubmitContext : XppObjectBase, IDisposable
    {
        private DLWIPVendInvoiceWorkflowSubmitContext previous;
        private VendInvoiceJour ownVendInvoiceJour;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceWorkflowSubmitContextId;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate disposePreHandler;
        public static XppPrePostDelegate disposePostHandler;
        public static XppPrePostDelegate currentPreHandler;
        public static XppPrePostDelegate currentPostHandler;
        public static XppPrePostDelegate isInvoiceNumberUsedOnlyByOwnPostingPreHandler;
        public static XppPrePostDelegate isInvoiceNumberUsedOnlyByOwnPostingPostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;

        [System.Diagnostics.DebuggerHidden]
        protected DLWIPVendInvoiceWorkflowSubmitContext()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(DLWIPVendInvoiceWorkflowSubmitContext)))
            {
                this.@new();
            }
        }

        static DLWIPVendInvoiceWorkflowSubmitContext()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceWorkflowSubmitContext");
                __k_DLWIPVendInvoiceWorkflowSubmitContextId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceWorkflowSubmitContext");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        private static DLWIPVendInvoiceWorkflowSubmitContext g_obj
        {
            get
            {
                return (DLWIPVendInvoiceWorkflowSubmitContext) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendInvoiceWorkflowSubmitContext).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendInvoiceWorkflowSubmitContext).TypeHandle.Value, 1), value);
            }
        }
        private void __InitFields()
        {
            this.ownVendInvoiceJour = new VendInvoiceJour();
        }

        public sealed override int handle()
        {
            return DLWIPVendInvoiceWorkflowSubmitContext.__k_DLWIPVendInvoiceWorkflowSubmitContextId;
        }
        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _calledFromType)
        {
            return (_calledFromType == typeof(DLWIPVendInvoiceWorkflowSubmitContext));
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPVendInvoiceWorkflowSubmitContext construct(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {

            VendInvoiceInfoTable local1 = _vendInvoiceInfoTable;
            if (DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack() == null)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.setConstructCallStack(new System.Collections.Generic.Stack<int>());
                    }
                    DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack().Push(0);
                    return DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.nextConstruct(null, local1);
                }
                finally
                {
                    DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack().Pop();
                    if (DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack().Count <= 0)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.setConstructCallStack(null);
                    }
                }
            }
            return DLWIPVendInvoiceWorkflowSubmitContext.constructCore(local1);
        }
        public static DLWIPVendInvoiceWorkflowSubmitContext constructCore(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {

            XppPrePostArgs args1 = null;
            bool flag1 = false;
            DLWIPVendInvoiceWorkflowSubmitContext context1;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::construct", 13);
                flag1 = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.construct", 1, "ixsalio");
                if ((constructPreHandler != null) || (constructPostHandler != null))
                {
                    args1 = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        args1.addArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        constructPreHandler(args1);
                        object obj1 = CastHelper.ObjectToCommon(args1.getArg("_vendInvoiceInfoTable"));
                        Microsoft.Dynamics.Ax.Xpp.Common common1 = obj1 as Microsoft.Dynamics.Ax.Xpp.Common;
                        if ((common1 != null) && (common1.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            _vendInvoiceInfoTable = (VendInvoiceInfoTable) common1.GetMapTable();
                        }
                        else
                        {
                            VendInvoiceInfoTable table1 = new VendInvoiceInfoTable();
                            table1.SetNullCursor();
                            _vendInvoiceInfoTable = table1;
                        }
                    }
                }
                DLWIPVendInvoiceWorkflowSubmitContext context2 = new DLWIPVendInvoiceWorkflowSubmitContext();
                context2.initFromVendInvoiceInfoTable(_vendInvoiceInfoTable);
                context1 = context2;
                if (constructPostHandler != null)
                {
                    args1.setArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(context1);
                    constructPostHandler(args1);
                    context1 = (DLWIPVendInvoiceWorkflowSubmitContext) args1.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::construct", 13);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.construct", 1, "ixsalio");
                }
            }
            return context1;
        }

        protected void @new()
        {
            bool flag1 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::new", 19);
                flag1 = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.new", 1, "ixsalio");
                this.previous = g_obj;
                g_obj = this;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::new", 19);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.new", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public void Dispose()
        {
            if (DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.disposeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack1 = null;
                try
                {
                    stack1 = this.getCallStack("dispose");
                    stack1.Push(0);
                    DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.nextDispose(this);
                }
                finally
                {
                    stack1.Pop();
                    if (stack1.Count <= 0)
                    {
                        this.removeCallStack("dispose");
                    }
                }
            }
            else
            {
                this.disposeCore();
            }
        }
        public void disposeCore()
        {

            XppPrePostArgs args1 = null;
            bool flag1 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::dispose", 24);
                flag1 = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.dispose", 1, "ixsalio");
                if ((disposePreHandler != null) || (disposePostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (disposePreHandler != null)
                    {
                        disposePreHandler(args1);
                    }
                }
                g_obj = this.previous;
                if (disposePostHandler != null)
                {
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    disposePostHandler(args1);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::dispose", 24);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.dispose", 1, "ixsalio");
                }
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public static DLWIPVendInvoiceWorkflowSubmitContext current()
        {
            if (DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.currentList.Count > 0)
            {
                try
                {
                    if (DLWIPVendInvoiceWorkflowSubmitContext.getCurrentCallStack() == null)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.setCurrentCallStack(new System.Collections.Generic.Stack<int>());
                    }
                    DLWIPVendInvoiceWorkflowSubmitContext.getCurrentCallStack().Push(0);
                    return DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.nextCurrent(null);
                }
                finally
                {
                    DLWIPVendInvoiceWorkflowSubmitContext.getCurrentCallStack().Pop();
                    if (DLWIPVendInvoiceWorkflowSubmitContext.getCurrentCallStack().Count <= 0)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.setCurrentCallStack(null);
                    }
                }
            }
            return DLWIPVendInvoiceWorkflowSubmitContext.currentCore();
        }
        public static DLWIPVendInvoiceWorkflowSubmitContext currentCore()
        {

            XppPrePostArgs args1 = null;
            bool flag1 = false;
            DLWIPVendInvoiceWorkflowSubmitContext context1;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::current", 29);
                flag1 = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.current", 1, "ixsalio");
                if ((currentPreHandler != null) || (currentPostHandler != null))
                {
                    args1 = new XppPrePostArgs(null);
                    if (currentPreHandler != null)
                    {
                        currentPreHandler(args1);
                    }
                }
                context1 = DLWIPVendInvoiceWorkflowSubmitContext.g_obj;
                if (currentPostHandler != null)
                {
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(context1);
                    currentPostHandler(args1);
                    context1 = (DLWIPVendInvoiceWorkflowSubmitContext) args1.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::current", 29);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.current", 1, "ixsalio");
                }
            }
            return context1;
        }
        private void initFromVendInvoiceInfoTable(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::initFromVendInvoiceInfoTable", 37);
                if (TrueFalseHelper.TrueFalse(_vendInvoiceInfoTable.SourceDocumentHeader))
                {
                    this.ownVendInvoiceJour = VendInvoiceJour.findSourceDocumentHeader(_vendInvoiceInfoTable.SourceDocumentHeader);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::initFromVendInvoiceInfoTable", 37);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public bool isInvoiceNumberUsedOnlyByOwnPosting(string _invoiceAccount, string _invoiceId)
        {
            if (DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.isInvoiceNumberUsedOnlyByOwnPostingList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack1 = null;
                try
                {
                    stack1 = this.getCallStack("isInvoiceNumberUsedOnlyByOwnPosting");
                    stack1.Push(0);
                    return DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.nextIsInvoiceNumberUsedOnlyByOwnPosting(this, _invoiceAccount, _invoiceId);
                }
                finally
                {
                    stack1.Pop();
                    if (stack1.Count <= 0)
                    {
                        this.removeCallStack("isInvoiceNumberUsedOnlyByOwnPosting");
                    }
                }
            }
            return this.isInvoiceNumberUsedOnlyByOwnPostingCore(_invoiceAccount, _invoiceId);
        }
        public bool isInvoiceNumberUsedOnlyByOwnPostingCore(string _invoiceAccount, string _invoiceId)
        {

            XppPrePostArgs args1 = null;
            VendInvoiceJour jour1 = null;
            bool flag1 = false;
            bool flag2;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::isInvoiceNumberUsedOnlyByOwnPosting", 56);
                flag1 = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.isInvoiceNumberUsedOnlyByOwnPosting", 1, "ixsalio");
                if ((isInvoiceNumberUsedOnlyByOwnPostingPreHandler != null) || (isInvoiceNumberUsedOnlyByOwnPostingPostHandler != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (isInvoiceNumberUsedOnlyByOwnPostingPreHandler != null)
                    {
                        args1.addArg("_invoiceAccount", EdtHelper.GetEdtStringTruncated(_invoiceAccount, "VendInvoiceAccount"));
                        args1.addArg("_invoiceId", EdtHelper.GetEdtStringTruncated(_invoiceId, "InvoiceId"));
                        isInvoiceNumberUsedOnlyByOwnPostingPreHandler(args1);
                        _invoiceAccount = CastHelper.ObjectToString(args1.getArg("_invoiceAccount"));
                        _invoiceId = CastHelper.ObjectToString(args1.getArg("_invoiceId"));
                    }
                }
                _invoiceAccount = EdtHelper.GetEdtStringTruncated(_invoiceAccount, "VendInvoiceAccount");
                _invoiceId = EdtHelper.GetEdtStringTruncated(_invoiceId, "InvoiceId");
                if ((this.ownVendInvoiceJour.RecId == 0) ? false : (EqualHelper.Equal(this.ownVendInvoiceJour.InvoiceId, _invoiceId) && EqualHelper.Equal(this.ownVendInvoiceJour.InvoiceAccount, _invoiceAccount)))
                {
                    jour1 = new VendInvoiceJour();
                    jour1.Find(jour1.__tablehandle());
                    FieldList fieldlist1 = new FieldList();
                    int num1 = PredefinedFunctions.Fieldname2id(jour1.__tablehandle(), "RecId");
                    fieldlist1.Add(num1, 0);
                    jour1.AggregationList(fieldlist1);
                    jour1.FirstOnly();
                    VendInvoiceJour jour2 = jour1;
                    VendInvoiceJour jour3 = jour1;
                    VendInvoiceJour jour4 = jour1;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(jour2, VendInvoiceJour.__k_InvoiceId_ID), new valueNode(_invoiceId), BinaryOperation.Equal), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(jour3, VendInvoiceJour.__k_InvoiceAccount_ID), new valueNode(_invoiceAccount), BinaryOperation.Equal), BinaryOperation.AndThen), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(jour4, PredefinedFunctions.Fieldname2id(jour4.__tablehandle(), "RecId")), new valueNode(this.ownVendInvoiceJour.RecId), BinaryOperation.NotEqual), BinaryOperation.AndThen), jour1);
                    jour1.EndFind();
                    flag2 = jour1.RecId == 0;
                }
                else
                {
                    flag2 = false;
                }
                if (isInvoiceNumberUsedOnlyByOwnPostingPostHandler != null)
                {
                    args1.setArg("_invoiceAccount", _invoiceAccount);
                    args1.setArg("_invoiceId", _invoiceId);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(flag2);
                    isInvoiceNumberUsedOnlyByOwnPostingPostHandler(args1);
                    flag2 = CastHelper.ToBoolean(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::isInvoiceNumberUsedOnlyByOwnPosting", 56);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.isInvoiceNumberUsedOnlyByOwnPosting", 1, "ixsalio");
                }
                if (jour1 != null)
                {
                    jour1.dispose();
                }
            }
            return flag2;
        }

        #region SupportXppMethods
        private System.Collections.Generic.Stack<int> getCallStack(string _methodName)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack1;
            if (this.callStacks.TryGetValue(_methodName, out stack1))
            {
                return stack1;
            }
            stack1 = new System.Collections.Generic.Stack<int>();
            this.callStacks.Add(_methodName, stack1);
            return stack1;
        }
        private void removeCallStack(string _methodName)
        {
            this.callStacks.Remove(_methodName);
        }
        public static System.Collections.Generic.Stack<int> getConstructCallStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendInvoiceWorkflowSubmitContext).TypeHandle.Value, 2));
        }
        public static void setConstructCallStack(System.Collections.Generic.Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendInvoiceWorkflowSubmitContext).TypeHandle.Value, 2), _stack);
        }
        public static System.Collections.Generic.Stack<int> getCurrentCallStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendInvoiceWorkflowSubmitContext).TypeHandle.Value, 3));
        }
        public static void setCurrentCallStack(System.Collections.Generic.Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendInvoiceWorkflowSubmitContext).TypeHandle.Value, 3), _stack);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoiceWorkflowSubmitContext), this);
            }
        }
        #endregion

        #region Nested Types
        public class DLWIPVendInvoiceWorkflowSubmitContextCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.ConstructDelegate> constructList = new System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.ConstructDelegate>(4);
            public static System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.DisposeDelegate> disposeList = new System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.DisposeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> disposeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.CurrentDelegate> currentList = new System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.CurrentDelegate>(4);
            public static System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.IsInvoiceNumberUsedOnlyByOwnPostingDelegate> isInvoiceNumberUsedOnlyByOwnPostingList = new System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.IsInvoiceNumberUsedOnlyByOwnPostingDelegate>(4);
            public static System.Collections.Generic.List<System.Type> isInvoiceNumberUsedOnlyByOwnPostingTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static DLWIPVendInvoiceWorkflowSubmitContext nextConstruct(DLWIPVendInvoiceWorkflowSubmitContext _instance, VendInvoiceInfoTable _vendInvoiceInfoTable)
            {
                System.Collections.Generic.Stack<int> stack1 = DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack();
                if ((stack1 != null) && (constructList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < constructList.Count)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.ConstructDelegate next = constructList[index];
                        stack1.Pop();
                        stack1.Push(index + 1);
                        return next(_vendInvoiceInfoTable);
                    }
                }
                return DLWIPVendInvoiceWorkflowSubmitContext.constructCore(_vendInvoiceInfoTable);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextDispose(DLWIPVendInvoiceWorkflowSubmitContext _instance)
            {
                System.Collections.Generic.Stack<int> stack1 = _instance.getCallStack("dispose");
                if ((stack1 != null) && (disposeList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < disposeList.Count)
                    {
                        while (index < disposeTypeList.Count
                            && !(_instance.GetType().Equals(disposeTypeList[index]) || _instance.GetType().IsSubclassOf(disposeTypeList[index])))
                        {
                            index++;
                        }
                        stack1.Pop();
                        if (index < disposeList.Count)
                        {
                            DLWIPVendInvoiceWorkflowSubmitContext.DisposeDelegate next = disposeList[index];
                            stack1.Push(index + 1);
                            next(_instance);
                            return;
                        }
                        stack1.Push(index);
                    }
                }
                _instance.disposeCore();
            }

            [System.Diagnostics.DebuggerHidden]
            public static DLWIPVendInvoiceWorkflowSubmitContext nextCurrent(DLWIPVendInvoiceWorkflowSubmitContext _instance)
            {
                System.Collections.Generic.Stack<int> stack1 = DLWIPVendInvoiceWorkflowSubmitContext.getCurrentCallStack();
                if ((stack1 != null) && (currentList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < currentList.Count)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.CurrentDelegate next = currentList[index];
                        stack1.Pop();
                        stack1.Push(index + 1);
                        return next();
                    }
                }
                return DLWIPVendInvoiceWorkflowSubmitContext.currentCore();
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool nextIsInvoiceNumberUsedOnlyByOwnPosting(DLWIPVendInvoiceWorkflowSubmitContext _instance, string _invoiceAccount, string _invoiceId)
            {
                System.Collections.Generic.Stack<int> stack1 = _instance.getCallStack("isInvoiceNumberUsedOnlyByOwnPosting");
                if ((stack1 != null) && (isInvoiceNumberUsedOnlyByOwnPostingList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < isInvoiceNumberUsedOnlyByOwnPostingList.Count)
                    {
                        while (index < isInvoiceNumberUsedOnlyByOwnPostingTypeList.Count
                            && !(_instance.GetType().Equals(isInvoiceNumberUsedOnlyByOwnPostingTypeList[index]) || _instance.GetType().IsSubclassOf(isInvoiceNumberUsedOnlyByOwnPostingTypeList[index])))
                        {
                            index++;
                        }
                        stack1.Pop();
                        if (index < isInvoiceNumberUsedOnlyByOwnPostingList.Count)
                        {
                            DLWIPVendInvoiceWorkflowSubmitContext.IsInvoiceNumberUsedOnlyByOwnPostingDelegate next = isInvoiceNumberUsedOnlyByOwnPostingList[index];
                            stack1.Push(index + 1);
                            return next(_instance, _invoiceAccount, _invoiceId);
                        }
                        stack1.Push(index);
                    }
                }
                return _instance.isInvoiceNumberUsedOnlyByOwnPostingCore(_invoiceAccount, _invoiceId);
            }
        }
        public delegate DLWIPVendInvoiceWorkflowSubmitContext ConstructDelegate(VendInvoiceInfoTable _vendInvoiceInfoTable);
        public delegate DLWIPVendInvoiceWorkflowSubmitContext CurrentDelegate();
        public delegate void DisposeDelegate(DLWIPVendInvoiceWorkflowSubmitContext _instance);
        public delegate bool IsInvoiceNumberUsedOnlyByOwnPostingDelegate(DLWIPVendInvoiceWorkflowSubmitContext _instance, string _invoiceAccount, string _invoiceId);
        #endregion

    }


}
