/*
 * Opens a prior-posting form for a pending vendor invoice, and on that form filters vendor invoice
 * journals and applies the selected journal to the invoice. main takes an Args whose record is a
 * VendInvoiceInfoTable, finds its invoice-account vendor, and runs the DLWIPPriorPostingForm
 * display menu item with the original caller. instanceForVendInvoiceJournal builds an instance
 * bound to the caller's VendInvoiceInfoTable data source and the form's VendInvoiceJour data
 * source, or an unbound instance when the form was opened any other way. applyDataSourceRanges,
 * priorPostingEnabled and applyPriorPosting then work only through those two data sources. Each
 * public method first passes through any wrapper delegates listed in the nested helper, using a
 * stack of positions per call, before reaching its _Origin body, which also raises optional pre
 * and post event handlers.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// An instance whose two data source fields are both null is valid. The actions then change
    /// nothing apart from raising their event handlers, and priorPostingEnabled_Origin returns
    /// false.
    /// </summary>
    public sealed class DLWIPPriorPosting : XppObjectBase
    {
        /// <summary>
        /// Used only as the source identifier in the method enter and exit trace events.
        /// </summary>
        private const string SourceFile = "xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPosting.xpp";
        /// <summary>
        /// Passed with each method's scope name when entering and leaving the publisher scope.
        /// </summary>
        private const string Publisher = "ixsalio";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPPriorPostingId;
        /// <summary>
        /// The calling form's VendInvoiceInfoTable data source. Whether it has a current record
        /// decides if prior posting is enabled and applied.
        /// </summary>
        public FormDataSource fdsVendInvoiceInfoTable;
        /// <summary>
        /// This form's own VendInvoiceJour data source. applyDataSourceRanges filters and sorts it,
        /// and its current record is the journal that applyPriorPosting applies.
        /// </summary>
        public FormDataSource fdsVendInvoiceJour;
        /// <summary>
        /// Pre and post event delegates are static, so they are shared by every instance; null
        /// means none is attached. A pre handler can replace arguments through the XppPrePostArgs,
        /// and a post handler can replace the return value.
        /// </summary>
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        public static XppPrePostDelegate instanceForVendInvoiceJournalPreHandler;
        public static XppPrePostDelegate instanceForVendInvoiceJournalPostHandler;
        public static XppPrePostDelegate applyDataSourceRangesPreHandler;
        public static XppPrePostDelegate applyDataSourceRangesPostHandler;
        public static XppPrePostDelegate priorPostingEnabledPreHandler;
        public static XppPrePostDelegate priorPostingEnabledPostHandler;
        public static XppPrePostDelegate applyPriorPostingPreHandler;
        public static XppPrePostDelegate applyPriorPostingPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> instanceCallStacks;

        /// <summary>
        /// Registers the type and resolves its class id. Any failure is rethrown as an
        /// ApplicationException that wraps the cause, so the type cannot be initialized.
        /// </summary>
        static DLWIPPriorPosting()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPPriorPosting");
                __k_DLWIPPriorPostingId = PredefinedFunctions.ClassName2Id("DLWIPPriorPosting");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWIPPriorPostingId;
        }

        /// <summary>
        /// With no wrappers listed, runs the body directly. Otherwise it pushes index 0 on the
        /// session-wide main stack and hands control to nextMain. For example, with two wrappers:
        /// wrapper 0 runs and the top becomes 1; if it calls nextMain, wrapper 1 runs and the top
        /// becomes 2; a further nextMain finds 2 not below 2 and runs main_Origin.
        /// </summary>
        [DebuggerHidden]
        public static void main(Args _args)
        {
            if (DLWIPPriorPostingCoCHelper.mainList.Count <= 0)
            {
                main_Origin(_args);
                return;
            }
            try
            {
                // The stack lives in session state rather than a static field, so it is created
                // here on the first outer call in a session.
                if (getMainCallStack() == null)
                {
                    setMainCallStack(new Stack<int>());
                }
                getMainCallStack().Push(0);
                DLWIPPriorPostingCoCHelper.nextMain(null, _args);
            }
            finally
            {
                // Runs even if a wrapper throws. The session slot is cleared only when the
                // outermost call of main ends, so a reentrant call keeps its own frame on the
                // shared stack.
                getMainCallStack().Pop();
                if (getMainCallStack().Count <= 0)
                {
                    setMainCallStack(null);
                }
            }
        }

        public static void main_Origin(Args _args)
        {
            // prePostArgs is created only when a handler is attached; the post-handler branch
            // below depends on this because both branches are guarded by the same handler check.
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::main", 27u);
                // Kept so the finally block leaves the publisher scope only if it was actually
                // entered.
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPosting.main", 1, Publisher);
                if (mainPreHandler != null || mainPostHandler != null)
                {
                    // Built with no target object because main is static.
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (mainPreHandler != null)
                    {
                        prePostArgs.addArg("_args", _args);
                        mainPreHandler.Invoke(prePostArgs);
                        // Read back so a pre handler can substitute a different Args.
                        _args = (Args)prePostArgs.getArg("_args");
                    }
                }
                // Opens the form only when _args is set, has a record, and that record's table id
                // is VendInvoiceInfoTable; any other input silently does nothing.
                if (TrueFalseHelper.TrueFalse((XppObjectBase)_args)
                    && TrueFalseHelper.TrueFalse(_args.@record())
                    && _args.@record().TableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
                {
                    Common common = _args.@record();
                    VendInvoiceInfoTable vendInvoiceInfoTable;
                    // A concrete record buffer is cast to its mapped VendInvoiceInfoTable. A plain
                    // Common instead yields an empty null-cursor buffer, so the cast is never
                    // attempted on it.
                    if (common.GetType() != typeof(Common))
                    {
                        vendInvoiceInfoTable = (VendInvoiceInfoTable)common.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoTable = new VendInvoiceInfoTable();
                        vendInvoiceInfoTable.SetNullCursor();
                    }
                    // The form receives the invoice-account vendor as its record, not the invoice.
                    // The original caller is passed on so createForVendInvoiceJournal can reach
                    // the invoice editing form and its VendInvoiceInfoTable data source.
                    VendTable vendTable = vendInvoiceInfoTable.vendTable_InvoiceAccount();
                    Args args = (Args)((XppObjectBase)new Args()).VerifyKernelClass();
                    args.@record(vendTable);
                    args.caller(_args.caller());
                    // createForVendInvoiceJournal checks for exactly this menu item name and the
                    // Display type. Changing either makes it return an unbound instance.
                    MenuFunction menuFunction = (MenuFunction)((XppObjectBase)new MenuFunction("DLWIPPriorPostingForm", MenuItemType.Display)).VerifyKernelClass();
                    menuFunction.run(args);
                }
                if (mainPostHandler != null)
                {
                    // The post handler sees the Args that was actually used, including any
                    // replacement made by the pre handler; main returns nothing, so no return
                    // value is set.
                    prePostArgs.setArg("_args", _args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                // Always written, even when opening the form throws, so enter and exit trace
                // events stay paired.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::main", 27u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPosting.main", 1, Publisher);
                }
            }
        }

        /// <summary>
        /// Same dispatch as main, but it uses session slot 2 for its stack and returns whatever the
        /// wrapper chain, or the body, returns.
        /// </summary>
        [DebuggerHidden]
        public static DLWIPPriorPosting instanceForVendInvoiceJournal(FormRun _fr)
        {
            if (DLWIPPriorPostingCoCHelper.instanceForVendInvoiceJournalList.Count <= 0)
            {
                return instanceForVendInvoiceJournal_Origin(_fr);
            }
            try
            {
                if (getInstanceForVendInvoiceJournalCallStack() == null)
                {
                    setInstanceForVendInvoiceJournalCallStack(new Stack<int>());
                }
                getInstanceForVendInvoiceJournalCallStack().Push(0);
                return DLWIPPriorPostingCoCHelper.nextInstanceForVendInvoiceJournal(null, _fr);
            }
            finally
            {
                getInstanceForVendInvoiceJournalCallStack().Pop();
                if (getInstanceForVendInvoiceJournalCallStack().Count <= 0)
                {
                    setInstanceForVendInvoiceJournalCallStack(null);
                }
            }
        }

        /// <summary>
        /// Runs the pre handler, builds the instance, and then lets a post handler inspect or
        /// replace the returned instance.
        /// </summary>
        public static DLWIPPriorPosting instanceForVendInvoiceJournal_Origin(FormRun _fr)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            DLWIPPriorPosting posting;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::instanceForVendInvoiceJournal", 65u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPosting.instanceForVendInvoiceJournal", 1, Publisher);
                if (instanceForVendInvoiceJournalPreHandler != null || instanceForVendInvoiceJournalPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (instanceForVendInvoiceJournalPreHandler != null)
                    {
                        prePostArgs.addArg("_fr", _fr);
                        instanceForVendInvoiceJournalPreHandler.Invoke(prePostArgs);
                        // A pre handler may substitute the FormRun the instance is built from.
                        _fr = (FormRun)prePostArgs.getArg("_fr");
                    }
                }
                // All checks deciding between a bound and an unbound instance are in
                // createForVendInvoiceJournal.
                posting = createForVendInvoiceJournal(_fr);
                if (instanceForVendInvoiceJournalPostHandler != null)
                {
                    prePostArgs.setArg("_fr", _fr);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(posting);
                    instanceForVendInvoiceJournalPostHandler.Invoke(prePostArgs);
                    // The cast accepts null, but a replacement of any other type throws
                    // InvalidCastException.
                    posting = (DLWIPPriorPosting)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::instanceForVendInvoiceJournal", 65u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPosting.instanceForVendInvoiceJournal", 1, Publisher);
                }
            }
            return posting;
        }

        /// <summary>
        /// Binds the instance only when all of these hold: the form has args and is named
        /// VendInvoiceJournal; its caller is a FormRun named VendEditInvoice; it was opened through
        /// the display menu item DLWIPPriorPostingForm; the caller's VendInvoiceInfoTable data
        /// source has a current record; and this form has a VendInvoiceJour data source. Each
        /// failed check returns a fresh unbound instance instead of throwing.
        /// </summary>
        private static DLWIPPriorPosting createForVendInvoiceJournal(FormRun _fr)
        {
            // Checks that args exist before any later line reads them. The form name check keeps
            // other forms from being bound.
            if (!TrueFalseHelper.TrueFalse((XppObjectBase)_fr.args())
                || !EqualHelper.Equal(((xFormRun)_fr).name(), "VendInvoiceJournal"))
            {
                return new DLWIPPriorPosting();
            }
            Args args = (Args)_fr.args();
            // The caller checks run in order, so the FormRun type is confirmed before the caller
            // name and menu item are compared.
            if (!TrueFalseHelper.TrueFalse(args.caller())
                || !(args.caller() is FormRun)
                || !EqualHelper.Equal(((xArgs)args).callerName(), "VendEditInvoice")
                || !EqualHelper.Equal(args.menuItemName(), "DLWIPPriorPostingForm")
                || args.menuItemType() != MenuItemType.Display)
            {
                return new DLWIPPriorPosting();
            }
            XppObjectBase caller = args.caller();
            // The caller is typed only as XppObjectBase, so its dataSource method is reached by a
            // reflection call with the data source name.
            FormDataSource fdsInvoiceInfo = (FormDataSource)XppObjectBase.MakeReflectionCallOnObjectType(caller, "dataSource", new object[] { "VendInvoiceInfoTable" });
            bool noInvoiceInfo;
            if (!TrueFalseHelper.TrueFalse((XppObjectBase)fdsInvoiceInfo))
            {
                noInvoiceInfo = true;
            }
            else
            {
                // A null cursor is replaced by a null-cursor Common, so the truth test below reads
                // false instead of throwing.
                Common cursor = fdsInvoiceInfo.cursor();
                if (cursor == null)
                {
                    cursor = new Common();
                    cursor.SetNullCursor();
                }
                // True when the invoice data source has no current record. Prior posting would
                // then have no invoice to apply to.
                noInvoiceInfo = !TrueFalseHelper.TrueFalse(cursor);
            }
            if (noInvoiceInfo)
            {
                return new DLWIPPriorPosting();
            }
            // This form's own journal data source. Without it there is nothing to filter or apply,
            // so the instance stays unbound.
            FormDataSource fdsJour = (FormDataSource)((xFormRun)_fr).dataSource("VendInvoiceJour");
            if (!TrueFalseHelper.TrueFalse((XppObjectBase)fdsJour))
            {
                return new DLWIPPriorPosting();
            }
            return construct(fdsInvoiceInfo, fdsJour);
        }

        /// <summary>
        /// The only place the two data source fields are set. Every other path returns an instance
        /// with both null.
        /// </summary>
        private static DLWIPPriorPosting construct(FormDataSource _fdsVendInvoiceInfoTable, FormDataSource _fdsVendInvoiceJour)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::construct", 77u);
                return new DLWIPPriorPosting { fdsVendInvoiceInfoTable = _fdsVendInvoiceInfoTable, fdsVendInvoiceJour = _fdsVendInvoiceJour };
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::construct", 77u);
            }
        }

        /// <summary>
        /// Same wrapper dispatch as main, but the position stack belongs to this instance under the
        /// method name, and the entry is removed once the outermost call ends.
        /// </summary>
        [DebuggerHidden]
        public void applyDataSourceRanges()
        {
            if (DLWIPPriorPostingCoCHelper.applyDataSourceRangesList.Count <= 0)
            {
                this.applyDataSourceRanges_Origin();
                return;
            }
            Stack<int> positionStack = null;
            try
            {
                positionStack = this.getInstanceCallStack("applyDataSourceRanges");
                positionStack.Push(0);
                DLWIPPriorPostingCoCHelper.nextApplyDataSourceRanges(this);
            }
            finally
            {
                positionStack.Pop();
                if (positionStack.Count <= 0)
                {
                    this.removeInstanceCallStack("applyDataSourceRanges");
                }
            }
        }

        /// <summary>
        /// Filters and sorts the journal data source, and only when the instance is bound to it.
        /// </summary>
        public void applyDataSourceRanges_Origin()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::applyDataSourceRanges", 101u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPosting.applyDataSourceRanges", 1, Publisher);
                if (applyDataSourceRangesPreHandler != null || applyDataSourceRangesPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (applyDataSourceRangesPreHandler != null)
                    {
                        applyDataSourceRangesPreHandler.Invoke(prePostArgs);
                    }
                }
                if (TrueFalseHelper.TrueFalse((XppObjectBase)this.fdsVendInvoiceJour))
                {
                    QueryBuildDataSource queryBuildDataSource = this.fdsVendInvoiceJour.queryBuildDataSource();
                    // Adds a PurchId range matching the empty value and locks it, so the user
                    // cannot widen the list beyond journals without a purchase order id.
                    QueryBuildRange purchIdRange = queryBuildDataSource.addRange(VendInvoiceJour.__k_PurchId_ID);
                    purchIdRange.value(SysQuery.valueEmptyString());
                    purchIdRange.status((int)RangeStatus.Locked);
                    // Only locks an InvoiceAccount range that already exists on the query. If none
                    // exists, none is added, and journals are not limited by account here.
                    QueryBuildRange range = queryBuildDataSource.findRange(VendInvoiceJour.__k_InvoiceAccount_ID);
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)range))
                    {
                        range.status((int)RangeStatus.Locked);
                    }
                    // Newest invoices first, so the most recent journal is at the top.
                    queryBuildDataSource.addSortField(VendInvoiceJour.__k_InvoiceDate_ID, SortOrder.Descending);
                    // The new ranges and sort order take effect only when the query runs again.
                    this.fdsVendInvoiceJour.executeQuery();
                }
                if (applyDataSourceRangesPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    applyDataSourceRangesPostHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::applyDataSourceRanges", 101u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPosting.applyDataSourceRanges", 1, Publisher);
                }
            }
        }

        /// <summary>
        /// Wrapper dispatch as in applyDataSourceRanges; returns the chain's result.
        /// </summary>
        [DebuggerHidden]
        public bool priorPostingEnabled()
        {
            if (DLWIPPriorPostingCoCHelper.priorPostingEnabledList.Count <= 0)
            {
                return this.priorPostingEnabled_Origin();
            }
            Stack<int> positionStack = null;
            try
            {
                positionStack = this.getInstanceCallStack("priorPostingEnabled");
                positionStack.Push(0);
                return DLWIPPriorPostingCoCHelper.nextPriorPostingEnabled(this);
            }
            finally
            {
                positionStack.Pop();
                if (positionStack.Count <= 0)
                {
                    this.removeInstanceCallStack("priorPostingEnabled");
                }
            }
        }

        /// <summary>
        /// True only when both data sources are set and the invoice data source has a current
        /// record; a post handler may override the result.
        /// </summary>
        public bool priorPostingEnabled_Origin()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            bool enabled;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::priorPostingEnabled", 106u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPosting.priorPostingEnabled", 1, Publisher);
                if (priorPostingEnabledPreHandler != null || priorPostingEnabledPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (priorPostingEnabledPreHandler != null)
                    {
                        priorPostingEnabledPreHandler.Invoke(prePostArgs);
                    }
                }
                if (TrueFalseHelper.TrueFalse((XppObjectBase)this.fdsVendInvoiceJour)
                    && TrueFalseHelper.TrueFalse((XppObjectBase)this.fdsVendInvoiceInfoTable))
                {
                    Common cursor = this.fdsVendInvoiceInfoTable.cursor();
                    if (cursor == null)
                    {
                        cursor = new Common();
                        cursor.SetNullCursor();
                    }
                    enabled = TrueFalseHelper.TrueFalse(cursor);
                }
                else
                {
                    enabled = false;
                }
                if (priorPostingEnabledPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(enabled);
                    priorPostingEnabledPostHandler.Invoke(prePostArgs);
                    // A post handler's replacement value is converted to a boolean, so a handler
                    // can force prior posting on or off.
                    enabled = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::priorPostingEnabled", 106u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPosting.priorPostingEnabled", 1, Publisher);
                }
            }
            return enabled;
        }

        [DebuggerHidden]
        public void applyPriorPosting()
        {
            if (DLWIPPriorPostingCoCHelper.applyPriorPostingList.Count <= 0)
            {
                this.applyPriorPosting_Origin();
                return;
            }
            Stack<int> positionStack = null;
            try
            {
                positionStack = this.getInstanceCallStack("applyPriorPosting");
                positionStack.Push(0);
                DLWIPPriorPostingCoCHelper.nextApplyPriorPosting(this);
            }
            finally
            {
                positionStack.Pop();
                if (positionStack.Count <= 0)
                {
                    this.removeInstanceCallStack("applyPriorPosting");
                }
            }
        }

        /// <summary>
        /// Applies the selected journal to the current invoice, then reloads the invoice data
        /// source.
        /// </summary>
        public void applyPriorPosting_Origin()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::applyPriorPosting", 119u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPosting.applyPriorPosting", 1, Publisher);
                if (applyPriorPostingPreHandler != null || applyPriorPostingPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (applyPriorPostingPreHandler != null)
                    {
                        applyPriorPostingPreHandler.Invoke(prePostArgs);
                    }
                }
                // Uses the same condition as priorPostingEnabled_Origin but computes it inline.
                // Wrappers or handlers on priorPostingEnabled therefore do not change whether this
                // runs.
                bool skip;
                if (!TrueFalseHelper.TrueFalse((XppObjectBase)this.fdsVendInvoiceJour)
                    || !TrueFalseHelper.TrueFalse((XppObjectBase)this.fdsVendInvoiceInfoTable))
                {
                    skip = true;
                }
                else
                {
                    Common cursor = this.fdsVendInvoiceInfoTable.cursor();
                    if (cursor == null)
                    {
                        cursor = new Common();
                        cursor.SetNullCursor();
                    }
                    skip = !TrueFalseHelper.TrueFalse(cursor);
                }
                if (!skip)
                {
                    // The cursor is read again rather than reused from the check above; a null
                    // cursor again becomes a null-cursor Common.
                    Common infoCursor = this.fdsVendInvoiceInfoTable.cursor();
                    if (infoCursor == null)
                    {
                        infoCursor = new Common();
                        infoCursor.SetNullCursor();
                    }
                    VendInvoiceInfoTable vendInvoiceInfoTable;
                    // Concrete buffers are cast to their typed tables, and a plain Common becomes
                    // an empty null-cursor buffer. The same rule is applied to the journal cursor
                    // below.
                    if (infoCursor.GetType() != typeof(Common))
                    {
                        vendInvoiceInfoTable = (VendInvoiceInfoTable)infoCursor.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoTable = new VendInvoiceInfoTable();
                        vendInvoiceInfoTable.SetNullCursor();
                    }
                    Common jourCursor = this.fdsVendInvoiceJour.cursor();
                    if (jourCursor == null)
                    {
                        jourCursor = new Common();
                        jourCursor.SetNullCursor();
                    }
                    VendInvoiceJour vendInvoiceJour;
                    if (jourCursor.GetType() != typeof(Common))
                    {
                        vendInvoiceJour = (VendInvoiceJour)jourCursor.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceJour = new VendInvoiceJour();
                        vendInvoiceJour.SetNullCursor();
                    }
                    // Passes the current invoice and the journal selected on this form to
                    // DLWIPPriorPostingApply and runs it.
                    DLWIPPriorPostingApply.construct(vendInvoiceInfoTable, vendInvoiceJour).run();
                    // Re-running the query reloads the invoice records, so the calling form shows
                    // what run changed.
                    this.fdsVendInvoiceInfoTable.executeQuery();
                }
                if (applyPriorPostingPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    applyPriorPostingPostHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPPriorPosting::applyPriorPosting", 119u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPosting.applyPriorPosting", 1, Publisher);
                }
            }
        }

        /// <summary>
        /// Always returns a stack. It creates the dictionary and the per-method stack on first use,
        /// so a nextX call with no active frame finds an empty stack and falls through to the body.
        /// </summary>
        private Stack<int> getInstanceCallStack(string methodName)
        {
            if (this.instanceCallStacks == null)
            {
                this.instanceCallStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> positionStack;
            if (this.instanceCallStacks.TryGetValue(methodName, out positionStack))
            {
                return positionStack;
            }
            positionStack = new Stack<int>();
            this.instanceCallStacks.Add(methodName, positionStack);
            return positionStack;
        }

        /// <summary>
        /// Called only when a method's stack has just become empty; the dictionary itself is kept.
        /// </summary>
        private void removeInstanceCallStack(string methodName)
        {
            this.instanceCallStacks.Remove(methodName);
        }

        /// <summary>
        /// Reads the main stack from session state, keyed by this type's handle and slot 1. It is
        /// shared by all instances in a session and returns null until main sets it.
        /// </summary>
        [SpecialName]
        public static Stack<int> getMainCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPPriorPosting).TypeHandle.Value, 1));
        }

        /// <summary>
        /// Storing null clears the slot; main does this when its outermost call ends.
        /// </summary>
        [SpecialName]
        public static void setMainCallStack(Stack<int> positionStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPPriorPosting).TypeHandle.Value, 1), positionStack);
        }

        /// <summary>
        /// Same session lookup as getMainCallStack, but slot 2 holds the
        /// instanceForVendInvoiceJournal stack.
        /// </summary>
        [SpecialName]
        public static Stack<int> getInstanceForVendInvoiceJournalCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPPriorPosting).TypeHandle.Value, 2));
        }

        /// <summary>
        /// Slot 2 counterpart of setMainCallStack; null clears it.
        /// </summary>
        [SpecialName]
        public static void setInstanceForVendInvoiceJournalCallStack(Stack<int> positionStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPPriorPosting).TypeHandle.Value, 2), positionStack);
        }

        /// <summary>
        /// Public static lists of wrapper delegates, one list per method, shared by every session
        /// and invoked in list order. For instance methods, a parallel type list gives, at each
        /// index, the type that wrapper applies to.
        /// </summary>
        public class DLWIPPriorPostingCoCHelper
        {
            public static List<MainInvocator> mainList = new List<MainInvocator>(4);
            public static List<InstanceForVendInvoiceJournalInvocator> instanceForVendInvoiceJournalList = new List<InstanceForVendInvoiceJournalInvocator>(4);
            public static List<ApplyDataSourceRangesInvocator> applyDataSourceRangesList = new List<ApplyDataSourceRangesInvocator>(4);
            /// <summary>
            /// Entry i holds the type for wrapper i. An instance matches when its runtime type
            /// equals that type or derives from it.
            /// </summary>
            public static List<Type> applyDataSourceRangesTypeList = new List<Type>(4);
            public static List<PriorPostingEnabledInvocator> priorPostingEnabledList = new List<PriorPostingEnabledInvocator>(4);
            public static List<Type> priorPostingEnabledTypeList = new List<Type>(4);
            public static List<ApplyPriorPostingInvocator> applyPriorPostingList = new List<ApplyPriorPostingInvocator>(4);
            public static List<Type> applyPriorPostingTypeList = new List<Type>(4);

            /// <summary>
            /// Reads the index on top of the stack and, if it is within the list, replaces the top
            /// with index plus one before invoking that wrapper. A nested nextMain call from the
            /// wrapper then reaches the following wrapper. With no stack, an empty stack, or the
            /// index at the list's end, it runs main_Origin. The instance parameter is not used.
            /// </summary>
            [DebuggerHidden]
            public static void nextMain(DLWIPPriorPosting instance, Args arg0)
            {
                Stack<int> positionStack = DLWIPPriorPosting.getMainCallStack();
                if (positionStack != null && mainList != null && positionStack.Count != 0)
                {
                    int num = positionStack.Peek();
                    if (num < mainList.Count)
                    {
                        MainInvocator invocator = mainList[num];
                        positionStack.Pop();
                        positionStack.Push(num + 1);
                        invocator.Invoke(arg0);
                        return;
                    }
                }
                DLWIPPriorPosting.main_Origin(arg0);
            }

            /// <summary>
            /// Same stepping as nextMain over the instanceForVendInvoiceJournal list; the selected
            /// wrapper's return value, or the body's, is passed back.
            /// </summary>
            [DebuggerHidden]
            public static DLWIPPriorPosting nextInstanceForVendInvoiceJournal(DLWIPPriorPosting instance, FormRun arg0)
            {
                Stack<int> positionStack = DLWIPPriorPosting.getInstanceForVendInvoiceJournalCallStack();
                if (positionStack != null && instanceForVendInvoiceJournalList != null && positionStack.Count != 0)
                {
                    int num = positionStack.Peek();
                    if (num < instanceForVendInvoiceJournalList.Count)
                    {
                        InstanceForVendInvoiceJournalInvocator invocator = instanceForVendInvoiceJournalList[num];
                        positionStack.Pop();
                        positionStack.Push(num + 1);
                        return invocator.Invoke(arg0);
                    }
                }
                return DLWIPPriorPosting.instanceForVendInvoiceJournal_Origin(arg0);
            }

            /// <summary>
            /// Also skips wrappers whose registered type does not match the instance. For example,
            /// with top 0, types [A, DLWIPPriorPosting] and a DLWIPPriorPosting instance, index 0
            /// is skipped, wrapper 1 runs, and the top becomes 2. The scan stops at the type list's
            /// length, so a wrapper beyond that length runs without a type check.
            /// </summary>
            [DebuggerHidden]
            public static void nextApplyDataSourceRanges(DLWIPPriorPosting instance)
            {
                Stack<int> positionStack = instance.getInstanceCallStack("applyDataSourceRanges");
                if (positionStack != null && applyDataSourceRangesList != null && positionStack.Count != 0)
                {
                    int num = positionStack.Peek();
                    if (num < applyDataSourceRangesList.Count)
                    {
                        while (num < applyDataSourceRangesTypeList.Count)
                        {
                            if (instance.GetType().Equals(applyDataSourceRangesTypeList[num]) || instance.GetType().IsSubclassOf(applyDataSourceRangesTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < applyDataSourceRangesList.Count)
                        {
                            ApplyDataSourceRangesInvocator invocator = applyDataSourceRangesList[num];
                            positionStack.Pop();
                            positionStack.Push(num + 1);
                            invocator.Invoke(instance);
                            return;
                        }
                        // No matching wrapper remains. The top is set to where the scan ended, and
                        // control falls through to the body.
                        positionStack.Pop();
                        positionStack.Push(num);
                    }
                }
                instance.applyDataSourceRanges_Origin();
            }

            /// <summary>
            /// Same type-filtered stepping as nextApplyDataSourceRanges over the
            /// priorPostingEnabled lists, returning the wrapper's or the body's result.
            /// </summary>
            [DebuggerHidden]
            public static bool nextPriorPostingEnabled(DLWIPPriorPosting instance)
            {
                Stack<int> positionStack = instance.getInstanceCallStack("priorPostingEnabled");
                if (positionStack != null && priorPostingEnabledList != null && positionStack.Count != 0)
                {
                    int num = positionStack.Peek();
                    if (num < priorPostingEnabledList.Count)
                    {
                        while (num < priorPostingEnabledTypeList.Count)
                        {
                            if (instance.GetType().Equals(priorPostingEnabledTypeList[num]) || instance.GetType().IsSubclassOf(priorPostingEnabledTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < priorPostingEnabledList.Count)
                        {
                            PriorPostingEnabledInvocator invocator = priorPostingEnabledList[num];
                            positionStack.Pop();
                            positionStack.Push(num + 1);
                            return invocator.Invoke(instance);
                        }
                        positionStack.Pop();
                        positionStack.Push(num);
                    }
                }
                return instance.priorPostingEnabled_Origin();
            }

            /// <summary>
            /// Same type-filtered stepping over the applyPriorPosting lists; the body runs once no
            /// matching wrapper remains.
            /// </summary>
            [DebuggerHidden]
            public static void nextApplyPriorPosting(DLWIPPriorPosting instance)
            {
                Stack<int> positionStack = instance.getInstanceCallStack("applyPriorPosting");
                if (positionStack != null && applyPriorPostingList != null && positionStack.Count != 0)
                {
                    int num = positionStack.Peek();
                    if (num < applyPriorPostingList.Count)
                    {
                        while (num < applyPriorPostingTypeList.Count)
                        {
                            if (instance.GetType().Equals(applyPriorPostingTypeList[num]) || instance.GetType().IsSubclassOf(applyPriorPostingTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < applyPriorPostingList.Count)
                        {
                            ApplyPriorPostingInvocator invocator = applyPriorPostingList[num];
                            positionStack.Pop();
                            positionStack.Push(num + 1);
                            invocator.Invoke(instance);
                            return;
                        }
                        positionStack.Pop();
                        positionStack.Push(num);
                    }
                }
                instance.applyPriorPosting_Origin();
            }
        }

        /// <summary>
        /// Instance wrappers take the instance as their only argument; static wrappers take the
        /// method's own argument.
        /// </summary>
        public delegate void ApplyDataSourceRangesInvocator(DLWIPPriorPosting posting);

        public delegate void ApplyPriorPostingInvocator(DLWIPPriorPosting posting);

        /// <summary>
        /// Returns the instance that the wrapped method passes back to its caller.
        /// </summary>
        public delegate DLWIPPriorPosting InstanceForVendInvoiceJournalInvocator(FormRun formRun);

        public delegate void MainInvocator(Args args);

        public delegate bool PriorPostingEnabledInvocator(DLWIPPriorPosting posting);
    }
}
