// Stand-in for the Dynamics 365 host: the pending invoice line's methods the model wraps or calls (insert and
// insertFromVendInvoiceLineTemplate through their CoC lists, delete, its header, and the match statuses against the
// purchase order line), and the purchase order line and packing slip lines they read.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public enum VendRecurrenceInvoiceDefaultType { None = 0, Template = 1, LastInvoice = 2 }
    public enum LastMatchVarianceOptions { OK = 0, Warning = 1, Error = 2 }

    public partial class VendInvoiceInfoLine
    {
        public delegate void __n43208a75275c789715c17c12(VendInvoiceInfoLine _this, bool _defaultRelatedTables);
        public delegate void __nd40c7674a17abedef46a4679(VendInvoiceInfoLine _this, VendInvoiceLineTemplate _vendInvoiceLineTemplate, VendInvoiceInfoTable _vendInvoiceInfoTable, VendTable _vendTable, VendRecurrenceInvoiceDefaultType _vendRecurrenceInvoiceDefaultType);

        public override void insert() => insert(true);
        public void insert(bool _defaultRelatedTables) => CoCChain.Run(this, "insert", VendInvoiceInfoLineCoCHelper.insertList, VendInvoiceInfoLineCoCHelper.insertTypeList, d => d(this, _defaultRelatedTables), () => base.insert());

        public void insertFromVendInvoiceLineTemplate(VendInvoiceLineTemplate _vendInvoiceLineTemplate, VendInvoiceInfoTable _vendInvoiceInfoTable)
            => insertFromVendInvoiceLineTemplate(_vendInvoiceLineTemplate, _vendInvoiceInfoTable, _vendInvoiceInfoTable.vendTable_InvoiceAccount());
        public void insertFromVendInvoiceLineTemplate(VendInvoiceLineTemplate _vendInvoiceLineTemplate, VendInvoiceInfoTable _vendInvoiceInfoTable, VendTable _vendTable)
            => insertFromVendInvoiceLineTemplate(_vendInvoiceLineTemplate, _vendInvoiceInfoTable, _vendTable, VendRecurrenceInvoiceDefaultType.Template);

        /// <summary>Creates the line of a pending invoice from a line template.</summary>
        public void insertFromVendInvoiceLineTemplate(VendInvoiceLineTemplate _vendInvoiceLineTemplate, VendInvoiceInfoTable _vendInvoiceInfoTable, VendTable _vendTable, VendRecurrenceInvoiceDefaultType _vendRecurrenceInvoiceDefaultType)
            => CoCChain.Run(this, "insertFromVendInvoiceLineTemplate", VendInvoiceInfoLineCoCHelper.insertFromVendInvoiceLineTemplateList, VendInvoiceInfoLineCoCHelper.insertFromVendInvoiceLineTemplateTypeList,
                d => d(this, _vendInvoiceLineTemplate, _vendInvoiceInfoTable, _vendTable, _vendRecurrenceInvoiceDefaultType),
                () => insertFromVendInvoiceLineTemplateBody(_vendInvoiceLineTemplate, _vendInvoiceInfoTable, _vendTable));

        /// <summary>The header, the vendor and the template line's values go onto the new line, which is then inserted.</summary>
        private void insertFromVendInvoiceLineTemplateBody(VendInvoiceLineTemplate _template, VendInvoiceInfoTable _header, VendTable _vendTable)
        {
            initValue();
            ParmId = _header.ParmId;
            TableRefId = _header.TableRefId;
            OrderAccount = _header.OrderAccount;
            InvoiceAccount = string.IsNullOrEmpty(_header.InvoiceAccount) ? _vendTable.AccountNum : _header.InvoiceAccount;
            currencyCode = _header.CurrencyCode;
            Description = _template.Description;
            var standard = VendInvoiceStandardLineTemplate.findRecId(_template.RecId);
            if (standard.RecId != 0)
            {
                LineNum = standard.LineNumber;
                ItemId = standard.ItemId;
                ProcurementCategory = standard.ProcurementCategory;
                LineAmount = standard.LineAmount;
            }
            insert();
        }

        /// <summary>Deletes the line; the header's purchase order reference goes with the order's last line.</summary>
        public override void delete()
        {
            base.delete();
            VendInvoiceInfoSubTable.deleteIfNoLines(OrigPurchId, ParmId, TableRefId);
        }
        public override bool HasOverridenDeleteMethod() => true;

        /// <summary>A line needs an item or a procurement category.</summary>
        protected override bool validateWriteBody()
        {
            if (string.IsNullOrEmpty(ItemId) && ProcurementCategory == 0)
                return Global.checkFailed("Either item number or procurement category must be specified.");
            return true;
        }

        /// <summary>The pending invoice header of the line.</summary>
        public VendInvoiceInfoTable vendInvoiceInfoTable(bool _forUpdate = false) => VendInvoiceInfoTable.find(ParmId, TableRefId, _forUpdate);

        /// <summary>The purchase order line the invoice line is matched to (none for a line without order).</summary>
        public PurchLine purchLine() => PurchLine.findRecId(PurchLineRecId);

        /// <summary>Unit price match: the invoice unit price against the order line's.</summary>
        public LastMatchVarianceOptions priceVarianceStatus()
        {
            var order = purchLine();
            if (order.RecId == 0) return LastMatchVarianceOptions.OK;
            // Unit prices here must match exactly, and a mismatch gives only Warning, never Error;
            // the application's invoice matching checks the price against configured tolerances
            // instead.
            return unitPrice(PurchPrice, PriceUnit) == unitPrice(order.PurchPrice, order.PriceUnit) ? LastMatchVarianceOptions.OK : LastMatchVarianceOptions.Warning;
        }

        /// <summary>Price total match: the line amount against the order line's unit price for the quantity invoiced.</summary>
        public LastMatchVarianceOptions extendedPriceVarianceStatus(VendInvoiceInfoTable _header)
        {
            var order = purchLine();
            if (order.RecId == 0) return LastMatchVarianceOptions.OK;
            // The expected total here is rounded to two decimals and compared exactly, with no
            // tolerance, and _header is not read; the application's matching applies configured
            // tolerances.
            return LineAmount == Math.Round(unitPrice(order.PurchPrice, order.PriceUnit) * ReceiveNow, 2) ? LastMatchVarianceOptions.OK : LastMatchVarianceOptions.Warning;
        }

        /// <summary>Quantity match: the quantity invoiced against the order line's quantity.</summary>
        public LastMatchVarianceOptions checkIfQuantityMatch()
        {
            var order = purchLine();
            if (order.RecId == 0) return LastMatchVarianceOptions.OK;
            return ReceiveNow <= order.PurchQty ? LastMatchVarianceOptions.OK : LastMatchVarianceOptions.Warning;
        }

        /// <summary>The product receipt matched to the line: the packing slip of its first sub-line's receipt line.</summary>
        public string packingSlipId(VendInvoiceInfoLine _line)
        {
            var subLine = new VendInvoiceInfoSubLine();
            subLine.Find(subLine.__tablehandle());
            subLine.FirstOnly();
            Where(newBinNode(newFieldExpr(subLine, VendInvoiceInfoSubLine.__k_LineRefRecId_ID), new valueNode(_line.RecId), 18), subLine);
            subLine.EndFind();
            if (subLine.RecId == 0) return "";
            var receipt = new VendPackingSlipTrans();
            receipt.Find(receipt.__tablehandle());
            receipt.FirstOnly();
            Where(newBinNode(newFieldExpr(receipt, Fieldname2id(receipt.__tablehandle(), "RecId")), new valueNode(subLine.JournalRefRecId), 18), receipt);
            receipt.EndFind();
            return receipt.PackingSlipId;
        }

        private static decimal unitPrice(decimal price, decimal priceUnit) => priceUnit == 0 ? price : price / priceUnit;

        public partial class VendInvoiceInfoLineCoCHelper
        {
            public static List<__n43208a75275c789715c17c12> insertList = new List<__n43208a75275c789715c17c12>();
            public static List<Type> insertTypeList = new List<Type>();
            public static List<__nd40c7674a17abedef46a4679> insertFromVendInvoiceLineTemplateList = new List<__nd40c7674a17abedef46a4679>();
            public static List<Type> insertFromVendInvoiceLineTemplateTypeList = new List<Type>();

            /// <summary>next of insert.</summary>
            public static void __n46720a636037894659642cf8(VendInvoiceInfoLine instance, bool _defaultRelatedTables, bool _isDefault)
                => CoCChain.Next(instance, "insert", insertList, insertTypeList, d => d(instance, _defaultRelatedTables), () => instance.baseInsert());

            /// <summary>next of insertFromVendInvoiceLineTemplate.</summary>
            public static void __nbe74d17c52054a33ec09f846(VendInvoiceInfoLine instance, VendInvoiceLineTemplate _vendInvoiceLineTemplate, VendInvoiceInfoTable _vendInvoiceInfoTable, VendTable _vendTable, VendRecurrenceInvoiceDefaultType _vendRecurrenceInvoiceDefaultType, bool _vendTableIsDefault, bool _defaultTypeIsDefault)
                => CoCChain.Next(instance, "insertFromVendInvoiceLineTemplate", insertFromVendInvoiceLineTemplateList, insertFromVendInvoiceLineTemplateTypeList,
                    d => d(instance, _vendInvoiceLineTemplate, _vendInvoiceInfoTable, _vendTable, _vendRecurrenceInvoiceDefaultType),
                    () => instance.insertFromVendInvoiceLineTemplateBody(_vendInvoiceLineTemplate, _vendInvoiceInfoTable, _vendTable));
        }

        private void baseInsert() => base.insert();
    }

    public partial class VendInvoiceInfoSubLine
    {
        public static readonly int __k_JournalRefRecId_ID = Fieldname2id(Tablename2id("VendInvoiceInfoSubLine"), "JournalRefRecId");
        /// <summary>The product receipt line (VendPackingSlipTrans) the sub-line matches.</summary>
        public long JournalRefRecId { get => (long)Field(__k_JournalRefRecId_ID); set => FieldSet(value, __k_JournalRefRecId_ID); }
    }

    public partial class VendInvoiceInfoTable
    {
        public static readonly int __k_CurrencyCode_ID = Fieldname2id(Tablename2id("VendInvoiceInfoTable"), "CurrencyCode");
        public static readonly int __k_Hold_ID = Fieldname2id(Tablename2id("VendInvoiceInfoTable"), "Hold");
        public static readonly int __k_VendInvoiceSaveStatus_ID = Fieldname2id(Tablename2id("VendInvoiceInfoTable"), "VendInvoiceSaveStatus");
        public static readonly int __k_VendInvoiceGroup_ID = Fieldname2id(Tablename2id("VendInvoiceInfoTable"), "VendInvoiceGroup");
        public static readonly int __k_VendPaymentGroup_ID = Fieldname2id(Tablename2id("VendInvoiceInfoTable"), "VendPaymentGroup");
        public string CurrencyCode { get => (string)Field(__k_CurrencyCode_ID); set => FieldSet(value, __k_CurrencyCode_ID); }
        public NoYes Hold { get => (NoYes)Field(__k_Hold_ID); set => FieldSet(value, __k_Hold_ID); }
        public int VendInvoiceSaveStatus { get => (int)Field(__k_VendInvoiceSaveStatus_ID); set => FieldSet(value, __k_VendInvoiceSaveStatus_ID); }
        public string VendInvoiceGroup { get => (string)Field(__k_VendInvoiceGroup_ID); set => FieldSet(value, __k_VendInvoiceGroup_ID); }
        public string VendPaymentGroup { get => (string)Field(__k_VendPaymentGroup_ID); set => FieldSet(value, __k_VendPaymentGroup_ID); }

        /// <summary>The pending invoice header of a parm id and table reference.</summary>
        public static VendInvoiceInfoTable find(string _parmId, string _tableRefId, bool _forUpdate = false)
        {
            var header = new VendInvoiceInfoTable();
            header.Find(header.__tablehandle());
            header.FirstOnly();
            if (_forUpdate) header.ForUpdate();
            Where(newBinNode(newBinNode(newFieldExpr(header, __k_ParmId_ID), new valueNode(_parmId), 18),
                newBinNode(newFieldExpr(header, __k_TableRefId_ID), new valueNode(_tableRefId), 18), 13), header);
            header.EndFind();
            return header;
        }
    }

    /// <summary>A purchase order line, as far as invoice matching reads it.</summary>
    public partial class PurchLine : Common
    {
        public static readonly int __k_PurchLineId = Tablename2id("PurchLine");
        public static readonly int __k_PurchId_ID = Fieldname2id(__k_PurchLineId, "PurchId");
        public static readonly int __k_PurchPrice_ID = Fieldname2id(__k_PurchLineId, "PurchPrice");
        public static readonly int __k_PriceUnit_ID = Fieldname2id(__k_PurchLineId, "PriceUnit");
        public static readonly int __k_PurchQty_ID = Fieldname2id(__k_PurchLineId, "PurchQty");
        public PurchLine() : base(__k_PurchLineId) { }
        public override Common makeRecord() => new PurchLine();
        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public decimal PurchPrice { get => (decimal)Field(__k_PurchPrice_ID); set => FieldSet(value, __k_PurchPrice_ID); }
        public decimal PriceUnit { get => (decimal)Field(__k_PriceUnit_ID); set => FieldSet(value, __k_PriceUnit_ID); }
        public decimal PurchQty { get => (decimal)Field(__k_PurchQty_ID); set => FieldSet(value, __k_PurchQty_ID); }

        public static PurchLine findRecId(long _recId, bool _forUpdate = false)
        {
            var line = new PurchLine();
            line.Find(line.__tablehandle());
            line.FirstOnly();
            Where(newBinNode(newFieldExpr(line, Fieldname2id(__k_PurchLineId, "RecId")), new valueNode(_recId), 18), line);
            line.EndFind();
            return line;
        }
    }

    /// <summary>A product receipt line.</summary>
    public partial class VendPackingSlipTrans : Common
    {
        public static readonly int __k_VendPackingSlipTransId = Tablename2id("VendPackingSlipTrans");
        public static readonly int __k_PackingSlipId_ID = Fieldname2id(__k_VendPackingSlipTransId, "PackingSlipId");
        public VendPackingSlipTrans() : base(__k_VendPackingSlipTransId) { }
        public override Common makeRecord() => new VendPackingSlipTrans();
        public string PackingSlipId { get => (string)Field(__k_PackingSlipId_ID); set => FieldSet(value, __k_PackingSlipId_ID); }
    }

    /// <summary>A ledger dimension (main account and dimension values) with the text it shows.</summary>
    public partial class DimensionAttributeValueCombination : Common
    {
        public static readonly int __k_DimensionAttributeValueCombinationId = Tablename2id("DimensionAttributeValueCombination");
        public static readonly int __k_DisplayValue_ID = Fieldname2id(__k_DimensionAttributeValueCombinationId, "DisplayValue");
        public DimensionAttributeValueCombination() : base(__k_DimensionAttributeValueCombinationId) { }
        public override Common makeRecord() => new DimensionAttributeValueCombination();
        public override bool SaveDataPerCompany => false;
        public string DisplayValue { get => (string)Field(__k_DisplayValue_ID); set => FieldSet(value, __k_DisplayValue_ID); }

        public static DimensionAttributeValueCombination find(long _recId, bool _forUpdate = false)
        {
            var combination = new DimensionAttributeValueCombination();
            combination.Find(combination.__tablehandle());
            combination.FirstOnly();
            Where(newBinNode(newFieldExpr(combination, Fieldname2id(__k_DimensionAttributeValueCombinationId, "RecId")), new valueNode(_recId), 18), combination);
            combination.EndFind();
            return combination;
        }
    }
}
