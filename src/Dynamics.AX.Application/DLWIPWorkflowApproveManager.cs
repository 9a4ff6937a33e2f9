/*
 * Drives the approve, deny and delegate actions for vendor invoice workflow work items chosen in a
 * form data source. In the instance path, updateWorkItemList walks the selection and maps each row
 * to the invoice record that carries the workflow. It then collects that record's work item and
 * narrows the three enable flags, and the instance process methods act on that cached list. The
 * static OnDataSource methods instead gather work items straight from the data source and skip the
 * flags. Both paths end in processWorkflowAction, which shows one dialog and then dispatches every
 * item with the dialog's answers.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    ///   <Summary>
    ///    Process class <c>DLWIPWorkflowApproveManager</c> which manages approve, deny and delegate actions
    ///    from an invoice actions menu.
    ///   </Summary>
    public class DLWIPWorkflowApproveManager : XppObjectBase
    {
        private const int EqualToOperator = 18;
        private const int AndOperator = 13;

        /// <summary>
        /// Holds the work items in selection order; updateWorkItemList rebuilds it, and the
        /// instance process methods read it, so it must be filled before they run.
        /// </summary>
        private List workflowWorkItemList = new List(Types.Class);
        private int workItemCount = 0;
        /// <summary>
        /// The three flags start true and updateWorkflowActions only ANDs into them, so an action
        /// stays enabled only if every selected item allows it; e.g. if the first item allows deny
        /// and the second does not, denyEnabled ends false.
        /// </summary>
        private bool approveEnabled = true;
        private bool denyEnabled = true;
        private bool delegateEnabled = true;
        /// <summary>
        /// Becomes true only when the selection holds more than one record.
        /// </summary>
        private bool multiSelect = false;

        /// <summary>
        /// Rebuilds the work item list from the records selected in the data source.
        /// </summary>
        public virtual void updateWorkItemList(FormDataSource _dataSource)
        {
            bool firstRecord = true;

            // Replaces the old list first so work items from a previous selection do not stay in
            // it.
            this.clearWorkItemList();

            MultiSelectionHelper selectionHelper = MultiSelectionHelper.construct();
            selectionHelper.parmDatasource(_dataSource);

            Common invoiceRecord = this.translateDataSourceRecordToInvoiceRecord(selectionHelper.getFirst());

            // Resets the flags because updateWorkflowActions can only turn them off; without this,
            // an action disabled by an earlier selection would stay disabled.
            approveEnabled = true;
            denyEnabled = true;
            delegateEnabled = true;
            multiSelect = false;

            // Runs while the translated record is non-empty, so the loop ends as soon as the
            // helper yields no further record or a lookup returns an empty buffer.
            while (TrueFalseHelper.TrueFalse(invoiceRecord))
            {
                this.addInvoiceToWorkItemList(invoiceRecord);
                invoiceRecord = this.translateDataSourceRecordToInvoiceRecord(selectionHelper.getNext());

                // Trace: with one record, the body runs once while firstRecord is still true, so
                // multiSelect stays false; with two, the second pass finds firstRecord false and
                // sets it true.
                if (!firstRecord)
                {
                    multiSelect = true;
                }
                firstRecord = false;
            }
        }

        /// <summary>
        /// Maps a selected row to the pending invoice record its workflow hangs on. A posted line
        /// goes to its pending line through SourceDocumentLine, and a posted journal goes to its
        /// pending header through SourceDocumentHeader. A temporary info line is found by a field
        /// match, and any other record is returned unchanged.
        /// </summary>
        private Common translateDataSourceRecordToInvoiceRecord(Common _dataSourceRecord)
        {
            if (_dataSourceRecord.GetMapTable() is VendInvoiceTrans)
            {
                VendInvoiceTrans vendInvoiceTrans = DLWIPWorkflowApproveManager.castToTable<VendInvoiceTrans>(_dataSourceRecord);
                return VendInvoiceInfoLine.findSourceDocumentLine(vendInvoiceTrans.SourceDocumentLine);
            }

            if (_dataSourceRecord.GetMapTable() is VendInvoiceJour)
            {
                VendInvoiceJour vendInvoiceJour = DLWIPWorkflowApproveManager.castToTable<VendInvoiceJour>(_dataSourceRecord);
                return VendInvoiceInfoTable.findSourceDocumentHeader(vendInvoiceJour.SourceDocumentHeader);
            }

            if (_dataSourceRecord.GetMapTable() is VendTmpInvoiceInfoLine)
            {
                VendTmpInvoiceInfoLine tmpInvoiceInfoLine = DLWIPWorkflowApproveManager.castToTable<VendTmpInvoiceInfoLine>(_dataSourceRecord);

                // Opens a first-only select on a fresh buffer that the where clause below is
                // attached to.
                VendInvoiceInfoLine vendInvoiceInfoLine = new VendInvoiceInfoLine();
                vendInvoiceInfoLine.Find(vendInvoiceInfoLine.__tablehandle());
                vendInvoiceInfoLine.FirstOnly();

                binNode tableRefIdMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_TableRefId_ID),
                    new valueNode(tmpInvoiceInfoLine.TableRefId),
                    EqualToOperator);
                binNode origPurchIdMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_OrigPurchId_ID),
                    new valueNode(tmpInvoiceInfoLine.OrigPurchId),
                    EqualToOperator);
                binNode lineNumMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_LineNum_ID),
                    new valueNode(tmpInvoiceInfoLine.LineNum),
                    EqualToOperator);
                binNode purchaseLineNumberMatches = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_PurchaseLineLineNumber_ID),
                    new valueNode(tmpInvoiceInfoLine.PurchaseLineLineNumber),
                    EqualToOperator);

                // Joins the four equality tests as ((TableRefId and OrigPurchId) and LineNum) and
                // PurchaseLineLineNumber, so a row must match on all four fields.
                binNode whereClause = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(tableRefIdMatches, origPurchIdMatches, AndOperator),
                        lineNumMatches,
                        AndOperator),
                    purchaseLineNumberMatches,
                    AndOperator);

                // EndFind runs the select; if no row matches, the buffer stays empty and the
                // caller's loop treats it as the end of the selection.
                PredefinedFunctions.Where(whereClause, vendInvoiceInfoLine);
                vendInvoiceInfoLine.EndFind();

                return vendInvoiceInfoLine;
            }

            // Records of any other table, such as a pending invoice record already, pass through
            // as they are.
            return _dataSourceRecord;
        }

        /// <summary>
        /// Collects the workflow work items related to the records selected in the data source.
        /// </summary>
        public static List getWorkItemList(FormDataSource _dataSource)
        {
            List workItemList = new List(Types.Class);

            MultiSelectionHelper selectionHelper = MultiSelectionHelper.construct();
            selectionHelper.parmDatasource(_dataSource);

            Common selectedRecord = selectionHelper.getFirst();

            while (TrueFalseHelper.TrueFalse(selectedRecord))
            {
                WorkflowWorkItemTable workItem = DLWIPWorkflowActionCoordinator.findRelatedWorkflowWorkItem(selectedRecord);
                if (TrueFalseHelper.TrueFalse(workItem))
                {
                    workItemList.addEnd(workItem);
                }
                selectedRecord = selectionHelper.getNext();
            }

            return workItemList;
        }

        public virtual bool isMultiSelect()
        {
            return multiSelect;
        }

        public virtual bool isApproveEnabled()
        {
            return approveEnabled;
        }

        public virtual bool isDenyEnabled()
        {
            return denyEnabled;
        }

        public virtual bool isDelegateEnabled()
        {
            return delegateEnabled;
        }

        /// <summary>
        /// Does nothing while approveEnabled is false, so updateWorkItemList must have run for the
        /// current selection.
        /// </summary>
        public virtual void processApproveAction()
        {
            if (approveEnabled)
            {
                DLWIPWorkflowApproveManager.processApproveActionOnWorkItems(workflowWorkItemList);
            }
        }

        /// <summary>
        /// Builds its own list from the data source and ignores the instance's enable flags.
        /// </summary>
        public static void processApproveActionOnDataSource(FormDataSource _dataSource)
        {
            List workItemList = DLWIPWorkflowApproveManager.getWorkItemList(_dataSource);
            DLWIPWorkflowApproveManager.processApproveActionOnWorkItems(workItemList);
        }

        /// <summary>
        /// Approve completes the work item, using the approve menu item and label.
        /// </summary>
        private static void processApproveActionOnWorkItems(List _workItemList)
        {
            DLWIPWorkflowApproveManager.processWorkflowAction(
                _workItemList,
                WorkflowWorkItemActionType.Complete,
                "VendInvoiceApprovalApprove",
                LabelHelper.GetLabel("SYS", "@SYS105443"));
        }

        public virtual void processDenyAction()
        {
            if (denyEnabled)
            {
                DLWIPWorkflowApproveManager.processDenyActionOnWorkItems(workflowWorkItemList);
            }
        }

        public static void processDenyActionOnDataSource(FormDataSource _dataSource)
        {
            List workItemList = DLWIPWorkflowApproveManager.getWorkItemList(_dataSource);
            DLWIPWorkflowApproveManager.processDenyActionOnWorkItems(workItemList);
        }

        /// <summary>
        /// Deny sends the Deny action type with the reject menu item.
        /// </summary>
        private static void processDenyActionOnWorkItems(List _workItemList)
        {
            DLWIPWorkflowApproveManager.processWorkflowAction(
                _workItemList,
                WorkflowWorkItemActionType.Deny,
                "VendInvoiceApprovalReject",
                LabelHelper.GetLabel("SYS", "@SYS114449"));
        }

        /// <summary>
        /// Passes the same arguments as processDelegateActionOnWorkItems, just calling
        /// processWorkflowAction directly.
        /// </summary>
        public virtual void processDelegateAction()
        {
            if (delegateEnabled)
            {
                DLWIPWorkflowApproveManager.processWorkflowAction(
                    workflowWorkItemList,
                    WorkflowWorkItemActionType.Delegate,
                    "VendInvoiceApprovalDelegate",
                    LabelHelper.GetLabel("SYS", "@SYS105444"));
            }
        }

        public static void processDelegateActionOnDataSource(FormDataSource _dataSource)
        {
            List workItemList = DLWIPWorkflowApproveManager.getWorkItemList(_dataSource);
            DLWIPWorkflowApproveManager.processDelegateActionOnWorkItems(workItemList);
        }

        private static void processDelegateActionOnWorkItems(List _workItemList)
        {
            DLWIPWorkflowApproveManager.processWorkflowAction(
                _workItemList,
                WorkflowWorkItemActionType.Delegate,
                "VendInvoiceApprovalDelegate",
                LabelHelper.GetLabel("SYS", "@SYS105444"));
        }

        /// <summary>
        /// Assigns a new list rather than emptying the old one, so a list previously handed out is
        /// left as it was.
        /// </summary>
        private void clearWorkItemList()
        {
            workflowWorkItemList = new List(Types.Class);
            workItemCount = 0;
        }

        /// <summary>
        /// Narrows the enable flags before appending, so the flags always reflect every item in the
        /// list.
        /// </summary>
        private void addInvoiceToWorkItemList(Common _invoiceWorkflowObject)
        {
            WorkflowWorkItemTable workItem = DLWIPWorkflowActionCoordinator.findRelatedWorkflowWorkItem(_invoiceWorkflowObject);

            this.updateWorkflowActions(workItem);
            workflowWorkItemList.addEnd(workItem);
            workItemCount++;
        }

        /// <summary>
        /// Shows one dialog, built for the first work item and told the total element count. If it
        /// closes OK, it dispatches that item and each one after it in list order with the same
        /// comment and target user. It stops at the list's end or at the first empty work item
        /// buffer.
        /// </summary>
        private static void processWorkflowAction(List _workItemList, WorkflowWorkItemActionType _actionType, string _menuItemName, string _actionLabel)
        {
            ListEnumerator workItemEnumerator = _workItemList.getEnumerator();
            // Moves onto the first element; Current is read only after this.
            workItemEnumerator.Movenext();

            WorkflowWorkItemTable workItem = DLWIPWorkflowApproveManager.castToTable<WorkflowWorkItemTable>(
                CastHelper.ObjectToCommon(workItemEnumerator.Current()) as Common);

            WorkflowWorkItemActionDialog actionDialog = DLWIPWorkflowApproveManager.promptWorkflowWorkItemAction(
                workItem, _actionType, _menuItemName, _actionLabel, _workItemList.elements());

            if (actionDialog.parmIsClosedOK())
            {
                // The loop checks the current buffer before dispatch, so an empty work item buffer
                // stops processing of the rest of the list.
                while (TrueFalseHelper.TrueFalse(workItem))
                {
                    DLWIPWorkflowApproveManager.dispatchWorkItem(workItem, actionDialog, _actionType, _menuItemName);

                    // Leaves the loop when the enumerator has no further element.
                    if (!workItemEnumerator.Movenext())
                    {
                        break;
                    }

                    workItem = DLWIPWorkflowApproveManager.castToTable<WorkflowWorkItemTable>(
                        CastHelper.ObjectToCommon(workItemEnumerator.Current()) as Common);
                }
            }
        }

        /// <summary>
        /// Runs one dispatch inside its own try block, saving the retry count and try level first.
        /// On an exception it aborts the transaction. If the call is nested in an outer transaction
        /// (outerTransactionLevel not zero) it rethrows so that transaction fails. Otherwise it
        /// logs an info message naming the document and returns, and processWorkflowAction goes on
        /// to the next item.
        /// </summary>
        private static void dispatchWorkItem(WorkflowWorkItemTable _workItem, WorkflowWorkItemActionDialog _actionDialog, WorkflowWorkItemActionType _actionType, string _menuItemName)
        {
            System.IntPtr transactionScope = default;
            int tryBlockLevel = default;
            int retryCount = PredefinedFunctions.SwapOutRetryCount();
            int outerTransactionLevel = PredefinedFunctions.TryStart(ref transactionScope);

            try
            {
                tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                try
                {
                    PredefinedFunctions.EnterTryBlock();
                    WorkflowWorkItemActionManager.dispatchWorkItemAction(
                        _workItem,
                        _actionDialog.parmWorkflowComment(),
                        _actionDialog.parmTargetUser(),
                        _actionType,
                        _menuItemName);
                }
                catch (System.Exception exception)
                {
                    // Restores the try level saved on entry before handling the exception, so the
                    // abort and message run at the right nesting.
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    CLRInterop.setCLRException(exception);
                    PredefinedFunctions.ttsabort();

                    if (outerTransactionLevel != 0)
                    {
                        throw;
                    }

                    // The message names the workflow document found through the work item's
                    // correlation id.
                    string messageFormat = LabelHelper.GetLabel("Leave", "WorkflowNotProcessedForException");
                    Global.info(PredefinedFunctions.strfmt(
                        messageFormat,
                        new object[] { WorkflowTrackingStatusTable.findByCorrelation(_workItem.CorrelationId).Document }));
                }
            }
            finally
            {
                // Runs whether the dispatch succeeded or failed, putting back the saved try level
                // and retry count.
                PredefinedFunctions.delprefix(transactionScope);
                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                PredefinedFunctions.ReplaceRetryCount(retryCount);
            }
        }

        private static WorkflowWorkItemActionDialog promptWorkflowWorkItemAction(WorkflowWorkItemTable _workItem, WorkflowWorkItemActionType _actionType, string _menuItemName, string _actionLabel, int _workItemCount)
        {
            string confirmationFormat = LabelHelper.GetLabel("Leave", "LeaveRequestMultiApproveConfirmation");
            // Fills the confirmation label with the action label and the item count, e.g. the
            // approve label and 3 when three items are selected.
            string confirmationText = PredefinedFunctions.strfmt(confirmationFormat, new object[] { _actionLabel, _workItemCount });

            WorkflowWorkItemActionDialog actionDialog = WorkflowWorkItemActionDialog.construct(
                _workItem,
                _actionType,
                new MenuFunction(_menuItemName, MenuItemType.Action),
                confirmationText);
            // The dialog is returned after run so the caller can check parmIsClosedOK and read the
            // comment and target user from it.
            actionDialog.run();

            return actionDialog;
        }

        private void updateWorkflowActions(WorkflowWorkItemTable _workItem)
        {
            // Positions 1, 2 and 3 of the returned container are read as approve, deny and
            // delegate permission.
            object[] actionState = DLWIPWorkflowActionCoordinator.getWorkflowActionState(_workItem);

            bool canApprove = CastHelper.ToBoolean(PredefinedFunctions.qpeek(actionState, 1));
            bool canDeny = CastHelper.ToBoolean(PredefinedFunctions.qpeek(actionState, 2));
            bool canDelegate = CastHelper.ToBoolean(PredefinedFunctions.qpeek(actionState, 3));

            approveEnabled = approveEnabled && canApprove;
            denyEnabled = denyEnabled && canDeny;
            delegateEnabled = delegateEnabled && canDelegate;
        }

        /// <summary>
        /// Returns the enabled state of the approve, deny and delegate menu items.
        /// </summary>
        public virtual object[] getMenuItemState()
        {
            // Same order as read in updateWorkflowActions: approve, deny, delegate.
            return new object[] { approveEnabled, denyEnabled, delegateEnabled };
        }

        /// <summary>
        /// Turns a null reference or a plain Common into an empty buffer with a null cursor, so
        /// callers can test the result with TrueFalse instead of checking for null. Otherwise it
        /// casts the mapped table to TTable, which throws InvalidCastException if the record is of
        /// another table.
        /// </summary>
        private static TTable castToTable<TTable>(Common _record) where TTable : Common, new()
        {
            if (_record == null || _record.GetType() == typeof(Common))
            {
                TTable emptyBuffer = new TTable();
                emptyBuffer.SetNullCursor();
                return emptyBuffer;
            }

            return (TTable)_record.GetMapTable();
        }
    }
}
