// Stand-in for the Dynamics 365 host: vendor invoice tables the model's forms show (journals, templates, vendor transactions).
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class VendInvoiceTemplate : Common
    {
        public static readonly int __k_VendInvoiceTemplateId = Tablename2id("VendInvoiceTemplate");
        public static readonly int __k_TemplateName_ID = Fieldname2id(__k_VendInvoiceTemplateId, "TemplateName");
        public static readonly int __k_Description_ID = Fieldname2id(__k_VendInvoiceTemplateId, "Description");
        public static readonly int __k_InvoiceAccount_ID = Fieldname2id(__k_VendInvoiceTemplateId, "InvoiceAccount");
        public VendInvoiceTemplate() : base(__k_VendInvoiceTemplateId) { }
        public override Common makeRecord() => new VendInvoiceTemplate();
        public string TemplateName { get => (string)Field(__k_TemplateName_ID); set => FieldSet(value, __k_TemplateName_ID); }
        public string Description { get => (string)Field(__k_Description_ID); set => FieldSet(value, __k_Description_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
    }

    public partial class VendInvoiceStandardLineTemplate : Common
    {
        public static readonly int __k_VendInvoiceStandardLineTemplateId = Tablename2id("VendInvoiceStandardLineTemplate");
        public static readonly int __k_VendInvoiceTemplate_ID = Fieldname2id(__k_VendInvoiceStandardLineTemplateId, "VendInvoiceTemplate");
        public static readonly int __k_LineNumber_ID = Fieldname2id(__k_VendInvoiceStandardLineTemplateId, "LineNumber");
        public static readonly int __k_Description_ID = Fieldname2id(__k_VendInvoiceStandardLineTemplateId, "Description");
        public static readonly int __k_InventDimId_ID = Fieldname2id(__k_VendInvoiceStandardLineTemplateId, "InventDimId");
        public static readonly int __k_ItemId_ID = Fieldname2id(__k_VendInvoiceStandardLineTemplateId, "ItemId");
        public static readonly int __k_LineAmount_ID = Fieldname2id(__k_VendInvoiceStandardLineTemplateId, "LineAmount");
        public static readonly int __k_ProcurementCategory_ID = Fieldname2id(__k_VendInvoiceStandardLineTemplateId, "ProcurementCategory");
        public VendInvoiceStandardLineTemplate() : base(__k_VendInvoiceStandardLineTemplateId) { }
        public override Common makeRecord() => new VendInvoiceStandardLineTemplate();
        public long VendInvoiceTemplate { get => (long)Field(__k_VendInvoiceTemplate_ID); set => FieldSet(value, __k_VendInvoiceTemplate_ID); }
        public decimal LineNumber { get => (decimal)Field(__k_LineNumber_ID); set => FieldSet(value, __k_LineNumber_ID); }
        public string Description { get => (string)Field(__k_Description_ID); set => FieldSet(value, __k_Description_ID); }
        public string InventDimId { get => (string)Field(__k_InventDimId_ID); set => FieldSet(value, __k_InventDimId_ID); }
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public decimal LineAmount { get => (decimal)Field(__k_LineAmount_ID); set => FieldSet(value, __k_LineAmount_ID); }
        public long ProcurementCategory { get => (long)Field(__k_ProcurementCategory_ID); set => FieldSet(value, __k_ProcurementCategory_ID); }
    }

    public partial class VendInvoiceJour : Common
    {
        public static readonly int __k_VendInvoiceJourId = Tablename2id("VendInvoiceJour");
        public static readonly int __k_InvoiceId_ID = Fieldname2id(__k_VendInvoiceJourId, "InvoiceId");
        public static readonly int __k_InvoiceAccount_ID = Fieldname2id(__k_VendInvoiceJourId, "InvoiceAccount");
        public static readonly int __k_OrderAccount_ID = Fieldname2id(__k_VendInvoiceJourId, "OrderAccount");
        public static readonly int __k_InvoiceDate_ID = Fieldname2id(__k_VendInvoiceJourId, "InvoiceDate");
        public static readonly int __k_PurchId_ID = Fieldname2id(__k_VendInvoiceJourId, "PurchId");
        public static readonly int __k_SourceDocumentHeader_ID = Fieldname2id(__k_VendInvoiceJourId, "SourceDocumentHeader");
        public static readonly int __k_numberSequenceGroup_ID = Fieldname2id(__k_VendInvoiceJourId, "numberSequenceGroup");
        public static readonly int __k_InternalInvoiceId_ID = Fieldname2id(__k_VendInvoiceJourId, "InternalInvoiceId");
        public static readonly int __k_LedgerVoucher_ID = Fieldname2id(__k_VendInvoiceJourId, "LedgerVoucher");
        public static readonly int __k_InvoiceAmount_ID = Fieldname2id(__k_VendInvoiceJourId, "InvoiceAmount");
        public VendInvoiceJour() : base(__k_VendInvoiceJourId) { }
        public override Common makeRecord() => new VendInvoiceJour();
        public string InvoiceId { get => (string)Field(__k_InvoiceId_ID); set => FieldSet(value, __k_InvoiceId_ID); }
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public string OrderAccount { get => (string)Field(__k_OrderAccount_ID); set => FieldSet(value, __k_OrderAccount_ID); }
        public DateTime InvoiceDate { get => (DateTime)Field(__k_InvoiceDate_ID); set => FieldSet(value, __k_InvoiceDate_ID); }
        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public long SourceDocumentHeader { get => (long)Field(__k_SourceDocumentHeader_ID); set => FieldSet(value, __k_SourceDocumentHeader_ID); }
        public string numberSequenceGroup { get => (string)Field(__k_numberSequenceGroup_ID); set => FieldSet(value, __k_numberSequenceGroup_ID); }
        public string InternalInvoiceId { get => (string)Field(__k_InternalInvoiceId_ID); set => FieldSet(value, __k_InternalInvoiceId_ID); }
        public string LedgerVoucher { get => (string)Field(__k_LedgerVoucher_ID); set => FieldSet(value, __k_LedgerVoucher_ID); }
        public decimal InvoiceAmount { get => (decimal)Field(__k_InvoiceAmount_ID); set => FieldSet(value, __k_InvoiceAmount_ID); }
    }

    public partial class VendTrans : Common
    {
        public static readonly int __k_VendTransId = Tablename2id("VendTrans");
        public static readonly int __k_AccountNum_ID = Fieldname2id(__k_VendTransId, "AccountNum");
        public static readonly int __k_Invoice_ID = Fieldname2id(__k_VendTransId, "Invoice");
        public static readonly int __k_Voucher_ID = Fieldname2id(__k_VendTransId, "Voucher");
        public static readonly int __k_TransDate_ID = Fieldname2id(__k_VendTransId, "TransDate");
        public static readonly int __k_AmountCur_ID = Fieldname2id(__k_VendTransId, "AmountCur");
        public static readonly int __k_Approved_ID = Fieldname2id(__k_VendTransId, "Approved");
        public static readonly int __k_Approver_ID = Fieldname2id(__k_VendTransId, "Approver");
        public VendTrans() : base(__k_VendTransId) { }
        public override Common makeRecord() => new VendTrans();
        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public string Invoice { get => (string)Field(__k_Invoice_ID); set => FieldSet(value, __k_Invoice_ID); }
        public string Voucher { get => (string)Field(__k_Voucher_ID); set => FieldSet(value, __k_Voucher_ID); }
        public DateTime TransDate { get => (DateTime)Field(__k_TransDate_ID); set => FieldSet(value, __k_TransDate_ID); }
        public decimal AmountCur { get => (decimal)Field(__k_AmountCur_ID); set => FieldSet(value, __k_AmountCur_ID); }
        public NoYes Approved { get => (NoYes)Field(__k_Approved_ID); set => FieldSet(value, __k_Approved_ID); }
        public long Approver { get => (long)Field(__k_Approver_ID); set => FieldSet(value, __k_Approver_ID); }
    }

    public partial class VendInvoiceTotalAccountingDistributionSum : Common
    {
        public static readonly int __k_VendInvoiceTotalAccountingDistributionSumId = Tablename2id("VendInvoiceTotalAccountingDistributionSum");
        public static readonly int __k_SourceDocumentHeader_ID = Fieldname2id(__k_VendInvoiceTotalAccountingDistributionSumId, "SourceDocumentHeader");
        public static readonly int __k_TransactionCurrencyAmount_ID = Fieldname2id(__k_VendInvoiceTotalAccountingDistributionSumId, "TransactionCurrencyAmount");
        public VendInvoiceTotalAccountingDistributionSum() : base(__k_VendInvoiceTotalAccountingDistributionSumId) { }
        public override Common makeRecord() => new VendInvoiceTotalAccountingDistributionSum();
        public long SourceDocumentHeader { get => (long)Field(__k_SourceDocumentHeader_ID); set => FieldSet(value, __k_SourceDocumentHeader_ID); }
        public decimal TransactionCurrencyAmount { get => (decimal)Field(__k_TransactionCurrencyAmount_ID); set => FieldSet(value, __k_TransactionCurrencyAmount_ID); }
    }

    public partial class VendInvoiceInfoListPageView : Common
    {
        public static readonly int __k_VendInvoiceInfoListPageViewId = Tablename2id("VendInvoiceInfoListPageView");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendInvoiceInfoListPageViewId, "ParmId");
        public static readonly int __k_TableRefId_ID = Fieldname2id(__k_VendInvoiceInfoListPageViewId, "TableRefId");
        public static readonly int __k_Num_ID = Fieldname2id(__k_VendInvoiceInfoListPageViewId, "Num");
        public VendInvoiceInfoListPageView() : base(__k_VendInvoiceInfoListPageViewId) { }
        public override Common makeRecord() => new VendInvoiceInfoListPageView();
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public string Num { get => (string)Field(__k_Num_ID); set => FieldSet(value, __k_Num_ID); }
    }

    public partial class FormRunConfiguration : Common
    {
        public static readonly int __k_FormRunConfigurationId = Tablename2id("FormRunConfiguration");
        public static readonly int __k_Owner_ID = Fieldname2id(__k_FormRunConfigurationId, "Owner");
        public static readonly int __k_Scope_ID = Fieldname2id(__k_FormRunConfigurationId, "Scope");
        public static readonly int __k_LegalEntity_ID = Fieldname2id(__k_FormRunConfigurationId, "LegalEntity");
        public static readonly int __k_Name_ID = Fieldname2id(__k_FormRunConfigurationId, "Name");
        public static readonly int __k_PublishedFromConfiguration_ID = Fieldname2id(__k_FormRunConfigurationId, "PublishedFromConfiguration");
        public static readonly int __k_User_ID = Fieldname2id(__k_FormRunConfigurationId, "User");
        public FormRunConfiguration() : base(__k_FormRunConfigurationId) { }
        public override Common makeRecord() => new FormRunConfiguration();
        public override bool SaveDataPerCompany => false;
        public string Owner { get => (string)Field(__k_Owner_ID); set => FieldSet(value, __k_Owner_ID); }
        public int Scope { get => (int)Field(__k_Scope_ID); set => FieldSet(value, __k_Scope_ID); }
        public long LegalEntity { get => (long)Field(__k_LegalEntity_ID); set => FieldSet(value, __k_LegalEntity_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public long PublishedFromConfiguration { get => (long)Field(__k_PublishedFromConfiguration_ID); set => FieldSet(value, __k_PublishedFromConfiguration_ID); }
        public string User { get => (string)Field(__k_User_ID); set => FieldSet(value, __k_User_ID); }
    }

    public partial class TmpIdRef : Common
    {
        public static readonly int __k_TmpIdRefId = Tablename2id("TmpIdRef");
        public static readonly int __k_Name_ID = Fieldname2id(__k_TmpIdRefId, "Name");
        public static readonly int __k_RefTableId_ID = Fieldname2id(__k_TmpIdRefId, "RefTableId");
        public static readonly int __k_RefRecId_ID = Fieldname2id(__k_TmpIdRefId, "RefRecId");
        public TmpIdRef() : base(__k_TmpIdRefId) { }
        public override Common makeRecord() => new TmpIdRef();
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public int RefTableId { get => (int)Field(__k_RefTableId_ID); set => FieldSet(value, __k_RefTableId_ID); }
        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
    }
}

namespace Dynamics.AX.Application
{
    public enum SysAppCRUDOperation { Read = 0, CrudModeCreate = 1, CrudModeUpdate = 2, Insert = 3, Update = 4, Delete = 5 }

    public partial class VendInvoiceTemplate
    {
        public static VendInvoiceTemplate findByTemplateName(string templateName, bool forUpdate = false) => Lookup.First<VendInvoiceTemplate>(__k_TemplateName_ID, templateName);

        /// <summary>Saves a pending invoice as a template: the header's account and one standard line template per invoice line.</summary>
        public static bool saveFromVendInvoiceInfoTable(string templateName, string description, VendInvoiceInfoTable invoice)
        {
            ttsbegin();
            var template = new VendInvoiceTemplate { TemplateName = templateName, Description = description, InvoiceAccount = invoice.InvoiceAccount };
            template.insert();
            var line = new VendInvoiceInfoLine();
            line.Search(line.__tablehandle());
            Where(newBinNode(newBinNode(newFieldExpr(line, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(invoice.ParmId), 18),
                newBinNode(newFieldExpr(line, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(invoice.TableRefId), 18), 13), line);
            while (line.NextRec())
                VendInvoiceStandardLineTemplate.createFromVendInvoiceLine(template.RecId, line);
            ttscommit();
            return true;
        }
    }

    public partial class VendTrans
    {
        /// <summary>
        /// forUpdate is ignored in this stub, so the record is never selected for update, whereas
        /// the platform's VendTrans::find selects it for update when forUpdate is true.
        /// </summary>
        public static VendTrans find(long recId, bool forUpdate = false) => Lookup.First<VendTrans>(Fieldname2id(__k_VendTransId, "RecId"), recId);
    }

    public partial class VendInvoiceJour
    {
        public static VendInvoiceJour findSourceDocumentHeader(long sourceDocumentHeader, bool forUpdate = false) => Lookup.First<VendInvoiceJour>(__k_SourceDocumentHeader_ID, sourceDocumentHeader);

        /// <summary>The vendor transaction the journal posted (same voucher and invoice).</summary>
        public VendTrans vendTrans(bool forUpdate = false)
        {
            var t = new VendTrans();
            t.Find(t.__tablehandle());
            t.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(t, VendTrans.__k_Voucher_ID), new valueNode(LedgerVoucher), 18),
                newBinNode(newFieldExpr(t, VendTrans.__k_Invoice_ID), new valueNode(InvoiceId), 18), 13), t);
            t.EndFind();
            t.selectForUpdate(forUpdate);
            return t;
        }
    }

    public partial class TmpIdRef
    {
        /// <summary>
        /// The body is empty in this stub, so this buffer keeps its own data and the argument is
        /// unused; in the platform, setTmpData makes this temporary buffer share the temporary
        /// table data of the buffer passed in.
        /// </summary>
        public void setTmpData(Common other) { }
    }
}
