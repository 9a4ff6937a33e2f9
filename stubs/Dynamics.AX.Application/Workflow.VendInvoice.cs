// Stand-in for the Dynamics 365 host: the vendor invoice workflow classes (submit and resubmit, the approval's event
// handler, cancelling, the workflow document, opening a work item's document). Each method the model wraps runs
// through its CoC list, so the model's wrapper runs and its next reaches the host's own body.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    /// <summary>Base of the vendor invoice workflow submit classes: the menu item's args and the action dialog.</summary>
    public partial class VendInvoiceWorkflow : XppObjectBase
    {
        protected Args args;

        public delegate Args __n40392005eaf470f00687f199(VendInvoiceWorkflow _this, Args _args);

        protected VendInvoiceWorkflow() { }

        public Args parmArgs(Args _args) => parmArgs(_args, false);

        private Args parmArgs(Args _args, bool _isDefault)
            => CoCChain.Run(this, "parmArgs", VendInvoiceWorkflowCoCHelper.parmArgsList, VendInvoiceWorkflowCoCHelper.parmArgsTypeList, d => d(this, _args), () => parmArgsBody(_args, _isDefault));

        private Args parmArgsBody(Args _args, bool _isDefault)
        {
            if (!_isDefault) args = _args;
            return args;
        }

        public virtual void submit() { }
        public virtual void reSubmit() { }

        /// <summary>Runs a work item action dialog; true when it was closed OK.</summary>
        protected bool actionDialog(WorkflowWorkItemActionDialog _dialog)
        {
            _dialog.run();
            return _dialog.parmIsClosedOK();
        }

        public partial class VendInvoiceWorkflowCoCHelper
        {
            public static List<__n40392005eaf470f00687f199> parmArgsList = new List<__n40392005eaf470f00687f199>();
            public static List<Type> parmArgsTypeList = new List<Type>();

            /// <summary>next of parmArgs.</summary>
            public static Args __nf4d62c1326a68ee165edd7dc(VendInvoiceWorkflow instance, Args _args, bool _isDefault)
                => CoCChain.Next(instance, "parmArgs", parmArgsList, parmArgsTypeList, d => d(instance, _args), () => instance.parmArgsBody(_args, _isDefault));
        }
    }

    /// <summary>Submits a pending vendor invoice to the vendor invoice workflow (type VendProcessInvoice), or resubmits it.</summary>
    public partial class VendInvoiceHeaderWorkflow : VendInvoiceWorkflow
    {
        public VendInvoiceInfoTable vendInvoiceInfoTable = new VendInvoiceInfoTable();

        public delegate void __n80c1202dbf763c5d3dac4688(VendInvoiceHeaderWorkflow _this);
        public delegate void __n868489eca812ca3a0cb55fc6(VendInvoiceHeaderWorkflow _this);

        public static VendInvoiceHeaderWorkflow construct() => new VendInvoiceHeaderWorkflow();

        /// <summary>The submit menu items: the caller's record is the invoice; the menu item says submit or resubmit.</summary>
        public static void main(Args _args)
        {
            var workflow = construct();
            workflow.parmArgs(_args);
            workflow.vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId(_args.record().RecId);
            if (string.Equals(_args.menuItemName(), "VendInvoiceHeaderWorkflowResubmit", StringComparison.OrdinalIgnoreCase)) workflow.reSubmit();
            else workflow.submit();
        }

        public override void submit() => CoCChain.Run(this, "submit", VendInvoiceHeaderWorkflowCoCHelper.submitList, VendInvoiceHeaderWorkflowCoCHelper.submitTypeList, d => d(this), submitBody);
        public override void reSubmit() => CoCChain.Run(this, "reSubmit", VendInvoiceHeaderWorkflowCoCHelper.reSubmitList, VendInvoiceHeaderWorkflowCoCHelper.reSubmitTypeList, d => d(this), reSubmitBody);

        /// <summary>Starts the workflow on the invoice: workflow, tracking status and submission records; the invoice goes in review.</summary>
        private void submitBody()
        {
            if (!vendInvoiceInfoTable.canSubmitToWorkflow() || !checkInvoice())
                throw XppExceptions.Throw(Global.error("Invoice " + vendInvoiceInfoTable.Num + " cannot be submitted to workflow."));
            var version = Workflow.findWorkflowConfigurationToActivate(vendInvoiceInfoTable, "VendProcessInvoice");
            if (version.RecId == 0)
                throw XppExceptions.Throw(Global.error("No active workflow of type VendProcessInvoice was found."));
            // The workflow rows and the InReview status are written here at once, inside one
            // transaction, and no work item is created. In Dynamics 365, activating a workflow
            // instead queues the document for the workflow runtime's batch processing, so tracking
            // records and work items only appear after that processing runs.
            string correlationId = Guid.NewGuid().ToString();
            ttsbegin();
            new SysWorkflowTable { ContextTableId = vendInvoiceInfoTable.TableId, ContextRecId = vendInvoiceInfoTable.RecId, ContextCompanyId = vendInvoiceInfoTable.DataAreaId, WorkflowCorrelationId = correlationId }.insert();
            var status = new WorkflowTrackingStatusTable { ContextTableId = vendInvoiceInfoTable.TableId, ContextRecId = vendInvoiceInfoTable.RecId, ContextCompanyId = vendInvoiceInfoTable.DataAreaId, CorrelationId = correlationId, Document = vendInvoiceInfoTable.Num, TrackingStatus = WorkflowTrackingStatus.Pending };
            status.insert();
            new WorkflowTrackingTable { WorkflowTrackingStatusTable = status.RecId, TrackingType = WorkflowTrackingType.Submission, User = curusrid(), createdDateTime = DateTimeUtil.utcNow() }.insert();
            VendInvoiceInfoTable.setRequestStatus(vendInvoiceInfoTable.RecId, VendInvoiceRequestStatus.InReview);
            ttscommit();
            vendInvoiceInfoTable.Reread();
        }

        /// <summary>Resubmits the invoice: its returned work item is completed as resubmitted and the invoice goes in review again.</summary>
        private void reSubmitBody()
        {
            var item = new WorkflowWorkItemTable();
            item.Find(item.__tablehandle());
            item.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_RefTableId_ID), new valueNode(vendInvoiceInfoTable.TableId), 18),
                newBinNode(newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_RefRecId_ID), new valueNode(vendInvoiceInfoTable.RecId), 18), newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_Status_ID), new valueNode((int)WorkflowWorkItemStatus.Pending), 18), 13), 13), item);
            item.EndFind();
            if (item.RecId == 0) throw XppExceptions.Throw(Global.error("Invoice " + vendInvoiceInfoTable.Num + " has no work item to resubmit."));
            if (!checkInvoice()) throw XppExceptions.Throw(Global.error("Invoice " + vendInvoiceInfoTable.Num + " cannot be submitted to workflow."));
            var dialog = WorkflowWorkItemActionDialog.construct(item, WorkflowWorkItemActionType.Resubmit, new MenuFunction(args?.menuItemName() ?? "", MenuItemType.Action));
            if (actionDialog(dialog))
            {
                WorkflowWorkItemActionManager.dispatchWorkItemAction(item, dialog.parmWorkflowComment(), dialog.parmTargetUser(), WorkflowWorkItemActionType.Resubmit, args?.menuItemName() ?? "");
                VendInvoiceInfoTable.setRequestStatus(vendInvoiceInfoTable.RecId, VendInvoiceRequestStatus.InReview);
            }
        }

        /// <summary>The invoice account's check of the invoice number (a number on a posted invoice of the vendor is refused).</summary>
        private bool checkInvoice() => VendTable.find(vendInvoiceInfoTable.InvoiceAccount).checkInvoice(vendInvoiceInfoTable.Num, vendInvoiceInfoTable.TransDate);

        public partial class VendInvoiceHeaderWorkflowCoCHelper
        {
            public static List<__n80c1202dbf763c5d3dac4688> submitList = new List<__n80c1202dbf763c5d3dac4688>();
            public static List<Type> submitTypeList = new List<Type>();
            public static List<__n868489eca812ca3a0cb55fc6> reSubmitList = new List<__n868489eca812ca3a0cb55fc6>();
            public static List<Type> reSubmitTypeList = new List<Type>();

            /// <summary>next of submit.</summary>
            public static void __n22906f490a7714288db4b620(VendInvoiceHeaderWorkflow instance)
                => CoCChain.Next(instance, "submit", submitList, submitTypeList, d => d(instance), instance.submitBody);

            /// <summary>next of reSubmit.</summary>
            public static void __nf3448f69a52e387741aedf70(VendInvoiceHeaderWorkflow instance)
                => CoCChain.Next(instance, "reSubmit", reSubmitList, reSubmitTypeList, d => d(instance), instance.reSubmitBody);
        }
    }

    /// <summary>The workflow document of vendor invoices: the fields workflow conditions read.</summary>
    public partial class VendInvoiceDocument : XppObjectBase
    {
        public VendInvoiceInfoTable vendInvoiceInfoTable;
    }

    /// <summary>The approval's event handler of the vendor invoice workflow: the invoice's approval status follows the approval.</summary>
    public partial class VendInvoiceApprovalEventHandler : XppObjectBase, WorkflowElementCompletedEventHandler
    {
        public delegate void __n1dcfbb6f4666085cf781302a(VendInvoiceApprovalEventHandler _this, WorkflowElementEventArgs _workflowElementEventArgs);

        public virtual void completed(WorkflowElementEventArgs _workflowElementEventArgs)
            => CoCChain.Run(this, "completed", VendInvoiceApprovalEventHandlerCoCHelper.completedList, VendInvoiceApprovalEventHandlerCoCHelper.completedTypeList, d => d(this, _workflowElementEventArgs), () => completedBody(_workflowElementEventArgs));

        private void completedBody(WorkflowElementEventArgs _workflowElementEventArgs)
            => VendInvoiceInfoTable.setRequestStatus(_workflowElementEventArgs.parmWorkflowContext().parmRecId(), VendInvoiceRequestStatus.Approved);

        public partial class VendInvoiceApprovalEventHandlerCoCHelper
        {
            public static List<__n1dcfbb6f4666085cf781302a> completedList = new List<__n1dcfbb6f4666085cf781302a>();
            public static List<Type> completedTypeList = new List<Type>();

            /// <summary>next of completed.</summary>
            public static void __n33d66f7a5314b4becd4328bf(VendInvoiceApprovalEventHandler instance, WorkflowElementEventArgs _workflowElementEventArgs)
                => CoCChain.Next(instance, "completed", completedList, completedTypeList, d => d(instance, _workflowElementEventArgs), () => instance.completedBody(_workflowElementEventArgs));
        }
    }

    /// <summary>Cancels the vendor invoice workflows a cancel action applies to; the invoices go back to draft.</summary>
    public partial class VendInvoiceCancelManager : XppObjectBase
    {
        public delegate void __nd43e08d4eb775f236e9337bb(VendInvoiceCancelManager _this, Args _args);

        public virtual void updateDocumentWithinTransaction(Args _args)
            => CoCChain.Run(this, "updateDocumentWithinTransaction", VendInvoiceCancelManagerCoCHelper.updateDocumentWithinTransactionList, VendInvoiceCancelManagerCoCHelper.updateDocumentWithinTransactionTypeList, d => d(this, _args), () => updateDocumentWithinTransactionBody(_args));

        private void updateDocumentWithinTransactionBody(Args _args)
        {
            var correlations = WorkflowCancelManager.getWorkflowsToCancel(_args.caller());
            var e = correlations.getEnumerator();
            while (e.Movenext())
            {
                var status = WorkflowTrackingStatusTable.findByCorrelation(e.Current());
                WorkflowCancelManager.cancel(CastHelper.ObjectToString(e.Current()));
                if (status.ContextTableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
                    VendInvoiceInfoTable.setRequestStatus(status.ContextRecId, VendInvoiceRequestStatus.Draft);
            }
        }

        public partial class VendInvoiceCancelManagerCoCHelper
        {
            public static List<__nd43e08d4eb775f236e9337bb> updateDocumentWithinTransactionList = new List<__nd43e08d4eb775f236e9337bb>();
            public static List<Type> updateDocumentWithinTransactionTypeList = new List<Type>();

            /// <summary>next of updateDocumentWithinTransaction.</summary>
            public static void __n46121aa528c43342c0361a41(VendInvoiceCancelManager instance, Args _args)
                => CoCChain.Next(instance, "updateDocumentWithinTransaction", updateDocumentWithinTransactionList, updateDocumentWithinTransactionTypeList, d => d(instance, _args), () => instance.updateDocumentWithinTransactionBody(_args));
        }
    }

    /// <summary>Opens the document of a work item (the work item's menu item with the work item's record).</summary>
    public partial class WorkflowQueueDocumentView : XppObjectBase
    {
        public delegate void __n4bb13a9484bf781828068fe2(Args _args);

        public static void main(Args _args)
            => CoCChain.Run(null, "main", WorkflowQueueDocumentViewCoCHelper.mainList, null, d => d(_args), () => mainBody(_args));

        private static void mainBody(Args _args)
        {
            var workItem = _args.record() as WorkflowWorkItemTable;
            if (workItem == null || workItem.RefRecId == 0) return;
            using (changecompany(SysWorkflowHelper.getCompanyId(workItem.CompanyId)))
            {
                var args = new Args();
                args.record(workItem.getRecord());
                args.caller(_args.caller());
                new MenuFunction(workItem.MenuItemName, MenuItemType.Display).run(args);
            }
        }

        public partial class WorkflowQueueDocumentViewCoCHelper
        {
            public static List<__n4bb13a9484bf781828068fe2> mainList = new List<__n4bb13a9484bf781828068fe2>();

            /// <summary>next of main.</summary>
            public static void __n67a0e1e78ea82aebe6150d1f(WorkflowQueueDocumentView instance, Args _args)
                => CoCChain.Next(null, "main", mainList, null, d => d(_args), () => mainBody(_args));
        }
    }
}
