/*
 * Wraps the purchase order field's modified handler on the vendor invoice form. The standard logic
 * runs first, then the form recalculates its spec quantity, and the standard result is returned
 * unchanged.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;

    [ExtensionOf("PurchParmTable_PurchId")]
    public sealed class DLWIPVendEditInvoiceFormPurchIdControl_Extension
    {
        public static bool modified(FormStringControl _control)
        {
            bool ret = CastHelper.ToBoolean(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("modified", new object[] { _control }));
            Forms.VendEditInvoice controlForm = _control.formRun() as Forms.VendEditInvoice;
            controlForm.updateSpecQty(controlForm.specQty());
            return ret;
        }
    }
}
