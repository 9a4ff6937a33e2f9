/*
 * Which direction runs is fixed by the constructor used: constructFromDLWIPInvoice fills only the
 * DLWIPInvoice pair, constructFromVendInvoiceInfoTable only the VendInvoiceInfoTable pair, and run
 * dispatches on whichever current buffer is set. The suppression flag is held per session, not per
 * instance, so it reaches every synchronizer built while it is on.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Keeps a DLWIPInvoice and its pending vendor invoice (VendInvoiceInfoTable) in step. From the DLWIPInvoice, a changed
    /// category pushes its number sequence group onto the invoice; from the invoice, a changed DLWIPInvoiceId is carried to
    /// the DLWIPInvoice. The way back, invoice to DLWIPInvoice, can be suppressed while a caller writes the DLWIPInvoice itself.
    /// </summary>
    [CompilerType(CompilerElementType.Class)]
    public sealed class DLWIPInvoiceSynchronize : XppObjectBase
    {
        /// <summary>
        /// Class id looked up by name once in the static constructor and returned by handle.
        /// </summary>
        public static readonly int __k_DLWIPInvoiceSynchronizeId;
        /// <summary>
        /// Current and original buffers; the original is compared with the current to see which
        /// fields changed.
        /// </summary>
        private DLWIPInvoice invoice;
        private DLWIPInvoice origInvoice;
        private VendInvoiceInfoTable vendInvoiceInfoTable;
        private VendInvoiceInfoTable origVendInvoiceInfoTable;

        static DLWIPInvoiceSynchronize()
        {
            __k_DLWIPInvoiceSynchronizeId = PredefinedFunctions.ClassName2Id("DLWIPInvoiceSynchronize");
        }

        public override int handle() { return __k_DLWIPInvoiceSynchronizeId; }

        /// <summary>
        /// Stored in the session under a key built from this type's handle and slot 1, so it
        /// outlives any single instance.
        /// </summary>
        private static bool reverseSynchronizationSuppressed
        {
            get { return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPInvoiceSynchronize).TypeHandle.Value, 1))); }
            set { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPInvoiceSynchronize).TypeHandle.Value, 1), value); }
        }

        /// <summary>
        /// A caller that turns suppression on must turn it off again, or later invoice changes in
        /// the same session stop reaching their DLWIPInvoice.
        /// </summary>
        public static void suppressReverseSynchronization(bool _suppress)
        {
            reverseSynchronizationSuppressed = _suppress;
        }

        public static DLWIPInvoiceSynchronize constructFromDLWIPInvoice(DLWIPInvoice _current, DLWIPInvoice _orig)
        {
            DLWIPInvoiceSynchronize synchronize = new DLWIPInvoiceSynchronize();
            synchronize.invoice = _current;
            synchronize.origInvoice = _orig;
            return synchronize;
        }

        public static DLWIPInvoiceSynchronize constructFromVendInvoiceInfoTable(VendInvoiceInfoTable _current, VendInvoiceInfoTable _orig)
        {
            DLWIPInvoiceSynchronize synchronize = new DLWIPInvoiceSynchronize();
            synchronize.vendInvoiceInfoTable = _current;
            synchronize.origVendInvoiceInfoTable = _orig;
            return synchronize;
        }

        /// <summary>
        /// The DLWIPInvoice pair is checked first; with neither current buffer set, run does
        /// nothing.
        /// </summary>
        public void run()
        {
            if (invoice != null)
            {
                this.synchronizeToVendInvoiceInfoTable();
            }
            else if (vendInvoiceInfoTable != null)
            {
                this.synchronizeToDLWIPInvoice();
            }
        }

        private void synchronizeToVendInvoiceInfoTable()
        {
            // Only a changed category is carried; any other edit leaves the invoice header alone.
            if (EqualHelper.Equal(invoice.Category, origInvoice.Category))
            {
                return;
            }
            DLWIPInvoiceCategory category = DLWIPInvoiceCategory.find(invoice.Category);
            VendInvoiceInfoTable header = DLWIPVendInvoiceInfoTableTable_Extension.DLWIPFindInvoiceId(invoice.InvoiceId, true);
            // The group moves only when the header exists, the category has a group and they
            // differ: header group G1, category G2 gives G2; an empty category group leaves G1.
            if (TrueFalseHelper.TrueFalse(header) && TrueFalseHelper.TrueFalse(category.NumberSequenceGroup) && !EqualHelper.Equal(header.NumberSequenceGroup, category.NumberSequenceGroup))
            {
                PredefinedFunctions.ttsbegin();
                header.NumberSequenceGroup = category.NumberSequenceGroup;
                header.doUpdate();
                PredefinedFunctions.ttscommit();
            }
        }

        private void synchronizeToDLWIPInvoice()
        {
            string invoiceId = (string)vendInvoiceInfoTable.getFieldValue("DLWIPInvoiceId");
            string origInvoiceId = (string)origVendInvoiceInfoTable.getFieldValue("DLWIPInvoiceId");
            // Returns when suppressed, when the original id is empty (a first assignment is not
            // carried) or when the id is unchanged.
            if (reverseSynchronizationSuppressed || !TrueFalseHelper.TrueFalse(origInvoiceId) || EqualHelper.Equal(invoiceId, origInvoiceId))
            {
                return;
            }
            // Looked up by the old id, since the DLWIPInvoice still holds it: old A, new B finds
            // A's record and sets B.
            DLWIPInvoice tracked = DLWIPInvoice.findInvoiceId(origInvoiceId, true);
            if (TrueFalseHelper.TrueFalse(tracked))
            {
                PredefinedFunctions.ttsbegin();
                tracked.InvoiceId = invoiceId;
                tracked.doUpdate();
                PredefinedFunctions.ttscommit();
            }
        }
    }
}
