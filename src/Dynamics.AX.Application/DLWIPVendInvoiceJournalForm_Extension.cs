/*
 * Extends the vendor invoice journal form with prior-posting and workflow action pane behaviour.
 * init runs the chained helper first, then does the setup. It builds a DLWIPPriorPosting for the
 * form and applies its data source ranges, and enables the apply button from its state. It binds
 * the two workflow drop-dialog buttons to their data sources and builds one
 * DLWIPWorkflowActionPaneControls for the lines pane and one for the journal grid pane. These
 * objects live in per-form extension state reached through
 * GetDLWIPVendInvoiceJournalForm_Extension. DLWIPApplyPriorPosting and updateWorkflowControls
 * reuse that state, so they rely on init having assigned it.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    [ExtensionOf("VendInvoiceJournal")]
    public sealed class DLWIPVendInvoiceJournalForm_Extension
    {
        /// <summary>
        /// Form type codes passed to DLWIPWorkflowActionPaneControls.construct: 0 for the invoice
        /// journal grid pane, 1 for the lines pane.
        /// </summary>
        private const int dlwipWFFormTypeIJ = 0;
        private const int dlwipWFFormTypeLines = 1;

        /// <summary>
        /// Maps each VendInvoiceJournal form instance to its own extension instance, so
        /// priorPosting and the pane objects belong to one open form rather than being shared;
        /// GetOrCreateValue creates the entry on first access.
        /// </summary>
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.Forms.VendInvoiceJournal, DLWIPVendInvoiceJournalForm_Extension> __HostToExtensionMap__ =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.Forms.VendInvoiceJournal, DLWIPVendInvoiceJournalForm_Extension>();

        /// <summary>
        /// Assigned in init and read by DLWIPApplyPriorPosting and updateWorkflowControls; null
        /// until init has run.
        /// </summary>
        DLWIPPriorPosting priorPosting;
        DLWIPWorkflowActionPaneControls workflowActionPaneLineControls;
        DLWIPWorkflowActionPaneControls workflowActionPaneGridControls;

        public static DLWIPVendInvoiceJournalForm_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.VendInvoiceJournal e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        /// <summary>
        /// Executes extension logic after standard execution of 'VendInvoiceJournal.init'.
        /// </summary>       
        public static void init(Dynamics.AX.Application.Forms.VendInvoiceJournal @this)
        {
            // The chained call comes first, so all extension setup below runs after it.
            Dynamics.AX.Application.Forms.VendInvoiceJournal.VendInvoiceJournalCoCHelper.__nedf5550e2b3a412e32b4d4bc(@this);
            @this.GetDLWIPVendInvoiceJournalForm_Extension().priorPosting = DLWIPPriorPosting.instanceForVendInvoiceJournal(@this);
            // The prior-posting ranges go onto the form's data sources during initialisation,
            // right after the object is built for this form.
            @this.GetDLWIPVendInvoiceJournalForm_Extension().priorPosting.applyDataSourceRanges();

            FormFunctionButtonControl priorPostingApplyButton = (FormFunctionButtonControl)@this.design().controlName("DLWIPPriorPostingApply");
            // The apply button is enabled only when priorPostingEnabled returns true; this code
            // sets that state once, here in init.
            priorPostingApplyButton.enabled(@this.GetDLWIPVendInvoiceJournalForm_Extension().priorPosting.priorPostingEnabled());

            FormDropDialogButtonControl headerDropDialogButton = (FormDropDialogButtonControl)@this.design().controlName("VendorInvoiceWorkflowDropDialog");
            // Each drop-dialog button is bound by data source id to its section: the header button
            // to VendInvoiceInfoTable, the line button to VendInvoiceInfoLine.
            headerDropDialogButton.dataSource(((FormDataSource)@this.dataSource("VendInvoiceInfoTable")).id());
            FormDropDialogButtonControl lineDropDialogButton = (FormDropDialogButtonControl)@this.design().controlName("VendorInvoiceLineWorkflowDropDialog");
            lineDropDialogButton.dataSource(((FormDataSource)@this.dataSource("VendInvoiceInfoLine")).id());

            /// <summary>
            /// Constructs the DLWIPWorkflowActionPaneControls instance for the structured section action pane (the bottom section of the screen).
            /// </summary>
            @this.GetDLWIPVendInvoiceJournalForm_Extension().workflowActionPaneLineControls = DLWIPWorkflowActionPaneControls.construct((FormRun)@this,
                                                                                                                                          (FormDataSource)@this.dataSource(
                                                                                                                                              "VendInvoiceTrans"),
                                                                                                                                          (FormActionPaneControl)@this.design().controlName("ActionPane1"),
                                                                                                                                          (FormButtonGroupControl)@this.design().controlName("WorkflowLinesButtonGroup"),
                                                                                                                                          dlwipWFFormTypeLines);

            /// <summary>
            /// Constructs the DLWIPWorkflowActionPaneControls instance for the invoice section action pane (the top section of the screen).
            /// </summary>
            @this.GetDLWIPVendInvoiceJournalForm_Extension().workflowActionPaneGridControls = DLWIPWorkflowActionPaneControls.construct((FormRun)@this,
                                                                                                                                          (FormDataSource)@this.dataSource(
                                                                                                                                              "VendInvoiceJour"),
                                                                                                                                          (FormActionPaneControl)@this.design().controlName("OverviewActionPane"),
                                                                                                                                          (FormButtonGroupControl)@this.design().controlName("WorkflowButtonGroup"),
                                                                                                                                          dlwipWFFormTypeIJ);
        }

        /// <summary>
        /// Applies the prior posting to the vendor invoice journal.
        /// </summary>       
        public static void DLWIPApplyPriorPosting(Dynamics.AX.Application.Forms.VendInvoiceJournal @this)
        {
            // Uses the priorPosting object that init created for this form, so it expects init to
            // have run.
            @this.GetDLWIPVendInvoiceJournalForm_Extension().priorPosting.applyPriorPosting();
        }

        /// <summary>
        /// Updates the form controls for the BRALERIX invoice processing workflow extension after standard execution of 'FormRun.updateWorkflowControls'.
        /// </summary>       
        public static void updateWorkflowControls(Dynamics.AX.Application.Forms.VendInvoiceJournal @this)
        {
            // Runs the chained FormRun logic first, then refreshes each pane object that init has
            // created.
            FormRun.FormRunCoCHelper.__n3a5035aea541e52ab14fa6aa((FormRun)@this);

            // The null checks cover calls that arrive before init has assigned the pane objects.
            if (@this.GetDLWIPVendInvoiceJournalForm_Extension().workflowActionPaneLineControls != null)
                @this.GetDLWIPVendInvoiceJournalForm_Extension().workflowActionPaneLineControls.updateFormControls();

            if (@this.GetDLWIPVendInvoiceJournalForm_Extension().workflowActionPaneGridControls != null)
                @this.GetDLWIPVendInvoiceJournalForm_Extension().workflowActionPaneGridControls.updateFormControls();
        }

        public static void __n36525b4a728eb749a1a625e5(FormRun @this)
        {
            // Forwards a FormRun-typed call to updateWorkflowControls by casting the form to
            // VendInvoiceJournal.
            updateWorkflowControls(@this as Dynamics.AX.Application.Forms.VendInvoiceJournal);
        }
    }

    public static class __DLWIPVendInvoiceJournalForm_Extension
    {
        /// <summary>
        /// Extension-method accessor used throughout the form extension to reach the per-form state
        /// held in the weak table.
        /// </summary>
        public static Dynamics.AX.Application.DLWIPVendInvoiceJournalForm_Extension GetDLWIPVendInvoiceJournalForm_Extension(this Dynamics.AX.Application.Forms.VendInvoiceJournal _entity)
        {
            return Dynamics.AX.Application.DLWIPVendInvoiceJournalForm_Extension.__GetExtensionFromHost__(_entity);
        }
    }
}
