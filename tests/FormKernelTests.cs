/*
 * Checks form-kernel behaviour that the model's forms depend on, reusing the HostFormsTests
 * helpers Open, Ds and Header after Start.Fresh. The tests cover refused saves, hidden columns,
 * reference lookups and writes through joined data sources. Each test asserts on stored records,
 * on the session Infolog or on a data source cursor.
 */
using System;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using static BRALERIXInvoiceProcessing.Tests.HostFormsTests;

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>The form kernel's rules that the model's forms and form extensions rest on, driven as the web client does.</summary>
    public class FormKernelTests
    {
        [Fact]
        public void AnInvoiceWithoutANumberIsNotSavedWhileTheFeatureAsksForOne()
        {
            var session = Start.Fresh();
            var header = Ds(Open(null), "VendInvoiceInfoTable");

            // The new header gets a date and an amount but no Num; the write must be refused,
            // leave the table empty and log the DLWIP103 error.
            header.create();
            header.@object(VendInvoiceInfoTable.__k_DocumentDate_ID).setValue(new DateTime(2026, 3, 1));
            header.@object(VendInvoiceInfoTable.__k_ImportedAmount_ID).setValue(100m);
            header.write();

            Assert.Empty(Database.Export("VendInvoiceInfoTable"));
            Assert.Contains("Error: " + LabelHelper.GetLabel("DLWIP", "DLWIP103"), session.Infolog);
        }

        [Fact]
        public void TheParametersFormHidesTheAllowSameAsColumn()
        {
            Start.Fresh();
            var form = (FormRun)Host.Run("DLWIPParameters");

            // Only the column's visibility is checked; the data source itself stays available.
            Assert.False(Ds(form, "NumberSequenceReference").@object(NumberSequenceReference.__k_AllowSameAs_ID).visible());
        }

        [Fact]
        public void TheNumberSequenceLookupHandsBackTheSequenceChosen()
        {
            Start.Fresh(invoiceIdSequence: false);
            var sequence = new NumberSequenceTable { NumberSequence = "DLWIP-INV", Format = "INV-####" };
            sequence.insert();
            var form = (FormRun)Host.Run("DLWIPParameters");
            var sequenceControl = (FormReferenceGroupControl)form.control("NumberSequenceReference_NumberSequenceId");
            var sequenceField = Ds(form, "NumberSequenceReference").@object(NumberSequenceReference.__k_NumberSequenceId_ID);

            // Before a value is set the lookup gives an empty record with RecId 0; after the
            // control gets the sequence's RecId it gives that sequence back.
            Assert.Equal(0, sequenceField.lookupReference(sequenceControl).RecId);
            sequenceControl.value(sequence.RecId);
            Assert.Equal("DLWIP-INV", ((NumberSequenceTable)sequenceField.lookupReference(sequenceControl)).NumberSequence);
        }

        [Fact]
        public void ACategoryTypedOnTheInvoiceRecordIsSavedWithTheHeader()
        {
            Start.Fresh();
            var form = Open(Header("DLW-1"));

            Ds(form, "DLWIPInvoice").@object(DLWIPInvoice.__k_Category_ID).setValue("GOODS");
            Ds(form, "VendInvoiceInfoTable").write();

            Assert.Equal("GOODS", DLWIPInvoice.findInvoiceId("DLW-1").Category);
        }

        [Fact]
        public void AHeaderSaveThatValidationRefusesEntersNoWriteWrapper()
        {
            Start.Fresh();
            var form = Open(Header("DLW-1"));
            var header = Ds(form, "VendInvoiceInfoTable");

            // Blanking Num makes validation refuse the header write; the category typed on the
            // joined DLWIPInvoice must then not be stored either.
            header.@object(VendInvoiceInfoTable.__k_Num_ID).setValue("");
            Ds(form, "DLWIPInvoice").@object(DLWIPInvoice.__k_Category_ID).setValue("GOODS");
            header.write();

            // The stored records keep their old values, while the form's DLWIPInvoice cursor still
            // holds the typed category.
            Assert.NotEqual("GOODS", DLWIPInvoice.findInvoiceId("DLW-1").Category);
            Assert.Equal("INV-DLW-1", VendInvoiceInfoTable.findRecId(header.cursor().RecId).Num);
            Assert.Equal("GOODS", ((DLWIPInvoice)Ds(form, "DLWIPInvoice").cursor()).Category);
        }
    }
}
