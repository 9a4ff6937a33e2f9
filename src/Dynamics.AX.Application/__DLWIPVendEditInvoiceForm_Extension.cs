/*
 * Gives a VendEditInvoice form an extension-method accessor that returns its
 * DLWIPVendEditInvoiceForm_Extension instance by handing the lookup to that class's own static
 * method.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public static class __DLWIPVendEditInvoiceForm_Extension
    {
        [DebuggerHidden]
        public static DLWIPVendEditInvoiceForm_Extension GetDLWIPVendEditInvoiceForm_Extension(this Dynamics.AX.Application.Forms.VendEditInvoice _extensionOwner)
        {
            return DLWIPVendEditInvoiceForm_Extension.__GetExtensionFromHost__(_extensionOwner);
        }
    }
}
