/*
 * Checks the model's workflow behavior around pending vendor invoices. Helpers insert the records
 * the host would have made: an invoice with keys built from its number, its posting (a journal and
 * a vendor transaction that share a voucher and source document header), a user linked to a worker
 * through a person party, and a workflow tracking status with a pending work item that share a
 * correlation id. The tests cover the overview's licence check and override approval of vendor
 * transactions. They cover the duplicate-number check at submission and the host's own invoice
 * number check, and payment approval events, resubmission and the work list. They also cover
 * participant providers, the company filter and multi-select approve on the overview, mostly by
 * comparing infolog lines and exported rows.
 */
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXInvoiceProcessing.Tests
{
    public class WorkflowTests
    {
        /// <summary>
        /// Looks up the label text in the DLWIP label file and fills its placeholders with args, so
        /// expected messages match the text the code logs.
        /// </summary>
        private static string Label(string id, params object[] args) => PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWIP", id), args);

        private static VendInvoiceInfoTable Invoice(string num, string account = "V-100", VendInvoiceRequestStatus status = VendInvoiceRequestStatus.Draft)
        {
            // The invoice and order account are the same, and the keys are built from num, so
            // "INV-7" gets PurchId "PO-INV-7" and ParmId "P-INV-7". The duplicate-in-year test
            // looks the invoice up by these keys.
            var invoice = new VendInvoiceInfoTable { Num = num, InvoiceAccount = account, OrderAccount = account, ParmId = "P-" + num, TableRefId = "T-" + num, PurchId = "PO-" + num, RequestStatus = status, DocumentDate = new System.DateTime(2026, 11, 2), ImportedAmount = 100, ImportedSalesTax = 19 };
            invoice.insert();
            return invoice;
        }

        /// <summary>A posted invoice: its journal and vendor transaction.</summary>
        private static VendTrans Posted(VendInvoiceInfoTable invoice, long sourceDocumentHeader)
        {
            invoice.SourceDocumentHeader = sourceDocumentHeader;
            // doUpdate writes the source document header without running the table's update
            // method.
            invoice.doUpdate();
            // The journal repeats the invoice's number, account, purchase order, ParmId and source
            // document header, which ties the posting to this pending invoice.
            new VendInvoiceJour { InvoiceId = invoice.Num, InvoiceAccount = invoice.InvoiceAccount, PurchId = invoice.PurchId, ParmId = invoice.ParmId, LedgerVoucher = "VOU-" + invoice.Num, SourceDocumentHeader = sourceDocumentHeader }.insert();
            // The voucher "VOU-" + num is the same as the journal's LedgerVoucher, which links the
            // transaction to the journal.
            var trans = new VendTrans { AccountNum = invoice.InvoiceAccount, Invoice = invoice.Num, Voucher = "VOU-" + invoice.Num };
            trans.insert();
            return trans;
        }

        /// <summary>A user who is a worker; returns the worker.</summary>
        private static HcmWorker Worker(string user, string personnelNumber)
        {
            // The person party id comes from the personnel number, so "000100" gives 1100.
            // DirPersonUser and HcmWorker share it, which maps the user to the worker.
            long person = 1000 + long.Parse(personnelNumber);
            new DirPersonUser { User = user, PersonParty = person }.insert();
            var worker = new HcmWorker { Person = person, PersonnelNumber = personnelNumber };
            worker.insert();
            return worker;
        }

        /// <summary>A workflow running on the invoice with a pending work item for a user (what the workflow engine would have set up).</summary>
        private static WorkflowWorkItemTable InWorkflow(VendInvoiceInfoTable invoice, string user)
        {
            // A fresh correlation id pairs this tracking status with this work item only.
            string correlation = System.Guid.NewGuid().ToString();
            new WorkflowTrackingStatusTable { ContextTableId = invoice.TableId, ContextRecId = invoice.RecId, ContextCompanyId = invoice.DataAreaId, CorrelationId = correlation, Document = invoice.Num }.insert();
            // The work item is pending for the given user and points at the invoice by table id,
            // RecId and company, like the tracking status above.
            var item = new WorkflowWorkItemTable { CorrelationId = correlation, UserId = user, Status = (int)WorkflowWorkItemStatus.Pending, RefTableId = invoice.TableId, RefRecId = invoice.RecId, CompanyId = invoice.DataAreaId, MenuItemName = "VendInvoiceAssignedToMeInternalExternal" };
            item.insert();
            return item;
        }

        private static WorkflowElementEventArgs ElementArgs(VendInvoiceInfoTable invoice)
            => WorkflowElementEventArgs.newWorkflowElementEventArgs(WorkflowContext.newWorkflowContext(invoice.DataAreaId, invoice.TableId, invoice.RecId));

        // ---- the invoice overview ----

        [Fact]
        public void InvoiceOverviewStopsAtTheLicenceCheck()
        {
            var session = Start.Fresh();

            // Running the overview fails before the form opens.
            Assert.Throws<XppException>(() => Host.Run("DLWIPInvoice"));

            // Single asserts that the licence error is the only message logged.
            Assert.Equal("Error: Licence for package invoice-processing could not be validated.", session.Infolog.Single());
        }

        // ---- override approval of a vendor transaction ----

        [Fact]
        public void OverrideApprovalApprovesTransactionAndPendingInvoice()
        {
            var session = Start.Fresh();
            // "Admin" is the user Start.Fresh's session runs as, so this worker is the one
            // expected as approver.
            var worker = Worker("Admin", "000100");
            var invoice = Invoice("INV-1", status: VendInvoiceRequestStatus.InReview);
            var trans = Posted(invoice, 900);
            var args = new Args();
            // The transaction is passed as the Args record, which is the record the menu item's
            // main reads.
            args.record(trans);

            Host.Run("DLWIPVendTransOverrideApproval", args);

            trans.Reread();
            Assert.Equal(NoYes.Yes, trans.Approved);
            Assert.Equal(worker.RecId, trans.Approver);
            // Approving the transaction also moves the pending invoice from InReview to Approved.
            Assert.Equal(VendInvoiceRequestStatus.Approved, VendInvoiceInfoTable.findRecId(invoice.RecId).RequestStatus);
            Assert.Equal("Info: " + Label("DLWIP00006"), session.Infolog.Single());
        }

        [Fact]
        public void OverrideApprovalRefusesWhatItCannotApprove()
        {
            var session = Start.Fresh();
            // This transaction has no journal or pending invoice behind it, so it counts as
            // unposted.
            var unposted = new VendTrans { Invoice = "INV-X", Voucher = "VOU-X" };
            unposted.insert();
            // Status None puts this posted invoice outside workflow.
            var outsideWorkflow = Posted(Invoice("INV-2", status: VendInvoiceRequestStatus.None), 901);
            var approved = Posted(Invoice("INV-3", status: VendInvoiceRequestStatus.Approved), 902);
            approved.Approved = NoYes.Yes;
            approved.update();

            // Each refusal throws. The matching warnings appear in the infolog in call order, with
            // DLWIP00003, DLWIP00005 and DLWIP00004 for the three records.
            Assert.Throws<XppException>(() => DLWIPVendTransOverrideApproval.overrideApproval(unposted));
            Assert.Throws<XppException>(() => DLWIPVendTransOverrideApproval.overrideApproval(outsideWorkflow));
            Assert.Throws<XppException>(() => DLWIPVendTransOverrideApproval.overrideApproval(approved));
            // Running the menu item with no record in Args gives the missing-record error for
            // main.
            Assert.Throws<XppException>(() => Host.Run("DLWIPVendTransOverrideApproval"));

            Assert.Equal(new[] { "Warning: " + Label("DLWIP00003"), "Warning: " + Label("DLWIP00005"), "Warning: " + Label("DLWIP00004"), "Error: " + Error.missingRecord("DLWIPVendTransOverrideApproval::main") }, session.Infolog);
            outsideWorkflow.Reread();
            // A refused call leaves the transaction unapproved.
            Assert.Equal(NoYes.No, outsideWorkflow.Approved);
        }

        // ---- duplicate invoice number on submit ----

        private static VendInvoiceInfoTable DuplicateSetup(ReuseVoucher check, NoYes block = NoYes.Yes)
        {
            // The block flag decides whether a duplicate found in workflow throws or only warns.
            // CheckInvoice is the vendor rule the check follows.
            new DLWIPParameters { EnableDuplicateInvoiceWFBlock = block }.insert();
            new VendParameters { CheckInvoice = check }.insert();
            new VendTable { AccountNum = "V-100" }.insert();
            var inWorkflow = Invoice("INV-7", status: VendInvoiceRequestStatus.InReview);
            // An executed ParmJobStatus together with InReview is what makes "INV-7" count as an
            // invoice in workflow.
            inWorkflow.ParmJobStatus = ParmJobStatus.Executed;
            inWorkflow.doUpdate();
            // The submitted invoice is "inv-7" in lowercase, yet it is found as a duplicate of
            // "INV-7", so the number comparison ignores case.
            return Invoice("inv-7");
        }

        [Fact]
        public void DuplicateInvoiceInWorkflowBlocksSubmission()
        {
            var session = Start.Fresh();
            var invoice = DuplicateSetup(ReuseVoucher.NoDuplicate);

            // NoDuplicate with the block flag set throws, and the message names the submitted
            // number "inv-7".
            Assert.Throws<XppException>(() => DLWIPVendInvoiceDuplicateWFCheck.validateForWorkflowSubmission(invoice));

            Assert.Equal("Error: " + Label("DLWIPDuplicateInvoiceWFBlockError", "inv-7"), session.Infolog.Single());
        }

        [Fact]
        public void DuplicateInvoiceOnlyWarnsWhenDuplicatesAreAllowedWithWarningOrIsIgnoredWithoutTheParameter()
        {
            var session = Start.Fresh();
            var invoice = DuplicateSetup(ReuseVoucher.WarnDuplicate);
            // WarnDuplicate only logs a warning and lets the submission go on.
            DLWIPVendInvoiceDuplicateWFCheck.validateForWorkflowSubmission(invoice);

            var parameters = DLWIPParameters.find(true);
            parameters.EnableDuplicateInvoiceWFBlock = NoYes.No;
            parameters.doUpdate();
            // With the block flag off the check logs nothing, which is why the infolog holds
            // exactly one line at the end.
            DLWIPVendInvoiceDuplicateWFCheck.validateForWorkflowSubmission(invoice);

            Assert.Equal("Warning: " + Label("DLWIPDuplicateInvoiceWFWarning", "inv-7"), session.Infolog.Single());
        }

        [Fact]
        public void DuplicateInYearOnlyCountsInvoicesOfTheSameFiscalYear()
        {
            var session = Start.Fresh();
            var invoice = DuplicateSetup(ReuseVoucher.NoDuplicateInYear);
            var company = new CompanyInfo { DataArea = "dat" };
            company.insert();
            // Links company "dat" to fiscal calendar 77 so the in-year check can find the fiscal
            // year of each invoice date.
            new Ledger { PrimaryForLegalEntity = company.RecId, FiscalCalendar = 77 }.insert();
            new FiscalCalendarYear { FiscalCalendar = 77, StartDate = new System.DateTime(2025, 1, 1), EndDate = new System.DateTime(2025, 12, 31) }.insert();
            // Fetches the in-review "INV-7" through the keys the Invoice helper built from its
            // number.
            var other = VendInvoiceInfoTable.findFromVendInvoiceJour("PO-INV-7", "INV-7", "P-INV-7");
            other.TransDate = new System.DateTime(2024, 6, 1);
            other.doUpdate();
            // The date is set only on the buffer, so the check works from the submitted buffer's
            // TransDate.
            invoice.TransDate = new System.DateTime(2025, 6, 1);

            DLWIPVendInvoiceDuplicateWFCheck.validateForWorkflowSubmission(invoice);
            // The other invoice's date lies outside the 2025 fiscal year, so no duplicate is
            // reported and nothing is logged.
            Assert.Empty(session.Infolog);

            other.TransDate = new System.DateTime(2025, 2, 1);
            other.doUpdate();
            // With both dates inside the same fiscal year, the same submission now throws.
            Assert.Throws<XppException>(() => DLWIPVendInvoiceDuplicateWFCheck.validateForWorkflowSubmission(invoice));
        }

        [Fact]
        public void SubmitRefusesANumberOfAnotherPostedInvoiceButNotTheInvoicesOwnPosting()
        {
            var session = Start.Fresh();
            // A default, enabled workflow for the invoice template lets the host's submission
            // proceed as far as the duplicate check.
            var workflow = new WorkflowTable { TemplateName = "VendProcessInvoice", DefaultWorkflow = NoYes.Yes };
            workflow.insert();
            new WorkflowVersionTable { WorkflowTable = workflow.RecId, Enabled = NoYes.Yes }.insert();
            new VendTable { AccountNum = "V-100" }.insert();
            new VendParameters { CheckInvoice = ReuseVoucher.NoDuplicate }.insert();
            var own = Invoice("INV-5");
            // The invoice's own journal shares its source document header 905, so its own posting
            // is not counted as a duplicate.
            Posted(own, 905);
            var duplicate = Invoice("INV-6");
            // This journal has no source document header and so counts as another posted invoice
            // numbered "INV-6".
            new VendInvoiceJour { InvoiceId = "INV-6", InvoiceAccount = "V-100" }.insert();
            Args Submitting(VendInvoiceInfoTable invoice) { var args = new Args(); args.record(invoice); return args; }

            Host.Run("VendInvoiceHeaderWorkflow", Submitting(own));
            Assert.Throws<XppException>(() => Host.Run("VendInvoiceHeaderWorkflow", Submitting(duplicate)));

            // The accepted submission moves the invoice to InReview, and the refused one leaves
            // its invoice in Draft.
            Assert.Equal(VendInvoiceRequestStatus.InReview, VendInvoiceInfoTable.findRecId(own.RecId).RequestStatus);
            Assert.Equal(VendInvoiceRequestStatus.Draft, VendInvoiceInfoTable.findRecId(duplicate.RecId).RequestStatus);
            // The refusal logs the host's duplicate warning first and then the submission error.
            Assert.Equal(new[] { "Warning: Invoice number INV-6 is already used by vendor V-100.", "Error: Invoice INV-6 cannot be submitted to workflow." }, session.Infolog);
        }

        [Fact]
        public void TheHostsInvoiceNumberCheckFollowsTheVendorParameter()
        {
            var session = Start.Fresh();
            var parameters = new VendParameters();
            parameters.insert();
            var vendor = new VendTable { AccountNum = "V-100" };
            vendor.insert();
            new VendInvoiceJour { InvoiceId = "INV-6", InvoiceAccount = "V-100", InvoiceDate = new System.DateTime(2025, 6, 1) }.insert();
            var company = new CompanyInfo { DataArea = "dat" };
            company.insert();
            new Ledger { PrimaryForLegalEntity = company.RecId, FiscalCalendar = 77 }.insert();
            for (int year = 2024; year <= 2025; year++)
                new FiscalCalendarYear { FiscalCalendar = 77, StartDate = new System.DateTime(year, 7, 1), EndDate = new System.DateTime(year + 1, 6, 30) }.insert();
            // Sets the rule, stores it, then checks "INV-6" against the first of the given month.
            // silent stops the warning but does not change the result.
            bool Check(ReuseVoucher rule, int year, bool silent = false, int month = 3)
            {
                parameters.CheckInvoice = rule;
                parameters.doUpdate();
                return vendor.checkInvoice("INV-6", new System.DateTime(year, month, 1), silent);
            }

            Assert.True(Check(ReuseVoucher.AcceptDuplicate, 2026));
            Assert.False(Check(ReuseVoucher.NoDuplicate, 2026));
            // March 2026 falls in the year starting July 2025, while the journal's date falls in
            // the earlier year, so the number is accepted.
            Assert.True(Check(ReuseVoucher.NoDuplicateInYear, 2026));
            Assert.False(Check(ReuseVoucher.NoDuplicateInYear, 2025));
            Assert.True(Check(ReuseVoucher.NoDuplicateInYear, 2025, month: 8));
            Assert.True(Check(ReuseVoucher.WarnDuplicate, 2026));
            Assert.False(Check(ReuseVoucher.NoDuplicate, 2026, silent: true));
            Assert.True(Check(ReuseVoucher.WarnDuplicate, 2026, silent: true));

            // Three calls log the warning: NoDuplicate and NoDuplicateInYear that fail without
            // silent, and WarnDuplicate without silent, which still returns true. Silent and
            // accepting calls log nothing.
            Assert.Equal(3, session.Infolog.Count(line => line == "Warning: Invoice number INV-6 is already used by vendor V-100."));
            Assert.Equal(3, session.Infolog.Count);
        }

        // ---- payment approval of the posted invoice ----

        [Fact]
        public void PaymentApprovalUnapprovesOnStartAndStampsTheApproverOnCompletion()
        {
            var session = Start.Fresh();
            new DLWIPParameters { EnableSmartInvoiceApproval = NoYes.Yes }.insert();
            var approver = Worker("Approver1", "000200");
            var invoice = Invoice("INV-3", status: VendInvoiceRequestStatus.InReview);
            // The transaction starts out approved by approver 5, so the reset done by started can
            // be seen.
            var trans = Posted(invoice, 902);
            trans.Approved = NoYes.Yes;
            trans.Approver = 5;
            trans.doUpdate();
            var workItem = InWorkflow(invoice, "Approver1");

            // With smart approval on, starting the element clears Approved and the approver.
            new DLWIPVendInvoicePaymentApprovalEventHandler().started(ElementArgs(invoice));
            trans.Reread();
            Assert.Equal((NoYes.No, 0L), (trans.Approved, trans.Approver));

            // Switches the session to Approver1, who owns the work item, before the item is
            // completed.
            Session.Start("dat", "Approver1");
            WorkflowWorkItemActionManager.dispatchWorkItemAction(workItem, "", "", WorkflowWorkItemActionType.Complete, "VendInvoiceApprovalApprove");
            // Completion stamps the worker of Approver1, who is both the session user and the user
            // who completed the item here.
            new DLWIPVendInvoicePaymentApprovalEventHandler().completed(ElementArgs(invoice));
            trans.Reread();
            Assert.Equal((NoYes.Yes, approver.RecId), (trans.Approved, trans.Approver));
        }

        [Fact]
        public void PaymentApprovalLeavesTransactionsAloneWithoutSmartApprovalButReturnRejects()
        {
            // No parameters row is inserted, so smart approval is off for this test.
            Start.Fresh();
            var invoice = Invoice("INV-4", status: VendInvoiceRequestStatus.InReview);
            var trans = Posted(invoice, 903);
            trans.Approved = NoYes.Yes;
            trans.doUpdate();

            new DLWIPVendInvoicePaymentApprovalEventHandler().started(ElementArgs(invoice));
            // returned sets the pending invoice to Rejected even with smart approval off, while
            // started left the transaction approved.
            new DLWIPVendInvoicePaymentApprovalEventHandler().returned(ElementArgs(invoice));

            trans.Reread();
            Assert.Equal(NoYes.Yes, trans.Approved);
            Assert.Equal(VendInvoiceRequestStatus.Rejected, VendInvoiceInfoTable.findRecId(invoice.RecId).RequestStatus);
        }

        [Fact]
        public void PaymentWorkflowResubmitCompletesTheWorkItemAndPutsTheInvoiceBackInReview()
        {
            Start.Fresh();
            var invoice = Invoice("INV-30", status: VendInvoiceRequestStatus.Rejected);
            var item = InWorkflow(invoice, "Admin");
            var args = new Args();
            // The resubmit action runs with the work list form as its caller and the rejected
            // invoice as its record.
            args.caller((FormRun)Host.Run("WorkflowWorkList"));
            args.record(invoice);

            Host.Run("DLWIPVendInvoiceHeaderWorkflowReSubmit", args);

            item.Reread();
            Assert.Equal(WorkflowWorkItemStatus.Completed, (WorkflowWorkItemStatus)item.Status);
            Assert.Equal(VendInvoiceRequestStatus.InReview, VendInvoiceInfoTable.findRecId(invoice.RecId).RequestStatus);
            // Resubmission records exactly one tracking row, of type Resubmission.
            Assert.Equal("Resubmission", (string)Database.Export("WorkflowTrackingTable").Single()["TrackingType"]);
        }

        [Fact]
        public void WorkListAssignedToSomeoneListsTheCompletedWorkItemsOfEveryUser()
        {
            Start.Fresh();
            foreach (var (num, user) in new[] { ("INV-31", "Alice"), ("INV-32", "Bob") })
            {
                var done = InWorkflow(Invoice(num), user);
                done.Status = (int)WorkflowWorkItemStatus.Completed;
                done.update();
            }
            // The pending item for Alice is added to show that the list does not include it.
            InWorkflow(Invoice("INV-33"), "Alice");

            var items = (FormDataSource)((FormRun)Host.Run("DLWIPWorkflowWorkListAssignedToSomeone")).dataSource("WorkflowWorkItemTable");

            var users = new System.Collections.Generic.List<string>();
            // Walks the form's loaded rows with getFirst and getNext until no row is left.
            for (var item = (WorkflowWorkItemTable)items.getFirst(); item != null; item = (WorkflowWorkItemTable)items.getNext())
                users.Add(item.UserId);
            // The users are sorted because the form's row order is not asserted. Each user appears
            // once, which excludes Alice's pending item.
            Assert.Equal(new[] { "Alice", "Bob" }, users.OrderBy(u => u));
        }

        // ---- participant providers ----

        [Fact]
        public void VendorProviderResolvesMainContactAndEmployeeResponsible()
        {
            Start.Fresh();
            var contact = Worker("Contact", "000300");
            var responsible = Worker("Responsible", "000301");
            new VendTable { AccountNum = "V-100", MainContactWorker = contact.RecId }.insert();
            var invoice = Invoice("INV-5");
            // The responsible worker is stored in the invoice's extension field, while the main
            // contact comes from the vendor record.
            invoice.setFieldValue("DLWIPMainContactWorker", responsible.RecId);
            invoice.doUpdate();
            var provider = DLWIPVendInvWPApproverVendorParticipantProvider.construct();
            var context = WorkflowContext.newWorkflowContext("dat", invoice.TableId, invoice.RecId);

            Assert.Equal(new object[] { "MainContactWorker", "PendingVendorInvoiceEmployeeResponsible" }, provider.getParticipantTokens().getNames());
            Assert.Equal(new object[] { "Contact" }, provider.resolve(context, "MainContactWorker").getUsers());
            Assert.Equal(new object[] { "Responsible" }, provider.resolve(context, "PendingVendorInvoiceEmployeeResponsible").getUsers());
            // An unknown token name resolves to an empty list here, while an empty token makes the
            // provider throw.
            Assert.Equal(0, provider.resolve(context, "Unknown").getCount());
        }

        [Fact]
        public void ProjectProviderResolvesTheWorkersOfTheInvoiceLinesProjects()
        {
            Start.Fresh();
            var manager = Worker("Manager", "000400");
            var controller = Worker("Controller", "000401");
            new ProjTable { ProjId = "PRJ-1", WorkerResponsible = manager.RecId, WorkerResponsibleFinancial = controller.RecId }.insert();
            // PRJ-2 is on no invoice line, so its responsible worker must not appear in the
            // results below.
            new ProjTable { ProjId = "PRJ-2", WorkerResponsible = controller.RecId }.insert();
            var invoice = Invoice("INV-6");
            var line = new VendInvoiceInfoLine { ParmId = invoice.ParmId, TableRefId = invoice.TableRefId };
            line.insert();
            // The project link goes through the line's RecId, and this is how the provider reaches
            // PRJ-1 from the invoice.
            new VendInvoiceInfoLine_Project { VendInvoiceInfoLineRefRecId = line.RecId, ProjId = "PRJ-1" }.insert();
            var provider = DLWIPVendInvWPApproverProjectParticipantProvider.construct();
            var context = WorkflowContext.newWorkflowContext("dat", invoice.TableId, invoice.RecId);

            // Only "Manager" is returned even though PRJ-2 also names a responsible worker, so
            // only projects on the invoice lines count.
            Assert.Equal(new object[] { "Manager" }, provider.resolve(context, "WorkerResponsible").getUsers());
            Assert.Equal(new object[] { "Controller" }, provider.resolve(context, "WorkerResponsibleFinancial").getUsers());
            Assert.Equal(0, provider.resolve(context, "WorkerResponsibleSales").getCount());
        }

        [Fact]
        public void ExpenseTokenProviderResolvesProjectManagersAndDimensionOwnersOfTheLines()
        {
            Start.Fresh();
            var company = new CompanyInfo { DataArea = "dat" };
            company.insert();
            var token = new WorkflowParticipantExpenToken { DocumentType = WorkflowParticipantExpenDocumentType.VendInvoice, Name = "Owners" };
            token.insert();
            // The token line ties "Owners" in company "dat" to attribute set 500, which holds the
            // cost center attribute.
            new WorkflowParticipantExpenTokenLine { WorkflowParticipantExpenToken = token.RecId, LegalEntity = company.RecId, OrganizationDimensionAttributeSet = 500 }.insert();
            var costCenter = new DimensionAttribute { Name = "CostCenter" };
            costCenter.insert();
            new DimensionAttributeSetItem { DimensionAttributeSet = 500, DimensionAttribute = costCenter.RecId, EnumerationValue = 1 }.insert();
            var value = new DimensionAttributeValue { DimensionAttribute = costCenter.RecId, DisplayValue = "CC-1", Owner = Worker("Owner", "000500").RecId };
            value.insert();
            // Value set 600 maps the cost center to value CC-1, whose owner is the worker "Owner".
            new DimensionAttributeValueSetItemView { DimensionAttributeValueSet = 600, DimensionAttribute = costCenter.RecId, DimensionAttributeValue = value.RecId }.insert();
            new ProjTable { ProjId = "PRJ-1", WorkerResponsible = Worker("Manager", "000501").RecId }.insert();
            var invoice = Invoice("INV-9");
            // This line's default dimension 600 leads to the CC-1 owner, and the project line
            // below leads to PRJ-1's manager.
            new VendInvoiceInfoLine { ParmId = invoice.ParmId, TableRefId = invoice.TableRefId, DefaultDimension = 600 }.insert();
            var projectLine = new VendInvoiceInfoLine { ParmId = invoice.ParmId, TableRefId = invoice.TableRefId };
            projectLine.insert();
            new VendInvoiceInfoLine_Project { VendInvoiceInfoLineRefRecId = projectLine.RecId, ProjId = "PRJ-1" }.insert();

            var users = DLWIPVendInvoiceApproveWFParticipantProviderExpend.construct().resolve(WorkflowContext.newWorkflowContext("dat", invoice.TableId, invoice.RecId), "Owners");

            // The dimension owner comes before the project manager in the returned users.
            Assert.Equal(new object[] { "Owner", "Manager" }, users.getUsers());
        }

        [Fact]
        public void ProvidersRefuseAnEmptyOrUnknownToken()
        {
            var session = Start.Fresh();
            var invoice = Invoice("INV-8");
            var context = WorkflowContext.newWorkflowContext("dat", invoice.TableId, invoice.RecId);

            Assert.Throws<XppException>(() => DLWIPVendInvWPApproverVendorParticipantProvider.construct().resolve(context, ""));
            Assert.Throws<XppException>(() => DLWIPVendInvWPApproverProjectParticipantProvider.construct().resolve(context, ""));
            Assert.Throws<XppException>(() => DLWIPVendInvoiceApproveWFParticipantProviderExpend.construct().resolve(context, "Cost center owner"));

            string noToken = "Error: " + LabelHelper.GetLabel("SYS", "@SYS105453");
            // Both empty tokens log the same error. The unknown expense token logs a different
            // error filled with its name.
            Assert.Equal(new[] { noToken, noToken, "Error: " + PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS313865"), "Cost center owner") }, session.Infolog);
        }

        [Fact]
        public void OverviewCompanyFilterTakesTheCompaniesThatExist()
        {
            Start.Fresh();
            var dat = new CompanyInfo { DataArea = "dat" };
            dat.insert();
            var usmf = new CompanyInfo { DataArea = "usmf" };
            usmf.insert();

            // The result holds two lists, the RecIds and the data areas of the companies that
            // exist.
            Assert.Equal(new object[] { new object[] { dat.RecId, usmf.RecId }, new object[] { "dat", "usmf" } }, DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanies());
            // From "usmf;nope", only usmf has a RecId, but both names stay in the data area list.
            Assert.Equal(new object[] { new object[] { usmf.RecId }, new object[] { "usmf", "nope" } }, DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanyRecIdsFromDataArea("usmf;nope"));
        }

        // ---- multi-select approve and reject on the invoice overview ----

        /// <summary>The overview's rows of the invoices, marked, with the workflow buttons as the overview's init builds them.</summary>
        private static (Dynamics.AX.Application.Forms.DLWIPInvoice form, DLWIPWorkflowActionPaneControls controls) Overview(params VendInvoiceInfoTable[] marked)
        {
            var form = (Dynamics.AX.Application.Forms.DLWIPInvoice)Host.Create("DLWIPInvoice", new Args());
            // The query has to run before the rows are loaded and can be walked.
            form.DLWIPInvoice_ds.executeQuery();
            for (int i = 1; i <= form.DLWIPInvoice_ds.numberOfRowsLoaded(); i++)
            {
                form.DLWIPInvoice_ds.setPosition(i);
                // A row is marked when its InvoiceId equals the DLWIPInvoiceId of one of the
                // invoices passed in.
                if (marked.Any(m => (string)m.getFieldValue("DLWIPInvoiceId") == ((Dynamics.AX.Application.DLWIPInvoice)form.DLWIPInvoice_ds.cursor()).InvoiceId))
                    form.DLWIPInvoice_ds.mark(1);
            }
            // The buttons are built over the overview's VendInvoiceInfoTable data source, so they
            // act on the invoices behind the marked rows.
            return (form, DLWIPWorkflowActionPaneControls.construct(form, form.VendInvoiceInfoTable_ds, form.ApplicationBar, form.WorkflowButtonGroup));
        }

        private static VendInvoiceInfoTable OverviewInvoice(string num)
        {
            var invoice = Invoice(num, status: VendInvoiceRequestStatus.InReview);
            // "INV-10" gets id "DI-INV-10", which the DLWIPInvoice row on the next line shares so
            // the invoice shows on the overview.
            invoice.setFieldValue("DLWIPInvoiceId", "DI-" + num);
            invoice.doUpdate();
            new Dynamics.AX.Application.DLWIPInvoice { InvoiceId = "DI-" + num, DataArea = "dat" }.insert();
            return invoice;
        }

        [Fact]
        public void MultiApproveApprovesTheWorkItemsOfTheMarkedInvoices()
        {
            Start.Fresh();
            var first = OverviewInvoice("INV-10");
            var second = OverviewInvoice("INV-11");
            var third = OverviewInvoice("INV-12");
            var items = new[] { InWorkflow(first, "Admin"), InWorkflow(second, "Admin"), InWorkflow(third, "Admin") };
            var (form, controls) = Overview(first, third);

            controls.updateFormControls();
            // With more than one row marked, the multi-approve controls show and the standard
            // workflow buttons are hidden.
            Assert.True(form.control("DLWIPWorkflowActionPaneControls_MultiApproveControls0").visible());
            Assert.False(form.WorkflowButtonGroup.visible());
            ((FormButtonControl)form.control("DLWIPWorkflowMultiApprovePaneControls_ApproveButton_0")).clicked();

            // Only the first and third invoices were marked, so the second item stays pending.
            Assert.Equal(new[] { WorkflowWorkItemStatus.Completed, WorkflowWorkItemStatus.Pending, WorkflowWorkItemStatus.Completed },
                items.Select(i => { i.Reread(); return (WorkflowWorkItemStatus)i.Status; }));
            // Each approved item adds one Approval tracking row for Admin, which gives 2.
            Assert.Equal(2, Database.Export("WorkflowTrackingTable").Count(t => (string)t["TrackingType"] == "Approval" && (string)t["User"] == "Admin"));
        }

        [Fact]
        public void MultiApproveSaysWhichInvoiceItCouldNotApprove()
        {
            var session = Start.Fresh();
            var first = OverviewInvoice("INV-13");
            var second = OverviewInvoice("INV-14");
            InWorkflow(first, "Admin");
            var doneMeanwhile = InWorkflow(second, "Admin");
            var (form, controls) = Overview(first, second);
            controls.updateFormControls();
            // The item is completed after the buttons were set up, so Approve is still offered for
            // an invoice it can no longer approve.
            doneMeanwhile.Status = (int)WorkflowWorkItemStatus.Completed;
            doneMeanwhile.doUpdate();

            ((FormButtonControl)form.control("DLWIPWorkflowMultiApprovePaneControls_ApproveButton_0")).clicked();

            // The last message names INV-14 as the invoice that could not be processed.
            Assert.Equal("Info: The workflow for INV-14 was not processed because of an error.", session.Infolog.Last());
        }

        [Fact]
        public void MultiSelectButtonsShowOnlyWhatEverySelectedInvoiceAllows()
        {
            Start.Fresh();
            var first = OverviewInvoice("INV-20");
            var second = OverviewInvoice("INV-21");
            InWorkflow(first, "Admin");
            // The second invoice's work item belongs to "Someone", not the session user Admin.
            InWorkflow(second, "Someone");

            var (form, controls) = Overview(first, second);
            controls.updateFormControls();
            // Approve and Reject are hidden because not every marked invoice has a work item for
            // the session user.
            Assert.False(form.control("DLWIPWorkflowMultiApprovePaneControls_ApproveButton_0").visible());
            Assert.False(form.control("DLWIPWorkflowMultiApprovePaneControls_RejectButton_0").visible());

            (form, controls) = Overview(first);
            controls.updateFormControls();
            // With a single invoice marked, the standard workflow buttons show again instead of
            // the multi-select controls.
            Assert.True(form.WorkflowButtonGroup.visible());
            Assert.False(form.control("DLWIPWorkflowActionPaneControls_MultiApproveControls0").visible());
        }

        [Fact]
        public void LinesPaneOffersNoApproveForLinesWithoutWorkItemsOfTheirOwn()
        {
            Start.Fresh();
            var invoice = Invoice("INV-30", status: VendInvoiceRequestStatus.InReview);
            // The work item belongs to the invoice header. The lines inserted below have no work
            // items of their own.
            InWorkflow(invoice, "Admin");
            new VendInvoiceInfoLine { ParmId = invoice.ParmId, TableRefId = invoice.TableRefId, LineNum = 1 }.insert();
            new VendInvoiceInfoLine { ParmId = invoice.ParmId, TableRefId = invoice.TableRefId, LineNum = 2 }.insert();
            var args = new Args();
            args.record(invoice);
            var lines = (FormDataSource)((FormRun)Host.Run("VendUnpostedInvoiceJournal", args)).dataSource("VendTmpInvoiceInfoLine");
            for (int i = 1; i <= lines.numberOfRowsLoaded(); i++) { lines.setPosition(i); lines.mark(1); }
            // Calling active after marking lets the lines pane update its buttons for the marked
            // lines.
            lines.active();

            Assert.False(lines.formRun().control("DLWIPWorkflowMultiApprovePaneControls_ApproveButton_1").visible());
        }
    }
}
