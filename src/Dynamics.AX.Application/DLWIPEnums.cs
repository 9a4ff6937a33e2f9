namespace Dynamics.AX.Application
{
    /// <summary>Model features that can be switched on and off (DLWIPFeatureManagement); values run from 0 without gaps.</summary>
    public enum DLWIPFeatures
    {
        CompanyFilterOnInvoiceOverview = 0,
        SiteDefaultDimensionInteraction = 1,
        MandatoryFieldsOnPendingVendorInvoice = 2
    }

    /// <summary>How an invoice category posts; only VendorInvoice categories may hold purchase order invoices.</summary>
    public enum DLWIPPostingTypes
    {
        /// <summary>
        /// DLWIPInvoice.modifiedField throws when an invoice with a purchase order gets a category
        /// whose posting type is not this value.
        /// </summary>
        VendorInvoice = 0
    }

    /// <summary>Which companies the invoice overview shows by default.</summary>
    public enum DLWIPCompanyFilterOptions
    {
        AllCompanies = 0,
        SelectedCompanies = 1,
        CurrentCompany = 2
    }

    /// <summary>Which workflow action pane of a journal form a DLWIPWorkflowActionPaneControls serves (its instance index): the invoice header's or the lines'.</summary>
    public enum DLWIPWorkflowActionPaneType
    {
        /// <summary>
        /// The value is the instance index, so renumbering swaps which pane each instance serves.
        /// </summary>
        Header = 0,
        InvoiceLine = 1
    }
}
