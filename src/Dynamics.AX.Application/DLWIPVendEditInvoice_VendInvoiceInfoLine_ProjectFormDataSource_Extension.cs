/*
 * After a vendor invoice project line is saved on the edit form, resubmits the parent invoice line
 * for accounting and re-reads the data source. This happens only when the form says its accounting
 * distribution control is enabled and the record is new, or its project category changed on a line
 * with no purchase order line. The decision is taken before the standard write; the submission
 * follows it.
 */
using System.Security;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("VendInvoiceInfoLine_Project")]
    public static class DLWIPVendEditInvoice_VendInvoiceInfoLine_ProjectFormDataSource_Extension
    {
        /// <summary>
        /// Writes the data.
        /// </summary>
        /// <remarks>
        /// This method is executed when a record is saved in the data source.
        /// </remarks>
        public static void write(FormDataSource _this)
        {
            VendInvoiceInfoLine_Project vendInvoiceInfoLine_Project = _this.cursor() as VendInvoiceInfoLine_Project;
            if (vendInvoiceInfoLine_Project == null)
            {
                // A blank buffer with a null cursor stands in when the cursor is not this table,
                // so the field reads below need no null checks.
                vendInvoiceInfoLine_Project = new VendInvoiceInfoLine_Project();
                vendInvoiceInfoLine_Project.SetNullCursor();
            }
            VendInvoiceInfoLine_Project vendInvoiceInfoLine_Project_orig = vendInvoiceInfoLine_Project.orig();
            VendInvoiceInfoLine vendInvoiceInfoLine = VendInvoiceInfoLine.findRecId(vendInvoiceInfoLine_Project.VendInvoiceInfoLineRefRecId);

            bool doSubmit = false;

            FormRun formRun = (FormRun)_this.formRun();

            // formHasMethod guards the reflection call, so forms without this method never submit.
            if (Global.formHasMethod(formRun, "DLWIPGetIsAccountingDistributionControlEnabled")
                && TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "dlwipGetIsAccountingDistributionControlEnabled", new object[0])))
            {

                // RecId 0 marks a record not yet inserted; this must be tested before the standard
                // write assigns one.
                if (_this.cursor() == null || _this.cursor().RecId == 0)
                {
                    doSubmit = true;
                }

                // orig holds the values last read, so comparing ProjCategoryId detects an edit.
                if (TrueFalseHelper.TrueFalse(vendInvoiceInfoLine) && vendInvoiceInfoLine.PurchLineRecId == 0 && TrueFalseHelper.TrueFalse(vendInvoiceInfoLine_Project) && TrueFalseHelper.TrueFalse(vendInvoiceInfoLine_Project_orig) && !EqualHelper.Equal(vendInvoiceInfoLine_Project.ProjCategoryId, vendInvoiceInfoLine_Project_orig.ProjCategoryId))
                {
                    doSubmit = true;
                }
            }

            FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("write", new object[] { _this });

            if (doSubmit)
            {
                SourceDocumentProcessorFacade.submitSourceDocumentLineImplementation(
                    CastHelper.CastCommon<SourceDocumentLineImplementation>(vendInvoiceInfoLine, CommonCastMode.As, CommonCastContext.None), 
                    true, 
                    SourceDocumentLineAccountingStatus.Sourced);

                // Passing true keeps the current record selected after re-reading.
                _this.research(true);
            }
        }

    }
}
