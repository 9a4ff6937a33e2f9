/*
 * Drives the model's forms through the test host, as a user would: each form is opened with
 * Host.Run, and then its data sources and controls are worked directly. Each test checks both the
 * form's state and the database afterwards. Every test starts with Start.Fresh and then seeds the
 * rows the form reads. Ds fetches a named data source from an opened form. From builds the Args a
 * calling form would pass, so forms that check their caller can be opened here. Tracked seeds the
 * three linked workflow tables that the approval history form reads.
 */
using System;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using Forms = Dynamics.AX.Application.Forms;

namespace BRALERIXInvoiceProcessing.Tests
{
    public class ModelFormsTests
    {
        /// <summary>
        /// Takes the form as object so callers can pass the result of Host.Run without casting it
        /// first.
        /// </summary>
        private static FormDataSource Ds(object form, string name) => (FormDataSource)((FormRun)form).dataSource(name);

        [Fact]
        public void ParametersFormLoadsReferencesAndFeaturesAndSavesParameters()
        {
            Start.Fresh();
            // Seeds a vendor-module reference only. After opening, the grid loads just the invoice
            // id reference, yet both references exist in the database.
            var vendDatatype = new NumberSequenceDatatype { DatatypeId = PredefinedFunctions.Typename2id("VendAccount"), Module = NumberSeqModule.Vend };
            vendDatatype.insert();
            new NumberSequenceReference { NumberSequenceDatatype = vendDatatype.RecId }.insert();

            var form = Host.Run("DLWIPParameters");

            Assert.Equal(1, Ds(form, "NumberSequenceReference").numberOfRowsLoaded());
            var reference = (NumberSequenceReference)Ds(form, "NumberSequenceReference").cursor();
            Assert.Equal(PredefinedFunctions.Typename2id("DLWIPInvoiceId"), NumberSequenceDatatype.find(reference.NumberSequenceDatatype).DatatypeId);
            // A fresh start loads three feature management rows.
            Assert.Equal(3, Ds(form, "DLWIPFeatureManagement").numberOfRowsLoaded());

            var parameters = Ds(form, "DLWIPParameters");
            // create followed by write inserts the parameters record through the form, and find
            // then reads it back from the database.
            parameters.create();
            ((DLWIPParameters)parameters.cursor()).DefaultInvoiceCategoryId = "SERVICE";
            parameters.write();

            Assert.Equal("SERVICE", DLWIPParameters.find().DefaultInvoiceCategoryId);

            var reopened = Host.Run("DLWIPParameters");
            Assert.Equal("SERVICE", ((DLWIPParameters)Ds(reopened, "DLWIPParameters").cursor()).DefaultInvoiceCategoryId);
            // The count is still two after reopening, so the form adds no second invoice id
            // reference when one already exists.
            Assert.Equal(2, Database.Export("NumberSequenceReference").Count);
        }

        [Fact]
        public void ParametersFormPointsTheInvoiceIdReferenceAtTheSequenceTyped()
        {
            Start.Fresh();
            // The format has four hash placeholders, so the first number drawn from this sequence
            // is INV-0001.
            new NumberSequenceTable { NumberSequence = "DLWIP-INV", Format = "INV-####" }.insert();
            var form = (FormRun)Host.Run("DLWIPParameters");
            var references = Ds(form, "NumberSequenceReference");
            var sequenceControl = (FormReferenceGroupControl)form.control("NumberSequenceReference_NumberSequenceId");

            // This mimics a user picking a sequence by its readable code. The code is typed into
            // the reference group's filter field, and then resolveReference on the
            // NumberSequenceId field returns the matching NumberSequenceTable record. That
            // record's RecId is stored in the control.
            sequenceControl.filterValue(AbsoluteFieldBinding.construct("NumberSequence", "NumberSequenceTable")).value("DLWIP-INV");
            var sequence = references.@object(NumberSequenceReference.__k_NumberSequenceId_ID).resolveReference(sequenceControl);
            sequenceControl.value(sequence.RecId);
            references.write();

            Assert.Equal("DLWIP-INV", ((NumberSequenceTable)Ds(form, "NumberSequenceTable").cursor()).NumberSequence);
            // Drawing a number through the parameters' invoice id reference shows that the
            // reference now points at DLWIP-INV.
            Assert.Equal("INV-0001", NumberSeq.newGetNum(DLWIPParameters.numRefInvoiceId()).num());
        }

        [Fact]
        public void ParametersFormStoresTheCompaniesPickedForDefaulting()
        {
            Start.Fresh();
            var form = (FormRun)Host.Run("DLWIPParameters");
            var companies = (FormStringControl)form.control("CompanyFilterDefaulting_SelectedCompaniesForDefaulting");

            // The lookup is opened before typing, as a user would. The text is a
            // semicolon-separated list of company ids.
            companies.lookup();
            companies.text("DAT;USMF");
            // Calling modified alone stores the list in the parameters record; no data source
            // write is made in this test.
            companies.modified();

            Assert.Equal("DAT;USMF", DLWIPParameters.find().SelectedCompaniesForDefaulting);
            var reopened = (FormStringControl)((FormRun)Host.Run("DLWIPParameters")).control("CompanyFilterDefaulting_SelectedCompaniesForDefaulting");
            Assert.Equal("DAT;USMF", reopened.text());

            // A second edit replaces the stored list rather than appending to it.
            reopened.text("USMF");
            reopened.modified();
            Assert.Equal("USMF", DLWIPParameters.find().SelectedCompaniesForDefaulting);
        }

        [Fact]
        public void CategoryFormSavesCategoryAndClearsUnknownConfiguration()
        {
            Start.Fresh();
            var view = new FormRunConfiguration { Owner = "VendEditInvoice", Name = "Services view" };
            view.insert();
            var form = Host.Run("DLWIPInvoiceCategory");
            var categories = Ds(form, "DLWIPInvoiceCategory");
            var category = (DLWIPInvoiceCategory)categories.cursor();
            var configurationField = categories.@object(DLWIPInvoiceCategory.__k_FormRunConfigurationId_ID);

            categories.create();
            category.Category = "SERVICE";
            category.FormRunConfigurationId = view.RecId;
            // modified runs the form's handler for the configuration field, and the write below
            // persists its outcome together with the category.
            configurationField.modified();
            categories.write();

            Assert.Equal(view.RecId, DLWIPInvoiceCategory.find("SERVICE").FormRunConfigurationId);
            // The joined FormRunConfiguration source follows the stored id and shows the matching
            // view's name.
            Assert.Equal("Services view", ((FormRunConfiguration)Ds(form, "FormRunConfiguration").cursor()).Name);

            // Adding 1000 to the only view's RecId gives an id with no configuration row. After
            // modified and write, the stored id becomes 0 and the joined source holds an empty
            // buffer.
            category.FormRunConfigurationId = view.RecId + 1000;
            configurationField.modified();
            categories.write();

            Assert.Equal(0, DLWIPInvoiceCategory.find("SERVICE").FormRunConfigurationId);
            Assert.Equal(0, Ds(form, "FormRunConfiguration").cursor().RecId);
        }

        [Fact]
        public void CategoryFormShowsTheSavedViewReadOnly()
        {
            Start.Fresh();
            var view = new FormRunConfiguration { Owner = "VendEditInvoice", Name = "Services view" };
            view.insert();
            new DLWIPInvoiceCategory { Category = "SERVICE", FormRunConfigurationId = view.RecId }.insert();
            var form = Host.Run("DLWIPInvoiceCategory");
            var views = Ds(form, "FormRunConfiguration");
            Assert.Equal("Services view", ((FormRunConfiguration)views.cursor()).Name);

            ((FormRunConfiguration)views.cursor()).Name = "Renamed";
            views.write();

            Assert.Equal("Services view", (string)Assert.Single(Database.Export("FormRunConfiguration"))["Name"]);
        }

        /// <summary>The args a host form gives the form it opens: itself (a form of that name) as caller, and its current record.</summary>
        private static Args From(string callerForm, Common record)
        {
            // The caller FormRun is built from its own Args so that its name equals callerForm.
            // The opened form reads both the caller and the record from the Args returned here.
            var callerArgs = new Args();
            callerArgs.name(callerForm);
            var args = new Args();
            args.caller(new FormRun(callerArgs));
            args.record(record);
            return args;
        }

        [Fact]
        public void TemplateAssignmentFormAssignsTheCallingTemplateToAVendor()
        {
            Start.Fresh();
            var rent = new VendInvoiceTemplate { TemplateName = "RENT" };
            rent.insert();
            // One seeded assignment belongs to another template. The other carries the calling
            // template's name but no vendor account.
            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "POWER", VendAccount = "V-200" }.insert();
            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "RENT" }.insert();
            var form = (FormRun)Host.Run("DLWIPVendInvoiceTemplateAssignment", From("VendInvoiceTemplate", rent));
            var assignments = Ds(form, "DLWIPVendInvoiceTemplateAssignment");
            // Neither seeded row is loaded when the form opens from the RENT template.
            Assert.Equal(0, assignments.numberOfRowsLoaded());

            // Only the vendor account is set here, yet the saved row carries RENT, so the form
            // supplies the template name itself.
            assignments.create();
            ((DLWIPVendInvoiceTemplateAssignment)assignments.cursor()).VendAccount = "V-100";
            assignments.write();
            ((FormButtonControl)form.control("OKButton")).clicked();

            // Exactly one RENT row remains after saving, so the seeded vendorless RENT row does
            // not survive alongside the new one.
            var row = Assert.Single(Database.Export("DLWIPVendInvoiceTemplateAssignment"), r => (string)r["VendInvoiceTemplateName"] == "RENT");
            Assert.Equal("V-100", row["VendAccount"]);
            Assert.True(form.closedOk());
            // After research, the newly assigned row is loaded.
            assignments.research();
            Assert.Equal(1, assignments.numberOfRowsLoaded());
        }

        [Fact]
        public void TemplateAssignmentFormRefusesToOpenWithoutTheTemplateForm()
        {
            Start.Fresh();
            var rent = new VendInvoiceTemplate { TemplateName = "RENT" };
            rent.insert();

            // Both a foreign caller form and a template buffer that was never inserted make the
            // form raise the same wrong-use error from init, so opening fails.
            var wrongCaller = Assert.Throws<XppException>(() => Host.Run("DLWIPVendInvoiceTemplateAssignment", From("VendEditInvoice", rent)));
            var noTemplate = Assert.Throws<XppException>(() => Host.Run("DLWIPVendInvoiceTemplateAssignment", From("VendInvoiceTemplate", new VendInvoiceTemplate())));

            Assert.Contains(Error.wrongUseOfFunction("init"), wrongCaller.Message);
            Assert.Contains(Error.wrongUseOfFunction("init"), noTemplate.Message);
        }

        [Fact]
        public void CreateTemplateDialogSavesTheInvoiceAsTemplateInItsCompanyAndRefusesADuplicateName()
        {
            Start.Fresh();
            var invoice = new VendInvoiceInfoTable { Num = "INV-1", InvoiceAccount = "V-100" };
            // The invoice lives in usmf while the test runs in the session's default company, so
            // the template is expected under the invoice's company.
            invoice.DataAreaId = "usmf";
            invoice.insert();
            var form = (FormRun)Host.Run("DLWIPVendInvoiceCreateTemplateDropDialog", From("VendEditInvoice", invoice));
            var name = (FormStringControl)form.control("Template");
            ((FormStringControl)form.control("TemplateDescription")).text("Monthly rent");

            name.text("RENT");
            // modified returns true for a name that is not yet used in the invoice's company.
            Assert.True(name.modified());
            ((FormButtonControl)form.control("OK")).clicked();

            using (PredefinedFunctions.changecompany("usmf"))
                Assert.Equal("V-100", VendInvoiceTemplate.findByTemplateName("RENT").InvoiceAccount);
            // Outside changecompany the lookup returns RecId 0, so the template was not saved in
            // the session's company.
            Assert.Equal(0, VendInvoiceTemplate.findByTemplateName("RENT").RecId);
            Assert.Contains(Session.Current.Infolog, m => m.Contains(PredefinedFunctions.strfmt(LabelHelper.GetLabel("AccountsPayable", "TemplateHasBeenSaved"), "RENT")));

            // Entering RENT again in usmf now fails validation and logs the model's DLWIP1008
            // label.
            using (PredefinedFunctions.changecompany("usmf"))
                Assert.False(name.modified());
            Assert.Contains(Session.Current.Infolog, m => m.Contains(LabelHelper.GetLabel("DLWIP", "DLWIP1008")));
        }

        [Fact]
        public void CreateTemplateDialogNeedsAnInvoiceAndANameBeforeSaving()
        {
            Start.Fresh();
            var invoice = new VendInvoiceInfoTable { Num = "INV-1" };
            invoice.insert();
            var vendor = new VendTable { AccountNum = "V-100" };
            vendor.insert();

            // A vendor form as caller is rejected while the dialog opens.
            Assert.Throws<XppException>(() => Host.Run("DLWIPVendInvoiceCreateTemplateDropDialog", From("VendTable", vendor)));

            var form = (FormRun)Host.Run("DLWIPVendInvoiceCreateTemplateDropDialog", From("VendEditInvoice", invoice));
            ((FormButtonControl)form.control("OK")).clicked();

            Assert.Empty(Database.Export("VendInvoiceTemplate"));
            Assert.Contains(Session.Current.Infolog, m => m.StartsWith("Error") && m.Contains(LabelHelper.GetLabel("SYS", "@SYS120753")));
        }

        /// <summary>A workflow tracking row of the kind the approval history reads (work item context, tracking type 4), with its status and comment.</summary>
        private static void Tracked(Common document, string user, string comment, int context = 5)
        {
            // The status row ties the tracking row to the document by table id and RecId. The
            // tracking row is dated one minute back, before the form opens. context defaults to 5,
            // and 1 is passed to seed a row the history must leave out.
            var status = new WorkflowTrackingStatusTable { ContextTableId = document.TableId, ContextRecId = document.RecId, DocumentType = "Vendor invoice" };
            status.insert();
            var tracking = new WorkflowTrackingTable { TrackingContext = context, TrackingType = (WorkflowTrackingType)4, User = user, WorkflowTrackingStatusTable = status.RecId, Name = "Approve invoice", createdDateTime = DateTime.UtcNow.AddMinutes(-1) };
            tracking.insert();
            new WorkflowTrackingCommentTable { WorkflowTrackingTable = tracking.RecId, Comment = comment }.insert();
        }

        [Fact]
        public void MyApprovalHistoryRebuildsTheUsersApprovalsAndFiltersByCompany()
        {
            Start.Fresh();
            var person = new DirPartyTable { Name = "Ada Admin" };
            person.insert();
            new DirPersonUser { User = "Admin", PersonParty = person.RecId }.insert();
            new HcmWorker { Person = person.RecId, PersonnelNumber = "W-001" }.insert();
            // The usmf line shares ParmId and TableRefId with INV-2. Its tracking row is what
            // yields the INV-2 history row, because INV-2's own entries belong to another user or
            // context.
            var header = new VendInvoiceInfoTable { Num = "INV-1", OrderAccount = "V-100", ParmId = "P1", TableRefId = "T1" };
            header.insert();
            var other = new VendInvoiceInfoTable { Num = "INV-2", OrderAccount = "V-200", ParmId = "P2", TableRefId = "T2" };
            other.DataAreaId = "usmf";
            other.insert();
            var line = new VendInvoiceInfoLine { OrderAccount = "V-200", ParmId = "P2", TableRefId = "T2" };
            line.DataAreaId = "usmf";
            line.insert();
            Tracked(header, "Admin", "Looks fine");
            Tracked(line, "Admin", "Line checked");
            Tracked(other, "Someone", "Not mine");
            Tracked(other, "Admin", "Not a work item", context: 1);
            // This stale temp row is gone after opening, which leaves exactly the two rebuilt
            // rows.
            new DLWIPApprovalHistoryTmp { InvoiceId = "STALE" }.insert();

            var form = (FormRun)Host.Run("DLWIPMyApprovalHistory");
            var history = Ds(form, "DLWIPApprovalHistoryTmp");

            // Someone's entry belongs to another user and the context 1 entry is left out, so only
            // the header and line entries remain.
            Assert.Equal(2, history.numberOfRowsLoaded());
            var first = (DLWIPApprovalHistoryTmp)history.getFirst();
            // The personnel number and name come from the worker and party that DirPersonUser
            // links to Admin. dat is the company of the header inserted without a DataAreaId.
            Assert.Equal(("dat", "INV-1", "V-100", "Looks fine", "W-001", "Ada Admin"), (first.Company, first.InvoiceId, first.VendorAccount, first.ApprovalComment, first.ApproverPersonnelNumber, first.ApproverName));
            var second = (DLWIPApprovalHistoryTmp)history.getNext();
            Assert.Equal(("usmf", "INV-2", "V-200"), (second.Company, second.InvoiceId, second.VendorAccount));

            var companyFilter = (FormStringControl)form.control("CompanyFilter");
            // The filter takes semicolon-separated company ids: usmf keeps only INV-2, and listing
            // both companies brings back two rows.
            companyFilter.text("usmf");
            companyFilter.modified();
            Assert.Equal(1, history.numberOfRowsLoaded());
            Assert.Equal("INV-2", ((DLWIPApprovalHistoryTmp)history.cursor()).InvoiceId);

            companyFilter.text("dat;usmf");
            companyFilter.modified();
            Assert.Equal(2, history.numberOfRowsLoaded());
        }

        [Fact]
        public void MyApprovalHistoryKeepsToTheDateRange()
        {
            Start.Fresh();
            var header = new VendInvoiceInfoTable { Num = "INV-1" };
            header.insert();
            Tracked(header, "Admin", "Today");
            var form = (Forms.DLWIPMyApprovalHistory)Host.Run("DLWIPMyApprovalHistory");
            var history = Ds(form, "DLWIPApprovalHistoryTmp");

            // The range runs from two days ago to one day ago, so it excludes the entry dated one
            // minute back. research then reloads the grid.
            form.process(DateTime.UtcNow.AddDays(-2), DateTime.UtcNow.AddDays(-1));
            history.research();

            Assert.Equal(0, history.numberOfRowsLoaded());
        }

        [Fact]
        public void InvoiceViewerFollowsTheInvoiceItIsNotifiedOf()
        {
            Start.Fresh();
            var invoice = new VendInvoiceInfoTable { Num = "INV-9" };
            invoice.DataAreaId = "usmf";
            invoice.insert();
            var viewer = (Forms.DLWIPInvoiceViewer)Host.Run("DLWIPInvoiceViewer");
            var invoices = Ds(viewer, "VendInvoiceInfoTable");
            var docuViewer = viewer.control("DocuViewerContainer");

            // The viewer is told of the current invoice through the DLWIPDocu singleton and shows
            // it even though the invoice lives in usmf.
            DLWIPDocu.instance().notifyRecordChange(invoice);

            Assert.Equal("INV-9", ((VendInvoiceInfoTable)invoices.cursor()).Num);
            Assert.Equal("INV-9", ((FormStaticTextControl)viewer.control("InvoiceText")).text());
            Assert.True(docuViewer.visible());

            // A blank invoice that was never inserted empties the data source and hides the
            // document container.
            DLWIPDocu.instance().notifyRecordChange(new VendInvoiceInfoTable());

            Assert.Equal(0, invoices.numberOfRowsLoaded());
            Assert.False(docuViewer.visible());

            // Once the viewer is closed, a new notification no longer loads the invoice into its
            // data source.
            viewer.close();
            DLWIPDocu.instance().notifyRecordChange(invoice);
            Assert.Equal(0, invoices.numberOfRowsLoaded());
        }
    }
}
