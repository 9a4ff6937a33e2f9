/*
 * Runs two maintenance scripts through the host against data seeded from a JSON file, then checks
 * the tables and infolog they leave behind. One script clears event inbox rows. The other fills
 * vendor groups on invoice headers.
 */
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXInvoiceProcessing.Tests
{
    public class MaintenanceJobTests
    {
        [Fact]
        public void EventInboxCleanupEmptiesEveryCompany()
        {
            Start.Fresh(dataFile: "cleanup.json");

            Host.Run("DLWIPScriptEventInboxDataCleanup");

            Assert.Empty(Database.Export("EventInboxData"));
            // The company rows must survive the cleanup, so only the inbox table is emptied. This
            // seed file holds two companies.
            Assert.Equal(2, Database.Export("CompanyInfo").Count);
        }

        [Fact]
        public void MissingVendGroupIsFilledFromTheVendor()
        {
            var session = Start.Fresh(dataFile: "vendgroup.json");

            Host.Run("DLWIPMissingVendGroupUpdate");

            var groups = Database.Export("VendInvoiceInfoTable").ToDictionary(r => (string)r["Num"], r => (string)r["DLWIPVendGroup"]);
            Assert.Equal("SERVICES", groups["INV-1"]);
            Assert.Equal("GOODS", groups["INV-2"]);
            // INV-3 stays empty and INV-4 keeps its value, so the update does not touch every
            // header the seed file contains.
            Assert.Equal("", groups["INV-3"]);
            Assert.Equal("KEPT", groups["INV-4"]);
            // The count 2 is formatted into the result label. That message must be the infolog's
            // only line, because Single throws when there are more.
            Assert.Equal("Info: " + PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWIP", "DLWIPVendGroupUpdateResult"), 2), session.Infolog.Single());
        }
    }
}
