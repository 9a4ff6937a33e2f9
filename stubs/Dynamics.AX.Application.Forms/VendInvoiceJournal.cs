// Stand-in for the Dynamics 365 host: the form VendInvoiceJournal (posted vendor invoices). Its init runs through the
// form's CoC list, its updateWorkflowControls through FormRun's. Opened for a vendor (args record VendTable), it lists
// the invoices of that invoice account (a range on InvoiceAccount). The lines follow the current invoice, and so do the
// pending invoice records that carried the invoice and its lines (same source document).
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class VendInvoiceJournal : FormRun
    {
        public delegate void __nae808e9a855daeedbeec113b(VendInvoiceJournal _this);

        public override void init() => CoCChain.Run(this, "init", VendInvoiceJournalCoCHelper.initList, VendInvoiceJournalCoCHelper.initTypeList, d => d(this), initBody);

        private void initBody()
        {
            base.init();
            if (args()?.record() is VendTable vendTable)
                SysQuery.findOrCreateRange(((FormDataSource)dataSource("VendInvoiceJour")).queryBuildDataSource(), VendInvoiceJour.__k_InvoiceAccount_ID).value(Global.queryValue(vendTable.AccountNum));
        }

        public override void updateWorkflowControls() => CoCChain.Run(this, "updateWorkflowControls", FormRunCoCHelper.updateWorkflowControlsList, FormRunCoCHelper.updateWorkflowControlsTypeList, d => d(this), updateWorkflowControlsBody);

        public partial class VendInvoiceJournalCoCHelper
        {
            public static List<__nae808e9a855daeedbeec113b> initList = new List<__nae808e9a855daeedbeec113b>();
            public static List<Type> initTypeList = new List<Type>();

            /// <summary>next of init.</summary>
            public static void __nedf5550e2b3a412e32b4d4bc(VendInvoiceJournal instance) => CoCChain.Next(instance, "init", initList, initTypeList, d => d(instance), instance.initBody);
        }
    }
}
