/*
 * Checks the model's table rules, each on a fresh session. A feature with no row counts as enabled
 * and gets a stored row, and load seeds rows for features that lack one. Category lookup ignores
 * case, and a missing category or parameters row comes back as a buffer with RecId 0. The
 * parameters table keeps one row, and a template's vendor-less placeholder row gives way to a
 * vendor row and comes back when that row is deleted. DLWIPInvoice is found by its id and through
 * a pending invoice's extension field, and an aborted outer transaction discards inserts that an
 * inner transaction committed.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXInvoiceProcessing.Tests
{
    public class TableRuleTests
    {
        [Fact]
        public void FeatureWithoutRowIsEnabledAndStored()
        {
            Start.Fresh();

            Assert.True(DLWIPFeatureManagement.isEnabled(DLWIPFeatures.CompanyFilterOnInvoiceOverview));
            // Asking isEnabled about a feature with no row also stores a row for it, so exactly
            // one row exists afterwards.
            Assert.Single(Database.Export("DLWIPFeatureManagement"));
        }

        [Fact]
        public void DisabledFeatureRowTurnsFeatureOffAndLoadSeedsTheRest()
        {
            Start.Fresh();
            var row = new DLWIPFeatureManagement { Feature = DLWIPFeatures.MandatoryFieldsOnPendingVendorInvoice, EnableDisable = EnableDisable.Disable };
            row.insert();

            DLWIPFeatureManagement.load();

            Assert.False(DLWIPFeatureManagement.isEnabled(DLWIPFeatures.MandatoryFieldsOnPendingVendorInvoice));
            // The count of 3 is the disabled row inserted above plus the rows load adds for
            // features that had none.
            Assert.Equal(3, Database.Export("DLWIPFeatureManagement").Count);
        }

        [Fact]
        public void CategoryAndParametersAreFoundOnlyWhenStored()
        {
            Start.Fresh();
            Assert.False(DLWIPInvoiceCategory.exist("SERVICE"));
            // find returns an empty buffer with RecId 0 rather than null when no parameters row
            // exists.
            Assert.Equal(0, DLWIPParameters.find().RecId);

            new DLWIPInvoiceCategory { Category = "SERVICE", Description = "Services" }.insert();
            new DLWIPParameters { DefaultInvoiceCategoryId = "SERVICE" }.insert();

            // The lowercase key still matches the stored "SERVICE", so the existence check does
            // not depend on case.
            Assert.True(DLWIPInvoiceCategory.exist("service"));
            Assert.Equal("Services", DLWIPInvoiceCategory.find("SERVICE").Description);
            Assert.Equal("SERVICE", DLWIPParameters.find().DefaultInvoiceCategoryId);
        }

        [Fact]
        public void ParametersStaySingle()
        {
            Start.Fresh();
            new DLWIPParameters { DefaultInvoiceCategoryId = "A" }.insert();
            new DLWIPParameters { DefaultInvoiceCategoryId = "B" }.insert();

            // The second insert adds no row, so the table keeps a single parameters record.
            Assert.Single(Database.Export("DLWIPParameters"));
        }

        [Fact]
        public void TemplatePlaceholderGivesWayToVendorsAndComesBack()
        {
            Start.Fresh();
            new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "RENT" }.insert();
            var vendorRow = new DLWIPVendInvoiceTemplateAssignment { VendInvoiceTemplateName = "RENT", VendAccount = "V-100" };

            // Inserting a vendor row for "RENT" replaces the placeholder row without a vendor,
            // leaving one row.
            vendorRow.insert();
            var rows = Database.Export("DLWIPVendInvoiceTemplateAssignment");
            Assert.Equal("V-100", (string)Assert.Single(rows)["VendAccount"]);

            vendorRow.delete();
            rows = Database.Export("DLWIPVendInvoiceTemplateAssignment");
            // After the vendor row is deleted, the placeholder without a VendAccount value is back
            // as the only row.
            Assert.False(Assert.Single(rows).ContainsKey("VendAccount"));
        }

        [Fact]
        public void InvoiceIsFoundByItsIdAndByItsPendingInvoice()
        {
            Start.Fresh();
            new DLWIPInvoice { InvoiceId = "DLW-001", Category = "SERVICE" }.Insert();
            var tracked = new VendInvoiceInfoTable();
            // The id is set only on an uninserted buffer, so existsForInvoice works from the
            // buffer's field value, not from a stored invoice.
            tracked.setFieldValue("DLWIPInvoiceId", "DLW-001");
            var untracked = new VendInvoiceInfoTable();
            untracked.setFieldValue("DLWIPInvoiceId", "DLW-002");

            Assert.Equal("SERVICE", DLWIPInvoice.findInvoiceId("DLW-001").Category);
            // A missing id gives an empty buffer, which the test detects by its RecId of 0.
            Assert.Equal(0, DLWIPInvoice.findInvoiceId("DLW-002").RecId);
            Assert.True(DLWIPInvoice.existsForInvoice(tracked));
            Assert.False(DLWIPInvoice.existsForInvoice(untracked));
        }

        [Fact]
        public void AbortedTransactionLeavesNoRow()
        {
            Start.Fresh();
            PredefinedFunctions.ttsbegin();
            new DLWIPInvoiceCategory { Category = "SERVICE" }.insert();
            PredefinedFunctions.ttsbegin();
            new DLWIPInvoiceCategory { Category = "GOODS" }.insert();
            // The inner ttscommit only closes the nested level. Nothing is committed until the
            // outer level ends.
            PredefinedFunctions.ttscommit();
            // Aborting the outer level discards both inserts, including the one the inner level
            // committed.
            PredefinedFunctions.ttsabort();

            Assert.Empty(Database.Export("DLWIPInvoiceCategory"));
        }
    }
}
