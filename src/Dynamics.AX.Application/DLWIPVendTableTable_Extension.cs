/*
 * Wraps the vendor invoice-number check. If a workflow submit context is active and reports this
 * vendor's invoice number as used only by its own posting, the number is blanked. The standard
 * check then runs with two extra false arguments, so that posting is not counted as a duplicate.
 */
using System.Security;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("VendTable")]
    public static class DLWIPVendTableTable_Extension
    {
        public static bool checkInvoice(VendTable _this, string _invoiceId, Date _transDate, bool _silentMode)
        {
            // Prevent the workflow from considering the current invoice in the duplicate invoice number integrity checks
            DLWIPVendInvoiceWorkflowSubmitContext submitContext = DLWIPVendInvoiceWorkflowSubmitContext.current();

            if (submitContext != null && submitContext.isInvoiceNumberUsedOnlyByOwnPosting(_this.AccountNum, _invoiceId))
            {
                _invoiceId = "";
            }

            return VendTable.VendTableCoCHelper.__n6826dc7844494a1aa81be982(_this, _invoiceId, _transDate, _silentMode, false, false);
        }

    }

}
