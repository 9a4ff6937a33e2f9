/*
 * Drives the model's extensions of the vendor-invoice forms as the web client does. Open builds
 * VendEditInvoice through its menu item with the header record in Args, and Ds fetches a named
 * data source. Tests then set values, call modified, write or click buttons, and read back stored
 * rows with Stored. Every test begins with Fresh, a Start.Fresh reset, and then inserts the
 * parameters, categories, vendors or purchase lines the forms read while they run. Header stores a
 * pending invoice and tracks it when given an id; InvoiceIdSequence links the invoice-id reference
 * to a DLW-#### sequence.
 */
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using VendEditInvoice = Dynamics.AX.Application.Forms.VendEditInvoice;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>The model's extensions of the host's vendor-invoice forms, driven through the forms as the web client does.</summary>
    public class HostFormsTests
    {
        // ---- jobs ----

        [Fact]
        public void SavingANewPendingInvoiceCreatesItsInvoiceRecord()
        {
            Fresh();
            // The parameters row is inserted after the reset; its default category is what the new
            // invoice record must take.
            new DLWIPParameters { DefaultInvoiceCategoryId = "SERVICE" }.insert();
            var form = Open(null);
            var headerDs = Ds(form, "VendInvoiceInfoTable");

            headerDs.create();
            headerDs.@object(VendInvoiceInfoTable.__k_Num_ID).setValue("INV-9");
            headerDs.@object(VendInvoiceInfoTable.__k_DocumentDate_ID).setValue(new System.DateTime(2026, 3, 1));
            headerDs.@object(VendInvoiceInfoTable.__k_ImportedAmount_ID).setValue(100m);
            headerDs.cursor().setFieldValue("DLWIPInvoiceId", "DLW-9"); // in the program the table's initValue wrapper (not this area's) draws it
            // Writing the new header must create the DLWIPInvoice record, found by the invoice id
            // set above.
            headerDs.write();

            var invoice = DLWIPInvoice.findInvoiceId("DLW-9");
            Assert.NotEqual(0, invoice.RecId);
            Assert.Equal("SERVICE", invoice.Category);
        }

        [Fact]
        public void ChangingTheCategoryOnTheFormUpdatesTheInvoiceRecordAndGivesTheInvoiceItsNumberSequenceGroup()
        {
            Fresh();
            new DLWIPParameters { DefaultInvoiceCategoryId = "SERVICE" }.insert();
            // Each category maps to its own number sequence group, so the test can see the header
            // switch from NSG-S to NSG-F.
            new DLWIPInvoiceCategory { Category = "SERVICE", NumberSequenceGroup = "NSG-S" }.insert();
            new DLWIPInvoiceCategory { Category = "FREIGHT", NumberSequenceGroup = "NSG-F" }.insert();
            var form = Open(Header("DLW-1"));
            var category = Ds(form, "DLWIPInvoice").@object(DLWIPInvoice.__k_Category_ID);

            category.setValue("FREIGHT");
            // modified runs the field's change logic as the web client would after an edit;
            // setValue alone does not.
            category.modified();

            // Both records change at once on modified, before any write; the later write must keep
            // NSG-F.
            Assert.Equal("FREIGHT", DLWIPInvoice.findInvoiceId("DLW-1").Category);
            Assert.Equal("NSG-F", DLWIPVendInvoiceInfoTableTable_Extension.DLWIPFindInvoiceId("DLW-1").NumberSequenceGroup);
            Ds(form, "VendInvoiceInfoTable").write();
            Assert.Equal("NSG-F", DLWIPVendInvoiceInfoTableTable_Extension.DLWIPFindInvoiceId("DLW-1").NumberSequenceGroup);
        }

        [Fact]
        public void AddEmptyLineButtonCreatesALineWithoutTheDefaultItem()
        {
            Fresh();
            // A default ledger item is set so the test can show the Add empty line button does not
            // apply it.
            new DLWIPParameters { DefaultLedgerItem = "FEES" }.insert();
            var form = Open(Header("DLW-1"));
            var lineDs = Ds(form, "VendInvoiceInfoLine");

            ((FormButtonControl)form.design().controlName("DLWIPPAddEmptyLine")).clicked();
            lineDs.@object(VendInvoiceInfoLine.__k_ProcurementCategory_ID).setValue(5L);
            lineDs.write();

            // The written line has no item and takes line number 1.
            var line = Assert.Single(Lines(form));
            Assert.Equal("", line.ItemId);
            Assert.Equal(1m, line.LineNum);
        }

        [Fact]
        public void RetrievingThePurchaseOrderBringsInItsLinesFullyDistributed()
        {
            Fresh();
            // PO-1 has two lines: 2 × 10 gives 20 and 1 × 5 gives 5, the amounts expected on the
            // retrieved lines.
            new PurchLine { PurchId = "PO-1", ItemId = "A", QtyOrdered = 2, PurchPrice = 10 }.insert();
            new PurchLine { PurchId = "PO-1", ItemId = "B", QtyOrdered = 1, PurchPrice = 5 }.insert();
            var form = Open(Header("DLW-1", "PO-1"));

            ((FormButtonControl)form.design().controlName("buttonRetrievePO")).clicked();

            var lines = Lines(form);
            Assert.Equal(new[] { 20m, 5m }, lines.Select(l => l.LineAmount));
            // Each retrieved line must have exactly one accounting distribution carrying its full
            // amount.
            Assert.Equal(new[] { 20m, 5m }, lines.Select(l => Stored<AccountingDistribution>(AccountingDistribution.__k_SourceDocumentLine_ID, l.SourceDocumentLine).Single().TransactionCurrencyAmount));
            // The distribution data source follows the first line, so its cursor shows 20.
            Assert.Equal(20m, ((AccountingDistribution)Ds(form, "DLWIPAccountingDistribution").cursor()).TransactionCurrencyAmount);
        }

        [Fact]
        public void CopiedDefaultAttachmentStaysTheDefault()
        {
            Fresh();
            var from = Header("DLW-1");
            var to = Header("DLW-2");
            // The source invoice has one attachment marked as default; the target has none.
            new DocuRef { RefCompanyId = "dat", RefTableId = from.TableId, RefRecId = from.RecId, Name = "scan.pdf", DefaultAttachment = NoYes.Yes }.insert();

            Docu.copy(from, to);

            var copy = Stored<DocuRef>(DocuRef.__k_RefRecId_ID, to.RecId).Single();
            Assert.Equal("scan.pdf", copy.Name);
            Assert.Equal(NoYes.Yes, copy.DefaultAttachment);
        }

        [Fact]
        public void NumberSequenceListPageLoadsTheModuleReferences()
        {
            Fresh();

            // Opening the list page must create the module's number sequence references, seen as a
            // non-zero RecId.
            Host.Run("NumberSequenceTableListPage");

            Assert.NotEqual(0, DLWIPParameters.numRefInvoiceId().RecId);
        }

        [Fact]
        public void EditingFromTheInvoiceOverviewOpensTheInvoiceAndTheListPageClosesOnReturn()
        {
            Fresh();
            // The sequence must exist before the list page assigns an id to the untracked header.
            InvoiceIdSequence();
            Header("DLW-1");
            var header = Header("");
            var args = new Args(); // as the DLWIPInvoice overview form's openVendEditInvoice passes them (that form is not in the build yet)
            args.caller(new FormRun(new Args("DLWIPInvoice")));
            args.record(header);
            args.parmEnumType(Global.enumName2Id("SysAppCRUDOperation"));
            // The operation is passed as an enum type id plus value, here update mode.
            args.parmEnum((int)SysAppCRUDOperation.CrudModeUpdate);

            // The first number drawn from DLW-#### is 1, padded to four digits, so the untracked
            // header becomes DLW-0001; DLW-1 was set directly and drew nothing.
            var listPage = (FormRun)Host.Run("VendInvoiceInfoListPage", args);
            header.reread();
            Assert.Equal("DLW-0001", header.getFieldValue("DLWIPInvoiceId"));
            Assert.False(listPage.closed());

            Ds(listPage, "VendInvoiceInfoTable").research(true); // the invoice form closed: the list page reads its invoices again
            // Until that reread the list page stays open; the reread closes it.
            Assert.True(listPage.closed());
        }

        [Fact]
        public void AViewListsItsLegalEntities()
        {
            Fresh();
            var view = new FormRunConfiguration { Owner = "VendEditInvoice" };
            view.insert();
            new FormRunConfigurationLegalEntity { Configuration = view.RecId, LegalEntity = "dat" }.insert();
            new FormRunConfigurationLegalEntity { Configuration = view.RecId, LegalEntity = "usmf" }.insert();
            // This row points at another configuration (RecId + 1) and must be left out; the
            // others join with a comma in insertion order.
            new FormRunConfigurationLegalEntity { Configuration = view.RecId + 1, LegalEntity = "other" }.insert();

            Assert.Equal("dat,usmf", DLWIPFormRunConfigurationTable_Extension.DLWIPLegalEntities(view));
        }

        // ---- rules and error paths ----

        [Fact]
        public void OpeningAnUntrackedInvoiceTracksIt()
        {
            Fresh();
            InvoiceIdSequence();
            // The header is stored without an id; opening the form must draw DLW-0001 and point
            // the DLWIPInvoice cursor at the new record.
            var form = Open(Header(""));

            string invoiceId = (string)Ds(form, "VendInvoiceInfoTable").cursor().getFieldValue("DLWIPInvoiceId");
            Assert.Equal("DLW-0001", invoiceId);
            Assert.Equal(invoiceId, ((DLWIPInvoice)Ds(form, "DLWIPInvoice").cursor()).InvoiceId);
        }

        [Fact]
        public void AnInvoiceInReviewCanBeEditedOnTheFormOnlyWhenTheParametersAllowIt()
        {
            Fresh();
            var header = Header("DLW-1");
            header.RequestStatus = VendInvoiceRequestStatus.InReview;
            // The status is written straight to the stored header before the form opens.
            header.doUpdate();

            // Editing is refused until a parameters row allows it; the form is reopened after the
            // insert so the new setting is read.
            Assert.False(Ds(Open(header), "VendInvoiceInfoTable").allowEdit());
            new DLWIPParameters { FeatureAllowInvoiceEditInReview = NoYes.Yes }.insert();
            Assert.True(Ds(Open(header), "VendInvoiceInfoTable").allowEdit());
        }

        [Fact]
        public void NewModeOpensTheInvoiceFormOnANewInvoice()
        {
            Fresh();
            Header("DLW-1");
            var args = new Args(); // as the list page's New button passes them
            // New mode must open on an unsaved header with RecId 0.
            args.openMode(OpenMode.New);

            var form = (FormRun)Host.Run("VendEditInvoice", args);

            var header = Ds(form, "VendInvoiceInfoTable").cursor();
            Assert.Equal(0, header.RecId);
            // No sequence is set up in this test; the expected id has six digits, unlike the
            // DLW-#### sequence that InvoiceIdSequence makes.
            Assert.Equal("DLW-000001", header.getFieldValue("DLWIPInvoiceId"));
        }

        [Fact]
        public void ANewLineTakesTheVendorsItemAndTheDefaultSite()
        {
            Fresh();
            new DLWIPParameters { DefaultLedgerItem = "FEES", DefaultLedgerSite = "S1" }.insert();
            // V-100 is the invoice account Header uses, so this vendor's item RENT must win over
            // the parameters' FEES, while the site still comes from the parameters.
            var vendor = new VendTable { AccountNum = "V-100" };
            vendor.setFieldValue("DLWIPDefaultLedgerItem", "RENT");
            vendor.insert();
            var form = Open(Header("DLW-1"));
            var lineDs = Ds(form, "VendInvoiceInfoLine");

            lineDs.create();
            lineDs.write();

            var line = Assert.Single(Lines(form));
            Assert.Equal("RENT", line.ItemId);
            Assert.Equal("S1", ((InventDim)Ds(form, "InventDim").cursor()).InventSiteId);
            // The line must point at a stored inventory dimension carrying that site.
            Assert.NotEqual("", line.InventDimId);
        }

        [Fact]
        public void DistributionsAreEditableOnManualLinesOnly()
        {
            Fresh();
            new PurchLine { PurchId = "PO-1", ItemId = "A", QtyOrdered = 1, PurchPrice = 10 }.insert();
            var form = Open(Header("DLW-1", "PO-1"));
            var lineDs = Ds(form, "VendInvoiceInfoLine");
            var distributionDs = Ds(form, "DLWIPAccountingDistribution");

            ((FormButtonControl)form.design().controlName("buttonRetrievePO")).clicked();
            // After retrieval the distribution belongs to a purchase-order line and must be
            // read-only.
            Assert.False(distributionDs.allowEdit());

            lineDs.create();
            lineDs.@object(VendInvoiceInfoLine.__k_LineAmount_ID).setValue(7m);
            lineDs.@object(VendInvoiceInfoLine.__k_ProcurementCategory_ID).setValue(5L);
            lineDs.write();
            // A manual line of 7 gets a distribution of 7 that can be edited.
            Assert.Equal(7m, ((AccountingDistribution)distributionDs.cursor()).TransactionCurrencyAmount);
            Assert.True(distributionDs.allowEdit());

            var createFixedAsset = Ds(form, "VendInvoiceInfoLine_Asset").@object(VendInvoiceInfoLine_Asset.__k_CreateFixedAsset_ID);
            createFixedAsset.setValue(NoYes.Yes);
            createFixedAsset.modified();
            // Marking the line to create a fixed asset locks its distributions; clearing the mark
            // unlocks them.
            Assert.False(distributionDs.allowEdit());
            createFixedAsset.setValue(NoYes.No);
            createFixedAsset.modified();
            Assert.True(distributionDs.allowEdit());
        }

        [Fact]
        public void ADistributionsLedgerDimensionIsSavedAndItsDimensionsGoToTheLine()
        {
            Fresh();
            new DLWIPParameters { PushFinDimsFromAccountingDistribution = NoYes.Yes }.insert();
            // The combination's display value is 6100-SALES-042; the test expects the line's
            // default dimension to show SALES-042, without the first segment.
            var account = new DimensionAttributeValueCombination { DisplayValue = "6100-SALES-042" };
            account.insert();
            var form = Open(Header("DLW-1"));
            var lineDs = Ds(form, "VendInvoiceInfoLine");
            lineDs.create();
            lineDs.@object(VendInvoiceInfoLine.__k_LineAmount_ID).setValue(7m);
            lineDs.@object(VendInvoiceInfoLine.__k_ProcurementCategory_ID).setValue(5L);
            lineDs.write();
            var ledgerDimension = Ds(form, "DLWIPAccountingDistribution").@object(AccountingDistribution.__k_LedgerDimension_ID);

            ledgerDimension.setValue(account.RecId);
            ledgerDimension.modified();
            // The line is written again after the ledger dimension changes, so the pushed
            // dimensions reach the stored line.
            lineDs.write();

            var line = Assert.Single(Lines(form));
            Assert.Equal(account.RecId, Stored<AccountingDistribution>(AccountingDistribution.__k_SourceDocumentLine_ID, line.SourceDocumentLine).Single().LedgerDimension);
            // The value set is found by its RecId, whose field id comes from Fieldname2id.
            Assert.Equal("SALES-042", Stored<DimensionAttributeValueSet>(PredefinedFunctions.Fieldname2id(DimensionAttributeValueSet.__k_DimensionAttributeValueSetId, "RecId"), line.DefaultDimension).Single().DisplayValue);
        }

        [Fact]
        public void ChangingTheItemOfALineFillsItsMissingSite()
        {
            Fresh();
            new DLWIPParameters { DefaultLedgerSite = "S1" }.insert();
            var header = Header("DLW-1");
            // The line is inserted directly without a site, so only the item's modified logic can
            // fill one in.
            new VendInvoiceInfoLine { ParmId = header.ParmId, TableRefId = header.TableRefId, LineNum = 1 }.insert();
            var form = Open(header);
            var item = Ds(form, "VendInvoiceInfoLine").@object(VendInvoiceInfoLine.__k_ItemId_ID);

            item.setValue("RENT");
            item.modified();

            var line = Assert.Single(Stored<VendInvoiceInfoLine>(VendInvoiceInfoLine.__k_ParmId_ID, header.ParmId));
            Assert.Equal("RENT", line.ItemId);
            // Exactly one inventory dimension row exists, and it carries the default site S1.
            Assert.Equal("S1", Database.Export("InventDim").Single()["InventSiteId"]);
        }

        [Fact]
        public void CategoryWithAViewSwitchesTheFormToIt()
        {
            Fresh();
            new DLWIPParameters { FeatureCustomViewsEnabled = NoYes.Yes }.insert();
            var view = new FormRunConfiguration { Owner = "VendEditInvoice", Name = "Goods" };
            view.insert();
            // The category points at the view, and the feature flag above is on, so changing the
            // category must switch the running form to that view.
            new DLWIPInvoiceCategory { Category = "GOODS", FormRunConfigurationId = view.RecId }.insert();
            var form = Open(Header("DLW-1"));
            var category = Ds(form, "DLWIPInvoice").@object(DLWIPInvoice.__k_Category_ID);

            category.setValue("GOODS");
            category.modified();

            Assert.Equal(view.RecId, form.formRunConfiguration().RecId);
        }

        [Fact]
        public void CategoryWithoutAViewWarnsAndKeepsTheView()
        {
            var session = Fresh();
            new DLWIPParameters { FeatureCustomViewsEnabled = NoYes.Yes }.insert();
            new DLWIPInvoiceCategory { Category = "GOODS" }.insert();
            var form = Open(Header("DLW-1"));
            var category = Ds(form, "DLWIPInvoice").@object(DLWIPInvoice.__k_Category_ID);

            category.setValue("GOODS");
            category.modified();

            // With no view on the category the form stays on no configuration (RecId 0) and the
            // DLWIP077 warning is logged.
            Assert.Equal(0, form.formRunConfiguration().RecId);
            Assert.Contains("Warning: " + LabelHelper.GetLabel("DLWIP", "DLWIP077"), session.Infolog);
        }

        [Fact]
        public void CopyToAnInvoiceWithADefaultAttachmentLeavesTheCopyNotDefault()
        {
            Fresh();
            var from = Header("DLW-1");
            var to = Header("DLW-2");
            new DocuRef { RefCompanyId = "dat", RefTableId = from.TableId, RefRecId = from.RecId, DefaultAttachment = NoYes.Yes }.insert();
            // The target already has its own default attachment, so the copy must arrive as not
            // default.
            new DocuRef { RefCompanyId = "dat", RefTableId = to.TableId, RefRecId = to.RecId, Name = "own.pdf", DefaultAttachment = NoYes.Yes }.insert();

            Docu.copy(from, to);

            // The target's own attachment comes first and stays default; the copied one follows
            // with No.
            Assert.Equal(new[] { NoYes.Yes, NoYes.No }, Stored<DocuRef>(DocuRef.__k_RefRecId_ID, to.RecId).Select(r => r.DefaultAttachment));
        }

        // ---- helpers ----

        private static Session Fresh()
        {
            // Returns the session so tests can read its Infolog.
            var session = Start.Fresh();
            return session;
        }

        /// <summary>A pending invoice with its mandatory fields, tracked under the invoice id given (none: untracked).</summary>
        internal static VendInvoiceInfoTable Header(string invoiceId, string purchId = "")
        {
            // For Header("DLW-1") this gives ParmId P-DLW-1, TableRefId T-DLW-1, Num INV-DLW-1 and
            // invoice account V-100.
            var header = new VendInvoiceInfoTable { ParmId = "P-" + invoiceId, TableRefId = "T-" + invoiceId, InvoiceAccount = "V-100", Num = "INV-" + invoiceId, PurchId = purchId, DocumentDate = new System.DateTime(2026, 3, 1), ImportedAmount = 100 };
            header.setFieldValue("DLWIPInvoiceId", invoiceId);
            header.insert();
            // Only a non-empty id gets a DLWIPInvoice record; an empty id leaves the invoice
            // untracked for tests that need that.
            if (invoiceId != "") DLWIPInvoiceCreate.construct(header).run();
            return header;
        }

        /// <summary>Opens VendEditInvoice for an invoice (or none) as its menu item does.</summary>
        internal static VendEditInvoice Open(VendInvoiceInfoTable header)
        {
            var args = new Args();
            args.record(header);
            // Created through the Display menu item as the client would, then init before run, the
            // order a form needs to start.
            var form = (VendEditInvoice)new MenuFunction("VendEditInvoice", MenuItemType.Display).create(args);
            form.init();
            form.run();
            return form;
        }

        internal static FormDataSource Ds(FormRun form, string name) => (FormDataSource)form.dataSource(name);

        /// <summary>
        /// Reads the stored lines of the header now under the form's cursor, matched on its ParmId.
        /// </summary>
        private static List<VendInvoiceInfoLine> Lines(VendEditInvoice form) =>
            Stored<VendInvoiceInfoLine>(VendInvoiceInfoLine.__k_ParmId_ID, ((VendInvoiceInfoTable)Ds(form, "VendInvoiceInfoTable").cursor()).ParmId);

        private static List<T> Stored<T>(int fieldId, object value) where T : Common, new()
        {
            var record = new T();
            record.Search(record.__tablehandle());
            // Restricts the search to rows where the given field compares with the value under
            // operator code 18, then reads each row in turn.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, fieldId), new valueNode(value), 18), record);
            var rows = new List<T>();
            while (record.NextRec()) rows.Add((T)record.data());
            return rows;
        }

        private static void InvoiceIdSequence()
        {
            // Opening the list page first creates the invoice-id reference that the update below
            // needs.
            Host.Run("NumberSequenceTableListPage");
            var sequence = new NumberSequenceTable { NumberSequence = "DLWIP", Format = "DLW-####" };
            sequence.insert();
            var reference = DLWIPParameters.numRefInvoiceId();
            reference.NumberSequenceId = sequence.RecId;
            reference.update();
        }
    }
}
