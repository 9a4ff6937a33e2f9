/*
 * Tracks, per user session, a stack of invoice-submission contexts and answers whether a vendor
 * invoice number is used only by the posting that a context belongs to. Building a context through
 * construct links it on top of the session's chain and loads the posted journal for the invoice
 * header. current reads the top of the chain, and Dispose unlinks it again, so contexts must be
 * disposed in reverse order of creation. Each public method first runs any registered
 * chain-of-command delegates through the nested helper. Only after those does it run its Core
 * body, which fires optional pre and post handlers around the real work.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;

    /// <summary>
    /// Disposable so callers can bracket a submission with a using block; Dispose restores
    /// whichever context was current before this one was created.
    /// </summary>
    public sealed class DLWIPVendInvoiceWorkflowSubmitContext : XppObjectBase, IDisposable
    {
        /// <summary>
        /// The context that was current when this one was built; disposeCore writes it back into
        /// the session slot.
        /// </summary>
        private DLWIPVendInvoiceWorkflowSubmitContext previous;
        /// <summary>
        /// Starts as an empty buffer whose RecId is 0, and is replaced only when the source invoice
        /// has a source document header; a RecId of 0 makes the ownership check return false.
        /// </summary>
        private VendInvoiceJour ownVendInvoiceJour;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceWorkflowSubmitContextId;
        /// <summary>
        /// Optional hooks for each method: pre handlers may rewrite the arguments and post handlers
        /// may replace the return value, as the Core methods read them back after each call.
        /// </summary>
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

        /// <summary>
        /// Registers the type with the runtime and caches its class id; any failure becomes an
        /// ApplicationException, so the type cannot be used without an id.
        /// </summary>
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

        /// <summary>
        /// Session-scoped rather than process-wide: slot 1 under this type's handle holds the top
        /// context, so each session sees only its own chain.
        /// </summary>
        private static DLWIPVendInvoiceWorkflowSubmitContext currentContext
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

        /// <summary>
        /// Returns the cached runtime class id, not a per-instance value.
        /// </summary>
        public sealed override int handle()
        {
            return DLWIPVendInvoiceWorkflowSubmitContext.__k_DLWIPVendInvoiceWorkflowSubmitContextId;
        }
        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _calledFromType)
        {
            return (_calledFromType == typeof(DLWIPVendInvoiceWorkflowSubmitContext));
        }

        /// <summary>
        /// Entry point for creating a context. With no delegates registered it goes straight to
        /// constructCore; otherwise it starts the delegate chain at position 0.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static DLWIPVendInvoiceWorkflowSubmitContext construct(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {

            VendInvoiceInfoTable vendInvoiceInfoTable = _vendInvoiceInfoTable;
            if (DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.constructList.Count > 0)
            {
                try
                {
                    // The position stack lives in session slot 2 and is created on first use, so a
                    // construct call nested inside a delegate pushes its own entry and restarts at
                    // 0.
                    if (DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack() == null)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.setConstructCallStack(new System.Collections.Generic.Stack<int>());
                    }
                    // Position 0 is read by nextConstruct, which replaces it with 1 before calling
                    // the first delegate; each delegate's next call advances it again.
                    DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack().Push(0);
                    return DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.nextConstruct(null, vendInvoiceInfoTable);
                }
                finally
                {
                    // Popping in finally keeps positions balanced even when a delegate throws; the
                    // slot is cleared once the outermost call ends so no stale stack stays in the
                    // session.
                    DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack().Pop();
                    if (DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack().Count <= 0)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.setConstructCallStack(null);
                    }
                }
            }
            return DLWIPVendInvoiceWorkflowSubmitContext.constructCore(vendInvoiceInfoTable);
        }
        /// <summary>
        /// Builds the context and loads its journal, wrapped by tracing, a publisher scope and the
        /// optional pre and post handlers.
        /// </summary>
        public static DLWIPVendInvoiceWorkflowSubmitContext constructCore(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {

            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            DLWIPVendInvoiceWorkflowSubmitContext context;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::construct", 13);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.construct", 1, "ixsalio");
                // Argument and return objects are allocated only when a handler exists; the post
                // handler branch relies on this object having been created here.
                if ((constructPreHandler != null) || (constructPostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        prePostArgs.addArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        constructPreHandler(prePostArgs);
                        object obj1 = CastHelper.ObjectToCommon(prePostArgs.getArg("_vendInvoiceInfoTable"));
                        Microsoft.Dynamics.Ax.Xpp.Common common1 = obj1 as Microsoft.Dynamics.Ax.Xpp.Common;
                        // A pre handler may replace the table argument; anything that is not a
                        // concrete table record, including null, is replaced by an empty
                        // VendInvoiceInfoTable with a null cursor.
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
                // Constructing pushes the new object onto the session chain through @new before
                // the journal is loaded.
                DLWIPVendInvoiceWorkflowSubmitContext newContext = new DLWIPVendInvoiceWorkflowSubmitContext();
                newContext.initFromVendInvoiceInfoTable(_vendInvoiceInfoTable);
                context = newContext;
                // The post handler sees the final argument and the built context, and whatever it
                // leaves as the return value is what construct returns.
                if (constructPostHandler != null)
                {
                    prePostArgs.setArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(context);
                    constructPostHandler(prePostArgs);
                    context = (DLWIPVendInvoiceWorkflowSubmitContext) prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::construct", 13);
                // The scope is left only if entering it succeeded, so a failure before entry does
                // not unbalance the publisher scope.
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.construct", 1, "ixsalio");
                }
            }
            return context;
        }

        /// <summary>
        /// Links this object on top of the session chain: the old top is remembered in previous and
        /// this becomes current. Every context built this way must later be disposed, or it stays
        /// current for the rest of the session.
        /// </summary>
        protected void @new()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::new", 19);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.new", 1, "ixsalio");
                this.previous = currentContext;
                currentContext = this;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::new", 19);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.new", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Runs registered dispose delegates in order when any exist; each delegate's position is
        /// kept in this instance's own "dispose" stack.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public void Dispose()
        {
            if (DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.disposeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callStack = null;
                try
                {
                    callStack = this.getCallStack("dispose");
                    callStack.Push(0);
                    DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.nextDispose(this);
                }
                finally
                {
                    // Unwinds the position pushed above; removing the empty entry lets a later
                    // Dispose on the same instance start again at position 0.
                    callStack.Pop();
                    if (callStack.Count <= 0)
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
        /// <summary>
        /// Unlinks this context by restoring the one saved at construction. If contexts are
        /// disposed out of order, the session slot gets an older context back while newer ones are
        /// still alive.
        /// </summary>
        public void disposeCore()
        {

            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::dispose", 24);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.dispose", 1, "ixsalio");
                // A handler object is built if either handler exists, so the post branch below
                // always has one.
                if ((disposePreHandler != null) || (disposePostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (disposePreHandler != null)
                    {
                        disposePreHandler(prePostArgs);
                    }
                }
                // This is the only place the chain is popped; the post handler runs after current
                // already points to the previous context.
                currentContext = this.previous;
                if (disposePostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    disposePostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::dispose", 24);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.dispose", 1, "ixsalio");
                }
            }
        }
        /// <summary>
        /// Returns the session's top context, going through registered delegates first in the same
        /// way as construct, but using session slot 3 for positions.
        /// </summary>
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

            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            DLWIPVendInvoiceWorkflowSubmitContext context;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::current", 29);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.current", 1, "ixsalio");
                if ((currentPreHandler != null) || (currentPostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (currentPreHandler != null)
                    {
                        currentPreHandler(prePostArgs);
                    }
                }
                context = DLWIPVendInvoiceWorkflowSubmitContext.currentContext;
                if (currentPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(context);
                    currentPostHandler(prePostArgs);
                    context = (DLWIPVendInvoiceWorkflowSubmitContext) prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::current", 29);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.current", 1, "ixsalio");
                }
            }
            return context;
        }
        /// <summary>
        /// Finds the posted vendor invoice journal that shares the invoice's source document
        /// header.
        /// </summary>
        private void initFromVendInvoiceInfoTable(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::initFromVendInvoiceInfoTable", 37);
                // A zero header reference skips the lookup, leaving the empty buffer whose RecId
                // is 0.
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

        /// <summary>
        /// Instance entry point for the ownership check. Delegates are filtered by the instance's
        /// type in nextIsInvoiceNumberUsedOnlyByOwnPosting before being called.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public bool isInvoiceNumberUsedOnlyByOwnPosting(string _invoiceAccount, string _invoiceId)
        {
            if (DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.isInvoiceNumberUsedOnlyByOwnPostingList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callStack = null;
                try
                {
                    callStack = this.getCallStack("isInvoiceNumberUsedOnlyByOwnPosting");
                    callStack.Push(0);
                    return DLWIPVendInvoiceWorkflowSubmitContext.DLWIPVendInvoiceWorkflowSubmitContextCoCHelper.nextIsInvoiceNumberUsedOnlyByOwnPosting(this, _invoiceAccount, _invoiceId);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        this.removeCallStack("isInvoiceNumberUsedOnlyByOwnPosting");
                    }
                }
            }
            return this.isInvoiceNumberUsedOnlyByOwnPostingCore(_invoiceAccount, _invoiceId);
        }
        /// <summary>
        /// True only when this context's own journal carries exactly this invoice id and account
        /// and no other journal row has the same pair. Example: own journal RecId 5001 with
        /// "INV1"/"V1"; a second row RecId 6002 with "INV1"/"V1" makes the query find 6002, so the
        /// result is false. With no such row the query finds nothing, RecId stays 0 and the result
        /// is true.
        /// </summary>
        public bool isInvoiceNumberUsedOnlyByOwnPostingCore(string _invoiceAccount, string _invoiceId)
        {

            XppPrePostArgs prePostArgs = null;
            VendInvoiceJour jour1 = null;
            bool publisherScopeEntered = false;
            bool usedOnlyByOwnPosting;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::isInvoiceNumberUsedOnlyByOwnPosting", 56);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.isInvoiceNumberUsedOnlyByOwnPosting", 1, "ixsalio");
                if ((isInvoiceNumberUsedOnlyByOwnPostingPreHandler != null) || (isInvoiceNumberUsedOnlyByOwnPostingPostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (isInvoiceNumberUsedOnlyByOwnPostingPreHandler != null)
                    {
                        // Handlers receive the values already cut to the data-type lengths, and
                        // the strings they set are read back in place of the originals.
                        prePostArgs.addArg("_invoiceAccount", EdtHelper.GetEdtStringTruncated(_invoiceAccount, "VendInvoiceAccount"));
                        prePostArgs.addArg("_invoiceId", EdtHelper.GetEdtStringTruncated(_invoiceId, "InvoiceId"));
                        isInvoiceNumberUsedOnlyByOwnPostingPreHandler(prePostArgs);
                        _invoiceAccount = CastHelper.ObjectToString(prePostArgs.getArg("_invoiceAccount"));
                        _invoiceId = CastHelper.ObjectToString(prePostArgs.getArg("_invoiceId"));
                    }
                }
                // Truncating again after the pre handler keeps values a handler may have
                // lengthened inside the field sizes, so comparisons match stored data.
                _invoiceAccount = EdtHelper.GetEdtStringTruncated(_invoiceAccount, "VendInvoiceAccount");
                _invoiceId = EdtHelper.GetEdtStringTruncated(_invoiceId, "InvoiceId");
                // A context without its own journal (RecId 0) or whose journal has a different id
                // or account answers false without querying.
                if ((this.ownVendInvoiceJour.RecId == 0) ? false : (EqualHelper.Equal(this.ownVendInvoiceJour.InvoiceId, _invoiceId) && EqualHelper.Equal(this.ownVendInvoiceJour.InvoiceAccount, _invoiceAccount)))
                {
                    // Builds a first-only select that fetches just RecId, enough to tell whether
                    // any other matching row exists.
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
                    // Where clause: InvoiceId equals the id and InvoiceAccount equals the account
                    // and RecId differs from the own journal's, so the own row never counts as a
                    // duplicate.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(jour2, VendInvoiceJour.__k_InvoiceId_ID), new valueNode(_invoiceId), BinaryOperation.Equal), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(jour3, VendInvoiceJour.__k_InvoiceAccount_ID), new valueNode(_invoiceAccount), BinaryOperation.Equal), BinaryOperation.AndThen), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(jour4, PredefinedFunctions.Fieldname2id(jour4.__tablehandle(), "RecId")), new valueNode(this.ownVendInvoiceJour.RecId), BinaryOperation.NotEqual), BinaryOperation.AndThen), jour1);
                    jour1.EndFind();
                    // An empty result leaves the buffer's RecId at 0, which means no other posting
                    // uses the number.
                    usedOnlyByOwnPosting = jour1.RecId == 0;
                }
                else
                {
                    usedOnlyByOwnPosting = false;
                }
                // The post handler sees the truncated arguments and may override the boolean
                // result.
                if (isInvoiceNumberUsedOnlyByOwnPostingPostHandler != null)
                {
                    prePostArgs.setArg("_invoiceAccount", _invoiceAccount);
                    prePostArgs.setArg("_invoiceId", _invoiceId);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(usedOnlyByOwnPosting);
                    isInvoiceNumberUsedOnlyByOwnPostingPostHandler(prePostArgs);
                    usedOnlyByOwnPosting = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceWorkflowSubmitContext.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceWorkflowSubmitContext::isInvoiceNumberUsedOnlyByOwnPosting", 56);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceWorkflowSubmitContext.isInvoiceNumberUsedOnlyByOwnPosting", 1, "ixsalio");
                }
                // The query buffer is disposed in finally whenever it was created, even if the
                // query or a handler throws.
                if (jour1 != null)
                {
                    jour1.dispose();
                }
            }
            return usedOnlyByOwnPosting;
        }

        #region SupportXppMethods
        /// <summary>
        /// Returns the position stack for the given method name, creating the dictionary and the
        /// entry on first use, so callers can always push onto the result.
        /// </summary>
        private System.Collections.Generic.Stack<int> getCallStack(string _methodName)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> callStack;
            if (this.callStacks.TryGetValue(_methodName, out callStack))
            {
                return callStack;
            }
            callStack = new System.Collections.Generic.Stack<int>();
            this.callStacks.Add(_methodName, callStack);
            return callStack;
        }
        /// <summary>
        /// Called once a method's stack is empty, so the next call to that method creates a fresh
        /// stack.
        /// </summary>
        private void removeCallStack(string _methodName)
        {
            this.callStacks.Remove(_methodName);
        }
        /// <summary>
        /// Static methods keep their position stacks in the session, construct in slot 2 and
        /// current in slot 3, separate from the current-context slot 1.
        /// </summary>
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
        /// <summary>
        /// Debugger-only view of extension objects attached to this instance.
        /// </summary>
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
        /// <summary>
        /// Holds the registered chain-of-command delegates per method in call order and advances
        /// through them using the position stacks; once a chain is used up, each next method falls
        /// back to the matching Core method.
        /// </summary>
        public class DLWIPVendInvoiceWorkflowSubmitContextCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.ConstructDelegate> constructList = new System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.ConstructDelegate>(4);
            public static System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.DisposeDelegate> disposeList = new System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.DisposeDelegate>(4);
            /// <summary>
            /// Parallel to disposeList: entry i is the type that delegate i applies to, and is
            /// checked against the instance type before that delegate is called.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> disposeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.CurrentDelegate> currentList = new System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.CurrentDelegate>(4);
            public static System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.IsInvoiceNumberUsedOnlyByOwnPostingDelegate> isInvoiceNumberUsedOnlyByOwnPostingList = new System.Collections.Generic.List<DLWIPVendInvoiceWorkflowSubmitContext.IsInvoiceNumberUsedOnlyByOwnPostingDelegate>(4);
            public static System.Collections.Generic.List<System.Type> isInvoiceNumberUsedOnlyByOwnPostingTypeList = new System.Collections.Generic.List<System.Type>(4);

            /// <summary>
            /// Reads the current position, advances it by one and calls that delegate, which in
            /// turn calls back here for the next step. Example with two delegates: 0 calls delegate
            /// 0, 1 calls delegate 1, and 2 is not below the count, so constructCore runs.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static DLWIPVendInvoiceWorkflowSubmitContext nextConstruct(DLWIPVendInvoiceWorkflowSubmitContext _instance, VendInvoiceInfoTable _vendInvoiceInfoTable)
            {
                System.Collections.Generic.Stack<int> callStack = DLWIPVendInvoiceWorkflowSubmitContext.getConstructCallStack();
                if ((callStack != null) && (constructList != null) && (callStack.Count != 0))
                {
                    // The position is replaced, not added to, so nested chains on the same stack
                    // keep their own entries below.
                    int index = callStack.Peek();
                    if (index < constructList.Count)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.ConstructDelegate next = constructList[index];
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return next(_vendInvoiceInfoTable);
                    }
                }
                // Reached with no stack, no remaining delegates, or a position past the list, so
                // the real implementation always ends the chain.
                return DLWIPVendInvoiceWorkflowSubmitContext.constructCore(_vendInvoiceInfoTable);
            }

            /// <summary>
            /// Like nextConstruct but per instance, and it skips delegates registered for types
            /// unrelated to the instance.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void nextDispose(DLWIPVendInvoiceWorkflowSubmitContext _instance)
            {
                System.Collections.Generic.Stack<int> callStack = _instance.getCallStack("dispose");
                if ((callStack != null) && (disposeList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < disposeList.Count)
                    {
                        // Skips entries whose type is neither the instance's type nor a base of
                        // it. Example: types [X, this class] with the instance of this class at
                        // position 0: X does not match, so index becomes 1, delegate 1 runs and
                        // position 2 is stored.
                        while (index < disposeTypeList.Count
                            && !(_instance.GetType().Equals(disposeTypeList[index]) || _instance.GetType().IsSubclassOf(disposeTypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < disposeList.Count)
                        {
                            DLWIPVendInvoiceWorkflowSubmitContext.DisposeDelegate next = disposeList[index];
                            callStack.Push(index + 1);
                            next(_instance);
                            return;
                        }
                        // No applicable delegate was left, so the advanced position is stored and
                        // the call falls through to disposeCore.
                        callStack.Push(index);
                    }
                }
                _instance.disposeCore();
            }

            /// <summary>
            /// Static counterpart for current, using session slot 3 and no type filtering, because
            /// there is no instance to match.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static DLWIPVendInvoiceWorkflowSubmitContext nextCurrent(DLWIPVendInvoiceWorkflowSubmitContext _instance)
            {
                System.Collections.Generic.Stack<int> callStack = DLWIPVendInvoiceWorkflowSubmitContext.getCurrentCallStack();
                if ((callStack != null) && (currentList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < currentList.Count)
                    {
                        DLWIPVendInvoiceWorkflowSubmitContext.CurrentDelegate next = currentList[index];
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return next();
                    }
                }
                return DLWIPVendInvoiceWorkflowSubmitContext.currentCore();
            }

            /// <summary>
            /// Per-instance, type-filtered chain for the ownership check, ending in
            /// isInvoiceNumberUsedOnlyByOwnPostingCore.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static bool nextIsInvoiceNumberUsedOnlyByOwnPosting(DLWIPVendInvoiceWorkflowSubmitContext _instance, string _invoiceAccount, string _invoiceId)
            {
                System.Collections.Generic.Stack<int> callStack = _instance.getCallStack("isInvoiceNumberUsedOnlyByOwnPosting");
                if ((callStack != null) && (isInvoiceNumberUsedOnlyByOwnPostingList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < isInvoiceNumberUsedOnlyByOwnPostingList.Count)
                    {
                        // Same type filter as nextDispose; once the position passes the type list,
                        // the scan stops and the delegate at that position, if any, is called.
                        while (index < isInvoiceNumberUsedOnlyByOwnPostingTypeList.Count
                            && !(_instance.GetType().Equals(isInvoiceNumberUsedOnlyByOwnPostingTypeList[index]) || _instance.GetType().IsSubclassOf(isInvoiceNumberUsedOnlyByOwnPostingTypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < isInvoiceNumberUsedOnlyByOwnPostingList.Count)
                        {
                            DLWIPVendInvoiceWorkflowSubmitContext.IsInvoiceNumberUsedOnlyByOwnPostingDelegate next = isInvoiceNumberUsedOnlyByOwnPostingList[index];
                            callStack.Push(index + 1);
                            return next(_instance, _invoiceAccount, _invoiceId);
                        }
                        callStack.Push(index);
                    }
                }
                return _instance.isInvoiceNumberUsedOnlyByOwnPostingCore(_invoiceAccount, _invoiceId);
            }
        }
        /// <summary>
        /// Signatures the delegate lists store; the instance methods take the object explicitly as
        /// their first parameter.
        /// </summary>
        public delegate DLWIPVendInvoiceWorkflowSubmitContext ConstructDelegate(VendInvoiceInfoTable _vendInvoiceInfoTable);
        public delegate DLWIPVendInvoiceWorkflowSubmitContext CurrentDelegate();
        public delegate void DisposeDelegate(DLWIPVendInvoiceWorkflowSubmitContext _instance);
        public delegate bool IsInvoiceNumberUsedOnlyByOwnPostingDelegate(DLWIPVendInvoiceWorkflowSubmitContext _instance, string _invoiceAccount, string _invoiceId);
        #endregion

    }


}
