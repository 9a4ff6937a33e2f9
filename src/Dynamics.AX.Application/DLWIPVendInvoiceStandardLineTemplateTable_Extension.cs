/*
 * Extends template creation from an invoice line by also copying the line's InventDimId onto the
 * returned template. The standard result is locked, stamped and written back inside a transaction
 * before being returned.
 */
using System.Security;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("VendInvoiceStandardLineTemplate")]
    public static class DLWIPVendInvoiceStandardLineTemplateTable_Extension
    {
        public static VendInvoiceStandardLineTemplate createFromVendInvoiceLine(
            long _vendInvoiceTemplateRecId,
            VendInvoiceInfoLine _vendInvoiceLine)
        {
            VendInvoiceStandardLineTemplate standardLineTemplate = VendInvoiceStandardLineTemplate.VendInvoiceStandardLineTemplateCoCHelper.__na0dbd8b2b7e620eb37639ffd(null, _vendInvoiceTemplateRecId, _vendInvoiceLine);

            standardLineTemplate.selectForUpdate();
            PredefinedFunctions.ttsbegin();
            standardLineTemplate.InventDimId = _vendInvoiceLine.InventDimId;
            // doUpdate writes without running the table's update method.
            standardLineTemplate.doUpdate();
            PredefinedFunctions.ttscommit();

            return standardLineTemplate;
        }
    }
}
