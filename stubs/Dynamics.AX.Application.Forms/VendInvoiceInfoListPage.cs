// Stand-in for the Dynamics 365 host: the form VendInvoiceInfoListPage (pending vendor invoices list page); its run runs
// through the form's CoC list; its buttons NewInvoice and buttonEditInvoice open VendEditInvoice.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class VendInvoiceInfoListPage : FormRun
    {
        public delegate void __n16ff6ec001cec11a8172c877(VendInvoiceInfoListPage _this);

        public override void init()
        {
            base.init();
            linkToArgsRecord("VendInvoiceInfoTable");
        }

        public override void run() => CoCChain.Run(this, "run", VendInvoiceInfoListPageCoCHelper.runList, VendInvoiceInfoListPageCoCHelper.runTypeList, d => d(this), runBody);

        private void runBody() => base.run();

        public partial class VendInvoiceInfoListPageCoCHelper
        {
            public static List<__n16ff6ec001cec11a8172c877> runList = new List<__n16ff6ec001cec11a8172c877>();
            public static List<Type> runTypeList = new List<Type>();

            /// <summary>next of run.</summary>
            public static void __nf7bd29e02504a42676452a7d(VendInvoiceInfoListPage instance) => CoCChain.Next(instance, "run", runList, runTypeList, d => d(instance), instance.runBody);
        }

        /// <summary>Opens VendEditInvoice from the list page: for a new invoice, or for the selected one.</summary>
        private void openVendEditInvoice(bool forSelected)
        {
            var args = new Args();
            args.caller(this);
            args.openMode(forSelected ? OpenMode.Edit : OpenMode.New);
            if (forSelected) args.record(((FormDataSource)dataSource("VendInvoiceInfoTable")).cursor());
            new MenuFunction("VendEditInvoice", MenuItemType.Display).run(args);
        }

        public class NewInvoiceButton : FormFunctionButtonControl
        {
            public override void KernelClicked()
            {
                ((VendInvoiceInfoListPage)formRun()).openVendEditInvoice(false);
                base.KernelClicked();
            }
        }

        public class EditInvoiceButton : FormFunctionButtonControl
        {
            public override void KernelClicked()
            {
                ((VendInvoiceInfoListPage)formRun()).openVendEditInvoice(true);
                base.KernelClicked();
            }
        }
    }
}
