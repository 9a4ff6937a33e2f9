/*
 * Adds a C# extension method to the VendUnpostedInvoiceJournal form, so calling code can reach the
 * DLWIPVendUnpostedInvoiceJournalForm_Extension object for a given form instance by handing that
 * form to the extension class's lookup.
 */
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static class __DLWIPVendUnpostedInvoiceJournalForm_Extension
    {
        /// <summary>
        /// Because of the this modifier, callers can write
        /// form.GetDLWIPVendUnpostedInvoiceJournalForm_Extension() on any
        /// VendUnpostedInvoiceJournal form object.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static DLWIPVendUnpostedInvoiceJournalForm_Extension GetDLWIPVendUnpostedInvoiceJournalForm_Extension(this Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal _this)
        {
            return DLWIPVendUnpostedInvoiceJournalForm_Extension.__GetExtensionFromHost__(_this);
        }
    }
}
