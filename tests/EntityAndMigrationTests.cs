using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>
    /// Each test starts from Start.Fresh, so no rows carry over between tests.
    /// </summary>
    public class EntityAndMigrationTests
    {
        [Fact]
        public void InvoiceEntityImportStoresTheInvoice()
        {
            Start.Fresh();

            Host.ImportEntityRecord("DLWIPInvoiceEntity", new Dictionary<string, object> { ["InvoiceId"] = "DLW-001", ["DataArea"] = "dat", ["Category"] = "SERVICE", ["CategoryDataArea"] = "dat" });

            // The import writes exactly one DLWIPInvoice row holding the fields it was given.
            var row = Assert.Single(Database.Export("DLWIPInvoice"));
            Assert.Equal("DLW-001", row["InvoiceId"]);
            Assert.Equal("SERVICE", row["Category"]);
        }

        [Fact]
        public void InvoiceEntityImportOfAKnownInvoiceIdChangesItsCategoryAndThePendingInvoice()
        {
            Start.Fresh();
            new DLWIPInvoiceCategory { Category = "GOODS", NumberSequenceGroup = "NSG-GOODS" }.insert();
            var header = new VendInvoiceInfoTable { Num = "INV-1" };
            header.setFieldValue("DLWIPInvoiceId", "DLW-001");
            header.insert();

            // DataArea and CategoryDataArea are omitted here. The existing row is still matched by
            // InvoiceId and updated, not duplicated.
            Host.ImportEntityRecord("DLWIPInvoiceEntity", new Dictionary<string, object> { ["InvoiceId"] = "DLW-001", ["Category"] = "GOODS" });

            var row = Assert.Single(Database.Export("DLWIPInvoice"));
            Assert.Equal("GOODS", row["Category"]);
            // The data area left out of the import comes back as the session's company, "dat".
            Assert.Equal("dat", row["DataArea"]);
            // The pending header tracked under DLW-001 takes the new category's number sequence
            // group, NSG-GOODS.
            Assert.Equal("NSG-GOODS", Assert.Single(Database.Export("VendInvoiceInfoTable"))["NumberSequenceGroup"]);
        }

        [Fact]
        public void ApprovalHistoryEntityReadsTheTmpRows()
        {
            Start.Fresh();
            new DLWIPApprovalHistoryTmp { InvoiceId = "DLW-001", ApproverName = "Ann", TrackingAction = WorkflowTrackingType.Approval }.Insert();
            new DLWIPApprovalHistoryTmp { InvoiceId = "DLW-002", ApproverName = "Bob", TrackingAction = WorkflowTrackingType.Rejection }.Insert();

            // Sorting by InvoiceId puts DLW-002 second, so records[1] is Bob's rejection.
            var records = Host.ExportEntity("DLWIPApprovalHistoryTmpEntity").Cast<DLWIPApprovalHistoryTmpEntity>().OrderBy(r => r.InvoiceId).ToList();

            Assert.Equal(new[] { "Ann", "Bob" }, records.Select(r => r.ApproverName));
            Assert.Equal(WorkflowTrackingType.Rejection, records[1].TrackingAction);
        }

        [Fact]
        public void ApprovalHistoryEntityRefusesAnImport()
        {
            var session = Start.Fresh();

            Assert.Throws<XppException>(() => Host.ImportEntityRecord("DLWIPApprovalHistoryTmpEntity", new Dictionary<string, object> { ["InvoiceId"] = "DLW-001", ["ApproverName"] = "Ann" }));

            // The refusal is logged as a warning naming the tmp table.
            Assert.Contains("Warning: " + PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "DataEntityReadonlyDataSourceNotFound"), "DLWIPApprovalHistoryTmp"), session.Infolog);
            // A refused import leaves the tmp table empty.
            Assert.Empty(Database.Export("DLWIPApprovalHistoryTmp"));
        }

        [Fact]
        public void VendorInvoiceHeaderImportDefaultsTheMainContact()
        {
            Start.Fresh();
            // The vendor's main contact is what the header import copies into
            // DLWIPMainContactWorker.
            new VendTable { AccountNum = "V-100", MainContactWorker = 5637145001 }.insert();

            Host.ImportEntityRecord("VendorInvoiceHeaderEntity", new Dictionary<string, object> { ["InvoiceAccount"] = "V-100", ["InvoiceNumber"] = "INV-1",
                ["DocumentDate"] = new System.DateTime(2026, 3, 1), ["ImportedAmount"] = 119m, ["ImportedSalesTax"] = 19m });

            var header = Assert.Single(Database.Export("VendInvoiceInfoTable"));
            Assert.Equal(new object[] { "INV-1", new System.DateTime(2026, 3, 1), 119m, 19m }, new[] { header["Num"], header["DocumentDate"], header["ImportedAmount"], header["ImportedSalesTax"] });
            Assert.Equal(5637145001L, header["DLWIPMainContactWorker"]);
            // Exporting through the entity must return the same four values that were imported.
            var exported = (VendorInvoiceHeaderEntity)Assert.Single(Host.ExportEntity("VendorInvoiceHeaderEntity"));
            Assert.Equal(new object[] { "INV-1", new System.DateTime(2026, 3, 1), 119m, 19m }, new object[] { exported.InvoiceNumber, exported.DocumentDate, exported.ImportedAmount, exported.ImportedSalesTax });
        }

        [Fact]
        public void MigrationStopsAtTheLicenceCheckAndChangesNothing()
        {
            var session = Start.Fresh();
            var header = new VendInvoiceInfoTable { Num = "INV-1" };
            // doInsert writes the row without running the table's insert method, so the header
            // starts with no DLWIPInvoiceId.
            header.doInsert();

            Assert.Throws<XppException>(() => Host.Run("DLWIPPendingVendorInvoiceMigration"));

            // This relies on the fresh session having no validated licence for the package. The
            // licence error must be the last infolog line.
            Assert.Equal("Error: Licence for package " + DLWIPConstants.PackageCode + " could not be validated.", session.Infolog.Last());
            // The missing key shows the migration stopped before giving the header an invoice id.
            Assert.False(Assert.Single(Database.Export("VendInvoiceInfoTable")).ContainsKey("DLWIPInvoiceId"));
            Assert.Empty(Database.Export("DLWIPInvoice"));
        }
    }
}
