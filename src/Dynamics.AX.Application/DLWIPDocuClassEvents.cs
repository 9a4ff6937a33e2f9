/*
 * When a document reference is copied between vendor invoice records, the copy becomes the default
 * attachment of its target record unless that record already has one. This only happens when the
 * original is a default attachment and the copy is not. One first-only query on DocuRef decides
 * the case, and the copy is updated inside a transaction.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;

    using global::System;





    public sealed class DLWIPDocuClassEvents
    {
        /// <summary>
        /// These operator codes are passed as the last argument of newBinNode to build the query
        /// condition.
        /// </summary>
        private const int OperatorAnd = 13;
        private const int OperatorEqual = 18;

        [SubscribesTo("Docu", "OnCopy")]
        public static void additionalCopyActions(DocuRef _orig, DocuRef _new)
        {
            if (_orig.DefaultAttachment != NoYes.No && _new.DefaultAttachment == NoYes.No && _orig.RefTableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId && _new.RefTableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
            {
                DocuRef docuForSameReference = new DocuRef();
                try
                {
                    docuForSameReference.Find(docuForSameReference.__tablehandle());
                    FieldList selectedFields = new FieldList();
                    // Only RecId is selected and only one row is fetched, because the check only
                    // needs to know whether a match exists.
                    selectedFields.Add(PredefinedFunctions.Fieldname2id(docuForSameReference.__tablehandle(), "RecId"), 0);
                    docuForSameReference.AggregationList(selectedFields);
                    docuForSameReference.FirstOnly();

                    binNode condition = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(docuForSameReference, DocuRef.__k_RefCompanyId_ID),
                        new valueNode(_new.RefCompanyId),
                        OperatorEqual);
                    condition = PredefinedFunctions.newBinNode(
                        condition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuForSameReference, DocuRef.__k_RefTableId_ID), new valueNode(_new.RefTableId), OperatorEqual),
                        OperatorAnd);
                    condition = PredefinedFunctions.newBinNode(
                        condition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuForSameReference, DocuRef.__k_RefRecId_ID), new valueNode(_new.RefRecId), OperatorEqual),
                        OperatorAnd);
                    // Using the DefaultAttachment field alone, with no comparison, limits matches
                    // to references already flagged as default.
                    condition = PredefinedFunctions.newBinNode(
                        condition,
                        PredefinedFunctions.newFieldExpr(docuForSameReference, DocuRef.__k_DefaultAttachment_ID),
                        OperatorAnd);
                    PredefinedFunctions.Where(condition, docuForSameReference);
                    docuForSameReference.EndFind();

                    // RecId stays 0 when no row matched. If the target invoice already has a
                    // default attachment, the copy keeps No; otherwise it becomes Yes.
                    if (docuForSameReference.RecId == 0)
                    {
                        PredefinedFunctions.ttsbegin();
                        _new.selectForUpdate(true);
                        _new.DefaultAttachment = NoYes.Yes;
                        _new.doUpdate();
                        PredefinedFunctions.ttscommit();
                    }
                }
                finally
                {
                    // Disposal runs in finally, so the buffer is released even if the query or
                    // update throws.
                    docuForSameReference.dispose();
                }
            }
        }
    }
}
