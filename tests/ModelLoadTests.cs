/*
 * Checks that loading the model makes the host run its hooks when the host does the wrapped
 * operation. Inserting a pending vendor invoice draws the next invoice id from the model's number
 * sequence and creates the matching DLWIPInvoice record, and without a sequence the insert fails
 * and stores nothing. A data file written by Host.WriteData and read back after Database.Reset
 * keeps a date-time value and a number sequence datatype id. The ER import settings form stores
 * Azure Blob Storage source settings, with the connection string encrypted, and shows them again
 * when it is reopened. Every test begins with Start.Fresh, which resets the database and starts an
 * "Admin" session in company "dat".
 */
using System;
using System.IO;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Forms;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>The model loaded whole by the start: its registrations and subscriptions run when the host does what they wrap.</summary>
    public class ModelLoadTests
    {
        /// <summary>
        /// Inserts through insert() so the model's insert logic runs. ParmId and TableRefId are
        /// built from num, so "A-1" gets "P-A-1" and "T-A-1" and two invoices never share keys.
        /// </summary>
        private static VendInvoiceInfoTable PendingInvoice(string num)
        {
            var invoice = new VendInvoiceInfoTable { Num = num, InvoiceAccount = "V-100", ParmId = "P-" + num, TableRefId = "T-" + num };
            invoice.insert();
            return invoice;
        }

        [Fact]
        public void PendingInvoicesInsertedByTheHostGetTheNextInvoiceIdsAndTheirInvoiceRecords()
        {
            // Passing false stops Start.Fresh from creating its default "DLW-######" sequence, so
            // the next line sets the only sequence this test uses.
            Start.Fresh(invoiceIdSequence: false);
            // Each # is one digit, so the first number drawn from "INV-####" is "INV-0001", as the
            // asserts below expect.
            Start.InvoiceIdSequence("INV-####");

            var first = PendingInvoice("A-1");
            var second = PendingInvoice("A-2");

            // The id goes into an extension field, so it is read by name through getFieldValue
            // rather than through a typed property.
            Assert.Equal("INV-0001", first.getFieldValue("DLWIPInvoiceId"));
            Assert.Equal("INV-0002", second.getFieldValue("DLWIPInvoiceId"));
            // "dat" is the company Start.Fresh opens by default, so the DLWIPInvoice created by
            // the hook carries the session's company.
            Assert.Equal("dat", Dynamics.AX.Application.DLWIPInvoice.findInvoiceId("INV-0001").DataArea);
            Assert.True(Dynamics.AX.Application.DLWIPInvoice.existsForInvoice(second));
        }

        [Fact]
        public void PendingInvoiceWithoutANumberSequenceIsNotStored()
        {
            var session = Start.Fresh(invoiceIdSequence: false);

            // With no sequence set up, drawing the id throws during insert.
            Assert.Throws<XppException>(() => PendingInvoice("A-1"));

            // The failed insert leaves no pending invoice row behind.
            Assert.Empty(Database.Export("VendInvoiceInfoTable"));
            // Only the start of the last infolog line is compared, so the rest of the message
            // wording can vary.
            Assert.StartsWith("Error: Number sequence", session.Infolog[session.Infolog.Count - 1]);
        }

        [Fact]
        public void DataFileWrittenByOneRunReadsTheSameInTheNext()
        {
            Start.Fresh(invoiceIdSequence: false);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "{ \"NumberSequenceDatatype\": [ { \"DatatypeId\": 154941923 } ] }"); // the id an earlier run gave DLWIPInvoiceId
            // The file is read before the temp row is inserted, so its NumberSequenceDatatype row
            // is in the database when WriteData runs.
            Host.ReadData(file);
            new DLWIPApprovalHistoryTmp { ApprovalDateTime = new DateTime(2026, 3, 1, 10, 30, 0) }.insert();

            Host.WriteData(file);
            // After the reset, anything found below can only have come from the file written on
            // the previous line.
            Database.Reset();
            Host.ReadData(file);

            var history = new DLWIPApprovalHistoryTmp();
            // Find and EndFind on the buffer's own table handle load the stored row into history.
            history.Find(history.__tablehandle());
            history.EndFind();
            Assert.Equal(new DateTime(2026, 3, 1, 10, 30, 0), history.ApprovalDateTime.ToDateTime());
            // Compares the id from the file with the id this run gives DLWIPInvoiceId, so it fails
            // if the type id changes between runs.
            Assert.Equal(PredefinedFunctions.Typename2id("DLWIPInvoiceId"), (int)Database.Export("NumberSequenceDatatype")[0]["DatatypeId"]);
        }

        /// <summary>The ER settings form opened with the import sources' settings it keeps.</summary>
        internal static ERImportFormatSourceSettings SettingsForm(params ERIImportFileSourceSettings[] stored)
        {
            // The form is created without settings so that the caller's stored settings can be
            // added before init.
            var form = (ERImportFormatSourceSettings)Host.Create("ERImportFormatSourceSettings", new Args());
            // Settings are added before init, and the reopened form in the Azure test shows their
            // values in its controls.
            foreach (var settings in stored) form.addSettings(settings);
            form.init();
            return form;
        }

        internal static FormStringControl Text(FormRun form, string control) => (FormStringControl)form.design().controlName(control);

        [Fact]
        public void AzureBlobStorageSourceSetOnTheSettingsFormIsKeptWhenItClosesOk()
        {
            Start.Fresh();
            var form = SettingsForm();
            ((FormCheckBoxControl)form.design().controlName("AzureBlobStorageEnable")).@checked(true);
            // The connection string is typed in plain text. The assert after closeOk shows it is
            // stored encrypted.
            Text(form, "AzureBlobStorageConnectionString").text("UseDevelopmentStorage=true");
            Text(form, "AzureBlobStorageNew").text("new");
            Text(form, "AzureBlobStorageSuccess").text("done");
            Text(form, "AzureBlobStorageFailed").text("failed");

            // Closing with OK is what writes the control values into the form's settings objects.
            form.closeOk();

            var settings = (DLWIPERImportFormatSourceAzureBlobStorageSettings)form.getSettingsByKey(DLWIPERImportFormatSourceAzureBlobStorageSettings.SettingsKey);
            Assert.True(settings.isEnabled());
            Assert.Equal(new[] { "new", "done", "failed" }, new[] { settings.parmAzureBlobStorageImportPathNew(), settings.parmAzureBlobStorageImportPathSuccess(), settings.parmAzureBlobStorageImportPathFailed() });
            // The stored connection string is not the typed text. Decrypt on the application
            // object turns it back into "UseDevelopmentStorage=true".
            Assert.Equal("UseDevelopmentStorage=true", ((xApplication)XppObjectBase.GetApplVar()).Decrypt(settings.parmAzureBlobStorageConnectionString()));

            // Passing the stored settings back in opens the form as it would open for settings
            // saved earlier.
            var reopened = SettingsForm(settings);
            Assert.Equal("new", Text(reopened, "AzureBlobStorageNew").text());
            // The reopened control shows the decrypted connection string, not the stored encrypted
            // value.
            Assert.Equal("UseDevelopmentStorage=true", Text(reopened, "AzureBlobStorageConnectionString").text());
        }
    }
}
