/*
 * Adds workflow action pane controls for the invoice header and its lines to the vendor unposted
 * invoice journal form, and ties a document viewer to the current invoice record. Per-form state
 * lives in an extension instance looked up from the form through a weak table, so each open form
 * gets its own pair of control helpers. init builds both helpers and refreshes them. run registers
 * the form with the shared viewer and syncs it to the current invoice, and close unregisters it.
 * The viewer button is enabled only when the current invoice has a default attachment in the
 * current company.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Dynamics.AX.Application.Forms;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Runtime.CompilerServices;

    [ExtensionOf("VendUnpostedInvoiceJournal")]
    public sealed class DLWIPVendUnpostedInvoiceJournalForm_Extension
    {
        /// <summary>
        /// Operator codes passed as the last argument of newBinNode when the attachment query is
        /// built. The first compares a field with a value, and the second combines the running
        /// clause with the next comparison.
        /// </summary>
        private const int EqualOperator = 18;
        private const int AndOperator = 13;

        /// <summary>
        /// Maps each form instance to its extension state. GetOrCreateValue creates an instance the
        /// first time a form is looked up, and the table does not keep the form alive, so the entry
        /// goes away with the form.
        /// </summary>
        private static readonly ConditionalWeakTable<VendUnpostedInvoiceJournal, DLWIPVendUnpostedInvoiceJournalForm_Extension> hostToExtensionMap =
            new ConditionalWeakTable<VendUnpostedInvoiceJournal, DLWIPVendUnpostedInvoiceJournalForm_Extension>();

        /// <summary>
        /// Helpers for the header grid and the lines pane. Both stay null until init assigns them.
        /// </summary>
        private DLWIPWorkflowActionPaneControls workflowActionPaneGridControls;
        private DLWIPWorkflowActionPaneControls workflowActionPaneLineControls;

        public static DLWIPVendUnpostedInvoiceJournalForm_Extension __GetExtensionFromHost__(VendUnpostedInvoiceJournal _this)
        {
            return hostToExtensionMap.GetOrCreateValue(_this);
        }

        public static void init(VendUnpostedInvoiceJournal _this)
        {
            // The base init runs first, so the design and data sources exist before any controls
            // are looked up.
            _this.init_orig();
            // When the form was opened from an invoice record whose parameter job is still
            // waiting, both edit buttons are disabled.
            if (TrueFalseHelper.TrueFalse(_this.args().record()) &&
                _this.args().record().TableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
            {
                VendInvoiceInfoTable vendInvoiceInfoTable = (VendInvoiceInfoTable)_this.args().record().GetMapTable();

                if (vendInvoiceInfoTable.ParmJobStatus == ParmJobStatus.Waiting)
                {
                    ((FormFunctionButtonControl)_this.design().controlName("buttonEditInvoice")).enabled(false);
                    ((FormFunctionButtonControl)_this.design().controlName("buttonEditInvoiceFromPool")).enabled(false);
                }
            }
            FormActionPaneControl headerActionPaneControl = _this.design().controlName("ActionPane") as FormActionPaneControl;
            // The header helper is bound to the invoice header data source and refreshed at once,
            // so buttons match the first record.
            __GetExtensionFromHost__(_this).workflowActionPaneGridControls = DLWIPWorkflowActionPaneControls.construct(_this, (FormDataSource)_this.dataSource("VendInvoiceInfoTable"), headerActionPaneControl,
                                                                                             (FormButtonGroupControl)_this.design().controlName("WorkflowButtonGroup"));
            __GetExtensionFromHost__(_this).workflowActionPaneGridControls.updateFormControls();

            FormActionPaneControl lineActionPaneControl = _this.design().controlName("ActionPane1") as FormActionPaneControl;
            // The lines helper uses the line data source and the InvoiceLine pane type, so it
            // works independently of the header helper.
            __GetExtensionFromHost__(_this).workflowActionPaneLineControls = DLWIPWorkflowActionPaneControls.construct(_this, (FormDataSource)_this.dataSource("VendTmpInvoiceInfoLine"), lineActionPaneControl,
                                                                                             (FormButtonGroupControl)_this.design().controlName("WorkflowLinesButtonGroup"), (int)DLWIPWorkflowActionPaneType.InvoiceLine);
            __GetExtensionFromHost__(_this).workflowActionPaneLineControls.updateFormControls();
            updateDLWIPInvoiceViewerState(_this);
        }

        public static void run(VendUnpostedInvoiceJournal _this)
        {
            // The form is registered with the shared viewer only after the base run, once the data
            // source has a cursor to report.
            _this.run_orig();
            DLWIPDocu             viewer = DLWIPDocu.instance();
            viewer.setForm_viewee(_this);
            viewer.notifyRecordChange(((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor());

            // The embedded image group is hidden when an external viewer is present. The start and
            // stop callbacks below toggle it later.
            if (viewer.hasViewer())
            {
                ((FormGroupControl)_this.design().controlName("DLWIPImageGroupControl")).visible(false);
            }

            updateDLWIPInvoiceViewerState(_this);
        }

        public static void close(VendUnpostedInvoiceJournal _this)
        {
            _this.close_orig();
            // Clearing the viewee stops the shared viewer from referring to a closed form.
            DLWIPDocu.instance().setForm_viewee(null);
        }

        /// <summary>
        /// When the viewer starts, it is resynced to the current invoice and the embedded image
        /// group is hidden. The stop callback shows the group again.
        /// </summary>
        public static void DLWIPDocuViewerStartedCalllback(VendUnpostedInvoiceJournal _this)
        {
            DLWIPDocu viewer = DLWIPDocu.instance();
            viewer.notifyRecordChange(((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor());
            ((FormGroupControl)_this.design().controlName("DLWIPImageGroupControl")).visible(false);
        }


        public static void DLWIPDocuViewerStoppedCalllback(VendUnpostedInvoiceJournal _this)
        {
            ((FormGroupControl)_this.design().controlName("DLWIPImageGroupControl")).visible(true);
        }

        public static void updateWorkflowControls(VendUnpostedInvoiceJournal _this)
        {
            _this.updateWorkflowControls_orig();
            // The header helper is used without a null check, so this relies on init having
            // assigned it.
            __GetExtensionFromHost__(_this).workflowActionPaneGridControls.updateFormControls();
        }

        public static void DLWIPUpdateWorkflowControls(VendUnpostedInvoiceJournal _this)
        {
            // The null checks let this run before init has built the helpers.
            if (__GetExtensionFromHost__(_this).workflowActionPaneGridControls != null)
            {
                __GetExtensionFromHost__(_this).workflowActionPaneGridControls.updateFormControls();
            }

            if (__GetExtensionFromHost__(_this).workflowActionPaneLineControls != null)
            {
                __GetExtensionFromHost__(_this).workflowActionPaneLineControls.updateFormControls();
            }

            // Line workflow buttons need a saved header that has left Draft. For example, a new
            // unsaved header with RecId 0 leaves the group disabled.
            bool enableLineWorkflowButtons = (((VendInvoiceInfoTable)((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor()).RecId != 0 &&
                                                 ((VendInvoiceInfoTable)((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor()).RequestStatus != VendInvoiceRequestStatus.Draft);
            ((FormButtonGroupControl)_this.design().controlName("WorkflowLinesButtonGroup")).enabled(enableLineWorkflowButtons);
        }

        public static bool canSubmitToWorkflow(VendUnpostedInvoiceJournal _this)
        {
            bool ret = _this.canSubmitToWorkflow_orig();
            // The base result is kept only when there is no current record. Otherwise the header
            // record's own check replaces it.
            if (((VendInvoiceInfoTable)((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor()).RecId != 0)
            {
                ret = ((VendInvoiceInfoTable)((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor()).canSubmitToWorkflow();
            }
            return ret;
        }

        public static void __n21fd2e7f81d1e5cd7a5134be(FormRun _this)
        {
            // The as cast yields null when the form is some other FormRun.
            run(_this as VendUnpostedInvoiceJournal);
        }

        public static void __nb2f0d1fee7d9e6df767cc8dd(FormRun _this)
        {
            close(_this as VendUnpostedInvoiceJournal);
        }

        public static void __n36525b4a728eb749a1a625e5(FormRun _this)
        {
            updateWorkflowControls(_this as VendUnpostedInvoiceJournal);
        }

        public static bool __nc7671ebaf43f706998ffd6a8(FormRun _this)
        {
            return canSubmitToWorkflow(_this as VendUnpostedInvoiceJournal);
        }

        private static void updateDLWIPInvoiceViewerState(VendUnpostedInvoiceJournal _this)
        {
            // An unsaved or missing record cannot have attachments, so the button is disabled and
            // the query is skipped.
            if (((VendInvoiceInfoTable)((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor()).RecId == 0)
            {
                ((FormFunctionButtonControl)_this.design().controlName("DLWIPInvoiceViewer")).enabled(false);
                return;
            }

            bool isPossiblyViewable = false;
            DocuRef docuRef = new DocuRef();
            try
            {
                docuRef.Find(docuRef.__tablehandle());
                // FirstOnly limits the lookup to at most one attachment, which is all that is
                // needed to decide whether anything can be viewed.
                docuRef.FirstOnly();
                // The clause nests to the left as ((table AND record) AND company) AND default
                // attachment = 1. It matches only the default attachment of this invoice in the
                // current company.
                binNode whereClause = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID),
                    new valueNode(VendInvoiceInfoTable.__k_VendInvoiceInfoTableId), EqualOperator);
                whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID),
                    new valueNode(((VendInvoiceInfoTable)((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor()).RecId), EqualOperator), AndOperator);
                whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID),
                    new valueNode(PredefinedFunctions.curext()), EqualOperator), AndOperator);
                whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_DefaultAttachment_ID),
                    new valueNode(1), EqualOperator), AndOperator);
                PredefinedFunctions.Where(whereClause, docuRef);
                docuRef.EndFind();

                // A found row has a nonzero RecId. An empty buffer leaves the flag false and the
                // button disabled.
                if (TrueFalseHelper.TrueFalse(docuRef) && docuRef.RecId != 0)
                {
                    isPossiblyViewable = true;
                }

                ((FormFunctionButtonControl)_this.design().controlName("DLWIPInvoiceViewer")).enabled(isPossiblyViewable);

                // Focus moves only when the design contains the image tab page, so forms without
                // it skip this step.
                if (isPossiblyViewable && _this.design().controlName("DLWIPImageTabPageControl") != null)
                {
                    ((FormTabPageControl)_this.design().controlName("DLWIPImageTabPageControl")).setFocus();
                }
            }
            finally
            {
                // The buffer is disposed in finally, so it is released even if the query throws.
                docuRef.dispose();
            }
        }
    }
}
