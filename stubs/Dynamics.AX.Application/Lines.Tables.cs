// Stand-in for the Dynamics 365 host: the table methods of the invoice lines' area that the model wraps, each run
// through its CoC list into its plain body: VendTmpInvoiceInfoTable/Line.initFromVendInvoiceInfoTable,
// VendInvoiceInfoSubTable.deleteIfNoLines, VendTable.checkInvoice.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class VendTmpInvoiceInfoTable
    {
        public delegate void __nacd60a563b8971ddcedc6156(VendTmpInvoiceInfoTable _this, VendInvoiceInfoTable _vendInvoiceInfoTable);

        /// <summary>Fills the buffer from a pending invoice header and inserts it, unless the invoice waits to be posted.</summary>
        public void initFromVendInvoiceInfoTable(VendInvoiceInfoTable _vendInvoiceInfoTable)
            => CoCChain.Run(this, "initFromVendInvoiceInfoTable", VendTmpInvoiceInfoTableCoCHelper.initFromVendInvoiceInfoTableList, VendTmpInvoiceInfoTableCoCHelper.initFromVendInvoiceInfoTableTypeList,
                d => d(this, _vendInvoiceInfoTable), () => initFromVendInvoiceInfoTableBody(_vendInvoiceInfoTable));

        private void initFromVendInvoiceInfoTableBody(VendInvoiceInfoTable _header)
        {
            ParmId = _header.ParmId;
            TableRefId = _header.TableRefId;
            Num = _header.Num;
            InvoiceAccount = _header.InvoiceAccount;
            PurchId = _header.PurchId;
            DocumentDate = _header.DocumentDate;
            CurrencyCode = _header.CurrencyCode;
            Hold = _header.Hold;
            Ordering = _header.Ordering;
            VendInvoiceGroup = _header.VendInvoiceGroup;
            VendPaymentGroup = _header.VendPaymentGroup;
            VendInvoiceSaveStatus = _header.VendInvoiceSaveStatus;
            if (_header.ParmJobStatus != ParmJobStatus.Waiting) insert();
        }

        public partial class VendTmpInvoiceInfoTableCoCHelper
        {
            public static List<__nacd60a563b8971ddcedc6156> initFromVendInvoiceInfoTableList = new List<__nacd60a563b8971ddcedc6156>();
            public static List<Type> initFromVendInvoiceInfoTableTypeList = new List<Type>();

            /// <summary>next of initFromVendInvoiceInfoTable.</summary>
            public static void __naf3b2e7c0a1293f6400a844e(VendTmpInvoiceInfoTable instance, VendInvoiceInfoTable _vendInvoiceInfoTable)
                => CoCChain.Next(instance, "initFromVendInvoiceInfoTable", initFromVendInvoiceInfoTableList, initFromVendInvoiceInfoTableTypeList,
                    d => d(instance, _vendInvoiceInfoTable), () => instance.initFromVendInvoiceInfoTableBody(_vendInvoiceInfoTable));
        }
    }

    public partial class VendTmpInvoiceInfoLine
    {
        public delegate void __nacd60a563b8971ddcedc6156(VendTmpInvoiceInfoLine _this, VendInvoiceInfoTable _vendInvoiceInfoTable);

        /// <summary>Fills the buffer's header reference from a pending invoice header and inserts its lines, unless the invoice waits to be posted.</summary>
        public void initFromVendInvoiceInfoTable(VendInvoiceInfoTable _vendInvoiceInfoTable)
            => CoCChain.Run(this, "initFromVendInvoiceInfoTable", VendTmpInvoiceInfoLineCoCHelper.initFromVendInvoiceInfoTableList, VendTmpInvoiceInfoLineCoCHelper.initFromVendInvoiceInfoTableTypeList,
                d => d(this, _vendInvoiceInfoTable), () => initFromVendInvoiceInfoTableBody(_vendInvoiceInfoTable));

        private void initFromVendInvoiceInfoTableBody(VendInvoiceInfoTable _header)
        {
            ParmId = _header.ParmId;
            TableRefId = _header.TableRefId;
            if (_header.ParmJobStatus != ParmJobStatus.Waiting)
                foreach (var line in VendInvoiceInfoLine.ofInvoice(_header))
                    new VendTmpInvoiceInfoLine
                    {
                        ParmId = line.ParmId, TableRefId = line.TableRefId, LineNum = line.LineNum, OrigPurchId = line.OrigPurchId, ItemId = line.ItemId,
                        Description = line.Description, ReceiveNow = line.ReceiveNow, PurchPrice = line.PurchPrice, LineAmount = line.LineAmount,
                    }.insert();
        }

        public partial class VendTmpInvoiceInfoLineCoCHelper
        {
            public static List<__nacd60a563b8971ddcedc6156> initFromVendInvoiceInfoTableList = new List<__nacd60a563b8971ddcedc6156>();
            public static List<Type> initFromVendInvoiceInfoTableTypeList = new List<Type>();

            /// <summary>next of initFromVendInvoiceInfoTable.</summary>
            public static void __naf3b2e7c0a1293f6400a844e(VendTmpInvoiceInfoLine instance, VendInvoiceInfoTable _vendInvoiceInfoTable)
                => CoCChain.Next(instance, "initFromVendInvoiceInfoTable", initFromVendInvoiceInfoTableList, initFromVendInvoiceInfoTableTypeList,
                    d => d(instance, _vendInvoiceInfoTable), () => instance.initFromVendInvoiceInfoTableBody(_vendInvoiceInfoTable));
        }
    }

    public partial class VendInvoiceInfoSubTable
    {
        public delegate void __n0f0a2ad098a8185325da4ed2(string _origPurchId, string _parmId, string _tableRefId);

        /// <summary>Deletes the purchase order reference of a pending invoice when none of its lines belongs to that order any more.</summary>
        public static void deleteIfNoLines(string _origPurchId, string _parmId, string _tableRefId)
            => CoCChain.Run<__n0f0a2ad098a8185325da4ed2>(null, "deleteIfNoLines", VendInvoiceInfoSubTableCoCHelper.deleteIfNoLinesList, null,
                d => d(_origPurchId, _parmId, _tableRefId), () => deleteIfNoLinesBody(_origPurchId, _parmId, _tableRefId));

        private static void deleteIfNoLinesBody(string _origPurchId, string _parmId, string _tableRefId)
        {
            var line = new VendInvoiceInfoLine();
            line.Find(line.__tablehandle());
            line.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(line, VendInvoiceInfoLine.__k_OrigPurchId_ID), new valueNode(_origPurchId), 18),
                newBinNode(newBinNode(newFieldExpr(line, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(_parmId), 18),
                    newBinNode(newFieldExpr(line, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(_tableRefId), 18), 13), 13), line);
            line.EndFind();
            if (line.RecId != 0) return;
            ttsbegin();
            var subTable = new VendInvoiceInfoSubTable();
            subTable.Find(subTable.__tablehandle());
            Where(newBinNode(newBinNode(newFieldExpr(subTable, __k_OrigPurchId_ID), new valueNode(_origPurchId), 18),
                newBinNode(newBinNode(newFieldExpr(subTable, __k_ParmId_ID), new valueNode(_parmId), 18),
                    newBinNode(newFieldExpr(subTable, __k_TableRefId_ID), new valueNode(_tableRefId), 18), 13), 13), subTable);
            subTable.DeleteAll();
            ttscommit();
        }

        public partial class VendInvoiceInfoSubTableCoCHelper
        {
            public static List<__n0f0a2ad098a8185325da4ed2> deleteIfNoLinesList = new List<__n0f0a2ad098a8185325da4ed2>();

            /// <summary>next of deleteIfNoLines.</summary>
            public static void __n61e26cc735c76cca1574a708(object instance, string _origPurchId, string _parmId, string _tableRefId)
                => CoCChain.Next<__n0f0a2ad098a8185325da4ed2>(null, "deleteIfNoLines", deleteIfNoLinesList, null,
                    d => d(_origPurchId, _parmId, _tableRefId), () => deleteIfNoLinesBody(_origPurchId, _parmId, _tableRefId));
        }
    }

    public partial class VendTable
    {
        public delegate bool __nc6ab028004937b24bd7a5454(VendTable _this, string _invoiceId, Date _transDate, bool _silentMode);

        /// <summary>
        /// Checks an invoice number of the vendor against the numbers its posted invoices carry, as VendParameters.CheckInvoice says:
        /// AcceptDuplicate passes; NoDuplicate refuses a number in use; NoDuplicateInYear refuses one in use in the fiscal year of
        /// _transDate (with no year window where the company has no fiscal calendar); WarnDuplicate warns and passes. Silent mode gives no message.
        /// </summary>
        public bool checkInvoice(string _invoiceId, Date _transDate, bool _silentMode = false)
            => CoCChain.Run(this, "checkInvoice", VendTableCoCHelper.checkInvoiceList, VendTableCoCHelper.checkInvoiceTypeList,
                d => d(this, _invoiceId, _transDate, _silentMode), () => checkInvoiceBody(_invoiceId, _transDate, _silentMode));

        private bool checkInvoiceBody(string _invoiceId, Date _transDate, bool _silentMode)
        {
            var rule = VendParameters.find().CheckInvoice;
            if (string.IsNullOrEmpty(_invoiceId) || rule == ReuseVoucher.AcceptDuplicate) return true;
            var jour = new VendInvoiceJour();
            jour.Find(jour.__tablehandle());
            jour.FirstOnly();
            var used = newBinNode(newBinNode(newFieldExpr(jour, VendInvoiceJour.__k_InvoiceAccount_ID), new valueNode(AccountNum), 18),
                newBinNode(newFieldExpr(jour, VendInvoiceJour.__k_InvoiceId_ID), new valueNode(_invoiceId), 18), 13);
            long calendar = rule == ReuseVoucher.NoDuplicateInYear ? CompanyInfoHelper.fiscalCalendarRecId() : 0;
            if (calendar != 0)
                used = newBinNode(used, newBinNode(newBinNode(newFieldExpr(jour, VendInvoiceJour.__k_InvoiceDate_ID), new valueNode(LedgerFiscalCalendar.findOpeningStartDateByDate(calendar, _transDate)), 21),
                    newBinNode(newFieldExpr(jour, VendInvoiceJour.__k_InvoiceDate_ID), new valueNode(LedgerFiscalCalendar.findClosingPeriodEndDateByDate(calendar, _transDate)), 17), 13), 13);
            Where(used, jour);
            jour.EndFind();
            if (jour.RecId == 0) return true;
            string message = strfmt("Invoice number %1 is already used by vendor %2.", _invoiceId, AccountNum);
            if (rule != ReuseVoucher.WarnDuplicate) return _silentMode ? false : Global.checkFailed(message);
            if (!_silentMode) Global.warning(message);
            return true;
        }

        public partial class VendTableCoCHelper
        {
            public static List<__nc6ab028004937b24bd7a5454> checkInvoiceList = new List<__nc6ab028004937b24bd7a5454>();
            public static List<Type> checkInvoiceTypeList = new List<Type>();

            /// <summary>next of checkInvoice.</summary>
            public static bool __n6826dc7844494a1aa81be982(VendTable instance, string _invoiceId, Date _transDate, bool _silentMode, bool _transDateIsDefault, bool _silentModeIsDefault)
                => CoCChain.Next(instance, "checkInvoice", checkInvoiceList, checkInvoiceTypeList, d => d(instance, _invoiceId, _transDate, _silentMode), () => instance.checkInvoiceBody(_invoiceId, _transDate, _silentMode));
        }
    }
}
