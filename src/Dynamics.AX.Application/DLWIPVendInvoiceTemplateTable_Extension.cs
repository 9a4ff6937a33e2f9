/*
 * Extends VendInvoiceTemplate so that inserting a template also creates a
 * DLWIPVendInvoiceTemplateAssignment row with the template's name if none exists yet, and adds a
 * client-cached data method that reports whether a matching assignment row exists. Both methods
 * run a first-only select that fetches only RecId and filters on the template name.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
  /**
  * This class helps to assign a vendor invoice template to a vendor account or multiple vendor accounts.
  */
  [ExtensionOf("VendInvoiceTemplate")]
  public sealed class DLWIPVendInvoiceTemplateTable_Extension
  {
    private const int OperatorEqual = 18;
    private const int OperatorAnd = 13;

    /// <summary>
    /// Insert.
    /// </summary>
    public static void insert(VendInvoiceTemplate vendInvoiceTemplate)
    {
      // The transaction is opened before the base insert, so the template row and its assignment
      // row are committed together at the closing ttscommit.
      PredefinedFunctions.ttsbegin();
      CommonChainOfCommandManager.MakeCoCNextCall("insert", new object[] { vendInvoiceTemplate });

      // Look for the record with the same invoice template name
      DLWIPVendInvoiceTemplateAssignment invoiceTemplateAssignment = new DLWIPVendInvoiceTemplateAssignment();

      // Check if the invoice template already exists, number of records is not relevant
      invoiceTemplateAssignment.Find(invoiceTemplateAssignment.__tablehandle());
      FieldList fieldList = new FieldList();
      // Only RecId is fetched, because the buffer serves just as a found-or-not test.
      fieldList.Add(PredefinedFunctions.Fieldname2id(invoiceTemplateAssignment.__tablehandle(), "RecId"), 0);
      invoiceTemplateAssignment.AggregationList(fieldList);
      invoiceTemplateAssignment.FirstOnly();
      // The operator constant is passed as the third argument of the binary node that compares the
      // name field with the template's name.
      PredefinedFunctions.Where(
        PredefinedFunctions.newBinNode(
          PredefinedFunctions.newFieldExpr(invoiceTemplateAssignment, DLWIPVendInvoiceTemplateAssignment.__k_VendInvoiceTemplateName_ID),
          new valueNode(vendInvoiceTemplate.TemplateName),
          OperatorEqual),
        invoiceTemplateAssignment);
      invoiceTemplateAssignment.EndFind();

      // A buffer that found no row tests false, so a name that already has an assignment row is
      // not inserted a second time.
      if (!TrueFalseHelper.TrueFalse(invoiceTemplateAssignment))
      {
        // The name is cut to the length of the VendInvoiceTemplateName type before it is stored.
        invoiceTemplateAssignment.VendInvoiceTemplateName = EdtHelper.GetEdtStringTruncated(vendInvoiceTemplate.TemplateName, "VendInvoiceTemplateName");
        invoiceTemplateAssignment.insert();
      }

      PredefinedFunctions.ttscommit();
    }

    /// <summary>
    /// Checks if a invoice tempalte is assigned to a vendor.
    /// </summary>
    /// <returns>
    /// It returns a NoYes.
    /// </returns>
    [SysClientCacheDataMethod(true)]
    public static NoYes DLWIPAssignedToVend(VendInvoiceTemplate vendInvoiceTemplate)
    {
      DLWIPVendInvoiceTemplateAssignment invoiceTemplateAssignment = new DLWIPVendInvoiceTemplateAssignment();

      invoiceTemplateAssignment.Find(invoiceTemplateAssignment.__tablehandle());
      FieldList fieldList = new FieldList();
      fieldList.Add(PredefinedFunctions.Fieldname2id(invoiceTemplateAssignment.__tablehandle(), "RecId"), 0);
      invoiceTemplateAssignment.AggregationList(fieldList);
      invoiceTemplateAssignment.FirstOnly();
      // The VendAccount field expression and the name comparison are joined into one node with the
      // AND operator constant.
      PredefinedFunctions.Where(
        PredefinedFunctions.newBinNode(
          PredefinedFunctions.newFieldExpr(invoiceTemplateAssignment, DLWIPVendInvoiceTemplateAssignment.__k_VendAccount_ID),
          PredefinedFunctions.newBinNode(
            PredefinedFunctions.newFieldExpr(invoiceTemplateAssignment, DLWIPVendInvoiceTemplateAssignment.__k_VendInvoiceTemplateName_ID),
            new valueNode(vendInvoiceTemplate.TemplateName),
            OperatorEqual),
          OperatorAnd),
        invoiceTemplateAssignment);
      invoiceTemplateAssignment.EndFind();

      // A RecId of 0 means no row matched, which gives No.
      return (invoiceTemplateAssignment.RecId != 0) ? NoYes.Yes : NoYes.No;
    }
  }
}
