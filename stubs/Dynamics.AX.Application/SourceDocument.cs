// Stand-in for the Dynamics 365 host: the source document framework as far as pending vendor invoices use it. A line
// submitted to the framework gets its source document line (and the invoice its source document header) on first use;
// a line submitted as fully distributed gets its accounting distribution over the line amount.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public enum SourceDocumentAccountingStatus { None = 0, InProcess = 1, Completed = 2, Canceled = 3 }
    public enum SourceDocumentLineAccountingStatus { None = 0, NotWorkedOn = 1, Sourced = 2, PartlyDistributed = 3, FullyDistributed = 4, Completed = 5, Canceled = 6 }

    public partial class SourceDocumentHeader : Common
    {
        public static readonly int __k_SourceDocumentHeaderId = Tablename2id("SourceDocumentHeader");
        public static readonly int __k_SourceRelationType_ID = Fieldname2id(__k_SourceDocumentHeaderId, "SourceRelationType");
        public static readonly int __k_AccountingStatus_ID = Fieldname2id(__k_SourceDocumentHeaderId, "AccountingStatus");
        public SourceDocumentHeader() : base(__k_SourceDocumentHeaderId) { }
        public override Common makeRecord() => new SourceDocumentHeader();
        public int SourceRelationType { get => (int)Field(__k_SourceRelationType_ID); set => FieldSet(value, __k_SourceRelationType_ID); }
        public SourceDocumentAccountingStatus AccountingStatus { get => (SourceDocumentAccountingStatus)Field(__k_AccountingStatus_ID); set => FieldSet(value, __k_AccountingStatus_ID); }

        /// <summary>
        /// forUpdate is ignored in this stub, so the record is not selected for update as the
        /// Dynamics 365 find methods do when it is true.
        /// </summary>
        public static SourceDocumentHeader find(long recId, bool forUpdate = false) => SourceDocuments.Find<SourceDocumentHeader>(recId);
    }

    public partial class SourceDocumentLine : Common
    {
        public static readonly int __k_SourceDocumentLineId = Tablename2id("SourceDocumentLine");
        public static readonly int __k_SourceDocumentHeader_ID = Fieldname2id(__k_SourceDocumentLineId, "SourceDocumentHeader");
        public static readonly int __k_SourceRelationType_ID = Fieldname2id(__k_SourceDocumentLineId, "SourceRelationType");
        public static readonly int __k_AccountingStatus_ID = Fieldname2id(__k_SourceDocumentLineId, "AccountingStatus");
        public SourceDocumentLine() : base(__k_SourceDocumentLineId) { }
        public override Common makeRecord() => new SourceDocumentLine();
        public long SourceDocumentHeader { get => (long)Field(__k_SourceDocumentHeader_ID); set => FieldSet(value, __k_SourceDocumentHeader_ID); }
        public int SourceRelationType { get => (int)Field(__k_SourceRelationType_ID); set => FieldSet(value, __k_SourceRelationType_ID); }
        public SourceDocumentLineAccountingStatus AccountingStatus { get => (SourceDocumentLineAccountingStatus)Field(__k_AccountingStatus_ID); set => FieldSet(value, __k_AccountingStatus_ID); }

        /// <summary>
        /// As for the header, forUpdate is ignored here.
        /// </summary>
        public static SourceDocumentLine find(long recId, bool forUpdate = false) => SourceDocuments.Find<SourceDocumentLine>(recId);
    }

    /// <summary>The map over the documents of the framework (the pending invoice header is one).</summary>
    public partial class SourceDocumentHeaderImplementation : Common
    {
        public SourceDocumentHeaderImplementation() : base(Tablename2id("SourceDocumentHeaderImplementation")) { }
    }

    /// <summary>The map over the document lines of the framework (the pending invoice line is one).</summary>
    public partial class SourceDocumentLineImplementation : Common
    {
        public SourceDocumentLineImplementation() : base(Tablename2id("SourceDocumentLineImplementation")) { }
    }

    public static partial class SourceDocumentProcessorFacade
    {
        /// <summary>Moves a line to an accounting status; fully distributed, it gets its distribution over the line amount.</summary>
        public static void submitSourceDocumentLineImplementation(SourceDocumentLineImplementation _line, bool _updateImmediately, SourceDocumentLineAccountingStatus _status)
        {
            // _updateImmediately is ignored in this stub. The status change and any distribution
            // always happen at once, each call in its own ttsbegin/ttscommit block, whereas
            // Dynamics 365 can defer the processing when it is false.
            var line = _line?.GetMapTable() as VendInvoiceInfoLine;
            if (line == null || line.RecId == 0) return;
            ttsbegin();
            var sourceLine = SourceDocuments.LineOf(line);
            sourceLine.AccountingStatus = _status;
            sourceLine.doUpdate();
            if (_status == SourceDocumentLineAccountingStatus.FullyDistributed) SourceDocuments.Distribute(line, sourceLine);
            ttscommit();
        }

        /// <summary>Submits every line of a pending invoice.</summary>
        public static void submitSourceDocumentLinesForHeader(SourceDocumentHeaderImplementation _header, SourceDocumentLineAccountingStatus _status)
        {
            if (!(_header?.GetMapTable() is VendInvoiceInfoTable invoice) || invoice.RecId == 0) return;
            foreach (var line in VendInvoiceInfoLine.ofInvoice(invoice))
                submitSourceDocumentLineImplementation(CastHelper.CastCommon<SourceDocumentLineImplementation>(line, CommonCastMode.Implicit, CommonCastContext.Default), true, _status);
        }
    }

    public partial class SourceDocument : XppObjectBase
    {
        private SourceDocumentHeader header;
        public static SourceDocument newFromSourceDocumentHeader(SourceDocumentHeader _header) => new SourceDocument { header = _header };
        public bool parmIsDocumentEditable() => header.AccountingStatus != SourceDocumentAccountingStatus.Completed && header.AccountingStatus != SourceDocumentAccountingStatus.Canceled;
    }

    public partial class SourceDocumentLineItem : XppObjectBase
    {
        private SourceDocumentLine line;
        public static SourceDocumentLineItem newFromSourceDocumentLine(SourceDocumentLine _line) => new SourceDocumentLineItem { line = _line };
        public bool parmIsDocumentLineEditable() => line.AccountingStatus != SourceDocumentLineAccountingStatus.Completed && line.AccountingStatus != SourceDocumentLineAccountingStatus.Canceled;
    }

    /// <summary>What may be done to the distributions of a line: they may change while the line is editable.</summary>
    public partial class AccountingDistributionConstraint : XppObjectBase
    {
        private SourceDocumentLineItem item;
        public static AccountingDistributionConstraint newAccountingDistributionConstraint(SourceDocumentLineItem _item, MonetaryAmount _amount) => new AccountingDistributionConstraint { item = _item };
        public bool parmCanChangeAccountingDistributions() => item.parmIsDocumentLineEditable();
    }

    /// <summary>An amount in a currency (the EDT MonetaryAmount).</summary>
    public struct MonetaryAmount
    {
        private readonly decimal value;
        private MonetaryAmount(decimal value) { this.value = value; }
        public static implicit operator MonetaryAmount(decimal value) => new MonetaryAmount(value);
        public static implicit operator decimal(MonetaryAmount amount) => amount.value;
    }

    internal static class SourceDocuments
    {
        internal static T Find<T>(long recId) where T : Common, new() => Lookup.First<T>(Fieldname2id(new T().__tablehandle(), "RecId"), recId);

        /// <summary>The line's source document line, created (with the invoice's source document header) on first use.</summary>
        internal static SourceDocumentLine LineOf(VendInvoiceInfoLine line)
        {
            var sourceLine = SourceDocumentLine.find(line.SourceDocumentLine);
            if (sourceLine.RecId != 0) return sourceLine;
            var invoice = line.vendInvoiceInfoTable();
            var header = SourceDocumentHeader.find(invoice.SourceDocumentHeader);
            if (header.RecId == 0 && invoice.RecId != 0)
            {
                header = new SourceDocumentHeader { SourceRelationType = invoice.TableId };
                header.insert();
                Store(invoice, VendInvoiceInfoTable.__k_SourceDocumentHeader_ID, header.RecId);
            }
            sourceLine = new SourceDocumentLine { SourceDocumentHeader = header.RecId, SourceRelationType = line.TableId };
            sourceLine.insert();
            Store(line, VendInvoiceInfoLine.__k_SourceDocumentLine_ID, sourceLine.RecId);
            return sourceLine;
        }

        /// <summary>Stores one field of a record; the buffer given holds the stored value as if reread.</summary>
        private static void Store(Common record, int fieldId, object value)
        {
            var stored = record.makeRecord();
            stored.RecId = record.RecId;
            stored.Reread();
            stored.FieldSet(value, fieldId);
            stored.doUpdate();
            record.FieldSet(value, fieldId);
            if (record.origValues != null) record.origValues[fieldId] = value;
        }

        /// <summary>The line's top distributions carry the line amount (by their allocation factor); a line without one gets one.</summary>
        internal static void Distribute(VendInvoiceInfoLine line, SourceDocumentLine sourceLine)
        {
            var distribution = new AccountingDistribution();
            distribution.Search(distribution.__tablehandle());
            distribution.ForUpdate();
            Where(newBinNode(newBinNode(newFieldExpr(distribution, AccountingDistribution.__k_SourceDocumentLine_ID), new valueNode(sourceLine.RecId), 18),
                newBinNode(newFieldExpr(distribution, AccountingDistribution.__k_ParentDistribution_ID), new valueNode(0L), 18), 13), distribution);
            var distributions = new List<AccountingDistribution>();
            while (distribution.NextRec()) distributions.Add((AccountingDistribution)distribution.data());
            if (distributions.Count == 0)
            {
                // The distribution made here holds only the header, the line, allocation factor 1
                // and the line amount. The Dynamics 365 framework also fills in accounts and other
                // fields from the document's accounting rules.
                new AccountingDistribution { SourceDocumentHeader = sourceLine.SourceDocumentHeader, SourceDocumentLine = sourceLine.RecId, AllocationFactor = 1, TransactionCurrencyAmount = line.LineAmount }.insert();
                return;
            }
            foreach (var d in distributions)
            {
                d.TransactionCurrencyAmount = line.LineAmount * d.AllocationFactor;
                d.update();
            }
        }
    }
}
