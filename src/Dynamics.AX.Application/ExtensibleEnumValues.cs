namespace Dynamics.AX.Application
{
    /// <summary>The values of extensible enums that the model's code names, its own and the ones it adds to host enums.</summary>
    public static class ExtensibleEnumValues
    {
        /// <summary>
        /// These fields are static readonly, not const, so code compiled against them reads each
        /// value from this class at run time instead of copying it into its own assembly.
        /// </summary>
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

        /// <summary>The values of the host's ReuseVoucher enum (invoice number check) that the model names.</summary>
        public static class ReuseVoucher_Values
        {
            public static readonly ReuseVoucher NoDuplicate = ReuseVoucher.NoDuplicate;
            public static readonly ReuseVoucher NoDuplicateInYear = ReuseVoucher.NoDuplicateInYear;
            public static readonly ReuseVoucher WarnDuplicate = ReuseVoucher.WarnDuplicate;
        }

        public static class WorkflowParticipantExpenDocumentType_Values
        {
            public static readonly WorkflowParticipantExpenDocumentType VendInvoice = WorkflowParticipantExpenDocumentType.VendInvoice;
        }

        public static class PurchUpdate_Values
        {
            public static readonly PurchUpdate All = PurchUpdate.All;
        }

        /// <summary>The value the model adds to the host's NumberSeqModule enum.</summary>
        public static class NumberSeqModule_BRALERIXInvoiceProcessing_Values
        {
            /// <summary>
            /// The added value has no member name in the host enum, so it is written as a number. A
            /// C# cast accepts any integer without a check, so this number must stay equal to the
            /// one the enum extension assigns.
            /// </summary>
            public static readonly NumberSeqModule DLWIPInvoiceProcessing = (NumberSeqModule)18001;
        }
    }
}
