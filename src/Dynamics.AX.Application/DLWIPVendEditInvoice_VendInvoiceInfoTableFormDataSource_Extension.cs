using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("VendInvoiceInfoTable")]
    public sealed class DLWIPVendEditInvoice_VendInvoiceInfoTableFormDataSource_Extension
    {
        public static void selectionChanged(FormDataSource _this)
        {
            FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("selectionChanged", new object[] { _this });
            DLWIPDocu.instance().notifyRecordChange(_this.cursor());
        }
        public static void write(FormDataSource _this)
        {
            var origInvoice = new VendInvoiceInfoTable();
            origInvoice.data(_this.cursor().orig());

            var isInvoiceNew = origInvoice.RecId == 0;

            FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("write", new object[] { _this });

            VendInvoiceInfoTable vendInvoiceInfoTable = (VendInvoiceInfoTable)_this.cursor().GetMapTable();
            if (isInvoiceNew && TrueFalseHelper.TrueFalse(vendInvoiceInfoTable))
            {
                DLWIPInvoiceCreate
                    .construct(vendInvoiceInfoTable)
                    .run();
            }
            else
            {
                var bralerixIPInvoice_DS = (FormDataSource)_this.formRun().dataSource("DLWIPInvoice");
                var trtInvoice = (DLWIPInvoice)bralerixIPInvoice_DS.cursor().GetMapTable();

                var oldTrtInvoice = new DLWIPInvoice();
                var trtInvoice_toUpdate = new DLWIPInvoice();

                oldTrtInvoice.data(trtInvoice.orig());

                PredefinedFunctions.ttsbegin();
                if (trtInvoice.RecId != 0
                    && !EqualHelper.Equal(oldTrtInvoice.Category, trtInvoice.Category))
                {
                    trtInvoice_toUpdate = DLWIPInvoice.findInvoiceId(trtInvoice.InvoiceId, true);
                    if (TrueFalseHelper.TrueFalse(trtInvoice_toUpdate))
                    {
                        trtInvoice_toUpdate.Category = EdtHelper.GetEdtStringTruncated(trtInvoice.Category, "DLWIPInvoiceCategoryId");
                        DLWIPInvoiceSynchronize.suppressReverseSynchronization(true);
                        try
                        {
                            trtInvoice_toUpdate.update();
                        }
                        finally
                        {
                            DLWIPInvoiceSynchronize.suppressReverseSynchronization(false);
                        }
                    }
                }
                DLWIPInvoiceSynchronize
                    .constructFromVendInvoiceInfoTable(vendInvoiceInfoTable, origInvoice)
                    .run();
                PredefinedFunctions.ttscommit();
                bralerixIPInvoice_DS.reread();
                bralerixIPInvoice_DS.refresh();
            }

            _this.refresh();

            if (Global.formHasMethod((FormRun)_this.formRun(), "DLWIPSetIsAccountingDistributionControlEnabled"))
            {
                XppObjectBase.MakeReflectionCallOnObjectType(_this.formRun(), "DLWIPSetIsAccountingDistributionControlEnabled", new object[0]);
            }
        }
    }
}
