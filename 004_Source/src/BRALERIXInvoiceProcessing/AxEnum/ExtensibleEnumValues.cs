namespace Dynamics.AX.Application
{
    /// <summary>The values of extensible enums that the model's code names, its own and the ones it adds to host enums.</summary>
    public static class ExtensibleEnumValues
    {
        public static class DLWIPFeatures_Values
        {
            public static readonly DLWIPFeatures CompanyFilterOnInvoiceOverview = DLWIPFeatures.CompanyFilterOnInvoiceOverview;
            public static readonly DLWIPFeatures SiteDefaultDimensionInteraction = DLWIPFeatures.SiteDefaultDimensionInteraction;
            public static readonly DLWIPFeatures MandatoryFieldsOnPendingVendorInvoice = DLWIPFeatures.MandatoryFieldsOnPendingVendorInvoice;
        }

        public static class DLWIPPostingTypes_Values
        {
            public static readonly DLWIPPostingTypes VendorInvoice = DLWIPPostingTypes.VendorInvoice;
        }

        public static class DLWIPCompanyFilterOptions_Values
        {
            public static readonly DLWIPCompanyFilterOptions AllCompanies = DLWIPCompanyFilterOptions.AllCompanies;
            public static readonly DLWIPCompanyFilterOptions SelectedCompanies = DLWIPCompanyFilterOptions.SelectedCompanies;
            public static readonly DLWIPCompanyFilterOptions CurrentCompany = DLWIPCompanyFilterOptions.CurrentCompany;
        }

        public static class PurchUpdate_Values
        {
            public static readonly PurchUpdate All = PurchUpdate.All;
        }

        /// <summary>The value the model adds to the host's NumberSeqModule enum.</summary>
        public static class NumberSeqModule_BRALERIXInvoiceProcessing_Values
        {
            public static readonly NumberSeqModule DLWIPInvoiceProcessing = (NumberSeqModule)18001;
        }
    }
}
