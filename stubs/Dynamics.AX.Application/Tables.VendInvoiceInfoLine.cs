// Stand-in for the Dynamics 365 host: the pending vendor invoice lines and their sub-lines.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class VendInvoiceInfoLine : Common
    {
        /// <summary>
        /// Only these fields of VendInvoiceInfoLine are declared here, while the Dynamics 365 table
        /// has many more, so code run against this stub can read and set only the fields listed
        /// below.
        /// </summary>
        public static readonly int __k_VendInvoiceInfoLineId = Tablename2id("VendInvoiceInfoLine");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "ParmId");
        public static readonly int __k_TableRefId_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "TableRefId");
        public static readonly int __k_OrderAccount_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "OrderAccount");
        public static readonly int __k_InvoiceAccount_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "InvoiceAccount");
        public static readonly int __k_LineNum_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "LineNum");
        public static readonly int __k_ItemId_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "ItemId");
        public static readonly int __k_Description_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "Description");
        public static readonly int __k_InventDimId_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "InventDimId");
        public static readonly int __k_LineAmount_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "LineAmount");
        public static readonly int __k_LineDisc_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "LineDisc");
        public static readonly int __k_LinePercent_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "LinePercent");
        public static readonly int __k_PriceUnit_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "PriceUnit");
        public static readonly int __k_PurchPrice_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "PurchPrice");
        public static readonly int __k_ReceiveNow_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "ReceiveNow");
        public static readonly int __k_ProcurementCategory_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "ProcurementCategory");
        public static readonly int __k_TaxGroup_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "TaxGroup");
        public static readonly int __k_TaxItemGroup_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "TaxItemGroup");
        public static readonly int __k_currencyCode_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "currencyCode");
        public static readonly int __k_DefaultDimension_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "DefaultDimension");
        public static readonly int __k_SourceDocumentLine_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "SourceDocumentLine");
        public static readonly int __k_PurchLineRecId_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "PurchLineRecId");
        public static readonly int __k_OrigPurchId_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "OrigPurchId");
        public static readonly int __k_PurchaseLineLineNumber_ID = Fieldname2id(__k_VendInvoiceInfoLineId, "PurchaseLineLineNumber");
        public VendInvoiceInfoLine() : base(__k_VendInvoiceInfoLineId) { }
        public override Common makeRecord() => new VendInvoiceInfoLine();
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public string OrderAccount { get => (string)Field(__k_OrderAccount_ID); set => FieldSet(value, __k_OrderAccount_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public decimal LineNum { get => (decimal)Field(__k_LineNum_ID); set => FieldSet(value, __k_LineNum_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public string Description { get => (string)Field(__k_Description_ID); set => FieldSet(value, __k_Description_ID); }
        public string InventDimId { get => (string)Field(__k_InventDimId_ID); set => FieldSet(value, __k_InventDimId_ID); }
        public decimal LineAmount { get => (decimal)Field(__k_LineAmount_ID); set => FieldSet(value, __k_LineAmount_ID); }
        public decimal LineDisc { get => (decimal)Field(__k_LineDisc_ID); set => FieldSet(value, __k_LineDisc_ID); }
        public decimal LinePercent { get => (decimal)Field(__k_LinePercent_ID); set => FieldSet(value, __k_LinePercent_ID); }
        public decimal PriceUnit { get => (decimal)Field(__k_PriceUnit_ID); set => FieldSet(value, __k_PriceUnit_ID); }
        public decimal PurchPrice { get => (decimal)Field(__k_PurchPrice_ID); set => FieldSet(value, __k_PurchPrice_ID); }
        public decimal ReceiveNow { get => (decimal)Field(__k_ReceiveNow_ID); set => FieldSet(value, __k_ReceiveNow_ID); }
        public long ProcurementCategory { get => (long)Field(__k_ProcurementCategory_ID); set => FieldSet(value, __k_ProcurementCategory_ID); }
        public string TaxGroup { get => (string)Field(__k_TaxGroup_ID); set => FieldSet(value, __k_TaxGroup_ID); }
        public string TaxItemGroup { get => (string)Field(__k_TaxItemGroup_ID); set => FieldSet(value, __k_TaxItemGroup_ID); }
        public string currencyCode { get => (string)Field(__k_currencyCode_ID); set => FieldSet(value, __k_currencyCode_ID); }
        public long DefaultDimension { get => (long)Field(__k_DefaultDimension_ID); set => FieldSet(value, __k_DefaultDimension_ID); }
        public long SourceDocumentLine { get => (long)Field(__k_SourceDocumentLine_ID); set => FieldSet(value, __k_SourceDocumentLine_ID); }
        public long PurchLineRecId { get => (long)Field(__k_PurchLineRecId_ID); set => FieldSet(value, __k_PurchLineRecId_ID); }
        public string OrigPurchId { get => (string)Field(__k_OrigPurchId_ID); set => FieldSet(value, __k_OrigPurchId_ID); }
        public long PurchaseLineLineNumber { get => (long)Field(__k_PurchaseLineLineNumber_ID); set => FieldSet(value, __k_PurchaseLineLineNumber_ID); }
    }
}
