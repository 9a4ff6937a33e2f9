// Stand-in for the Dynamics 365 host: services the workflow area calls: tax integration's
// persistence of the number sequence group, and the X++ Debug class.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Writes what the tax calculation service returned back to a pending vendor invoice; saveNumberSequenceGroupToTable
    /// stores the number sequence group the service determined.
    /// </summary>
    public partial class TaxIntegrationVendInvoiceInfoTableDataPersistence : XppObjectBase
    {
        private VendInvoiceInfoTable vendInvoiceInfoTable;

        public delegate void __n8a7fad75a92ba06dfb6f8578(TaxIntegrationVendInvoiceInfoTableDataPersistence _this, string _numberSequenceGroup);

        public static TaxIntegrationVendInvoiceInfoTableDataPersistence construct(VendInvoiceInfoTable _vendInvoiceInfoTable)
            => new TaxIntegrationVendInvoiceInfoTableDataPersistence { vendInvoiceInfoTable = _vendInvoiceInfoTable };

        public VendInvoiceInfoTable parmVendInvoiceInfoTable() => vendInvoiceInfoTable;

        public virtual void saveNumberSequenceGroupToTable(string _numberSequenceGroup)
            => CoCChain.Run(this, "saveNumberSequenceGroupToTable", TaxIntegrationVendInvoiceInfoTableDataPersistenceCoCHelper.saveNumberSequenceGroupToTableList, TaxIntegrationVendInvoiceInfoTableDataPersistenceCoCHelper.saveNumberSequenceGroupToTableTypeList, d => d(this, _numberSequenceGroup), () => saveBody(_numberSequenceGroup));

        private void saveBody(string _numberSequenceGroup)
        {
            if (vendInvoiceInfoTable == null || vendInvoiceInfoTable.RecId == 0) return;
            vendInvoiceInfoTable.NumberSequenceGroup = _numberSequenceGroup;
            vendInvoiceInfoTable.doUpdate();
        }

        public partial class TaxIntegrationVendInvoiceInfoTableDataPersistenceCoCHelper
        {
            public static List<__n8a7fad75a92ba06dfb6f8578> saveNumberSequenceGroupToTableList = new List<__n8a7fad75a92ba06dfb6f8578>();
            public static List<Type> saveNumberSequenceGroupToTableTypeList = new List<Type>();

            /// <summary>next of saveNumberSequenceGroupToTable.</summary>
            public static void __n5b0e2f6c7d1a9e4b3c8f2a61(TaxIntegrationVendInvoiceInfoTableDataPersistence instance, string _numberSequenceGroup)
                => CoCChain.Next(instance, "saveNumberSequenceGroupToTable", saveNumberSequenceGroupToTableList, saveNumberSequenceGroupToTableTypeList, d => d(instance, _numberSequenceGroup), () => instance.saveBody(_numberSequenceGroup));
        }
    }

    /// <summary>The X++ Debug class.</summary>
    public static partial class Debug
    {
        /// <summary>An assertion that does not hold is an error.</summary>
        public static void assert(bool condition)
        {
            if (!condition) throw XppExceptions.Throw(Global.error("Assertion failed."));
        }
    }

    /// <summary>Temporary tax lines of a document (tax totals of invoice journals).</summary>
    public partial class TmpTaxWorkTrans : Common
    {
        public static readonly int __k_TmpTaxWorkTransId = Tablename2id("TmpTaxWorkTrans");
        public TmpTaxWorkTrans() : base(__k_TmpTaxWorkTransId) { }
        public override Common makeRecord() => new TmpTaxWorkTrans();
    }

    /// <summary>A document event to log: which event (enum and value) happened to which record, with its parameters.</summary>
    public partial class DocumentEventLogRequest : XppObjectBase
    {
        public int eventEnumId;
        public int eventEnumValue;
        public int sourceTableId;
        public long sourceRecId;
        public object[] parameters = new object[0];
    }

    /// <summary>The log of document events.</summary>
    public partial class DocumentEventLog : Common
    {
        public static readonly int __k_DocumentEventLogId = Tablename2id("DocumentEventLog");
        public static readonly int __k_EventEnumId_ID = Fieldname2id(__k_DocumentEventLogId, "EventEnumId");
        public static readonly int __k_EventEnumValue_ID = Fieldname2id(__k_DocumentEventLogId, "EventEnumValue");
        public static readonly int __k_SourceTableId_ID = Fieldname2id(__k_DocumentEventLogId, "SourceTableId");
        public static readonly int __k_SourceRecId_ID = Fieldname2id(__k_DocumentEventLogId, "SourceRecId");
        public static readonly int __k_Parameters_ID = Fieldname2id(__k_DocumentEventLogId, "Parameters");
        public DocumentEventLog() : base(__k_DocumentEventLogId) { }
        public override Common makeRecord() => new DocumentEventLog();
        public int EventEnumId { get => (int)Field(__k_EventEnumId_ID); set => FieldSet(value, __k_EventEnumId_ID); }
        public int EventEnumValue { get => (int)Field(__k_EventEnumValue_ID); set => FieldSet(value, __k_EventEnumValue_ID); }
        public int SourceTableId { get => (int)Field(__k_SourceTableId_ID); set => FieldSet(value, __k_SourceTableId_ID); }
        public long SourceRecId { get => (long)Field(__k_SourceRecId_ID); set => FieldSet(value, __k_SourceRecId_ID); }
        public string Parameters { get => (string)Field(__k_Parameters_ID); set => FieldSet(value, __k_Parameters_ID); }

        public static void logDocumentEvent(DocumentEventLogRequest _request)
        {
            new DocumentEventLog
            {
                EventEnumId = _request.eventEnumId,
                EventEnumValue = _request.eventEnumValue,
                SourceTableId = _request.sourceTableId,
                SourceRecId = _request.sourceRecId,
                Parameters = Global.con2Str(_request.parameters ?? new object[0]),
            }.insert();
        }
    }

    public static partial class Global
    {
        /// <summary>conUnion: the elements of the first container, then those of the second that it does not hold.</summary>
        public static object[] conUnion(object[] a, object[] b)
            => (a ?? new object[0]).Concat((b ?? new object[0]).Where(x => !(a ?? new object[0]).Any(y => Values.Compare(x, y) == 0))).ToArray();
    }

    public partial class MenuFunction
    {
        public FormRun create(xArgs args) => create(args as Args ?? new Args(args?.name() ?? ""));
    }

    public partial class QueryBuildRange
    {
        public int status(RangeStatus value) => status((int)value);
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Method traces, as files that do not import Microsoft.Dynamics.AX.XppExecutionTraces name them.</summary>
    public static partial class XppExecutionTraces
    {
        public static partial class Microsoft_Dynamics_AX_XppExecutionTraces
        {
            public static void WriteEventXppMethodEnter(string source, string method, uint line) => Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(source, method, line);
            public static void WriteEventXppMethodExit(string source, string method, uint line) => Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(source, method, line);
        }
    }
}
