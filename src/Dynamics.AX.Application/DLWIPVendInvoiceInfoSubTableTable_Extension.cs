/*
 * Extends VendInvoiceInfoSubTable so that the linked DLWIPInvoice takes the default purchase-order
 * category from DLWIPParameters. Both methods find the VendInvoiceInfoTable header by ParmId and
 * TableRefId and read its DLWIPInvoiceId field to find the invoice. They then update the invoice
 * inside a ttsbegin/ttscommit pair and post an info message built from label DLWIP067.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("VendInvoiceInfoSubTable")]
    public sealed class DLWIPVendInvoiceInfoSubTableTable_Extension : XppObjectBase
    {
        public static void insert(VendInvoiceInfoSubTable @this)
        {
            VendInvoiceInfoTable     vendInvoiceInfoTable;
            DLWIPInvoice             invoice;
            DLWIPParameters          ipPar;

            // Runs the next insert in the chain first, so the sub-table row is saved before the
            // invoice is touched.
            CommonChainOfCommandManager.MakeCoCNextCall("insert", new object[] { @this });

            // Only rows with an original purchase order id change the invoice category.
            if (!string.IsNullOrEmpty(@this.OrigPurchId))
            {
                vendInvoiceInfoTable = VendInvoiceInfoTable.find(@this.ParmId, @this.TableRefId);
                invoice              = DLWIPInvoice.findInvoiceId((string)vendInvoiceInfoTable.getFieldValue("DLWIPInvoiceId"), true);

                // The update runs only when findInvoiceId returned a record.
                if (TrueFalseHelper.TrueFalse(invoice))
                {
                    ipPar = DLWIPParameters.find();

                    // The parameter value is cut to the DLWIPInvoiceCategoryId length before it is
                    // assigned.
                    invoice.Category = EdtHelper.GetEdtStringTruncated(ipPar.DefaultInvoiceCategoryIdForPO, "DLWIPInvoiceCategoryId");

                    PredefinedFunctions.ttsbegin();
                    invoice.update();
                    PredefinedFunctions.ttscommit();

                    // The message shows the raw parameter value, not the truncated one.
                    Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWIP", "DLWIP067"), new object[] { ipPar.DefaultInvoiceCategoryIdForPO }));
                }
            }
        }

        public static void deleteIfNoLines(string _origPurchId, string _parmId, string _tableRefId)
        {
            VendInvoiceInfoTable     vendInvoiceInfoTable;
            DLWIPInvoice             dLWIPInvoice;
            DLWIPParameters          dLWIPParameters;
            string                   dLWIPInvoiceCategory;

            // The arguments are cut to their EDT lengths before they are used in lookups.
            _origPurchId = EdtHelper.GetEdtStringTruncated(_origPurchId, "PurchId");
            _parmId      = EdtHelper.GetEdtStringTruncated(_parmId, "ParmId");
            _tableRefId  = EdtHelper.GetEdtStringTruncated(_tableRefId, "TradeLineRefId");

            VendInvoiceInfoSubTable.VendInvoiceInfoSubTableCoCHelper.__n61e26cc735c76cca1574a708(null, _origPurchId, _parmId, _tableRefId);

            vendInvoiceInfoTable      = VendInvoiceInfoTable.find( _parmId, _tableRefId);
            dLWIPInvoice              = DLWIPInvoice.findInvoiceId((string)vendInvoiceInfoTable.getFieldValue("DLWIPInvoiceId"), true);
            dLWIPParameters           = DLWIPParameters.find();
            dLWIPInvoiceCategory      = EdtHelper.GetEdtStringTruncated(dLWIPParameters.DefaultInvoiceCategoryIdForPO, "DLWIPInvoiceCategoryId");

            // The header must still have a PurchId, the invoice must exist, and its category must
            // differ from the default. If the category already matches, there is no update and no
            // message.
            if (!string.IsNullOrEmpty(vendInvoiceInfoTable.PurchId) && TrueFalseHelper.TrueFalse(dLWIPInvoice) && !EqualHelper.Equal(dLWIPInvoice.Category, dLWIPInvoiceCategory))
            {
                dLWIPInvoice.Category = EdtHelper.GetEdtStringTruncated(dLWIPInvoiceCategory, "DLWIPInvoiceCategoryId");

                PredefinedFunctions.ttsbegin();
                dLWIPInvoice.update();
                PredefinedFunctions.ttscommit();

                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWIP", "DLWIP067"), new object[] { dLWIPParameters.DefaultInvoiceCategoryIdForPO }));
            }
        }
    }
}
