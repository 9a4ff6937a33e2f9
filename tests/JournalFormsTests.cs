/*
 * Tests drive the pending and posted vendor invoice journals through Host.Run, Args and button
 * clicks, then check control state, data source rows and stored tables. Each test starts with
 * Fresh, which resets the data, empties the map of opened forms and inserts vendor V-100; Invoice
 * and Posted then seed pending and posted invoices of that vendor. Forms that a button or menu
 * function opens are caught by WatchOpenedForms, which subscribes once to the query-executed event
 * of two data sources and keeps the latest form run per form name for LastOpened. Rows walks a
 * data source by position to collect its loaded records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using VendEditInvoice = Dynamics.AX.Application.Forms.VendEditInvoice;
using VendInvoiceJournal = Dynamics.AX.Application.Forms.VendInvoiceJournal;
using VendUnpostedInvoiceJournal = Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal;

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>The model's extensions of the host's invoice journals (pending and posted), driven through the forms as the web client does.</summary>
    public class JournalFormsTests
    {
        // ---- jobs ----

        [Fact]
        public void OpeningThePendingJournalBuildsItsWorkflowPanes()
        {
            // Fresh has to run first, because it resets the tables and also clears the
            // opened-forms map that later lookups read.
            Fresh();
            var invoice = Invoice("INV-1");
            // Without a default attachment in the company the helper writes, the viewer button
            // stays disabled, as ViewerButtonNeedsADefaultAttachmentOfTheInvoiceInThisCompany
            // shows.
            DefaultAttachment(invoice);

            var journal = Pending();

            // Both multi-approve controls are looked up by name with suffix 0 and 1; the test only
            // requires that they exist after the journal opens.
            Assert.NotNull(journal.control("DLWIPWorkflowActionPaneControls_MultiApproveControls0"));
            Assert.NotNull(journal.control("DLWIPWorkflowActionPaneControls_MultiApproveControls1"));
            Assert.True(journal.control("WorkflowButtonGroup").visible());
            Assert.True(journal.control("WorkflowLinesButtonGroup").visible());
            Assert.True(journal.control("DLWIPInvoiceViewer").enabled());
        }

        [Fact]
        public void TheInvoiceViewerHidesTheJournalsImageUntilItCloses()
        {
            Fresh();
            var invoice = Invoice("INV-1");
            DefaultAttachment(invoice);
            var journal = Pending();

            ((FormButtonControl)journal.control("DLWIPInvoiceViewer")).clicked();

            // The viewer was opened by the button, not by the test, so its form run is reachable
            // only through the query-executed hook that WatchOpenedForms registered.
            var viewer = LastOpened("DLWIPInvoiceViewer");
            Assert.Equal("INV-1", ((VendInvoiceInfoTable)Ds(viewer, "VendInvoiceInfoTable").cursor()).Num);
            // While the viewer is open the journal's image group is expected hidden, and closing
            // the viewer below must make it visible again.
            Assert.False(journal.control("DLWIPImageGroupControl").visible());

            viewer.close();

            Assert.True(journal.control("DLWIPImageGroupControl").visible());
        }

        [Fact]
        public void SelectingAnotherInvoiceUpdatesTheWorkflowControls()
        {
            Fresh();
            Invoice("INV-1");
            // INV-1 stays Draft and INV-2 is InReview; the journal opens on the first row, where
            // the lines workflow group is expected disabled.
            Invoice("INV-2", VendInvoiceRequestStatus.InReview);
            var journal = Pending();
            var invoices = Ds(journal, "VendInvoiceInfoTable");
            Assert.False(journal.control("WorkflowLinesButtonGroup").enabled());

            // Positions are 1-based, so 2 moves the cursor to INV-2.
            invoices.setPosition(2);
            Assert.True(journal.control("WorkflowLinesButtonGroup").enabled());

            // Row 2 is marked, then row 1, then the cursor returns to row 2; with two rows marked
            // the multi-approve control must show and the single-record workflow group must hide.
            invoices.mark(1);
            invoices.setPosition(1);
            invoices.mark(1);
            invoices.setPosition(2);
            Assert.True(journal.control("DLWIPWorkflowActionPaneControls_MultiApproveControls0").visible());
            Assert.False(journal.control("WorkflowButtonGroup").visible());
        }

        [Fact]
        public void PriorPostingOpensTheVendorsInvoicesWithoutOrderNewestFirst()
        {
            Fresh();
            var invoice = Invoice("INV-1");
            // Worked example: P-3 carries order PO-1 and P-4 belongs to V-200, so only P-1 and P-2
            // qualify, and P-2, having the later date, comes first.
            Posted("P-1", new DateTime(2026, 1, 10));
            Posted("P-2", new DateTime(2026, 3, 10));
            Posted("P-3", new DateTime(2026, 2, 10), purchId: "PO-1");
            Posted("P-4", new DateTime(2026, 2, 10), account: "V-200");

            var journal = PriorPostingFrom(EditInvoice(invoice));

            // Rows returns records in grid order, so comparing against an array also checks the
            // newest-first sort.
            Assert.Equal(new[] { "P-2", "P-1" }, Rows<VendInvoiceJour>(Ds(journal, "VendInvoiceJour")).Select(j => j.InvoiceId));
            Assert.True(journal.control("DLWIPPriorPostingApply").enabled());
        }

        [Fact]
        public void ApplyingThePriorPostingCopiesTheChosenInvoicesLinesAndClosesTheJournal()
        {
            Fresh();
            var invoice = Invoice("INV-1");
            // P-1 gets two lines, Cleaning and Repairs, and P-2 a single Rent line.
            Posted("P-1", new DateTime(2026, 1, 10), "Cleaning", "Repairs");
            Posted("P-2", new DateTime(2026, 3, 10), "Rent");
            var journal = PriorPostingFrom(EditInvoice(invoice));

            // With newest first, row 2 is P-1, so applying it must leave the pending invoice with
            // exactly P-1's two line descriptions and close the journal.
            Ds(journal, "VendInvoiceJour").setPosition(2);
            ((FormButtonControl)journal.control("DLWIPPriorPostingApply")).clicked();

            Assert.Equal(new[] { "Cleaning", "Repairs" }, Lines(invoice).Select(l => l.Description));
            Assert.True(journal.closed());
        }

        [Fact]
        public void PostedJournalOpenedForAVendorKeepsApplyDisabled()
        {
            Fresh();
            Posted("P-1", new DateTime(2026, 1, 10));
            Posted("P-3", new DateTime(2026, 2, 10), purchId: "PO-1");
            Posted("P-4", new DateTime(2026, 2, 10), account: "V-200");
            // The vendor record is passed without a caller, so the journal opens for the vendor
            // directly rather than from an invoice form.
            var args = new Args();
            args.record(VendTable.find("V-100"));

            var journal = (VendInvoiceJournal)Host.Run("VendInvoiceJournal", args);

            // Here the order invoice P-3 is listed and the rows come in the order P-1, P-3, unlike
            // the newest-first list of the prior posting path; only V-200's invoice is left out.
            Assert.Equal(new[] { "P-1", "P-3" }, Rows<VendInvoiceJour>(Ds(journal, "VendInvoiceJour")).Select(j => j.InvoiceId));
            Assert.False(journal.control("DLWIPPriorPostingApply").enabled());
        }

        // ---- rules and error paths ----

        [Fact]
        public void AClosedPendingJournalNoLongerFollowsTheViewer()
        {
            Fresh();
            Invoice("INV-1");
            var journal = Pending();

            // After the journal is closed, opening a viewer must no longer hide its image group.
            journal.close();
            Host.Run("DLWIPInvoiceViewer");

            Assert.True(journal.control("DLWIPImageGroupControl").visible());
        }

        [Fact]
        public void PendingJournalForAnInvoiceWaitingToBePostedDisablesEditing()
        {
            Fresh();
            var waiting = Invoice("INV-1");
            var failed = Invoice("INV-2");
            // The changed job status is stored with doUpdate so the journal opened below reads it
            // from the table.
            failed.ParmJobStatus = ParmJobStatus.ContainErrors;
            failed.doUpdate();

            // INV-1 keeps the status Invoice gave it, and for that invoice both edit buttons are
            // expected disabled, while the invoice marked ContainErrors enables them.
            var journal = Pending(waiting);
            Assert.False(journal.control("buttonEditInvoice").enabled());
            Assert.False(journal.control("buttonEditInvoiceFromPool").enabled());

            journal = Pending(failed);
            Assert.True(journal.control("buttonEditInvoice").enabled());
            Assert.True(journal.control("buttonEditInvoiceFromPool").enabled());
        }

        [Fact]
        public void ViewerButtonNeedsADefaultAttachmentOfTheInvoiceInThisCompany()
        {
            Fresh();
            var invoice = Invoice("INV-1");
            // The attachment in the helper's company is not marked default, and the default one
            // belongs to another company, so neither may enable the viewer.
            new DocuRef { RefCompanyId = "dat", RefTableId = invoice.TableId, RefRecId = invoice.RecId, DefaultAttachment = NoYes.No }.insert();
            new DocuRef { RefCompanyId = "usmf", RefTableId = invoice.TableId, RefRecId = invoice.RecId, DefaultAttachment = NoYes.Yes }.insert();

            Assert.False(Pending().control("DLWIPInvoiceViewer").enabled());
            // An unsaved, empty invoice record passed to the journal must also leave the viewer
            // disabled.
            Assert.False(Pending(new VendInvoiceInfoTable()).control("DLWIPInvoiceViewer").enabled());
        }

        [Fact]
        public void OnlyADraftInvoiceCanBeSubmittedFromThePendingJournal()
        {
            Fresh();
            var draft = Invoice("INV-1");
            var inReview = Invoice("INV-2", VendInvoiceRequestStatus.InReview);

            // Only the Draft invoice may be submitted; the InReview one must be refused.
            Assert.True(Pending(draft).canSubmitToWorkflow());
            Assert.False(Pending(inReview).canSubmitToWorkflow());
        }

        [Fact]
        public void ALineThatDoesNotMatchItsOrderLineIsShownRed()
        {
            Fresh();
            var order = new PurchLine { PurchId = "PO-1", PurchPrice = 10, PurchQty = 5 };
            order.doInsert();
            var invoice = Invoice("INV-1");
            new VendInvoiceInfoLine { ParmId = invoice.ParmId, TableRefId = invoice.TableRefId, LineNum = 1, OrigPurchId = "PO-1", PurchLineRecId = order.RecId, PurchPrice = 12, ReceiveNow = 5, LineAmount = 50 }.doInsert();
            new VendInvoiceInfoLine { ParmId = invoice.ParmId, TableRefId = invoice.TableRefId, LineNum = 2, OrigPurchId = "PO-1", PurchLineRecId = order.RecId, PurchPrice = 10, ReceiveNow = 5, LineAmount = 50 }.doInsert();
            // The journal's own data source type is needed to call its displayOption override.
            var lines = (VendUnpostedInvoiceJournal.VendTmpInvoiceInfoLineDataSource)Ds(Pending(invoice), "VendTmpInvoiceInfoLine");

            var colours = Rows<VendTmpInvoiceInfoLine>(lines).Select(line =>
            {
                var options = new FormRowDisplayOption();
                lines.displayOption(line, options);
                return options.backColor();
            }).ToList();

            Assert.Equal(WinAPI.RGB2int(255, 200, 200), colours[0]);
            Assert.NotEqual(colours[0], colours[1]);
        }

        [Fact]
        public void PendingJournalOfAWaitingInvoiceShowsItsPostingBatch()
        {
            Fresh();
            var waiting = Invoice("INV-1");
            // A second header P-BATCH shares INV-1's TableRefId, and each parm id gets one line,
            // so the journal must show lines from both.
            new VendInvoiceInfoTable { ParmId = "P-BATCH", TableRefId = waiting.TableRefId, Num = "INV-1", InvoiceAccount = "V-100" }.doInsert();
            new VendInvoiceInfoLine { ParmId = waiting.ParmId, TableRefId = waiting.TableRefId, LineNum = 1, ItemId = "PAPER" }.doInsert();
            new VendInvoiceInfoLine { ParmId = "P-BATCH", TableRefId = waiting.TableRefId, LineNum = 2, ItemId = "INK" }.doInsert();

            var lines = Ds(Pending(waiting), "VendTmpInvoiceInfoLine");

            Assert.Equal(new[] { "PAPER", "INK" }, Rows<VendTmpInvoiceInfoLine>(lines).Select(line => line.ItemId));
            // The temp headers are sorted by ParmId so the check does not depend on insert order.
            Assert.Equal(new[] { "P-BATCH", "P-INV-1" }, Database.Export("VendTmpInvoiceInfoTable").Select(r => (string)r["ParmId"]).OrderBy(p => p));
        }

        [Fact]
        public void AnInvoicesLinesShowOnceAfterAJournalWasOpenedAndClosed()
        {
            Fresh();
            Invoice("INV-A");
            var invoice = Invoice("INV-B");
            new VendInvoiceInfoLine { ParmId = invoice.ParmId, TableRefId = invoice.TableRefId, LineNum = 1, ItemId = "PAPER" }.doInsert();

            // Closing the journal opened for INV-B must empty the temp line table; the later check
            // that PAPER appears once covers reopening.
            Pending(invoice).close();
            Assert.Empty(Database.Export("VendTmpInvoiceInfoLine"));
            var journal = Pending();
            // Moving to the second row selects INV-B, whose single line must load into the temp
            // line data source.
            Ds(journal, "VendInvoiceInfoTable").setPosition(2);

            Assert.Equal(new[] { "PAPER" }, Rows<VendTmpInvoiceInfoLine>(Ds(journal, "VendTmpInvoiceInfoLine")).Select(line => line.ItemId));
        }

        [Fact]
        public void SelectingAPostedInvoiceShowsItsWorkflowButtons()
        {
            Fresh();
            Posted("P-1", new DateTime(2026, 1, 10));
            // Opened without arguments, the posted journal starts with its workflow group hidden.
            var journal = (VendInvoiceJournal)Host.Run("VendInvoiceJournal");
            Assert.False(journal.control("WorkflowButtonGroup").visible());

            // Calling selectionChanged stands in for the client's selection event, after which
            // both workflow groups must show.
            Ds(journal, "VendInvoiceJour").selectionChanged();

            Assert.True(journal.control("WorkflowButtonGroup").visible());
            Assert.True(journal.control("WorkflowLinesButtonGroup").visible());
        }

        [Fact]
        public void PriorPostingWithoutAPendingInvoiceOpensNothing()
        {
            Fresh();
            Posted("P-1", new DateTime(2026, 1, 10));
            // The caller is the edit form but the record is a vendor, not a pending invoice, so
            // running the menu function must open no journal, and LastOpened stays null because
            // Fresh cleared the map.
            var args = new Args();
            args.caller(EditInvoice(Invoice("INV-1")));
            args.record(VendTable.find("V-100"));

            new MenuFunction("DLWIPPriorPosting", MenuItemType.Action).run(args);

            Assert.Null(LastOpened("VendInvoiceJournal"));
        }

        // ---- helpers ----

        private static void Fresh()
        {
            Start.Fresh();
            WatchOpenedForms();
            // Every helper and test assumes this vendor exists, since Invoice and Posted default
            // to V-100.
            new VendTable { AccountNum = "V-100" }.doInsert();
        }

        private static VendInvoiceInfoTable Invoice(string num, VendInvoiceRequestStatus status = VendInvoiceRequestStatus.Draft)
        {
            // The number drives all keys: "INV-1" gives ParmId P-INV-1, TableRefId T-INV-1 and
            // tracking id DLW-INV-1.
            var invoice = new VendInvoiceInfoTable { ParmId = "P-" + num, TableRefId = "T-" + num, Num = num, InvoiceAccount = "V-100", RequestStatus = status };
            // The tracking id is an extension field, so it is set by name rather than as a
            // property.
            invoice.setFieldValue("DLWIPInvoiceId", "DLW-" + num);
            invoice.doInsert();
            // DLWIPInvoiceCreate runs on the stored invoice, after doInsert has given it a RecId.
            DLWIPInvoiceCreate.construct(invoice).run();
            return invoice;
        }

        private static void DefaultAttachment(VendInvoiceInfoTable invoice) =>
            new DocuRef { RefCompanyId = "dat", RefTableId = invoice.TableId, RefRecId = invoice.RecId, Name = "scan.pdf", DefaultAttachment = NoYes.Yes }.insert();

        /// <summary>A posted invoice with a line per description.</summary>
        private static void Posted(string invoiceId, DateTime date, string description = "Line", string secondDescription = null, string purchId = "", string account = "V-100")
        {
            // Header and lines share InvoiceId, date, numberSequenceGroup and InternalInvoiceId,
            // which is how the lines are tied to this journal.
            new VendInvoiceJour { InvoiceId = invoiceId, InvoiceAccount = account, InvoiceDate = date, PurchId = purchId, numberSequenceGroup = "NSG", InternalInvoiceId = "I-" + invoiceId }.doInsert();
            int lineNum = 0;
            // A null second description is skipped, so lines are numbered 1, or 1 and 2.
            foreach (var text in new[] { description, secondDescription }.Where(d => d != null))
                new VendInvoiceTrans { InvoiceId = invoiceId, InvoiceDate = date, numberSequenceGroup = "NSG", InternalInvoiceId = "I-" + invoiceId, LineNum = ++lineNum, Description = text, ItemId = "ITM", Qty = 1, LineAmount = 10 }.doInsert();
        }

        /// <summary>Opens the pending invoices journal, for one invoice or for all.</summary>
        private static VendUnpostedInvoiceJournal Pending(VendInvoiceInfoTable invoice = null)
        {
            var args = new Args();
            // A null invoice leaves the Args record empty, and the journal then lists all pending
            // invoices.
            args.record(invoice);
            return (VendUnpostedInvoiceJournal)Host.Run("VendUnpostedInvoiceJournal", args);
        }

        /// <summary>Opens VendEditInvoice for an invoice as its menu item does.</summary>
        private static VendEditInvoice EditInvoice(VendInvoiceInfoTable invoice)
        {
            var args = new Args();
            args.record(invoice);
            return (VendEditInvoice)Host.Run("VendEditInvoice", args);
        }

        /// <summary>The user clicks the prior posting button on the invoice form: the posted invoice journal opens.</summary>
        private static VendInvoiceJournal PriorPostingFrom(VendEditInvoice form)
        {
            ((FormButtonControl)form.control("DLWIPPriorPosting")).clicked();
            // The button opens the journal itself, so the form run is fetched from the watch map;
            // it is null if that journal's query never ran.
            return (VendInvoiceJournal)LastOpened("VendInvoiceJournal");
        }

        /// <summary>
        /// Static and shared by every test in the class; Fresh clears it but keeps the
        /// subscriptions.
        /// </summary>
        private static readonly Dictionary<string, FormRun> opened = new Dictionary<string, FormRun>();
        /// <summary>
        /// Guards against subscribing the handlers again on each Fresh call, which would stack
        /// duplicate handlers.
        /// </summary>
        private static bool watching;

        /// <summary>Notes the forms the user sees open (their data source read its records), as the client shows them.</summary>
        private static void WatchOpenedForms()
        {
            opened.Clear();
            if (watching) return;
            watching = true;
            // Only these two forms are watched, so LastOpened returns null for any other name;
            // each query run overwrites the entry for its form.
            foreach (var (form, dataSource) in new[] { ("DLWIPInvoiceViewer", "VendInvoiceInfoTable"), ("VendInvoiceJournal", "VendInvoiceJour") })
                FormDataSourceEventManager.Subscribe(form, dataSource, FormDataSourceEventType.QueryExecuted, (sender, e) => opened[form] = sender.formRun());
        }

        private static FormRun LastOpened(string form) => opened.TryGetValue(form, out var f) ? f : null;

        private static FormDataSource Ds(FormRun form, string name) => (FormDataSource)form.dataSource(name);

        /// <summary>
        /// Moving the cursor leaves the data source on its last loaded row; positions start at 1,
        /// and an empty data source yields an empty list.
        /// </summary>
        private static List<T> Rows<T>(FormDataSource ds) where T : Common
        {
            var rows = new List<T>();
            for (int i = 1; i <= ds.numberOfRowsLoaded(); i++)
            {
                ds.setPosition(i);
                rows.Add((T)ds.cursor().data());
            }
            return rows;
        }

        /// <summary>
        /// Stored lines of the invoice's parm id are ordered by LineNum and reloaded by RecId as
        /// typed records.
        /// </summary>
        private static List<VendInvoiceInfoLine> Lines(VendInvoiceInfoTable invoice) =>
            Database.Export("VendInvoiceInfoLine").Where(r => Equals(r["ParmId"], invoice.ParmId)).OrderBy(r => Convert.ToDecimal(r["LineNum"]))
                .Select(r => VendInvoiceInfoLine.findRecId(Convert.ToInt64(r["RecId"]))).ToList();
    }
}
