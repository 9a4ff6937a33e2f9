/*
 * Blocks or warns about a vendor invoice going into workflow when another invoice with the same
 * number and invoice account is already in workflow. The public static entry point either runs the
 * check directly or, when chain-of-command delegates are registered, hands control to the nested
 * helper. The helper walks those delegates by using a per-session stack of call levels. The check
 * reads the module parameter switch and the vendor parameter duplicate-check mode, then calls
 * existsInWorkflowDuplicate. That method builds one first-only query, which may be limited to a
 * fiscal-year date window. Pre and post event handlers receive the invoice through an
 * XppPrePostArgs bag, and the pre handler may swap the invoice before the check runs.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds only static behaviour apart from the per-instance dictionary of call levels, so
    /// callers use validateForWorkflowSubmission without creating an instance.
    /// </summary>
    public sealed class DLWIPVendInvoiceDuplicateWFCheck : XppObjectBase
    {
        /// <summary>
        /// Runtime class ID set once in the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceDuplicateWFCheckId;
        /// <summary>
        /// Optional pre-event handler; when set, it can replace the invoice that the duplicate
        /// check then inspects.
        /// </summary>
        public static XppPrePostDelegate validateForWorkflowSubmissionPreHandler;
        /// <summary>
        /// Optional post-event handler; it runs after the check only if no error was thrown first.
        /// </summary>
        public static XppPrePostDelegate validateForWorkflowSubmissionPostHandler;
        /// <summary>
        /// Created lazily by the string-keyed coc_getCallLevels, with one stack per key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> coc_supercallreentrancelevel;

        [System.Diagnostics.DebuggerHidden]
        public DLWIPVendInvoiceDuplicateWFCheck()
        {
        }

        /// <summary>
        /// Registers the type and takes its class ID; any failure is rethrown as an
        /// ApplicationException that wraps the cause, so the type cannot be used without an ID.
        /// </summary>
        static DLWIPVendInvoiceDuplicateWFCheck()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceDuplicateWFCheck");
                __k_DLWIPVendInvoiceDuplicateWFCheckId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceDuplicateWFCheck");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Reports the class ID taken in the static constructor.
        /// </summary>
        public override int handle()
        {
            return __k_DLWIPVendInvoiceDuplicateWFCheckId;
        }

        /// <summary>
        /// Entry point that chooses between running the registered chain-of-command delegates and
        /// running the base check directly.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void validateForWorkflowSubmission([In] VendInvoiceInfoTable _vendorInvoice)
        {
            // With an empty delegate list, the else branch runs the check with no stack
            // bookkeeping at all.
            if (DLWIPVendInvoiceDuplicateWFCheckCoCHelper.validateForWorkflowSubmissionList.Count > 0)
            {
                try
                {
                    // The session slot is null before the first call in a session and again after
                    // the outermost call finishes, so a fresh stack is stored here.
                    if (coc_getCallLevels() == null)
                    {
                        coc_pushCallLevels(new Stack<int>());
                    }
                    // Each nested call pushes its own level 0, which lets a re-entrant call start
                    // at the first delegate without disturbing the outer call's position.
                    coc_getCallLevels().Push(0);
                    // A null instance is passed because the method is static.
                    DLWIPVendInvoiceDuplicateWFCheckCoCHelper.coc_validateForWorkflowSubmission_Wrapper(null, _vendorInvoice);
                }
                finally
                {
                    // Runs even if a delegate or the check throws, so this call's level is always
                    // removed.
                    coc_getCallLevels().Pop();
                    // When the outermost call unwinds, the stack is empty, and clearing the slot
                    // makes the next call start with a new stack.
                    if (coc_getCallLevels().Count <= 0)
                    {
                        coc_pushCallLevels(null);
                    }
                }
            }
            else
            {
                coc_validateForWorkflowSubmission_Static(_vendorInvoice);
            }
        }

        /// <summary>
        /// Base implementation of the check: trace enter, publisher scope, pre handler, the
        /// duplicate test, post handler, then trace exit and scope leave in finally.
        /// </summary>
        public static void coc_validateForWorkflowSubmission_Static([In] VendInvoiceInfoTable _vendorInvoice)
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceDuplicateWFCheck.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceDuplicateWFCheck::validateForWorkflowSubmission", 75u);
                // The returned flag records whether the scope was entered, so finally leaves the
                // scope only in that case.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceDuplicateWFCheck.validateForWorkflowSubmission", 1, "ixsalio");
                // The args bag is built only when at least one handler exists; it is shared by the
                // pre and post handlers.
                if ((validateForWorkflowSubmissionPreHandler != null) || (validateForWorkflowSubmissionPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (validateForWorkflowSubmissionPreHandler != null)
                    {
                        args.addArg("_vendorInvoice", _vendorInvoice);
                        validateForWorkflowSubmissionPreHandler(args);
                        // Reads back the invoice after the pre handler, which may have replaced it
                        // in the bag.
                        Common commonRet = CastHelper.ObjectToCommon(args.getArg("_vendorInvoice")) as Common;
                        VendInvoiceInfoTable vendorInvoiceRet;
                        // A non-null map buffer is converted to its concrete table with
                        // GetMapTable.
                        if (commonRet != null && commonRet.GetType() != typeof(Common))
                        {
                            vendorInvoiceRet = (VendInvoiceInfoTable)commonRet.GetMapTable();
                        }
                        else
                        {
                            // A null or plain Common value becomes an empty buffer with a null
                            // cursor. Its Num is then empty, so the check below is skipped.
                            vendorInvoiceRet = new VendInvoiceInfoTable();
                            vendorInvoiceRet.SetNullCursor();
                        }
                        _vendorInvoice = vendorInvoiceRet;
                    }
                }
                // Module switch: when it is off, no duplicate test runs, but the post handler
                // still fires.
                if (DLWIPParameters.find().EnableDuplicateInvoiceWFBlock == NoYes.Yes)
                {
                    // Both the invoice number and the invoice account must be non-empty; otherwise
                    // there is nothing to match on.
                    if (TrueFalseHelper.TrueFalse(_vendorInvoice.Num) && TrueFalseHelper.TrueFalse(_vendorInvoice.InvoiceAccount))
                    {
                        // Looks up the vendor for the invoice account. If no vendor is found,
                        // AccountNum is empty and the check is skipped.
                        VendTable vendorRecord = VendTable.find(_vendorInvoice.InvoiceAccount);
                        if (TrueFalseHelper.TrueFalse(vendorRecord.AccountNum))
                        {
                            // The vendor parameter mode decides the window and the outcome.
                            // NoDuplicate gives an all-time error, NoDuplicateInYear gives an
                            // error within the fiscal-year window, and WarnDuplicate gives an
                            // all-time warning. Any other value does nothing.
                            ReuseVoucher reuseVoucher = VendParameters.find().CheckInvoice;
                            if (EqualHelper.Equal((Enum)reuseVoucher, (Enum)ExtensibleEnumValues.ReuseVoucher_Values.NoDuplicate))
                            {
                                // false means no date window: any matching invoice in workflow
                                // counts, whatever its date.
                                if (existsInWorkflowDuplicate(_vendorInvoice, vendorRecord, false))
                                {
                                    object[] args1 = new object[1];
                                    string err1 = LabelHelper.GetLabel("DLWIP", "DLWIPDuplicateInvoiceWFBlockError");
                                    args1[0] = _vendorInvoice.Num;
                                    // Global.error logs the formatted label with the invoice
                                    // number, and the throw aborts the submission. Because of
                                    // this, the post handler does not run.
                                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(err1, args1)));
                                }
                            }
                            else if (EqualHelper.Equal((Enum)reuseVoucher, (Enum)ExtensibleEnumValues.ReuseVoucher_Values.NoDuplicateInYear))
                            {
                                // true limits matches to the fiscal-year window that contains this
                                // invoice's document or transaction date.
                                if (existsInWorkflowDuplicate(_vendorInvoice, vendorRecord, true))
                                {
                                    object[] args1 = new object[1];
                                    string err1 = LabelHelper.GetLabel("DLWIP", "DLWIPDuplicateInvoiceWFBlockError");
                                    args1[0] = _vendorInvoice.Num;
                                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(err1, args1)));
                                }
                            }
                            else if (EqualHelper.Equal((Enum)reuseVoucher, (Enum)ExtensibleEnumValues.ReuseVoucher_Values.WarnDuplicate))
                            {
                                // Same all-time search as NoDuplicate, but it only logs a warning,
                                // so the submission continues.
                                if (existsInWorkflowDuplicate(_vendorInvoice, vendorRecord, false))
                                {
                                    object[] args1 = new object[1];
                                    string err1 = LabelHelper.GetLabel("DLWIP", "DLWIPDuplicateInvoiceWFWarning");
                                    args1[0] = _vendorInvoice.Num;
                                    Global.warning(PredefinedFunctions.strfmt(err1, args1));
                                }
                            }
                        }
                    }
                }
                // args is non-null here because a non-null post handler also caused the bag to be
                // created above.
                if (validateForWorkflowSubmissionPostHandler != null)
                {
                    // Puts the possibly replaced invoice into the bag so the post handler sees
                    // what was actually checked.
                    args.setArg("_vendorInvoice", _vendorInvoice);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    validateForWorkflowSubmissionPostHandler(args);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceDuplicateWFCheck.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceDuplicateWFCheck::validateForWorkflowSubmission", 75u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceDuplicateWFCheck.validateForWorkflowSubmission", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Returns true when a first-only select finds another matching invoice record. Three
        /// variants of the query exist: no window, a window on DocumentDate, or a window on
        /// TransDate.
        /// </summary>
        private static bool existsInWorkflowDuplicate([In] VendInvoiceInfoTable _vendorInvoice, [In] VendTable _vendor, [In] bool _useFiscalYearWindow)
        {
            VendInvoiceInfoTable vendInvoiceInfoTable = null;
            bool retbool;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceDuplicateWFCheck.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceDuplicateWFCheck::existsInWorkflowDuplicate", 141u);
                // A fresh buffer serves as the query cursor; its RecId after the select is the
                // whole result.
                vendInvoiceInfoTable = new VendInvoiceInfoTable();
                // Read in every case, but it is only used in the fiscal-window branch.
                bool useDocumentDate = CastHelper.ToBoolean((int)VendParameters.find().UseDocumentDate);
                // Without a window, the filter matches on Num, InvoiceAccount, ParmJobStatus,
                // RequestStatus and RecId only.
                if (!_useFiscalYearWindow)
                {
                    vendInvoiceInfoTable.Find(vendInvoiceInfoTable.__tablehandle());
                    // Aggregating on RecId plus FirstOnly fetches one value, which is all that the
                    // existence test needs.
                    FieldList _AggregationFieldList = new FieldList();
                    int id_0 = PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), "RecId");
                    _AggregationFieldList.Add(id_0, 0);
                    vendInvoiceInfoTable.AggregationList(_AggregationFieldList);
                    vendInvoiceInfoTable.FirstOnly();
                    // Each newBinNode call joins the previous filter with one more field
                    // condition, building a single where-expression tree.
                    binNode invoiceFilter = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_Num_ID), new valueNode(_vendorInvoice.Num), 18);
                    invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_InvoiceAccount_ID), new valueNode(_vendor.AccountNum), 18), 13);
                    invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_ParmJobStatus_ID), new valueNode(0), 19), 13);
                    // The two RequestStatus tests are built as a pair and joined to each other
                    // before being added to the main filter.
                    binNode requestStatusFilter = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_RequestStatus_ID), new valueNode(2), 18);
                    invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(requestStatusFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_RequestStatus_ID), new valueNode(1), 18), 14), 13);
                    // The last condition compares RecId with the checked invoice's own RecId
                    // before the where clause is applied to the buffer.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), "RecId")), new valueNode(_vendorInvoice.RecId), 19), 13), vendInvoiceInfoTable);
                    vendInvoiceInfoTable.EndFind();
                }
                else
                {
                    // Takes the company's fiscal calendar, which supplies the start and end dates
                    // of the window.
                    long ledgerFiscalCalendarRecId = CompanyInfoHelper.fiscalCalendarRecId();
                    Date fiscalCalendarStartPeriodDate;
                    // The window is centred on DocumentDate when the vendor parameter says to use
                    // the document date, and on TransDate otherwise. The same choice picks which
                    // field is filtered below.
                    fiscalCalendarStartPeriodDate = useDocumentDate ? _vendorInvoice.DocumentDate : _vendorInvoice.TransDate;
                    // The window runs from the opening start date to the closing period end date
                    // of the fiscal year that contains the chosen date.
                    Date fiscalPeriodStartDate = LedgerFiscalCalendar.findOpeningStartDateByDate(ledgerFiscalCalendarRecId, fiscalCalendarStartPeriodDate);
                    Date fiscalPeriodEndDate = LedgerFiscalCalendar.findClosingPeriodEndDateByDate(ledgerFiscalCalendarRecId, fiscalCalendarStartPeriodDate);
                    // The two window branches build the same filter; only the date field compared
                    // against the window differs.
                    if (useDocumentDate)
                    {
                        vendInvoiceInfoTable.Find(vendInvoiceInfoTable.__tablehandle());
                        FieldList _AggregationFieldList = new FieldList();
                        int id_0 = PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), "RecId");
                        _AggregationFieldList.Add(id_0, 0);
                        vendInvoiceInfoTable.AggregationList(_AggregationFieldList);
                        vendInvoiceInfoTable.FirstOnly();
                        binNode invoiceFilter = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_Num_ID), new valueNode(_vendorInvoice.Num), 18);
                        invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_InvoiceAccount_ID), new valueNode(_vendor.AccountNum), 18), 13);
                        invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_ParmJobStatus_ID), new valueNode(0), 19), 13);
                        binNode requestStatusFilter = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_RequestStatus_ID), new valueNode(2), 18);
                        invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(requestStatusFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_RequestStatus_ID), new valueNode(1), 18), 14), 13);
                        // The negated calendar RecId is paired with the date-range pair, so the
                        // calendar value takes part in whether the range applies.
                        notNode noFiscalCalendar = PredefinedFunctions.newNotNode(new valueNode(ledgerFiscalCalendarRecId));
                        // The start-date and end-date comparisons are joined to each other, then
                        // joined with the negated calendar node.
                        binNode periodStartFilter = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_DocumentDate_ID), new valueNode(fiscalPeriodStartDate), 21);
                        invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(noFiscalCalendar, PredefinedFunctions.newBinNode(periodStartFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_DocumentDate_ID), new valueNode(fiscalPeriodEndDate), 17), 13), 14), 13);
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), "RecId")), new valueNode(_vendorInvoice.RecId), 19), 13), vendInvoiceInfoTable);
                        vendInvoiceInfoTable.EndFind();
                    }
                    else
                    {
                        // Same query as the DocumentDate branch, but the window is tested on
                        // TransDate.
                        vendInvoiceInfoTable.Find(vendInvoiceInfoTable.__tablehandle());
                        FieldList _AggregationFieldList = new FieldList();
                        int id_0 = PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), "RecId");
                        _AggregationFieldList.Add(id_0, 0);
                        vendInvoiceInfoTable.AggregationList(_AggregationFieldList);
                        vendInvoiceInfoTable.FirstOnly();
                        binNode invoiceFilter = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_Num_ID), new valueNode(_vendorInvoice.Num), 18);
                        invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_InvoiceAccount_ID), new valueNode(_vendor.AccountNum), 18), 13);
                        invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_ParmJobStatus_ID), new valueNode(0), 19), 13);
                        binNode requestStatusFilter = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_RequestStatus_ID), new valueNode(2), 18);
                        invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(requestStatusFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_RequestStatus_ID), new valueNode(1), 18), 14), 13);
                        notNode noFiscalCalendar = PredefinedFunctions.newNotNode(new valueNode(ledgerFiscalCalendarRecId));
                        binNode periodStartFilter = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_TransDate_ID), new valueNode(fiscalPeriodStartDate), 21);
                        invoiceFilter = PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(noFiscalCalendar, PredefinedFunctions.newBinNode(periodStartFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_TransDate_ID), new valueNode(fiscalPeriodEndDate), 17), 13), 14), 13);
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(invoiceFilter, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), "RecId")), new valueNode(_vendorInvoice.RecId), 19), 13), vendInvoiceInfoTable);
                        vendInvoiceInfoTable.EndFind();
                    }
                }
                // An unmatched select leaves RecId at 0. For example, a match with RecId
                // 5637144576 gives true, and no match gives false.
                retbool = vendInvoiceInfoTable.RecId != 0;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceDuplicateWFCheck.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceDuplicateWFCheck::existsInWorkflowDuplicate", 141u);
                // The buffer is disposed on every path, including when the select throws; the null
                // check covers a failure before it was created.
                vendInvoiceInfoTable?.dispose();
            }
            return retbool;
        }

        /// <summary>
        /// Returns the stack stored under the given key, adding an empty one when the key is
        /// missing. The dictionary itself is created on first use.
        /// </summary>
        private Stack<int> coc_getCallLevels(string executionclass)
        {
            if (coc_supercallreentrancelevel == null)
            {
                coc_supercallreentrancelevel = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (coc_supercallreentrancelevel.TryGetValue(executionclass, out result))
            {
                return result;
            }

            result = new Stack<int>();
            coc_supercallreentrancelevel.Add(executionclass, result);
            return result;
        }

        /// <summary>
        /// Removes a key's stack; the dictionary must already exist, because this method does not
        /// create it.
        /// </summary>
        private void coc_deleteCallLevels(string executionclass)
        {
            coc_supercallreentrancelevel.Remove(executionclass);
        }

        /// <summary>
        /// Reads the call-level stack from session-scoped storage, keyed by this type's handle and
        /// slot 1. It returns null when nothing has been stored.
        /// </summary>
        [SpecialName]
        public static Stack<int> coc_getCallLevels()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendInvoiceDuplicateWFCheck).TypeHandle.Value, 1));
        }

        /// <summary>
        /// Writes the stack to the same session key; passing null clears the slot.
        /// </summary>
        [SpecialName]
        public static void coc_pushCallLevels(Stack<int> _currentValue)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendInvoiceDuplicateWFCheck).TypeHandle.Value, 1), _currentValue);
        }

        /// <summary>
        /// Debugger-only view of the extensions attached to this object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoiceDuplicateWFCheck), this);
            }
        }

        /// <summary>
        /// Holds the registered chain-of-command delegates and the wrapper that picks which one
        /// runs next.
        /// </summary>
        public class DLWIPVendInvoiceDuplicateWFCheckCoCHelper
        {
            /// <summary>
            /// Initial capacity is 4. The entry point tests Count to decide whether this wrapper
            /// path is used at all.
            /// </summary>
            public static List<validateForWorkflowSubmissionDelegate> validateForWorkflowSubmissionList = new List<validateForWorkflowSubmissionDelegate>(4);

            /// <summary>
            /// Uses the top of the session stack as the index of the next delegate. For example,
            /// with 2 delegates, level 0 runs list[0] and stores 1; a call back in at level 1 runs
            /// list[1] and stores 2; at level 2 the check itself runs.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void coc_validateForWorkflowSubmission_Wrapper(DLWIPVendInvoiceDuplicateWFCheck instance, VendInvoiceInfoTable arg0)
            {
                var levels = coc_getCallLevels();
                var listCache = validateForWorkflowSubmissionList;
                // A missing or empty stack, or a null list, falls straight through to the base
                // check.
                if(levels != null && listCache != null && levels.Count != 0)
                {
                    var localLevel = levels.Peek();
                    // A level equal to or above the list count means every delegate has been
                    // reached.
                    if(localLevel < listCache.Count)
                    {
                        validateForWorkflowSubmissionDelegate del = listCache[localLevel];
                        var cloc_arg0_1 = arg0;
                        var localStack = levels;
                        // The level is advanced before the delegate runs, so a re-entry from
                        // inside the delegate picks the next entry rather than the same one.
                        localStack.Pop();
                        localStack.Push(localLevel + 1);
                        // Returns right after the delegate, so the base check runs only if a later
                        // call reaches the fallback below.
                        del(cloc_arg0_1);
                        return;
                    }
                }
                // Runs the base duplicate check once the delegates are exhausted or no stack is
                // available.
                coc_validateForWorkflowSubmission_Static(arg0);
            }
        }

        /// <summary>
        /// Signature of each chain-of-command delegate, which takes the invoice being validated.
        /// </summary>
        public delegate void validateForWorkflowSubmissionDelegate(VendInvoiceInfoTable p0);
    }
}
