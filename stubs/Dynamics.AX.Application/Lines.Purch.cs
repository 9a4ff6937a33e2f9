// Stand-in for the Dynamics 365 host: the purchase update classes the model wraps. PurchFormletterParmDataInvoice
// creates pending invoice headers from VendInvoiceInfoTableTmp (insert_recordset over a query and a field map);
// PurchEditLinesForm_Invoice tells whether an invoice header may be edited in full.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class PurchFormletterParmDataInvoice : XppObjectBase
    {
        public delegate void __nede0236edba39cd47dfb639d(PurchFormletterParmDataInvoice _this, QueryBuildDataSource _qbdsVendInvoiceInfoTableTmp);
        public delegate Map __nb1f906c945998a65847eb2a8(PurchFormletterParmDataInvoice _this, QueryBuildDataSource _qbdsVendInvoiceInfoTableTmp);

        private string parmIdValue = "";
        public string parmId(string _parmId) => parmIdValue = _parmId;
        public string parmId() => parmIdValue;

        /// <summary>The temporary headers' fields that the query selects.</summary>
        public void buildCreateInvoiceHeaderFromTempTableFieldQuery(QueryBuildDataSource _qbds)
            => CoCChain.Run(this, "buildCreateInvoiceHeaderFromTempTableFieldQuery", PurchFormletterParmDataInvoiceCoCHelper.buildCreateInvoiceHeaderFromTempTableFieldQueryList, PurchFormletterParmDataInvoiceCoCHelper.buildCreateInvoiceHeaderFromTempTableFieldQueryTypeList,
                d => d(this, _qbds), () => buildFieldQueryBody(_qbds));

        /// <summary>Header field name -> [query data source unique id, temporary header field name].</summary>
        public Map buildCreateInvoiceHeaderFromTempTableFieldMap(QueryBuildDataSource _qbds)
            => CoCChain.Run(this, "buildCreateInvoiceHeaderFromTempTableFieldMap", PurchFormletterParmDataInvoiceCoCHelper.buildCreateInvoiceHeaderFromTempTableFieldMapList, PurchFormletterParmDataInvoiceCoCHelper.buildCreateInvoiceHeaderFromTempTableFieldMapTypeList,
                d => d(this, _qbds), () => buildFieldMapBody(_qbds));

        private static readonly string[] headerFields = { "ParmId", "TableRefId", "Num", "InvoiceAccount", "OrderAccount", "PurchId", "DocumentDate" };

        private void buildFieldQueryBody(QueryBuildDataSource _qbds)
        {
            // addSelectionField has an empty body in this stub, so these calls do not narrow the
            // query, unlike the host, where the data source then selects only the added fields.
            foreach (var field in headerFields) _qbds.addSelectionField(Fieldname2id(_qbds.table(), field));
        }

        private Map buildFieldMapBody(QueryBuildDataSource _qbds)
        {
            var map = new Map();
            foreach (var field in headerFields) map.insert(field, new object[] { _qbds.uniqueId(), field });
            return map;
        }

        /// <summary>
        /// Creates a pending invoice header for each temporary header of the parm id, each mapped field taken from the
        /// temporary header (insert_recordset: the kernel insert, as the statement does).
        /// </summary>
        public void createInvoiceHeaderFromTempTable()
        {
            var query = new Query();
            var qbds = query.addDataSource(VendInvoiceInfoTableTmp.__k_VendInvoiceInfoTableTmpId);
            qbds.addRange(VendInvoiceInfoTableTmp.__k_ParmId_ID).value(Global.queryValue(parmIdValue));
            buildCreateInvoiceHeaderFromTempTableFieldQuery(qbds);
            var fieldMap = buildCreateInvoiceHeaderFromTempTableFieldMap(qbds);
            var queryRun = new QueryRun(query);
            ttsbegin();
            while (queryRun.next())
            {
                var tmp = queryRun.get(VendInvoiceInfoTableTmp.__k_VendInvoiceInfoTableTmpId);
                var header = new VendInvoiceInfoTable();
                foreach (var pair in fieldMap.Pairs())
                {
                    var source = (object[])pair.Value;
                    if (CastHelper.ObjectToInt(source[0]) == qbds.uniqueId())
                        header.setFieldValue(CastHelper.ObjectToString(pair.Key), tmp.getFieldValue(CastHelper.ObjectToString(source[1])));
                }
                header.doInsert();
            }
            ttscommit();
        }

        public partial class PurchFormletterParmDataInvoiceCoCHelper
        {
            public static List<__nede0236edba39cd47dfb639d> buildCreateInvoiceHeaderFromTempTableFieldQueryList = new List<__nede0236edba39cd47dfb639d>();
            public static List<Type> buildCreateInvoiceHeaderFromTempTableFieldQueryTypeList = new List<Type>();
            public static List<__nb1f906c945998a65847eb2a8> buildCreateInvoiceHeaderFromTempTableFieldMapList = new List<__nb1f906c945998a65847eb2a8>();
            public static List<Type> buildCreateInvoiceHeaderFromTempTableFieldMapTypeList = new List<Type>();

            /// <summary>next of buildCreateInvoiceHeaderFromTempTableFieldQuery.</summary>
            public static void __n60b0ed2969c37af55136507d(PurchFormletterParmDataInvoice instance, QueryBuildDataSource _qbds)
                => CoCChain.Next(instance, "buildCreateInvoiceHeaderFromTempTableFieldQuery", buildCreateInvoiceHeaderFromTempTableFieldQueryList, buildCreateInvoiceHeaderFromTempTableFieldQueryTypeList,
                    d => d(instance, _qbds), () => instance.buildFieldQueryBody(_qbds));

            /// <summary>next of buildCreateInvoiceHeaderFromTempTableFieldMap.</summary>
            public static Map __ncce5e99ef13457e25dbcc749(PurchFormletterParmDataInvoice instance, QueryBuildDataSource _qbds)
                => CoCChain.Next(instance, "buildCreateInvoiceHeaderFromTempTableFieldMap", buildCreateInvoiceHeaderFromTempTableFieldMapList, buildCreateInvoiceHeaderFromTempTableFieldMapTypeList,
                    d => d(instance, _qbds), () => instance.buildFieldMapBody(_qbds));
        }
    }

    /// <summary>The temporary pending invoice headers that a purchase update fills before the real headers are created.</summary>
    public partial class VendInvoiceInfoTableTmp : Common
    {
        public static readonly int __k_VendInvoiceInfoTableTmpId = Tablename2id("VendInvoiceInfoTableTmp");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendInvoiceInfoTableTmpId, "ParmId");
        public static readonly int __k_TableRefId_ID = Fieldname2id(__k_VendInvoiceInfoTableTmpId, "TableRefId");
        public static readonly int __k_Num_ID = Fieldname2id(__k_VendInvoiceInfoTableTmpId, "Num");
        public static readonly int __k_InvoiceAccount_ID = Fieldname2id(__k_VendInvoiceInfoTableTmpId, "InvoiceAccount");
        public static readonly int __k_OrderAccount_ID = Fieldname2id(__k_VendInvoiceInfoTableTmpId, "OrderAccount");
        public static readonly int __k_PurchId_ID = Fieldname2id(__k_VendInvoiceInfoTableTmpId, "PurchId");
        public static readonly int __k_DocumentDate_ID = Fieldname2id(__k_VendInvoiceInfoTableTmpId, "DocumentDate");
        public VendInvoiceInfoTableTmp() : base(__k_VendInvoiceInfoTableTmpId) { }
        public override Common makeRecord() => new VendInvoiceInfoTableTmp();
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public string Num { get => (string)Field(__k_Num_ID); set => FieldSet(value, __k_Num_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public string OrderAccount { get => (string)Field(__k_OrderAccount_ID); set => FieldSet(value, __k_OrderAccount_ID); }
        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public DateTime DocumentDate { get => (DateTime)Field(__k_DocumentDate_ID); set => FieldSet(value, __k_DocumentDate_ID); }
    }

    public partial class QueryBuildDataSource
    {
        private static int lastUniqueId;
        private int uniqueIdValue;

        /// <summary>The data source's id, unique among the data sources of the session.</summary>
        public int uniqueId()
        {
            // The id comes from one static counter shared by every data source in the process and
            // is assigned on the first call. In the host, the id is unique only within the data
            // source's own query. For example, the first data source asked gets 1 and a data
            // source in another query asked next gets 2.
            if (uniqueIdValue == 0) uniqueIdValue = System.Threading.Interlocked.Increment(ref lastUniqueId);
            return uniqueIdValue;
        }
    }

    public partial class PurchEditLinesForm_Invoice : XppObjectBase
    {
        public delegate bool __n2ae6407c3b486983bbd8bb28(PurchEditLinesForm_Invoice _this, VendInvoiceInfoTable _vendInvoiceInfoTable);

        /// <summary>Whether the whole invoice header may be edited: only while it has not been submitted to workflow (draft).</summary>
        public bool invoiceHeaderEditFull(VendInvoiceInfoTable _vendInvoiceInfoTable)
            => CoCChain.Run(this, "invoiceHeaderEditFull", PurchEditLinesForm_InvoiceCoCHelper.invoiceHeaderEditFullList, PurchEditLinesForm_InvoiceCoCHelper.invoiceHeaderEditFullTypeList,
                d => d(this, _vendInvoiceInfoTable), () => invoiceHeaderEditFullBody(_vendInvoiceInfoTable));

        private bool invoiceHeaderEditFullBody(VendInvoiceInfoTable _header) => _header.RequestStatus == VendInvoiceRequestStatus.Draft;

        public partial class PurchEditLinesForm_InvoiceCoCHelper
        {
            public static List<__n2ae6407c3b486983bbd8bb28> invoiceHeaderEditFullList = new List<__n2ae6407c3b486983bbd8bb28>();
            public static List<Type> invoiceHeaderEditFullTypeList = new List<Type>();

            /// <summary>next of invoiceHeaderEditFull.</summary>
            public static bool invoiceHeaderEditFull(PurchEditLinesForm_Invoice instance, VendInvoiceInfoTable _vendInvoiceInfoTable)
                => CoCChain.Next(instance, "invoiceHeaderEditFull", invoiceHeaderEditFullList, invoiceHeaderEditFullTypeList,
                    d => d(instance, _vendInvoiceInfoTable), () => instance.invoiceHeaderEditFullBody(_vendInvoiceInfoTable));
        }
    }
}
