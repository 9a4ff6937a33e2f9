// Stand-in for the Dynamics 365 host: the form VendUnpostedInvoiceJournal (pending vendor invoices journal). Its init runs
// through the form's CoC list, its run, close, updateWorkflowControls and canSubmitToWorkflow through FormRun's (the
// *_orig methods are their next). The pending invoices are its workflow data source: a change of the current invoice
// updates the workflow controls and shows its lines in the lines grid (the temporary tables filled by their
// initFromVendInvoiceInfoTable methods).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application.Forms
{
    public partial class VendUnpostedInvoiceJournal : FormRun
    {
        public delegate void __nae808e9a855daeedbeec113b(VendUnpostedInvoiceJournal _this);

        public override void init() => CoCChain.Run(this, "init", VendUnpostedInvoiceJournalCoCHelper.initList, VendUnpostedInvoiceJournalCoCHelper.initTypeList, d => d(this), initBody);
        public void init_orig() => CoCChain.Next(this, "init", VendUnpostedInvoiceJournalCoCHelper.initList, VendUnpostedInvoiceJournalCoCHelper.initTypeList, d => d(this), initBody);

        private void initBody()
        {
            base.init();
            linkToArgsRecord("VendInvoiceInfoTable");
        }

        public override void run() => CoCChain.Run(this, "run", FormRunCoCHelper.runList, FormRunCoCHelper.runTypeList, d => d(this), runBody);
        public void run_orig() => CoCChain.Next(this, "run", FormRunCoCHelper.runList, FormRunCoCHelper.runTypeList, d => d(this), runBody);
        private void runBody() => base.run();

        public override void close() => CoCChain.Run(this, "close", FormRunCoCHelper.closeList, FormRunCoCHelper.closeTypeList, d => d(this), closeBody);
        public void close_orig() => CoCChain.Next(this, "close", FormRunCoCHelper.closeList, FormRunCoCHelper.closeTypeList, d => d(this), closeBody);
        /// <summary>Closing empties the temporary tables of the invoice the journal shows.</summary>
        private void closeBody()
        {
            ((VendTmpInvoiceInfoLineDataSource)dataSource("VendTmpInvoiceInfoLine")).DeleteShown();
            base.close();
        }

        public override void updateWorkflowControls() => CoCChain.Run(this, "updateWorkflowControls", FormRunCoCHelper.updateWorkflowControlsList, FormRunCoCHelper.updateWorkflowControlsTypeList, d => d(this), updateWorkflowControlsBody);
        public void updateWorkflowControls_orig() => FormRunCoCHelper.__n3a5035aea541e52ab14fa6aa(this);

        public override bool canSubmitToWorkflow() => CoCChain.Run(this, "canSubmitToWorkflow", FormRunCoCHelper.canSubmitToWorkflowList, FormRunCoCHelper.canSubmitToWorkflowTypeList, d => d(this), canSubmitToWorkflowBody);
        public bool canSubmitToWorkflow_orig() => CoCChain.Next(this, "canSubmitToWorkflow", FormRunCoCHelper.canSubmitToWorkflowList, FormRunCoCHelper.canSubmitToWorkflowTypeList, d => d(this), canSubmitToWorkflowBody);
        private bool canSubmitToWorkflowBody() => base.canSubmitToWorkflow();

        public partial class VendUnpostedInvoiceJournalCoCHelper
        {
            public static List<__nae808e9a855daeedbeec113b> initList = new List<__nae808e9a855daeedbeec113b>();
            public static List<Type> initTypeList = new List<Type>();
        }

        /// <summary>Runs a data source method through the model's wrappers of that data source, else its body.</summary>
        private static object Chain(FormDataSource ds, string method, object[] args, Func<object> body)
        {
            if (!FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod(method, ds.name(), ds.formRun().name())) return body();
            FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(ds, method, ds.name(), ds.formRun().name());
            return FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod(method, new object[] { ds }.Concat(args).ToArray());
        }

        /// <summary>The pending invoices, the form's workflow data source: a new current invoice shows its lines and updates the workflow controls.</summary>
        public class VendInvoiceInfoTableDataSource : FormDataSource
        {
            public override int active() => CastHelper.ObjectToInt(Chain(this, "active", new object[0], () => __nc17c2e91d92137fa308bd418()));

            public override int __nc17c2e91d92137fa308bd418()
            {
                base.__nc17c2e91d92137fa308bd418();
                ((FormDataSource)formRun().dataSource("VendTmpInvoiceInfoLine")).executeQuery();
                formRun().updateWorkflowControls();
                return 1;
            }
        }

        /// <summary>The lines of the current invoice, in their own grid: the form fills the temporary tables from the invoice to show them.</summary>
        public class VendTmpInvoiceInfoLineDataSource : FormDataSource
        {
            private bool displayOptionChainRunning;
            private string shownTableRefId = "";

            public override int active() => CastHelper.ObjectToInt(Chain(this, "active", new object[0], () => __nc17c2e91d92137fa308bd418()));

            public override void executeQuery()
            {
                var invoice = (VendInvoiceInfoTable)formRun().dataSource("VendInvoiceInfoTable").cursor();
                // The rows shown before go, and the new invoice's own, which another journal may have left.
                DeleteShown();
                shownTableRefId = invoice.TableRefId;
                DeleteShown();
                ttsbegin();
                if (invoice.RecId != 0)
                {
                    new VendTmpInvoiceInfoTable().initFromVendInvoiceInfoTable(invoice);
                    new VendTmpInvoiceInfoLine().initFromVendInvoiceInfoTable(invoice);
                }
                ttscommit();
                SysQuery.findOrCreateRange(queryBuildDataSource(), VendTmpInvoiceInfoLine.__k_TableRefId_ID).value(invoice.RecId == 0 ? SysQuery.valueEmptyString() : Global.queryValue(invoice.TableRefId));
                base.executeQuery();
            }

            /// <summary>Empties the temporary tables of the invoice shown.</summary>
            internal void DeleteShown()
            {
                ttsbegin();
                foreach (var tmp in new Common[] { new VendTmpInvoiceInfoTable(), new VendTmpInvoiceInfoLine() })
                {
                    tmp.Find(tmp.__tablehandle());
                    Where(newBinNode(newFieldExpr(tmp, Fieldname2id(tmp.TableId, "TableRefId")), new valueNode(shownTableRefId), 18), tmp);
                    tmp.DeleteAll();
                }
                ttscommit();
            }

            /// <summary>How the grid shows a row: the model's wrappers set its options (the kernel leaves the defaults).</summary>
            public void displayOption(Common _record, FormRowDisplayOption _options)
            {
                // The chain of wrappers ends in a call of this method by name: that call is the kernel's, which does nothing.
                if (displayOptionChainRunning) return;
                displayOptionChainRunning = true;
                try { Chain(this, "displayOption", new object[] { _record, _options }, () => null); }
                finally { displayOptionChainRunning = false; }
            }
        }
    }
}
