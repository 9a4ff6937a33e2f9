/*
 * Hooks the activation of the VendInvoiceInfoTable form data source: the base active runs first,
 * then a document helper singleton is told about the current record and the hosting form is asked
 * to refresh its workflow controls. One extension object per data source is kept in a weak table
 * and created on first lookup, and the class id is resolved once in the static constructor.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("VendInvoiceInfoTable")]
    public sealed class DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_ExtensionId;
        /// <summary>
        /// Keyed weakly by data source, so an extension instance can be collected together with its
        /// host.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<FormDataSource, DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate activePreHandlerDelegate;
        public static XppPrePostDelegate activePostHandlerDelegate;

        [DebuggerHidden]
        public DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension()
        {
        }

        static DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension()
        {
            // Any failure while registering the type or resolving its id is rethrown wrapped in an
            // ApplicationException, which leaves the class unusable.
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<FormDataSource, DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension");
                __k_DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_ExtensionId;
        }

        public static int active([In] FormDataSource @this)
        {
            bool publisherScopeEntered = false;
            try
            {
                // The scope is left in the finally block only when entering it succeeded.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension.active", 1, "ixsalio");

                // Runs the next active in the chain first; its result is returned unchanged after
                // the extra steps below.
                int ret = CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall(nameof (active), new object[1]
                {
            @this
                }));
                DLWIPDocu instance = DLWIPDocu.instance();
                Common cursor = @this.cursor();
                // With no current record, a null-cursor record is passed instead of null, so
                // notifyRecordChange still receives an object.
                if (cursor == null)
                {
                    cursor = new Common();
                    cursor.SetNullCursor();
                }
                instance.notifyRecordChange(cursor);
                // The workflow refresh is invoked by name and skipped when the form run is not a
                // FormRun.
                FormRun formRun = @this.formRun() as FormRun;
                if (formRun != null)
                    XppObjectBase.MakeReflectionCallOnObjectType(formRun, "DLWIPUpdateWorkflowControls", new object[0]);
                return ret;
            }
            finally
            {
                if (publisherScopeEntered)
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension.active", 1, "ixsalio");
            }
        }

        [DebuggerHidden]
        public static DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension __GetExtensionFromHost__(
          FormDataSource e)
        {
            // GetOrCreateValue builds the extension with the parameterless constructor on the
            // first call for a given data source.
            return DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
        }
    }
}
