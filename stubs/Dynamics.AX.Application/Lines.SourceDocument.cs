// Stand-in for the Dynamics 365 host: the source document framework as the invoice lines use it. Submitting a line
// registers its source document line and, once the line is to be distributed, keeps its accounting distributions
// (a line without any gets one for its whole amount).
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public enum SourceDocumentLineAccountingStatus { None = 0, NotWorkedOn = 1, PartlyDistributed = 2, FullyDistributed = 3, Completed = 4, Canceled = 5 }

    /// <summary>The table map over the source document lines (VendInvoiceInfoLine is one).</summary>
    public partial class SourceDocumentLineImplementation : Common
    {
        public SourceDocumentLineImplementation() : base(Tablename2id("SourceDocumentLineImplementation")) { }
    }

    public static partial class SourceDocumentProcessorFacade
    {
        private static readonly int sourceDocumentLineId = Tablename2id("SourceDocumentLine");
        private static readonly int sourceRelationTypeId = Fieldname2id(sourceDocumentLineId, "SourceRelationType");
        private static readonly int accountingStatusId = Fieldname2id(sourceDocumentLineId, "AccountingStatus");

        /// <summary>
        /// Registers the line's source document line (created on first submit) with the status asked for; from
        /// FullyDistributed on, a line without distributions gets one for its whole amount, and existing ones are kept.
        /// </summary>
        public static void submitSourceDocumentLineImplementation(SourceDocumentLineImplementation _line, bool _recalculate, SourceDocumentLineAccountingStatus _status)
        {
            Common line = _line?.GetMapTable();
            if (line == null || line.RecId == 0) return;
            ttsbegin();
            long sourceLineRecId = CastHelper.ObjectToInt64(line.getFieldValue("SourceDocumentLine"));
            var sourceLine = new Common(sourceDocumentLineId);
            if (sourceLineRecId != 0)
            {
                var row = Database.Get(sourceDocumentLineId, sourceLineRecId);
                if (row != null) sourceLine.Load(row);
            }
            if (sourceLine.RecId == 0)
            {
                sourceLine.FieldSet(line.TableId, sourceRelationTypeId);
                sourceLine.FieldSet(_status, accountingStatusId);
                sourceLine.Insert();
                line.setFieldValue("SourceDocumentLine", sourceLine.RecId);
                line.doUpdate();
            }
            else if (Convert.ToInt32(sourceLine.Field(accountingStatusId) ?? 0) < (int)_status)
            {
                sourceLine.FieldSet(_status, accountingStatusId);
                sourceLine.Update();
            }
            if (_status >= SourceDocumentLineAccountingStatus.FullyDistributed)
                distribute(line, sourceLine.RecId);
            ttscommit();
        }

        private static void distribute(Common line, long sourceLineRecId)
        {
            var distribution = new AccountingDistribution();
            distribution.Find(distribution.__tablehandle());
            distribution.FirstOnly();
            Where(newBinNode(newFieldExpr(distribution, AccountingDistribution.__k_SourceDocumentLine_ID), new valueNode(sourceLineRecId), 18), distribution);
            distribution.EndFind();
            if (distribution.RecId != 0) return;
            distribution.SourceDocumentLine = sourceLineRecId;
            distribution.SourceDocumentHeader = line is VendInvoiceInfoLine infoLine ? infoLine.vendInvoiceInfoTable().SourceDocumentHeader : 0;
            distribution.AllocationFactor = 1;
            distribution.TransactionCurrencyAmount = CastHelper.ObjectToReal(line.getFieldValue("LineAmount"));
            distribution.insert();
        }
    }
}
