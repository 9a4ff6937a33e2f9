using System.IO;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>What the start does before it runs a name: a fresh host session with the model loaded, and its data file read.</summary>
    internal static class Start
    {
        /// <summary>A fresh session in a company set up for the model: its invoice id number sequence exists (pending invoices need one).</summary>
        internal static Session Fresh(string company = "dat", string dataFile = null, bool invoiceIdSequence = true)
        {
            // Reset first so no rows of an earlier test remain. The tests share one database,
            // which is why parallel runs are turned off.
            Database.Reset();
            var session = Session.Start(company, "Admin");
            Host.LoadModel();
            // Tests that pass false get no sequence, so they can set their own format or test the
            // case with none.
            if (invoiceIdSequence) InvoiceIdSequence("DLW-######");
            if (dataFile != null) Host.ReadData(Path.Combine(System.AppContext.BaseDirectory, "data", dataFile));
            return session;
        }

        /// <summary>
        /// Sets up the model's invoice id number sequence in the current company, as an administrator does: the module's
        /// references are created (as the parameters form does) and the invoice id reference is pointed at a new sequence.
        /// </summary>
        internal static NumberSequenceTable InvoiceIdSequence(string format)
        {
            // References are created first, because numRefInvoiceId below reads the invoice id
            // reference this creates.
            NumberSeqApplicationModule.createReferencesMulti(new object[] { ExtensibleEnumValues.NumberSeqModule_BRALERIXInvoiceProcessing_Values.DLWIPInvoiceProcessing }, NumberSeqScopeFactory.createGlobalScope());
            // The sequence code carries the company id, one sequence per company.
            var sequence = new NumberSequenceTable { NumberSequence = "DLWIP-" + PredefinedFunctions.curext(), Format = format };
            sequence.insert();
            var reference = DLWIPParameters.numRefInvoiceId();
            reference.NumberSequenceId = sequence.RecId;
            reference.update();
            return sequence;
        }
    }
}
