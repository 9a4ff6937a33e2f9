namespace Dynamics.AX.Application.Forms
{
    // The data source variables (<data source>_ds) that the model's forms use but do not declare; the form kernel sets them.

    public partial class DLWIPInvoiceCategory
    {
        public FormDataSource FormRunConfiguration_ds;
    }

    public partial class DLWIPInvoiceViewer
    {
        public FormDataSource VendInvoiceInfoTable_ds;
    }

    public partial class DLWIPVendInvoiceTemplateAssignment
    {
        public FormDataSource DLWIPVendInvoiceTemplateAssignment_ds;
    }

    public partial class DLWIPVendInvoiceTemplateApply
    {
        public FormDataSource DLWIPVendInvoiceTemplateAssignment_ds;
    }
}

namespace Dynamics.AX.Application.Forms
{
    public partial class DLWIPInvoice
    {
        public FormDataSource DLWIPInvoice_ds;
        public FormDataSource VendInvoiceInfoTable_ds;
        public FormDataSource VendInvoiceJour_ds;
        public FormDataSource VendInvoiceInfoListPageView_ds;
        /// <summary>
        /// __InitMember assigns this from the control named CompanyFilter, not
        /// CompanyFilterControl. applyCompanyFiltering hands it to VendInvoiceListFilterHelper.
        /// </summary>
        public FormStringControl CompanyFilterControl;
    }
}
