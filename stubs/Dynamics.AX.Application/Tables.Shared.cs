// Stand-in for the Dynamics 365 host: host tables that several parts of the model read and write (lines, distributions, templates, workflow, documents).
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class AccountingDistribution : Common
    {
        /// <summary>
        /// Only the fields declared in each class of this file exist in this stub, while the
        /// application's tables carry many more fields. Code that reads or writes any other field
        /// of these tables has nothing to bind to here.
        /// </summary>
        public static readonly int __k_AccountingDistributionId = Tablename2id("AccountingDistribution");
        public static readonly int __k_SourceDocumentLine_ID = Fieldname2id(__k_AccountingDistributionId, "SourceDocumentLine");
        public static readonly int __k_SourceDocumentHeader_ID = Fieldname2id(__k_AccountingDistributionId, "SourceDocumentHeader");
        public static readonly int __k_AllocationFactor_ID = Fieldname2id(__k_AccountingDistributionId, "AllocationFactor");
        public static readonly int __k_LedgerDimension_ID = Fieldname2id(__k_AccountingDistributionId, "LedgerDimension");
        public static readonly int __k_ParentDistribution_ID = Fieldname2id(__k_AccountingDistributionId, "ParentDistribution");
        public static readonly int __k_TransactionCurrencyAmount_ID = Fieldname2id(__k_AccountingDistributionId, "TransactionCurrencyAmount");
        public AccountingDistribution() : base(__k_AccountingDistributionId) { }
        public override Common makeRecord() => new AccountingDistribution();
        public long SourceDocumentLine { get => (long)Field(__k_SourceDocumentLine_ID); set => FieldSet(value, __k_SourceDocumentLine_ID); }
        public long SourceDocumentHeader { get => (long)Field(__k_SourceDocumentHeader_ID); set => FieldSet(value, __k_SourceDocumentHeader_ID); }
        public decimal AllocationFactor { get => (decimal)Field(__k_AllocationFactor_ID); set => FieldSet(value, __k_AllocationFactor_ID); }
        public long LedgerDimension { get => (long)Field(__k_LedgerDimension_ID); set => FieldSet(value, __k_LedgerDimension_ID); }
        public long ParentDistribution { get => (long)Field(__k_ParentDistribution_ID); set => FieldSet(value, __k_ParentDistribution_ID); }
        public decimal TransactionCurrencyAmount { get => (decimal)Field(__k_TransactionCurrencyAmount_ID); set => FieldSet(value, __k_TransactionCurrencyAmount_ID); }
    }

    public partial class VendInvoiceInfoSubLine : Common
    {
        public static readonly int __k_VendInvoiceInfoSubLineId = Tablename2id("VendInvoiceInfoSubLine");
        public static readonly int __k_LineRefRecId_ID = Fieldname2id(__k_VendInvoiceInfoSubLineId, "LineRefRecId");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendInvoiceInfoSubLineId, "ParmId");
        public static readonly int __k_TableRefId_ID = Fieldname2id(__k_VendInvoiceInfoSubLineId, "TableRefId");
        public VendInvoiceInfoSubLine() : base(__k_VendInvoiceInfoSubLineId) { }
        public override Common makeRecord() => new VendInvoiceInfoSubLine();
        public long LineRefRecId { get => (long)Field(__k_LineRefRecId_ID); set => FieldSet(value, __k_LineRefRecId_ID); }
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
    }

    public partial class VendInvoiceInfoSubTable : Common
    {
        public static readonly int __k_VendInvoiceInfoSubTableId = Tablename2id("VendInvoiceInfoSubTable");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendInvoiceInfoSubTableId, "ParmId");
        public static readonly int __k_TableRefId_ID = Fieldname2id(__k_VendInvoiceInfoSubTableId, "TableRefId");
        public static readonly int __k_OrigPurchId_ID = Fieldname2id(__k_VendInvoiceInfoSubTableId, "OrigPurchId");
        public VendInvoiceInfoSubTable() : base(__k_VendInvoiceInfoSubTableId) { }
        public override Common makeRecord() => new VendInvoiceInfoSubTable();
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public string OrigPurchId { get => (string)Field(__k_OrigPurchId_ID); set => FieldSet(value, __k_OrigPurchId_ID); }
    }

    public partial class VendInvoiceTrans : Common
    {
        public static readonly int __k_VendInvoiceTransId = Tablename2id("VendInvoiceTrans");
        public static readonly int __k_InvoiceId_ID = Fieldname2id(__k_VendInvoiceTransId, "InvoiceId");
        public static readonly int __k_InvoiceDate_ID = Fieldname2id(__k_VendInvoiceTransId, "InvoiceDate");
        public static readonly int __k_PurchID_ID = Fieldname2id(__k_VendInvoiceTransId, "PurchID");
        public static readonly int __k_numberSequenceGroup_ID = Fieldname2id(__k_VendInvoiceTransId, "numberSequenceGroup");
        public static readonly int __k_InternalInvoiceId_ID = Fieldname2id(__k_VendInvoiceTransId, "InternalInvoiceId");
        public static readonly int __k_SourceDocumentLine_ID = Fieldname2id(__k_VendInvoiceTransId, "SourceDocumentLine");
        public static readonly int __k_Description_ID = Fieldname2id(__k_VendInvoiceTransId, "Description");
        public static readonly int __k_DiscAmount_ID = Fieldname2id(__k_VendInvoiceTransId, "DiscAmount");
        public static readonly int __k_LinePercent_ID = Fieldname2id(__k_VendInvoiceTransId, "LinePercent");
        public static readonly int __k_LineAmount_ID = Fieldname2id(__k_VendInvoiceTransId, "LineAmount");
        public static readonly int __k_Qty_ID = Fieldname2id(__k_VendInvoiceTransId, "Qty");
        public static readonly int __k_InventDimId_ID = Fieldname2id(__k_VendInvoiceTransId, "InventDimId");
        public static readonly int __k_LineNum_ID = Fieldname2id(__k_VendInvoiceTransId, "LineNum");
        public static readonly int __k_PriceUnit_ID = Fieldname2id(__k_VendInvoiceTransId, "PriceUnit");
        public static readonly int __k_PurchPrice_ID = Fieldname2id(__k_VendInvoiceTransId, "PurchPrice");
        public static readonly int __k_ProcurementCategory_ID = Fieldname2id(__k_VendInvoiceTransId, "ProcurementCategory");
        public static readonly int __k_ItemId_ID = Fieldname2id(__k_VendInvoiceTransId, "ItemId");
        public static readonly int __k_TaxGroup_ID = Fieldname2id(__k_VendInvoiceTransId, "TaxGroup");
        public static readonly int __k_TaxItemGroup_ID = Fieldname2id(__k_VendInvoiceTransId, "TaxItemGroup");
        public static readonly int __k_CurrencyCode_ID = Fieldname2id(__k_VendInvoiceTransId, "CurrencyCode");
        public static readonly int __k_DefaultDimension_ID = Fieldname2id(__k_VendInvoiceTransId, "DefaultDimension");
        public VendInvoiceTrans() : base(__k_VendInvoiceTransId) { }
        public override Common makeRecord() => new VendInvoiceTrans();
        public string InvoiceId { get => (string)Field(__k_InvoiceId_ID); set => FieldSet(value, __k_InvoiceId_ID); }
        public DateTime InvoiceDate { get => (DateTime)Field(__k_InvoiceDate_ID); set => FieldSet(value, __k_InvoiceDate_ID); }
        public string PurchID { get => (string)Field(__k_PurchID_ID); set => FieldSet(value, __k_PurchID_ID); }
        public string numberSequenceGroup { get => (string)Field(__k_numberSequenceGroup_ID); set => FieldSet(value, __k_numberSequenceGroup_ID); }
        public string InternalInvoiceId { get => (string)Field(__k_InternalInvoiceId_ID); set => FieldSet(value, __k_InternalInvoiceId_ID); }
        public long SourceDocumentLine { get => (long)Field(__k_SourceDocumentLine_ID); set => FieldSet(value, __k_SourceDocumentLine_ID); }
        public string Description { get => (string)Field(__k_Description_ID); set => FieldSet(value, __k_Description_ID); }
        public decimal DiscAmount { get => (decimal)Field(__k_DiscAmount_ID); set => FieldSet(value, __k_DiscAmount_ID); }
        public decimal LinePercent { get => (decimal)Field(__k_LinePercent_ID); set => FieldSet(value, __k_LinePercent_ID); }
        public decimal LineAmount { get => (decimal)Field(__k_LineAmount_ID); set => FieldSet(value, __k_LineAmount_ID); }
        public decimal Qty { get => (decimal)Field(__k_Qty_ID); set => FieldSet(value, __k_Qty_ID); }
        public string InventDimId { get => (string)Field(__k_InventDimId_ID); set => FieldSet(value, __k_InventDimId_ID); }
        public decimal LineNum { get => (decimal)Field(__k_LineNum_ID); set => FieldSet(value, __k_LineNum_ID); }
        public decimal PriceUnit { get => (decimal)Field(__k_PriceUnit_ID); set => FieldSet(value, __k_PriceUnit_ID); }
        public decimal PurchPrice { get => (decimal)Field(__k_PurchPrice_ID); set => FieldSet(value, __k_PurchPrice_ID); }
        public long ProcurementCategory { get => (long)Field(__k_ProcurementCategory_ID); set => FieldSet(value, __k_ProcurementCategory_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public string TaxGroup { get => (string)Field(__k_TaxGroup_ID); set => FieldSet(value, __k_TaxGroup_ID); }
        public string TaxItemGroup { get => (string)Field(__k_TaxItemGroup_ID); set => FieldSet(value, __k_TaxItemGroup_ID); }
        public string CurrencyCode { get => (string)Field(__k_CurrencyCode_ID); set => FieldSet(value, __k_CurrencyCode_ID); }
        public long DefaultDimension { get => (long)Field(__k_DefaultDimension_ID); set => FieldSet(value, __k_DefaultDimension_ID); }
    }

    public partial class VendTmpInvoiceInfoTable : Common
    {
        public static readonly int __k_VendTmpInvoiceInfoTableId = Tablename2id("VendTmpInvoiceInfoTable");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "ParmId");
        public static readonly int __k_TableRefId_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "TableRefId");
        public static readonly int __k_Num_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "Num");
        public static readonly int __k_InvoiceAccount_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "InvoiceAccount");
        public static readonly int __k_PurchId_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "PurchId");
        public static readonly int __k_DocumentDate_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "DocumentDate");
        public static readonly int __k_CurrencyCode_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "CurrencyCode");
        public static readonly int __k_Hold_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "Hold");
        public static readonly int __k_Ordering_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "Ordering");
        public static readonly int __k_VendInvoiceGroup_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "VendInvoiceGroup");
        public static readonly int __k_VendPaymentGroup_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "VendPaymentGroup");
        public static readonly int __k_VendInvoiceSaveStatus_ID = Fieldname2id(__k_VendTmpInvoiceInfoTableId, "VendInvoiceSaveStatus");
        public VendTmpInvoiceInfoTable() : base(__k_VendTmpInvoiceInfoTableId) { }
        public override Common makeRecord() => new VendTmpInvoiceInfoTable();
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public string Num { get => (string)Field(__k_Num_ID); set => FieldSet(value, __k_Num_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public DateTime DocumentDate { get => (DateTime)Field(__k_DocumentDate_ID); set => FieldSet(value, __k_DocumentDate_ID); }
        public string CurrencyCode { get => (string)Field(__k_CurrencyCode_ID); set => FieldSet(value, __k_CurrencyCode_ID); }
        public NoYes Hold { get => (NoYes)Field(__k_Hold_ID); set => FieldSet(value, __k_Hold_ID); }
        public DocumentStatus Ordering { get => (DocumentStatus)Field(__k_Ordering_ID); set => FieldSet(value, __k_Ordering_ID); }
        public string VendInvoiceGroup { get => (string)Field(__k_VendInvoiceGroup_ID); set => FieldSet(value, __k_VendInvoiceGroup_ID); }
        public string VendPaymentGroup { get => (string)Field(__k_VendPaymentGroup_ID); set => FieldSet(value, __k_VendPaymentGroup_ID); }
        public int VendInvoiceSaveStatus { get => (int)Field(__k_VendInvoiceSaveStatus_ID); set => FieldSet(value, __k_VendInvoiceSaveStatus_ID); }
    }

    public partial class VendTmpInvoiceInfoLine : Common
    {
        public static readonly int __k_VendTmpInvoiceInfoLineId = Tablename2id("VendTmpInvoiceInfoLine");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "ParmId");
        public static readonly int __k_TableRefId_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "TableRefId");
        public static readonly int __k_LineNum_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "LineNum");
        public static readonly int __k_OrigPurchId_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "OrigPurchId");
        public static readonly int __k_PurchaseLineLineNumber_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "PurchaseLineLineNumber");
        public static readonly int __k_Description_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "Description");
        public static readonly int __k_InventDimId_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "InventDimId");
        public static readonly int __k_ItemId_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "ItemId");
        public static readonly int __k_LineAmount_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "LineAmount");
        public static readonly int __k_LineDisc_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "LineDisc");
        public static readonly int __k_LinePercent_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "LinePercent");
        public static readonly int __k_ProcurementCategory_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "ProcurementCategory");
        public static readonly int __k_PurchPrice_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "PurchPrice");
        public static readonly int __k_ReceiveNow_ID = Fieldname2id(__k_VendTmpInvoiceInfoLineId, "ReceiveNow");
        public VendTmpInvoiceInfoLine() : base(__k_VendTmpInvoiceInfoLineId) { }
        public override Common makeRecord() => new VendTmpInvoiceInfoLine();
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public decimal LineNum { get => (decimal)Field(__k_LineNum_ID); set => FieldSet(value, __k_LineNum_ID); }
        public string OrigPurchId { get => (string)Field(__k_OrigPurchId_ID); set => FieldSet(value, __k_OrigPurchId_ID); }
        public long PurchaseLineLineNumber { get => (long)Field(__k_PurchaseLineLineNumber_ID); set => FieldSet(value, __k_PurchaseLineLineNumber_ID); }
        public string Description { get => (string)Field(__k_Description_ID); set => FieldSet(value, __k_Description_ID); }
        public string InventDimId { get => (string)Field(__k_InventDimId_ID); set => FieldSet(value, __k_InventDimId_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public decimal LineAmount { get => (decimal)Field(__k_LineAmount_ID); set => FieldSet(value, __k_LineAmount_ID); }
        public decimal LineDisc { get => (decimal)Field(__k_LineDisc_ID); set => FieldSet(value, __k_LineDisc_ID); }
        public decimal LinePercent { get => (decimal)Field(__k_LinePercent_ID); set => FieldSet(value, __k_LinePercent_ID); }
        public long ProcurementCategory { get => (long)Field(__k_ProcurementCategory_ID); set => FieldSet(value, __k_ProcurementCategory_ID); }
        public decimal PurchPrice { get => (decimal)Field(__k_PurchPrice_ID); set => FieldSet(value, __k_PurchPrice_ID); }
        public decimal ReceiveNow { get => (decimal)Field(__k_ReceiveNow_ID); set => FieldSet(value, __k_ReceiveNow_ID); }
    }

    public partial class InventDim : Common
    {
        public static readonly int __k_InventDimId = Tablename2id("InventDim");
        public static readonly int __k_inventDimId_ID = Fieldname2id(__k_InventDimId, "inventDimId");
        public static readonly int __k_InventSiteId_ID = Fieldname2id(__k_InventDimId, "InventSiteId");
        public static readonly int __k_InventLocationId_ID = Fieldname2id(__k_InventDimId, "InventLocationId");
        public InventDim() : base(__k_InventDimId) { }
        public override Common makeRecord() => new InventDim();
        public string inventDimId { get => (string)Field(__k_inventDimId_ID); set => FieldSet(value, __k_inventDimId_ID); }
        public string InventSiteId { get => (string)Field(__k_InventSiteId_ID); set => FieldSet(value, __k_InventSiteId_ID); }
        public string InventLocationId { get => (string)Field(__k_InventLocationId_ID); set => FieldSet(value, __k_InventLocationId_ID); }
    }

    public partial class SysWorkflowTable : Common
    {
        public static readonly int __k_SysWorkflowTableId = Tablename2id("SysWorkflowTable");
        public static readonly int __k_ContextRecId_ID = Fieldname2id(__k_SysWorkflowTableId, "ContextRecId");
        public static readonly int __k_ContextTableId_ID = Fieldname2id(__k_SysWorkflowTableId, "ContextTableId");
        public static readonly int __k_ContextCompanyId_ID = Fieldname2id(__k_SysWorkflowTableId, "ContextCompanyId");
        public static readonly int __k_WorkflowCorrelationId_ID = Fieldname2id(__k_SysWorkflowTableId, "WorkflowCorrelationId");
        public static readonly int __k_ParentCorrelationId_ID = Fieldname2id(__k_SysWorkflowTableId, "ParentCorrelationId");
        public SysWorkflowTable() : base(__k_SysWorkflowTableId) { }
        public override Common makeRecord() => new SysWorkflowTable();
        public override bool SaveDataPerCompany => false;
        public long ContextRecId { get => (long)Field(__k_ContextRecId_ID); set => FieldSet(value, __k_ContextRecId_ID); }
        public int ContextTableId { get => (int)Field(__k_ContextTableId_ID); set => FieldSet(value, __k_ContextTableId_ID); }
        public string ContextCompanyId { get => (string)Field(__k_ContextCompanyId_ID); set => FieldSet(value, __k_ContextCompanyId_ID); }
        public string WorkflowCorrelationId { get => (string)Field(__k_WorkflowCorrelationId_ID); set => FieldSet(value, __k_WorkflowCorrelationId_ID); }
        public string ParentCorrelationId { get => (string)Field(__k_ParentCorrelationId_ID); set => FieldSet(value, __k_ParentCorrelationId_ID); }
    }

    public partial class WorkflowWorkItemTable : Common
    {
        public static readonly int __k_WorkflowWorkItemTableId = Tablename2id("WorkflowWorkItemTable");
        public static readonly int __k_CorrelationId_ID = Fieldname2id(__k_WorkflowWorkItemTableId, "CorrelationId");
        public static readonly int __k_UserId_ID = Fieldname2id(__k_WorkflowWorkItemTableId, "UserId");
        public static readonly int __k_Status_ID = Fieldname2id(__k_WorkflowWorkItemTableId, "Status");
        public static readonly int __k_CompanyId_ID = Fieldname2id(__k_WorkflowWorkItemTableId, "CompanyId");
        public static readonly int __k_MenuItemName_ID = Fieldname2id(__k_WorkflowWorkItemTableId, "MenuItemName");
        public static readonly int __k_RefRecId_ID = Fieldname2id(__k_WorkflowWorkItemTableId, "RefRecId");
        public static readonly int __k_RefTableId_ID = Fieldname2id(__k_WorkflowWorkItemTableId, "RefTableId");
        public static readonly int __k_Subject_ID = Fieldname2id(__k_WorkflowWorkItemTableId, "Subject");
        public WorkflowWorkItemTable() : base(__k_WorkflowWorkItemTableId) { }
        public override Common makeRecord() => new WorkflowWorkItemTable();
        public override bool SaveDataPerCompany => false;
        public string CorrelationId { get => (string)Field(__k_CorrelationId_ID); set => FieldSet(value, __k_CorrelationId_ID); }
        public string UserId { get => (string)Field(__k_UserId_ID); set => FieldSet(value, __k_UserId_ID); }
        /// <summary>
        /// Status is typed as a plain int in this stub. In the application, this field is the
        /// WorkflowWorkItemStatus enum.
        /// </summary>
        public int Status { get => (int)Field(__k_Status_ID); set => FieldSet(value, __k_Status_ID); }
        public string CompanyId { get => (string)Field(__k_CompanyId_ID); set => FieldSet(value, __k_CompanyId_ID); }
        public string MenuItemName { get => (string)Field(__k_MenuItemName_ID); set => FieldSet(value, __k_MenuItemName_ID); }
        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
        public int RefTableId { get => (int)Field(__k_RefTableId_ID); set => FieldSet(value, __k_RefTableId_ID); }
        public string Subject { get => (string)Field(__k_Subject_ID); set => FieldSet(value, __k_Subject_ID); }
    }

    public partial class DocuRef : Common
    {
        public static readonly int __k_DocuRefId = Tablename2id("DocuRef");
        public static readonly int __k_RefTableId_ID = Fieldname2id(__k_DocuRefId, "RefTableId");
        public static readonly int __k_RefRecId_ID = Fieldname2id(__k_DocuRefId, "RefRecId");
        public static readonly int __k_RefCompanyId_ID = Fieldname2id(__k_DocuRefId, "RefCompanyId");
        public static readonly int __k_DefaultAttachment_ID = Fieldname2id(__k_DocuRefId, "DefaultAttachment");
        public static readonly int __k_Name_ID = Fieldname2id(__k_DocuRefId, "Name");
        public static readonly int __k_Notes_ID = Fieldname2id(__k_DocuRefId, "Notes");
        public DocuRef() : base(__k_DocuRefId) { }
        public override Common makeRecord() => new DocuRef();
        public int RefTableId { get => (int)Field(__k_RefTableId_ID); set => FieldSet(value, __k_RefTableId_ID); }
        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
        public string RefCompanyId { get => (string)Field(__k_RefCompanyId_ID); set => FieldSet(value, __k_RefCompanyId_ID); }
        public NoYes DefaultAttachment { get => (NoYes)Field(__k_DefaultAttachment_ID); set => FieldSet(value, __k_DefaultAttachment_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string Notes { get => (string)Field(__k_Notes_ID); set => FieldSet(value, __k_Notes_ID); }
    }

    public partial class VendInvoiceLineTemplate : Common
    {
        public static readonly int __k_VendInvoiceLineTemplateId = Tablename2id("VendInvoiceLineTemplate");
        public static readonly int __k_VendInvoiceTemplate_ID = Fieldname2id(__k_VendInvoiceLineTemplateId, "VendInvoiceTemplate");
        public static readonly int __k_Description_ID = Fieldname2id(__k_VendInvoiceLineTemplateId, "Description");
        public VendInvoiceLineTemplate() : base(__k_VendInvoiceLineTemplateId) { }
        public override Common makeRecord() => new VendInvoiceLineTemplate();
        public long VendInvoiceTemplate { get => (long)Field(__k_VendInvoiceTemplate_ID); set => FieldSet(value, __k_VendInvoiceTemplate_ID); }
        public string Description { get => (string)Field(__k_Description_ID); set => FieldSet(value, __k_Description_ID); }
    }

    public partial class VendInvoiceDistributionTemplate : Common
    {
        public static readonly int __k_VendInvoiceDistributionTemplateId = Tablename2id("VendInvoiceDistributionTemplate");
        public static readonly int __k_VendInvoiceLineTemplate_ID = Fieldname2id(__k_VendInvoiceDistributionTemplateId, "VendInvoiceLineTemplate");
        public static readonly int __k_Percentage_ID = Fieldname2id(__k_VendInvoiceDistributionTemplateId, "Percentage");
        public static readonly int __k_LedgerDimension_ID = Fieldname2id(__k_VendInvoiceDistributionTemplateId, "LedgerDimension");
        public VendInvoiceDistributionTemplate() : base(__k_VendInvoiceDistributionTemplateId) { }
        public override Common makeRecord() => new VendInvoiceDistributionTemplate();
        public long VendInvoiceLineTemplate { get => (long)Field(__k_VendInvoiceLineTemplate_ID); set => FieldSet(value, __k_VendInvoiceLineTemplate_ID); }
        public decimal Percentage { get => (decimal)Field(__k_Percentage_ID); set => FieldSet(value, __k_Percentage_ID); }
        public long LedgerDimension { get => (long)Field(__k_LedgerDimension_ID); set => FieldSet(value, __k_LedgerDimension_ID); }
    }

    public partial class ProjTable : Common
    {
        public static readonly int __k_ProjTableId = Tablename2id("ProjTable");
        public static readonly int __k_ProjId_ID = Fieldname2id(__k_ProjTableId, "ProjId");
        public static readonly int __k_Name_ID = Fieldname2id(__k_ProjTableId, "Name");
        public static readonly int __k_WorkerResponsible_ID = Fieldname2id(__k_ProjTableId, "WorkerResponsible");
        public static readonly int __k_WorkerResponsibleFinancial_ID = Fieldname2id(__k_ProjTableId, "WorkerResponsibleFinancial");
        public static readonly int __k_WorkerResponsibleSales_ID = Fieldname2id(__k_ProjTableId, "WorkerResponsibleSales");
        public ProjTable() : base(__k_ProjTableId) { }
        public override Common makeRecord() => new ProjTable();
        public string ProjId { get => (string)Field(__k_ProjId_ID); set => FieldSet(value, __k_ProjId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public long WorkerResponsible { get => (long)Field(__k_WorkerResponsible_ID); set => FieldSet(value, __k_WorkerResponsible_ID); }
        public long WorkerResponsibleFinancial { get => (long)Field(__k_WorkerResponsibleFinancial_ID); set => FieldSet(value, __k_WorkerResponsibleFinancial_ID); }
        public long WorkerResponsibleSales { get => (long)Field(__k_WorkerResponsibleSales_ID); set => FieldSet(value, __k_WorkerResponsibleSales_ID); }
    }

    public partial class VendInvoiceInfoLine_Asset : Common
    {
        public static readonly int __k_VendInvoiceInfoLine_AssetId = Tablename2id("VendInvoiceInfoLine_Asset");
        public static readonly int __k_VendInvoiceInfoLineRecId_ID = Fieldname2id(__k_VendInvoiceInfoLine_AssetId, "VendInvoiceInfoLineRecId");
        public static readonly int __k_AssetId_ID = Fieldname2id(__k_VendInvoiceInfoLine_AssetId, "AssetId");
        public static readonly int __k_AssetGroup_ID = Fieldname2id(__k_VendInvoiceInfoLine_AssetId, "AssetGroup");
        public static readonly int __k_AssetBookId_ID = Fieldname2id(__k_VendInvoiceInfoLine_AssetId, "AssetBookId");
        public static readonly int __k_CreateFixedAsset_ID = Fieldname2id(__k_VendInvoiceInfoLine_AssetId, "CreateFixedAsset");
        public VendInvoiceInfoLine_Asset() : base(__k_VendInvoiceInfoLine_AssetId) { }
        public override Common makeRecord() => new VendInvoiceInfoLine_Asset();
        public long VendInvoiceInfoLineRecId { get => (long)Field(__k_VendInvoiceInfoLineRecId_ID); set => FieldSet(value, __k_VendInvoiceInfoLineRecId_ID); }
        public string AssetId { get => (string)Field(__k_AssetId_ID); set => FieldSet(value, __k_AssetId_ID); }
        public string AssetGroup { get => (string)Field(__k_AssetGroup_ID); set => FieldSet(value, __k_AssetGroup_ID); }
        public string AssetBookId { get => (string)Field(__k_AssetBookId_ID); set => FieldSet(value, __k_AssetBookId_ID); }
        public NoYes CreateFixedAsset { get => (NoYes)Field(__k_CreateFixedAsset_ID); set => FieldSet(value, __k_CreateFixedAsset_ID); }
    }

    public partial class VendInvoiceInfoLine_Project : Common
    {
        public static readonly int __k_VendInvoiceInfoLine_ProjectId = Tablename2id("VendInvoiceInfoLine_Project");
        public static readonly int __k_VendInvoiceInfoLineRefRecId_ID = Fieldname2id(__k_VendInvoiceInfoLine_ProjectId, "VendInvoiceInfoLineRefRecId");
        public static readonly int __k_ProjId_ID = Fieldname2id(__k_VendInvoiceInfoLine_ProjectId, "ProjId");
        public static readonly int __k_ProjCategoryId_ID = Fieldname2id(__k_VendInvoiceInfoLine_ProjectId, "ProjCategoryId");
        public VendInvoiceInfoLine_Project() : base(__k_VendInvoiceInfoLine_ProjectId) { }
        public override Common makeRecord() => new VendInvoiceInfoLine_Project();
        public long VendInvoiceInfoLineRefRecId { get => (long)Field(__k_VendInvoiceInfoLineRefRecId_ID); set => FieldSet(value, __k_VendInvoiceInfoLineRefRecId_ID); }
        public string ProjId { get => (string)Field(__k_ProjId_ID); set => FieldSet(value, __k_ProjId_ID); }
        public string ProjCategoryId { get => (string)Field(__k_ProjCategoryId_ID); set => FieldSet(value, __k_ProjCategoryId_ID); }
    }
}
