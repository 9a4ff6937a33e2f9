using System;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using Forms = Dynamics.AX.Application.Forms;

namespace BRALERIXInvoiceProcessing.Tests
{
    public class ModelFormsTests
    {
        static ModelFormsTests()
        {
            // The model's event handler init class (EventHandlersInitializeClass.InitMethod, line 13) does this in the program.
            NumberSeqGlobal.__ne8c09c1275094e0747d17290 = (NumberSeqGlobal.buildModulesMapDelegateType)Delegate.Combine(NumberSeqGlobal.__ne8c09c1275094e0747d17290, new NumberSeqGlobal.buildModulesMapDelegateType(DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciber));
        }

        private static FormDataSource Ds(object form, string name) => (FormDataSource)((FormRun)form).dataSource(name);

        [Fact]
        public void ParametersFormLoadsReferencesAndFeaturesAndSavesParameters()
        {
            Start.Fresh();

            var form = Host.Run("DLWIPParameters");

            var reference = (NumberSequenceReference)Ds(form, "NumberSequenceReference").cursor();
            Assert.Equal(PredefinedFunctions.Typename2id("DLWIPInvoiceId"), NumberSequenceDatatype.find(reference.NumberSequenceDatatype).DatatypeId);
            Assert.Equal(3, Ds(form, "DLWIPFeatureManagement").numberOfRowsLoaded());

            var parameters = Ds(form, "DLWIPParameters");
            parameters.create();
            ((DLWIPParameters)parameters.cursor()).DefaultInvoiceCategoryId = "SERVICE";
            parameters.write();

            Assert.Equal("SERVICE", DLWIPParameters.find().DefaultInvoiceCategoryId);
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
            configurationField.modified();
            categories.write();

            Assert.Equal(view.RecId, DLWIPInvoiceCategory.find("SERVICE").FormRunConfigurationId);
            Assert.Equal("Services view", ((FormRunConfiguration)Ds(form, "FormRunConfiguration").cursor()).Name);

            category.FormRunConfigurationId = view.RecId + 1000;
            configurationField.modified();
            categories.write();

            Assert.Equal(0, DLWIPInvoiceCategory.find("SERVICE").FormRunConfigurationId);
            Assert.Equal(0, Ds(form, "FormRunConfiguration").cursor().RecId);
        }

        /// <summary>The args a host form gives the form it opens: itself (a form of that name) as caller, and its current record.</summary>
        private static Args From(string callerForm, Common record)
        {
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
            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "POWER", VendAccount = "V-200" }.insert();
            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "RENT" }.insert();
            var form = (FormRun)Host.Run("DLWIPVendInvoiceTemplateAssignment", From("VendInvoiceTemplate", rent));
            var assignments = Ds(form, "DLWIPVendInvoiceTemplateAssignment");
            Assert.Equal(0, assignments.numberOfRowsLoaded());

            assignments.create();
            ((DLWIPVendInvoiceTemplateAssignment)assignments.cursor()).VendAccount = "V-100";
            assignments.write();
            ((FormButtonControl)form.control("OKButton")).clicked();

            var row = Assert.Single(Database.Export("DLWIPVendInvoiceTemplateAssignment"), r => (string)r["VendInvoiceTemplateName"] == "RENT");
            Assert.Equal("V-100", row["VendAccount"]);
            Assert.True(form.closedOk());
            assignments.research();
            Assert.Equal(1, assignments.numberOfRowsLoaded());
        }

        [Fact]
        public void TemplateAssignmentFormRefusesToOpenWithoutTheTemplateForm()
        {
            Start.Fresh();
            var rent = new VendInvoiceTemplate { TemplateName = "RENT" };
            rent.insert();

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
            invoice.DataAreaId = "usmf";
            invoice.insert();
            var form = (FormRun)Host.Run("DLWIPVendInvoiceCreateTemplateDropDialog", From("VendEditInvoice", invoice));
            var name = (FormStringControl)form.control("Template");
            ((FormStringControl)form.control("TemplateDescription")).text("Monthly rent");

            name.text("RENT");
            Assert.True(name.modified());
            ((FormButtonControl)form.control("OK")).clicked();

            using (PredefinedFunctions.changecompany("usmf"))
                Assert.Equal("V-100", VendInvoiceTemplate.findByTemplateName("RENT").InvoiceAccount);
            Assert.Equal(0, VendInvoiceTemplate.findByTemplateName("RENT").RecId);
            Assert.Contains(Session.Current.Infolog, m => m.Contains("TemplateHasBeenSaved"));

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

            Assert.Throws<XppException>(() => Host.Run("DLWIPVendInvoiceCreateTemplateDropDialog", From("VendTable", vendor)));

            var form = (FormRun)Host.Run("DLWIPVendInvoiceCreateTemplateDropDialog", From("VendEditInvoice", invoice));
            ((FormButtonControl)form.control("OK")).clicked();

            Assert.Empty(Database.Export("VendInvoiceTemplate"));
            Assert.Contains(Session.Current.Infolog, m => m.StartsWith("Error") && m.Contains(LabelHelper.GetLabel("SYS", "@SYS120753")));
        }
    }
}
