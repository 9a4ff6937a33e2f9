/*
 * Tests cover applying templates and prior postings to a pending invoice's lines, and the
 * extensions on template, line, temp table and purchase update logic. Each test starts with Fresh,
 * which resets the data and returns the session whose Infolog the assertions read. PendingInvoice
 * and PostedInvoice seed the usual fixtures; Lines and Find reload stored rows as typed records by
 * RecId, and DistributionOf picks the single accounting distribution of a line. ThrowsAsHost
 * expects an XppException and aborts any open transaction, so checks made afterwards see the
 * rolled-back data.
 */
using System;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>Invoice lines: templates and prior postings applied to a pending invoice, and the line, template, temp table and purchase update extensions.</summary>
    public class LinesTests
    {
        private static Session Fresh()
        {
            // The returned session carries the Infolog messages that the tests compare after each
            // run.
            var session = Start.Fresh();
            return session;
        }

        /// <summary>A pending invoice of vendor V-100 with one line (and a sub-line), stored as the host stores them.</summary>
        private static VendInvoiceInfoTable PendingInvoice(string ledgerVoucher = "")
        {
            // PendingInvoice inserts vendor V-100 itself, so a test calling it must not insert
            // that vendor again.
            new VendTable { AccountNum = "V-100" }.doInsert();
            // A non-empty ledgerVoucher makes template apply refuse the invoice, as
            // InvoiceWithVoucherKeepsItsLines shows.
            var invoice = new VendInvoiceInfoTable { Num = "INV-1", ParmId = "P1", TableRefId = "T1", InvoiceAccount = "V-100", LedgerVoucher = ledgerVoucher };
            invoice.doInsert();
            var line = new VendInvoiceInfoLine { ParmId = "P1", TableRefId = "T1", Description = "old", ItemId = "OLD" };
            line.doInsert();
            // The sub-line is linked by LineRefRecId to the old line; replacing the lines is
            // expected to remove it too.
            new VendInvoiceInfoSubLine { ParmId = "P1", TableRefId = "T1", LineRefRecId = line.RecId }.doInsert();
            return invoice;
        }

        /// <summary>
        /// Rows come back from the export in storage order and are sorted by LineNum only after
        /// being reloaded.
        /// </summary>
        private static VendInvoiceInfoLine[] Lines() => Database.Export("VendInvoiceInfoLine").Select(r => Find<VendInvoiceInfoLine>(r)).OrderBy(l => l.LineNum).ToArray();

        private static T Find<T>(System.Collections.Generic.Dictionary<string, object> row) where T : Common, new()
        {
            var record = new T();
            record.Find(record.__tablehandle());
            // The where clause compares the record's RecId field with the exported row's RecId,
            // and EndFind then runs the select and fills the record.
            Where(newBinNode(newFieldExpr(record, Fieldname2id(record.__tablehandle(), "RecId")), new valueNode(row["RecId"]), 18), record);
            record.EndFind();
            return record;
        }

        private static AccountingDistribution DistributionOf(VendInvoiceInfoLine line)
        {
            // Assert.Single fails unless the line has exactly one distribution.
            var rows = Database.Export("AccountingDistribution").Where(r => Equals(r["SourceDocumentLine"], line.SourceDocumentLine)).ToList();
            return Find<AccountingDistribution>(Assert.Single(rows));
        }

        /// <summary>The args the pending invoice form gives the form it opens: itself as caller, and the invoice.</summary>
        private static Args FromVendEditInvoice(VendInvoiceInfoTable invoice)
        {
            var args = new Args();
            args.record(invoice);
            // The caller is a form run built from Args naming VendEditInvoice, so code that checks
            // its caller sees the edit form.
            args.caller(new FormRun(new Args("VendEditInvoice")));
            return args;
        }

        /// <summary>What the host does when a call from the client throws: the open transaction is aborted.</summary>
        private static XppException ThrowsAsHost(Action action)
        {
            // A positive ttslevel means the failed call left a transaction open; aborting it rolls
            // back partial writes before the assertions.
            var e = Assert.Throws<XppException>(action);
            if (ttslevel() > 0) ttsabort();
            return e;
        }

        [Fact]
        public void TemplateChosenInTheFormReplacesTheLines()
        {
            var session = Fresh();
            var invoice = PendingInvoice();
            var template = new VendInvoiceTemplate { TemplateName = "RENT" };
            template.insert();
            var rent = new VendInvoiceStandardLineTemplate { VendInvoiceTemplate = template.RecId, LineNumber = 1, Description = "Rent", ProcurementCategory = 7, LineAmount = 900, InventDimId = "DIM-1" };
            rent.doInsert();
            new VendInvoiceStandardLineTemplate { VendInvoiceTemplate = template.RecId, LineNumber = 2, Description = "Service", ItemId = "SRV", LineAmount = 100 }.doInsert();
            new VendInvoiceDistributionTemplate { VendInvoiceLineTemplate = rent.RecId, Percentage = 100, LedgerDimension = 777 }.doInsert();

            // The form is created from the display menu item, then initialised and run before OK
            // is clicked.
            var form = new MenuFunction("DLWIPVendInvoiceTemplateApply", MenuItemType.Display).create(FromVendEditInvoice(invoice));
            form.init();
            form.run();
            ((FormButtonControl)form.control("OKButton")).clicked();

            var lines = Lines();
            // The old line is gone and the template lines take its place in template order, with
            // dimensions DIM-1 and empty; the sub-line is deleted as well.
            Assert.Equal(new[] { "Rent", "Service" }, lines.Select(l => l.Description));
            Assert.Equal(new[] { "DIM-1", "" }, lines.Select(l => l.InventDimId));
            Assert.Equal(777, DistributionOf(lines[0]).LedgerDimension);
            Assert.Empty(Database.Export("VendInvoiceInfoSubLine"));
            // Infolog entries read as severity, context, a tab, then the message.
            Assert.Contains("Info: Apply template RENT to invoice INV-1\tThe lines were applied.", session.Infolog);
            Assert.True(form.closedOk());
        }

        [Fact]
        public void TheApplyFormOffersTheTemplatesOfTheInvoicesVendorAndThoseOfNoVendor()
        {
            Fresh();
            var invoice = PendingInvoice();
            // ANY has no assignment, OWN is assigned to V-100 and OTHER to V-200, so the invoice's
            // vendor sees ANY and OWN only.
            foreach (var name in new[] { "ANY", "OWN", "OTHER" })
                new VendInvoiceTemplate { TemplateName = name }.insert();
            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "OWN", VendAccount = "V-100" }.insert();
            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "OTHER", VendAccount = "V-200" }.insert();

            var templates = (FormDataSource)((FormRun)Host.Run("DLWIPVendInvoiceTemplateApply", FromVendEditInvoice(invoice))).dataSource("VendInvoiceTemplate");

            var offered = new System.Collections.Generic.List<string>();
            // getFirst and getNext walk the loaded rows until null.
            for (var template = templates.getFirst(); template != null; template = templates.getNext())
                offered.Add(((VendInvoiceTemplate)template).TemplateName);
            Assert.Equal(new[] { "ANY", "OWN" }, offered);
        }

        [Fact]
        public void InvoiceWithVoucherKeepsItsLines()
        {
            var session = Fresh();
            var invoice = PendingInvoice("VOU-1");
            var template = new VendInvoiceTemplate { TemplateName = "RENT" };
            template.doInsert();

            // The apply is run directly; because the invoice has voucher VOU-1 it must throw, keep
            // the old line and log a warning followed by an error.
            ThrowsAsHost(() => DLWIPVendInvoiceTemplateApply.construct(invoice, VendInvoiceTemplate.findByTemplateName("RENT")).run());

            Assert.Equal(new[] { "old" }, Lines().Select(l => l.Description));
            Assert.Equal(new[]
            {
                "Warning: Apply template RENT to invoice INV-1\tThe invoice already has a voucher. The lines cannot be replaced.",
                "Error: Apply template RENT to invoice INV-1\tThe lines could not be applied.",
            }, session.Infolog);
        }

        /// <summary>A posted invoice P-100 of V-100: a line fully on one ledger account, a line split over two, and a line of another invoice.</summary>
        private static VendInvoiceJour PostedInvoice(string secondItem = "ITM-2")
        {
            var date = new DateTime(2026, 3, 1);
            var jour = new VendInvoiceJour { InvoiceId = "P-100", InvoiceAccount = "V-100", InvoiceDate = date, numberSequenceGroup = "NSG", InternalInvoiceId = "II-1" };
            jour.doInsert();
            new VendInvoiceTrans { InvoiceId = "P-100", InvoiceDate = date, numberSequenceGroup = "NSG", InternalInvoiceId = "II-1", LineNum = 1, Description = "Cleaning", ItemId = "ITM-1", Qty = 2, PurchPrice = 50, LineAmount = 100, CurrencyCode = "EUR", SourceDocumentLine = 9001 }.doInsert();
            new VendInvoiceTrans { InvoiceId = "P-100", InvoiceDate = date, numberSequenceGroup = "NSG", InternalInvoiceId = "II-1", LineNum = 2, Description = "Repairs", ItemId = secondItem, Qty = 1, LineAmount = 40, SourceDocumentLine = 9002 }.doInsert();
            new VendInvoiceTrans { InvoiceId = "P-099", InvoiceDate = date, numberSequenceGroup = "NSG", InternalInvoiceId = "II-0", LineNum = 1, Description = "Other", ItemId = "ITM-9" }.doInsert();
            new AccountingDistribution { SourceDocumentLine = 9001, AllocationFactor = 1, LedgerDimension = 555 }.doInsert();
            new AccountingDistribution { SourceDocumentLine = 9002, AllocationFactor = 0.5m, LedgerDimension = 601 }.doInsert();
            new AccountingDistribution { SourceDocumentLine = 9002, AllocationFactor = 0.5m, LedgerDimension = 602 }.doInsert();
            return jour;
        }

        [Fact]
        public void PriorPostingCopiesThePostedLines()
        {
            var session = Fresh();
            var invoice = PendingInvoice();
            var jour = PostedInvoice();

            DLWIPPriorPostingApply.construct(invoice, jour).run();

            var lines = Lines();
            Assert.Equal(new[] { "Cleaning", "Repairs" }, lines.Select(l => l.Description));
            Assert.Equal(new[] { 2m, 1m }, lines.Select(l => l.ReceiveNow));
            Assert.Equal("EUR", lines[0].currencyCode);
            Assert.Equal(555, DistributionOf(lines[0]).LedgerDimension);
            Assert.Equal(0, DistributionOf(lines[1]).LedgerDimension);
            Assert.Contains("Info: Apply posted invoice P-100 to invoice INV-1\tThe lines were applied.", session.Infolog);
        }

        [Fact]
        public void PostedLineThatFailsValidationRollsTheApplyBack()
        {
            var session = Fresh();
            var invoice = PendingInvoice();
            // An empty item on the second posted line makes it fail validation, so the whole apply
            // must roll back, leaving the old line, its sub-line and all three distributions, and
            // logging an error last.
            var jour = PostedInvoice(secondItem: "");

            ThrowsAsHost(() => DLWIPPriorPostingApply.construct(invoice, jour).run());

            Assert.Equal(new[] { "old" }, Lines().Select(l => l.Description));
            Assert.Single(Database.Export("VendInvoiceInfoSubLine"));
            Assert.Equal(3, Database.Export("AccountingDistribution").Count);
            Assert.Equal("Error: Apply posted invoice P-100 to invoice INV-1\tThe lines could not be applied.", session.Infolog.Last());
        }

        [Fact]
        public void NewTemplateIsAssignedToNoVendorUntilAVendorIsAdded()
        {
            Fresh();
            var template = new VendInvoiceTemplate { TemplateName = "RENT" };

            // Inserting a template with no vendor creates one assignment row holding only the
            // template name, and DLWIPAssignedToVend reports No until a vendor assignment is
            // added.
            template.insert();
            var placeholder = Assert.Single(Database.Export("DLWIPVendInvoiceTemplateAssignment"));
            Assert.Equal("RENT", placeholder["VendInvoiceTemplateName"]);
            Assert.Equal(NoYes.No, DLWIPVendInvoiceTemplateTable_Extension.DLWIPAssignedToVend(template));

            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "RENT", VendAccount = "V-100" }.insert();
            Assert.Equal(NoYes.Yes, DLWIPVendInvoiceTemplateTable_Extension.DLWIPAssignedToVend(template));
        }

        [Fact]
        public void TemplateAlreadyAssignedGetsNoPlaceholder()
        {
            Fresh();
            // When an assignment for the name already exists, inserting the template adds no
            // placeholder, leaving only the V-100 row.
            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "RENT", VendAccount = "V-100" }.insert();

            new VendInvoiceTemplate { TemplateName = "RENT" }.insert();

            Assert.Equal("V-100", Assert.Single(Database.Export("DLWIPVendInvoiceTemplateAssignment"))["VendAccount"]);
        }

        [Fact]
        public void InvoiceSavedAsTemplateGivesItsLinesAndDimensionsToTheNextInvoice()
        {
            Fresh();
            // INV-1 has two lines with dimensions DIM-A and DIM-B; INV-2 starts with none and
            // receives them through the saved template.
            var invoice = new VendInvoiceInfoTable { Num = "INV-1", ParmId = "P1", TableRefId = "T1", InvoiceAccount = "V-100" };
            invoice.doInsert();
            new VendInvoiceInfoLine { ParmId = "P1", TableRefId = "T1", InvoiceAccount = "V-100", LineNum = 1, ItemId = "PAPER", Description = "Paper", InventDimId = "DIM-A" }.doInsert();
            new VendInvoiceInfoLine { ParmId = "P1", TableRefId = "T1", InvoiceAccount = "V-100", LineNum = 2, ItemId = "INK", Description = "Ink", InventDimId = "DIM-B" }.doInsert();
            var next = new VendInvoiceInfoTable { Num = "INV-2", ParmId = "P2", TableRefId = "T2", InvoiceAccount = "V-100" };
            next.doInsert();

            // The save dialog is run from INV-1's edit form, given the template name MONTHLY and
            // confirmed.
            var save = (FormRun)Host.Run("DLWIPVendInvoiceCreateTemplateDropDialog", FromVendEditInvoice(invoice));
            ((FormStringControl)save.control("Template")).text("MONTHLY");
            ((FormButtonControl)save.control("OK")).clicked();
            Assert.True(save.closedOk());
            // OK is clicked without choosing a row; MONTHLY is the only template stored in this
            // test, so it is the one applied.
            var apply = (FormRun)Host.Run("DLWIPVendInvoiceTemplateApply", FromVendEditInvoice(next));
            ((FormButtonControl)apply.control("OKButton")).clicked();

            // INV-1's lines are still stored, so only parm id P2 is checked.
            var lines = Lines().Where(l => l.ParmId == "P2").ToArray();
            Assert.Equal(new[] { "Paper", "Ink" }, lines.Select(l => l.Description));
            Assert.Equal(new[] { "DIM-A", "DIM-B" }, lines.Select(l => l.InventDimId));
        }

        [Fact]
        public void InsertedLineIsRegisteredButNotDistributed()
        {
            Fresh();
            var line = new VendInvoiceInfoLine { ParmId = "P1", TableRefId = "T1", ItemId = "PAPER", LineAmount = 12 };

            // insert runs the table's insert logic, which must register a source document line on
            // the stored record but create no accounting distribution.
            line.insert();

            Assert.NotEqual(0, line.SourceDocumentLine);
            Assert.Equal(line.SourceDocumentLine, Find<VendInvoiceInfoLine>(Database.Export("VendInvoiceInfoLine").Single()).SourceDocumentLine);
            Assert.Empty(Database.Export("AccountingDistribution"));
        }

        [Fact]
        public void LineFromATemplateWithoutStandardLineLosesItsDimension()
        {
            Fresh();
            var invoice = PendingInvoice();
            var line = new VendInvoiceInfoLine { InventDimId = "DIM-1" };

            // A template line that is not tied to a standard template line must be stored with its
            // description and an empty dimension, clearing the DIM-1 set beforehand.
            line.insertFromVendInvoiceLineTemplate(new VendInvoiceLineTemplate { Description = "Loose" }, invoice);

            var stored = Find<VendInvoiceInfoLine>(Database.Export("VendInvoiceInfoLine").Single(r => Equals(r["RecId"], line.RecId)));
            Assert.Equal("Loose", stored.Description);
            Assert.Equal("", stored.InventDimId);
        }

        [Fact]
        public void HeadersCreatedFromTheTempTableKeepTheirInvoiceIdAndContact()
        {
            Fresh();
            var tmp = new VendInvoiceInfoTableTmp { ParmId = "P7", TableRefId = "T7", Num = "INV-7", InvoiceAccount = "V-100" };
            // Both extension fields are set by name on the temp header and must survive into the
            // header created for parm id P7.
            tmp.setFieldValue("DLWIPInvoiceId", "DLW-7");
            tmp.setFieldValue("DLWIPMainContactWorker", 4711L);
            tmp.doInsert();
            var parmData = new PurchFormletterParmDataInvoice();
            parmData.parmId("P7");

            parmData.createInvoiceHeaderFromTempTable();

            var header = VendInvoiceInfoTable.find("P7", "T7");
            Assert.Equal("INV-7", header.Num);
            Assert.Equal("DLW-7", header.getFieldValue("DLWIPInvoiceId"));
            Assert.Equal(4711L, header.getFieldValue("DLWIPMainContactWorker"));
        }

        [Fact]
        public void HeaderInReviewIsEditableOnlyWhenTheParameterAllowsIt()
        {
            Fresh();
            var editLines = new PurchEditLinesForm_Invoice();
            var inReview = new VendInvoiceInfoTable { RequestStatus = VendInvoiceRequestStatus.InReview };
            var approved = new VendInvoiceInfoTable { RequestStatus = VendInvoiceRequestStatus.Approved };

            // Without parameters an InReview header is not fully editable; with
            // FeatureAllowInvoiceEditInReview set it is, while an Approved header stays locked and
            // a new record is editable.
            Assert.False(editLines.invoiceHeaderEditFull(inReview));
            new DLWIPParameters { FeatureAllowInvoiceEditInReview = NoYes.Yes }.insert();
            Assert.True(editLines.invoiceHeaderEditFull(inReview));
            Assert.False(editLines.invoiceHeaderEditFull(approved));
            Assert.True(editLines.invoiceHeaderEditFull(new VendInvoiceInfoTable()));
        }

        [Fact]
        public void PendingInvoicesOfAWaitingJobFillTheTempTables()
        {
            Fresh();
            // A, B and C share TableRefId T1 under parm ids P1, P2 and P3; only A's job is
            // Waiting, A and B have a line each, and C has none.
            var waiting = new VendInvoiceInfoTable { Num = "A", ParmId = "P1", TableRefId = "T1", ParmJobStatus = ParmJobStatus.Waiting };
            waiting.doInsert();
            new VendInvoiceInfoTable { Num = "B", ParmId = "P2", TableRefId = "T1" }.doInsert();
            new VendInvoiceInfoTable { Num = "C", ParmId = "P3", TableRefId = "T1" }.doInsert();
            var line = new VendInvoiceInfoLine { ParmId = "P1", TableRefId = "T1", LineNum = 1, ItemId = "PAPER", PurchPrice = 11, ReceiveNow = 1 };
            // insert is used so the line gets a source document line, which the distribution below
            // points to.
            line.insert();
            new VendInvoiceInfoLine { ParmId = "P2", TableRefId = "T1", LineNum = 2, ItemId = "INK" }.insert();
            var account = new DimensionAttributeValueCombination { DisplayValue = "6100-OFFICE" };
            account.doInsert();
            new AccountingDistribution { SourceDocumentLine = line.SourceDocumentLine, AllocationFactor = 1, LedgerDimension = account.RecId }.doInsert();

            new VendTmpInvoiceInfoTable().initFromVendInvoiceInfoTable(waiting);
            new VendTmpInvoiceInfoLine().initFromVendInvoiceInfoTable(waiting);

            // The temp headers must hold A and B but not C, and two temp lines are expected.
            Assert.Equal(new[] { "A", "B" }, Database.Export("VendTmpInvoiceInfoTable").Select(r => (string)r["Num"]).OrderBy(n => n));
            var tmpLine = Find<VendTmpInvoiceInfoLine>(Database.Export("VendTmpInvoiceInfoLine").Single(r => Equals(r["ItemId"], "PAPER")));
            Assert.Equal(2, Database.Export("VendTmpInvoiceInfoLine").Count);
            // The PAPER temp line must report the display value of the account its distribution
            // points to.
            Assert.Equal("6100-OFFICE", DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipLedgerDimension(tmpLine));
        }

        [Fact]
        public void TempLineShowsHowItsLineMatchesTheOrderLine()
        {
            Fresh();
            // Order line: price 10, quantity 5. The invoice line bills price 12 for 5 units with
            // amount 50, so price differs while amount 10 × 5 = 50 and quantity match.
            var order = new PurchLine { PurchPrice = 10, PurchQty = 5 };
            order.doInsert();
            new VendInvoiceInfoLine { TableRefId = "T1", LineNum = 1, PurchLineRecId = order.RecId, PurchPrice = 12, ReceiveNow = 5, LineAmount = 50 }.doInsert();
            // The temp line finds its invoice line by TableRefId and LineNum.
            var tmpLine = new VendTmpInvoiceInfoLine { TableRefId = "T1", LineNum = 1 };

            Assert.Equal(LastMatchVarianceOptions.Warning, DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipPriceMatch(tmpLine));
            Assert.Equal(LastMatchVarianceOptions.OK, DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipExtPriceMatch(tmpLine));
            Assert.Equal(LastMatchVarianceOptions.OK, DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipQuantityMatch(tmpLine));
            // With no invoice line at LineNum 9, the price match reports OK.
            Assert.Equal(LastMatchVarianceOptions.OK, DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipPriceMatch(new VendTmpInvoiceInfoLine { TableRefId = "T1", LineNum = 9 }));
        }

        /// <summary>A pending invoice P1/T1 of order PO-1, tracked as DLW-1 in category SERVICE; PO is the category for order invoices.</summary>
        private static void OrderInvoice()
        {
            // PO is set as the default category for purchase order invoices, while the tracked
            // invoice DLW-1 starts in SERVICE.
            new DLWIPParameters { DefaultInvoiceCategoryIdForPO = "PO" }.insert();
            var header = new VendInvoiceInfoTable { ParmId = "P1", TableRefId = "T1", PurchId = "PO-1" };
            header.setFieldValue("DLWIPInvoiceId", "DLW-1");
            header.doInsert();
            new DLWIPInvoice { InvoiceId = "DLW-1", Category = "SERVICE" }.Insert();
        }

        [Fact]
        public void AttachedOrderSetsTheOrderCategory()
        {
            var session = Fresh();
            OrderInvoice();

            // insert runs the sub-table logic, which must switch DLW-1 to the PO category and log
            // an info message.
            new VendInvoiceInfoSubTable { ParmId = "P1", TableRefId = "T1", OrigPurchId = "PO-1" }.insert();

            Assert.Equal("PO", DLWIPInvoice.findInvoiceId("DLW-1").Category);
            Assert.Contains("Info: The invoice category was set to PO, the default category for purchase order invoices.", session.Infolog);
        }

        [Fact]
        public void OrderWithoutLinesIsDetachedAndTheCategoryStaysTheOrderCategory()
        {
            Fresh();
            OrderInvoice();
            // PO-1 and PO-2 are attached with doInsert; PO-1 has only PAPER, and PO-2 has INK and
            // TONER.
            new VendInvoiceInfoSubTable { ParmId = "P1", TableRefId = "T1", OrigPurchId = "PO-1" }.doInsert();
            new VendInvoiceInfoSubTable { ParmId = "P1", TableRefId = "T1", OrigPurchId = "PO-2" }.doInsert();
            var paper = new VendInvoiceInfoLine { ParmId = "P1", TableRefId = "T1", OrigPurchId = "PO-1", ItemId = "PAPER" };
            paper.doInsert();
            var ink = new VendInvoiceInfoLine { ParmId = "P1", TableRefId = "T1", OrigPurchId = "PO-2", ItemId = "INK" };
            ink.doInsert();
            new VendInvoiceInfoLine { ParmId = "P1", TableRefId = "T1", OrigPurchId = "PO-2", ItemId = "TONER" }.doInsert();

            // Deleting PAPER leaves PO-1 without lines, so its attachment must go, while PO-2
            // keeps TONER and stays attached.
            paper.delete();
            ink.delete();

            Assert.Equal("PO-2", Assert.Single(Database.Export("VendInvoiceInfoSubTable"))["OrigPurchId"]);
            // After the deletions the tracked invoice's category is expected to be PO.
            Assert.Equal("PO", DLWIPInvoice.findInvoiceId("DLW-1").Category);
        }
    }
}
