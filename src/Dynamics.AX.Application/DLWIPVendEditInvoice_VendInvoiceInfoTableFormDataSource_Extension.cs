/*
 * Adds chain-of-command wrappers to the VendInvoiceInfoTable form data source. After the standard
 * selection change, the current record goes to the DLWIPDocu singleton. After the standard write,
 * an inserted invoice starts DLWIPInvoiceCreate. Otherwise, a changed category is copied to the
 * linked DLWIPInvoice and DLWIPInvoiceSynchronize runs in one transaction, and then the form's
 * data sources are reloaded.
 */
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
            // The snapshot is taken before the standard write runs, so a RecId of 0 marks a record
            // being inserted, not one being updated.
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
                var invoice = (DLWIPInvoice)bralerixIPInvoice_DS.cursor().GetMapTable();

                var oldInvoice = new DLWIPInvoice();
                var invoiceToUpdate = new DLWIPInvoice();

                oldInvoice.data(invoice.orig());

                PredefinedFunctions.ttsbegin();
                // Only acts when the linked DLWIPInvoice record exists and its Category differs
                // from the stored value.
                if (invoice.RecId != 0
                    && !EqualHelper.Equal(oldInvoice.Category, invoice.Category))
                {
                    invoiceToUpdate = DLWIPInvoice.findInvoiceId(invoice.InvoiceId, true);
                    if (TrueFalseHelper.TrueFalse(invoiceToUpdate))
                    {
                        // Truncated to the length of the DLWIPInvoiceCategoryId type so the
                        // assignment fits the field.
                        invoiceToUpdate.Category = EdtHelper.GetEdtStringTruncated(invoice.Category, "DLWIPInvoiceCategoryId");
                        // Reverse synchronization is turned off around this update, and the
                        // finally block turns it back on even if the update throws.
                        DLWIPInvoiceSynchronize.suppressReverseSynchronization(true);
                        try
                        {
                            invoiceToUpdate.update();
                        }
                        finally
                        {
                            DLWIPInvoiceSynchronize.suppressReverseSynchronization(false);
                        }
                    }
                }
                // Receives the pre-write snapshot together with the saved record.
                DLWIPInvoiceSynchronize
                    .constructFromVendInvoiceInfoTable(vendInvoiceInfoTable, origInvoice)
                    .run();
                PredefinedFunctions.ttscommit();
                // Reread and then refresh, so the form shows the values committed above.
                bralerixIPInvoice_DS.reread();
                bralerixIPInvoice_DS.refresh();
            }

            _this.refresh();

            // Only calls the method when the hosting form defines it, so forms without it still
            // save normally.
            if (Global.formHasMethod((FormRun)_this.formRun(), "DLWIPSetIsAccountingDistributionControlEnabled"))
            {
                XppObjectBase.MakeReflectionCallOnObjectType(_this.formRun(), "DLWIPSetIsAccountingDistributionControlEnabled", new object[0]);
            }
        }
    }
}
