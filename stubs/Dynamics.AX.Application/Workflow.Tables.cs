// Stand-in for the Dynamics 365 host: host tables of the workflow area (workflow configurations, participant tokens, positions, dimensions, ledgers, fiscal years, source document lines, charges, parm updates)
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class WorkflowTable : Common
    {
        public static readonly int __k_WorkflowTableId = Tablename2id("WorkflowTable");
        public static readonly int __k_TemplateName_ID = Fieldname2id(__k_WorkflowTableId, "TemplateName");
        public static readonly int __k_Name_ID = Fieldname2id(__k_WorkflowTableId, "Name");
        public static readonly int __k_DefaultWorkflow_ID = Fieldname2id(__k_WorkflowTableId, "DefaultWorkflow");
        public WorkflowTable() : base(__k_WorkflowTableId) { }
        public override Common makeRecord() => new WorkflowTable();
        public string TemplateName { get => (string)Field(__k_TemplateName_ID); set => FieldSet(value, __k_TemplateName_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public NoYes DefaultWorkflow { get => (NoYes)Field(__k_DefaultWorkflow_ID); set => FieldSet(value, __k_DefaultWorkflow_ID); }
    }

    public partial class WorkflowVersionTable : Common
    {
        public static readonly int __k_WorkflowVersionTableId = Tablename2id("WorkflowVersionTable");
        public static readonly int __k_WorkflowTable_ID = Fieldname2id(__k_WorkflowVersionTableId, "WorkflowTable");
        public static readonly int __k_ConfigurationId_ID = Fieldname2id(__k_WorkflowVersionTableId, "ConfigurationId");
        public static readonly int __k_Enabled_ID = Fieldname2id(__k_WorkflowVersionTableId, "Enabled");
        public WorkflowVersionTable() : base(__k_WorkflowVersionTableId) { }
        public override Common makeRecord() => new WorkflowVersionTable();
        public long WorkflowTable { get => (long)Field(__k_WorkflowTable_ID); set => FieldSet(value, __k_WorkflowTable_ID); }
        public string ConfigurationId { get => (string)Field(__k_ConfigurationId_ID); set => FieldSet(value, __k_ConfigurationId_ID); }
        public NoYes Enabled { get => (NoYes)Field(__k_Enabled_ID); set => FieldSet(value, __k_Enabled_ID); }
    }

    public partial class WorkflowParticipantExpenToken : Common
    {
        public static readonly int __k_WorkflowParticipantExpenTokenId = Tablename2id("WorkflowParticipantExpenToken");
        public static readonly int __k_DocumentType_ID = Fieldname2id(__k_WorkflowParticipantExpenTokenId, "DocumentType");
        public static readonly int __k_Name_ID = Fieldname2id(__k_WorkflowParticipantExpenTokenId, "Name");
        public static readonly int __k_Description_ID = Fieldname2id(__k_WorkflowParticipantExpenTokenId, "Description");
        public WorkflowParticipantExpenToken() : base(__k_WorkflowParticipantExpenTokenId) { }
        public override Common makeRecord() => new WorkflowParticipantExpenToken();
        public override bool SaveDataPerCompany => false;
        public WorkflowParticipantExpenDocumentType DocumentType { get => (WorkflowParticipantExpenDocumentType)Field(__k_DocumentType_ID); set => FieldSet(value, __k_DocumentType_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string Description { get => (string)Field(__k_Description_ID); set => FieldSet(value, __k_Description_ID); }
    }

    public partial class WorkflowParticipantExpenTokenLine : Common
    {
        public static readonly int __k_WorkflowParticipantExpenTokenLineId = Tablename2id("WorkflowParticipantExpenTokenLine");
        public static readonly int __k_WorkflowParticipantExpenToken_ID = Fieldname2id(__k_WorkflowParticipantExpenTokenLineId, "WorkflowParticipantExpenToken");
        public static readonly int __k_LegalEntity_ID = Fieldname2id(__k_WorkflowParticipantExpenTokenLineId, "LegalEntity");
        public static readonly int __k_ProjectDimensionAttributeSet_ID = Fieldname2id(__k_WorkflowParticipantExpenTokenLineId, "ProjectDimensionAttributeSet");
        public static readonly int __k_OrganizationDimensionAttributeSet_ID = Fieldname2id(__k_WorkflowParticipantExpenTokenLineId, "OrganizationDimensionAttributeSet");
        public WorkflowParticipantExpenTokenLine() : base(__k_WorkflowParticipantExpenTokenLineId) { }
        public override Common makeRecord() => new WorkflowParticipantExpenTokenLine();
        public override bool SaveDataPerCompany => false;
        public long WorkflowParticipantExpenToken { get => (long)Field(__k_WorkflowParticipantExpenToken_ID); set => FieldSet(value, __k_WorkflowParticipantExpenToken_ID); }
        public long LegalEntity { get => (long)Field(__k_LegalEntity_ID); set => FieldSet(value, __k_LegalEntity_ID); }
        public long ProjectDimensionAttributeSet { get => (long)Field(__k_ProjectDimensionAttributeSet_ID); set => FieldSet(value, __k_ProjectDimensionAttributeSet_ID); }
        public long OrganizationDimensionAttributeSet { get => (long)Field(__k_OrganizationDimensionAttributeSet_ID); set => FieldSet(value, __k_OrganizationDimensionAttributeSet_ID); }
    }

    public partial class HcmPosition : Common
    {
        public static readonly int __k_HcmPositionId = Tablename2id("HcmPosition");
        public static readonly int __k_PositionId_ID = Fieldname2id(__k_HcmPositionId, "PositionId");
        public static readonly int __k_Description_ID = Fieldname2id(__k_HcmPositionId, "Description");
        public HcmPosition() : base(__k_HcmPositionId) { }
        public override Common makeRecord() => new HcmPosition();
        public override bool SaveDataPerCompany => false;
        public string PositionId { get => (string)Field(__k_PositionId_ID); set => FieldSet(value, __k_PositionId_ID); }
        public string Description { get => (string)Field(__k_Description_ID); set => FieldSet(value, __k_Description_ID); }
    }

    public partial class HcmPositionWorkerAssignment : Common
    {
        public static readonly int __k_HcmPositionWorkerAssignmentId = Tablename2id("HcmPositionWorkerAssignment");
        public static readonly int __k_Position_ID = Fieldname2id(__k_HcmPositionWorkerAssignmentId, "Position");
        public static readonly int __k_Worker_ID = Fieldname2id(__k_HcmPositionWorkerAssignmentId, "Worker");
        public static readonly int __k_IsPrimaryPosition_ID = Fieldname2id(__k_HcmPositionWorkerAssignmentId, "IsPrimaryPosition");
        public HcmPositionWorkerAssignment() : base(__k_HcmPositionWorkerAssignmentId) { }
        public override Common makeRecord() => new HcmPositionWorkerAssignment();
        public override bool SaveDataPerCompany => false;
        public long Position { get => (long)Field(__k_Position_ID); set => FieldSet(value, __k_Position_ID); }
        public long Worker { get => (long)Field(__k_Worker_ID); set => FieldSet(value, __k_Worker_ID); }
        public NoYes IsPrimaryPosition { get => (NoYes)Field(__k_IsPrimaryPosition_ID); set => FieldSet(value, __k_IsPrimaryPosition_ID); }
    }

    public partial class HcmPositionHierarchy : Common
    {
        public static readonly int __k_HcmPositionHierarchyId = Tablename2id("HcmPositionHierarchy");
        public static readonly int __k_Position_ID = Fieldname2id(__k_HcmPositionHierarchyId, "Position");
        public static readonly int __k_ParentPosition_ID = Fieldname2id(__k_HcmPositionHierarchyId, "ParentPosition");
        public HcmPositionHierarchy() : base(__k_HcmPositionHierarchyId) { }
        public override Common makeRecord() => new HcmPositionHierarchy();
        public override bool SaveDataPerCompany => false;
        public long Position { get => (long)Field(__k_Position_ID); set => FieldSet(value, __k_Position_ID); }
        public long ParentPosition { get => (long)Field(__k_ParentPosition_ID); set => FieldSet(value, __k_ParentPosition_ID); }
    }

    public partial class DimensionAttribute : Common
    {
        public static readonly int __k_DimensionAttributeId = Tablename2id("DimensionAttribute");
        public static readonly int __k_Name_ID = Fieldname2id(__k_DimensionAttributeId, "Name");
        public static readonly int __k_Label_ID = Fieldname2id(__k_DimensionAttributeId, "Label");
        public DimensionAttribute() : base(__k_DimensionAttributeId) { }
        public override Common makeRecord() => new DimensionAttribute();
        public override bool SaveDataPerCompany => false;
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string Label { get => (string)Field(__k_Label_ID); set => FieldSet(value, __k_Label_ID); }
    }

    public partial class DimensionAttributeSetItem : Common
    {
        public static readonly int __k_DimensionAttributeSetItemId = Tablename2id("DimensionAttributeSetItem");
        public static readonly int __k_DimensionAttributeSet_ID = Fieldname2id(__k_DimensionAttributeSetItemId, "DimensionAttributeSet");
        public static readonly int __k_DimensionAttribute_ID = Fieldname2id(__k_DimensionAttributeSetItemId, "DimensionAttribute");
        public static readonly int __k_EnumerationValue_ID = Fieldname2id(__k_DimensionAttributeSetItemId, "EnumerationValue");
        public DimensionAttributeSetItem() : base(__k_DimensionAttributeSetItemId) { }
        public override Common makeRecord() => new DimensionAttributeSetItem();
        public override bool SaveDataPerCompany => false;
        public long DimensionAttributeSet { get => (long)Field(__k_DimensionAttributeSet_ID); set => FieldSet(value, __k_DimensionAttributeSet_ID); }
        public long DimensionAttribute { get => (long)Field(__k_DimensionAttribute_ID); set => FieldSet(value, __k_DimensionAttribute_ID); }
        public int EnumerationValue { get => (int)Field(__k_EnumerationValue_ID); set => FieldSet(value, __k_EnumerationValue_ID); }
    }

    public partial class DimensionAttributeValue : Common
    {
        public static readonly int __k_DimensionAttributeValueId = Tablename2id("DimensionAttributeValue");
        public static readonly int __k_DimensionAttribute_ID = Fieldname2id(__k_DimensionAttributeValueId, "DimensionAttribute");
        public static readonly int __k_DisplayValue_ID = Fieldname2id(__k_DimensionAttributeValueId, "DisplayValue");
        public static readonly int __k_Owner_ID = Fieldname2id(__k_DimensionAttributeValueId, "Owner");
        public DimensionAttributeValue() : base(__k_DimensionAttributeValueId) { }
        public override Common makeRecord() => new DimensionAttributeValue();
        public override bool SaveDataPerCompany => false;
        public long DimensionAttribute { get => (long)Field(__k_DimensionAttribute_ID); set => FieldSet(value, __k_DimensionAttribute_ID); }
        public string DisplayValue { get => (string)Field(__k_DisplayValue_ID); set => FieldSet(value, __k_DisplayValue_ID); }
        public long Owner { get => (long)Field(__k_Owner_ID); set => FieldSet(value, __k_Owner_ID); }
    }

    public partial class DimensionAttributeValueSetItemView : Common
    {
        public static readonly int __k_DimensionAttributeValueSetItemViewId = Tablename2id("DimensionAttributeValueSetItemView");
        public static readonly int __k_DimensionAttributeValueSet_ID = Fieldname2id(__k_DimensionAttributeValueSetItemViewId, "DimensionAttributeValueSet");
        public static readonly int __k_DimensionAttribute_ID = Fieldname2id(__k_DimensionAttributeValueSetItemViewId, "DimensionAttribute");
        public static readonly int __k_DimensionAttributeValue_ID = Fieldname2id(__k_DimensionAttributeValueSetItemViewId, "DimensionAttributeValue");
        public DimensionAttributeValueSetItemView() : base(__k_DimensionAttributeValueSetItemViewId) { }
        public override Common makeRecord() => new DimensionAttributeValueSetItemView();
        public override bool SaveDataPerCompany => false;
        public long DimensionAttributeValueSet { get => (long)Field(__k_DimensionAttributeValueSet_ID); set => FieldSet(value, __k_DimensionAttributeValueSet_ID); }
        public long DimensionAttribute { get => (long)Field(__k_DimensionAttribute_ID); set => FieldSet(value, __k_DimensionAttribute_ID); }
        public long DimensionAttributeValue { get => (long)Field(__k_DimensionAttributeValue_ID); set => FieldSet(value, __k_DimensionAttributeValue_ID); }
    }

    public partial class DimensionAttrValueLedgerOverride : Common
    {
        public static readonly int __k_DimensionAttrValueLedgerOverrideId = Tablename2id("DimensionAttrValueLedgerOverride");
        public static readonly int __k_DimensionAttributeValue_ID = Fieldname2id(__k_DimensionAttrValueLedgerOverrideId, "DimensionAttributeValue");
        public static readonly int __k_Ledger_ID = Fieldname2id(__k_DimensionAttrValueLedgerOverrideId, "Ledger");
        public static readonly int __k_Owner_ID = Fieldname2id(__k_DimensionAttrValueLedgerOverrideId, "Owner");
        public DimensionAttrValueLedgerOverride() : base(__k_DimensionAttrValueLedgerOverrideId) { }
        public override Common makeRecord() => new DimensionAttrValueLedgerOverride();
        public override bool SaveDataPerCompany => false;
        public long DimensionAttributeValue { get => (long)Field(__k_DimensionAttributeValue_ID); set => FieldSet(value, __k_DimensionAttributeValue_ID); }
        public long Ledger { get => (long)Field(__k_Ledger_ID); set => FieldSet(value, __k_Ledger_ID); }
        public long Owner { get => (long)Field(__k_Owner_ID); set => FieldSet(value, __k_Owner_ID); }
    }

    public partial class Ledger : Common
    {
        public static readonly int __k_LedgerId = Tablename2id("Ledger");
        public static readonly int __k_Name_ID = Fieldname2id(__k_LedgerId, "Name");
        public static readonly int __k_PrimaryForLegalEntity_ID = Fieldname2id(__k_LedgerId, "PrimaryForLegalEntity");
        public static readonly int __k_FiscalCalendar_ID = Fieldname2id(__k_LedgerId, "FiscalCalendar");
        public Ledger() : base(__k_LedgerId) { }
        public override Common makeRecord() => new Ledger();
        public override bool SaveDataPerCompany => false;
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public long PrimaryForLegalEntity { get => (long)Field(__k_PrimaryForLegalEntity_ID); set => FieldSet(value, __k_PrimaryForLegalEntity_ID); }
        public long FiscalCalendar { get => (long)Field(__k_FiscalCalendar_ID); set => FieldSet(value, __k_FiscalCalendar_ID); }
    }

    public partial class FiscalCalendarYear : Common
    {
        public static readonly int __k_FiscalCalendarYearId = Tablename2id("FiscalCalendarYear");
        public static readonly int __k_FiscalCalendar_ID = Fieldname2id(__k_FiscalCalendarYearId, "FiscalCalendar");
        public static readonly int __k_StartDate_ID = Fieldname2id(__k_FiscalCalendarYearId, "StartDate");
        public static readonly int __k_EndDate_ID = Fieldname2id(__k_FiscalCalendarYearId, "EndDate");
        public FiscalCalendarYear() : base(__k_FiscalCalendarYearId) { }
        public override Common makeRecord() => new FiscalCalendarYear();
        public override bool SaveDataPerCompany => false;
        public long FiscalCalendar { get => (long)Field(__k_FiscalCalendar_ID); set => FieldSet(value, __k_FiscalCalendar_ID); }
        public DateTime StartDate { get => (DateTime)Field(__k_StartDate_ID); set => FieldSet(value, __k_StartDate_ID); }
        public DateTime EndDate { get => (DateTime)Field(__k_EndDate_ID); set => FieldSet(value, __k_EndDate_ID); }
    }

    public partial class MarkupTrans : Common
    {
        public static readonly int __k_MarkupTransId = Tablename2id("MarkupTrans");
        public static readonly int __k_TransTableId_ID = Fieldname2id(__k_MarkupTransId, "TransTableId");
        public static readonly int __k_TransRecId_ID = Fieldname2id(__k_MarkupTransId, "TransRecId");
        public static readonly int __k_SourceDocumentLine_ID = Fieldname2id(__k_MarkupTransId, "SourceDocumentLine");
        public static readonly int __k_MarkupCode_ID = Fieldname2id(__k_MarkupTransId, "MarkupCode");
        public MarkupTrans() : base(__k_MarkupTransId) { }
        public override Common makeRecord() => new MarkupTrans();
        public int TransTableId { get => (int)Field(__k_TransTableId_ID); set => FieldSet(value, __k_TransTableId_ID); }
        public long TransRecId { get => (long)Field(__k_TransRecId_ID); set => FieldSet(value, __k_TransRecId_ID); }
        public long SourceDocumentLine { get => (long)Field(__k_SourceDocumentLine_ID); set => FieldSet(value, __k_SourceDocumentLine_ID); }
        public string MarkupCode { get => (string)Field(__k_MarkupCode_ID); set => FieldSet(value, __k_MarkupCode_ID); }
    }

    public partial class PurchParmUpdate : Common
    {
        public static readonly int __k_PurchParmUpdateId = Tablename2id("PurchParmUpdate");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_PurchParmUpdateId, "ParmId");
        public static readonly int __k_createdBy_ID = Fieldname2id(__k_PurchParmUpdateId, "createdBy");
        public PurchParmUpdate() : base(__k_PurchParmUpdateId) { }
        public override Common makeRecord() => new PurchParmUpdate();
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string createdBy { get => (string)Field(__k_createdBy_ID); set => FieldSet(value, __k_createdBy_ID); }
    }

    // ---- enums of the workflow area ----

    public enum WorkflowWorkItemStatus { Pending = 0, Completed = 1, Delegated = 2, Canceled = 3, Returned = 4 }
    public enum WorkflowTrackingStatus { Pending = 0, Completed = 1, Canceled = 2, Faulted = 3 }
    public enum WorkflowParticipantExpenDocumentType { Expense = 0, PurchReq = 1, VendInvoice = 2 }
    /// <summary>How the invoice number of a vendor invoice may repeat (VendParameters.CheckInvoice).</summary>
    public enum ReuseVoucher { AcceptDuplicate = 0, NoDuplicate = 1, NoDuplicateInYear = 2, WarnDuplicate = 3 }

    // ---- finds and members of the workflow area's tables ----

    public partial class WorkflowVersionTable
    {
        public static WorkflowVersionTable findActive(long workflowTable)
        {
            var v = new WorkflowVersionTable();
            v.Find(v.__tablehandle());
            v.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(v, __k_WorkflowTable_ID), new valueNode(workflowTable), 18), newBinNode(newFieldExpr(v, __k_Enabled_ID), new valueNode(NoYes.Yes), 18), 13), v);
            v.EndFind();
            return v;
        }
    }

    public partial class WorkflowParticipantExpenToken
    {
        public static WorkflowParticipantExpenToken findName(WorkflowParticipantExpenDocumentType documentType, string name)
        {
            var t = new WorkflowParticipantExpenToken();
            t.Find(t.__tablehandle());
            t.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(t, __k_DocumentType_ID), new valueNode(documentType), 18), newBinNode(newFieldExpr(t, __k_Name_ID), new valueNode(name), 18), 13), t);
            t.EndFind();
            return t;
        }
    }

    public partial class WorkflowParticipantExpenTokenLine
    {
        /// <summary>The token's line for a legal entity.</summary>
        public static WorkflowParticipantExpenTokenLine findTokenLine(long token, long legalEntity)
        {
            var l = new WorkflowParticipantExpenTokenLine();
            l.Find(l.__tablehandle());
            l.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(l, __k_WorkflowParticipantExpenToken_ID), new valueNode(token), 18), newBinNode(newFieldExpr(l, __k_LegalEntity_ID), new valueNode(legalEntity), 18), 13), l);
            l.EndFind();
            return l;
        }
    }

    public partial class HcmPosition
    {
        /// <summary>
        /// The forUpdate argument is ignored in this stub, so the record comes back without being
        /// selected for update, unlike the platform's HcmPosition::find, which calls
        /// selectForUpdate with it.
        /// </summary>
        public static HcmPosition find(long recId, bool forUpdate = false) => Lookup.First<HcmPosition>(Fieldname2id(__k_HcmPositionId, "RecId"), recId);
        public static HcmPosition findByPosition(string positionId) => Lookup.First<HcmPosition>(__k_PositionId_ID, positionId);
    }

    public partial class DimensionAttribute
    {
        /// <summary>The name shown to the user: its label, else its name.</summary>
        public string localizedName() => string.IsNullOrEmpty(Label) ? Name : Label;
    }

    public partial class Ledger
    {
        /// <summary>The ledger of the current company.</summary>
        public static long current() => Lookup.First<Ledger>(__k_PrimaryForLegalEntity_ID, CompanyInfo.current()).RecId;
        public static Ledger find(long recId) => Lookup.First<Ledger>(Fieldname2id(__k_LedgerId, "RecId"), recId);
    }

    public static partial class CompanyInfoHelper
    {
        /// <summary>The fiscal calendar of the current company's ledger.</summary>
        public static long fiscalCalendarRecId() => Ledger.find(Ledger.current()).FiscalCalendar;
    }

    public static partial class LedgerFiscalCalendar
    {
        private static FiscalCalendarYear yearOf(long calendar, DateTime date)
        {
            var y = new FiscalCalendarYear();
            y.Find(y.__tablehandle());
            y.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(y, FiscalCalendarYear.__k_FiscalCalendar_ID), new valueNode(calendar), 18),
                newBinNode(newBinNode(newFieldExpr(y, FiscalCalendarYear.__k_StartDate_ID), new valueNode(date), 17), newBinNode(newFieldExpr(y, FiscalCalendarYear.__k_EndDate_ID), new valueNode(date), 21), 13), 13), y);
            y.EndFind();
            return y;
        }

        /// <summary>The first day of the fiscal year that holds the date (the null date when there is none).</summary>
        public static DateTime findOpeningStartDateByDate(long calendar, Microsoft.Dynamics.Ax.Xpp.AxShared.Date date) => yearOf(calendar, date).StartDate;

        /// <summary>The last day of the fiscal year that holds the date (the null date when there is none).</summary>
        public static DateTime findClosingPeriodEndDateByDate(long calendar, Microsoft.Dynamics.Ax.Xpp.AxShared.Date date) => yearOf(calendar, date).EndDate;
    }

    public partial class VendInvoiceInfoTable
    {

        public static VendInvoiceInfoTable findRecId(long recId, bool forUpdate = false)
        {
            var t = Lookup.First<VendInvoiceInfoTable>(Fieldname2id(__k_VendInvoiceInfoTableId, "RecId"), recId);
            t.selectForUpdate(forUpdate);
            return t;
        }

        /// <summary>
        /// forUpdate is ignored in this stub, unlike the platform's find methods, which pass it to
        /// selectForUpdate. findRecId above does honor it, so code that needs to update a record
        /// should load it through findRecId.
        /// </summary>
        public static VendInvoiceInfoTable findSourceDocumentHeader(long sourceDocumentHeader, bool forUpdate = false) => Lookup.First<VendInvoiceInfoTable>(__k_SourceDocumentHeader_ID, sourceDocumentHeader);

        /// <summary>The pending invoice a journal was posted from: same parm id, purchase order and invoice number.</summary>
        public static VendInvoiceInfoTable findFromVendInvoiceJour(string purchId, string invoiceId, string parmId, bool forUpdate = false)
        {
            var t = new VendInvoiceInfoTable();
            t.Find(t.__tablehandle());
            t.FirstOnly();
            Where(newBinNode(newBinNode(newBinNode(newFieldExpr(t, __k_ParmId_ID), new valueNode(parmId), 18), newBinNode(newFieldExpr(t, __k_PurchId_ID), new valueNode(purchId), 18), 13),
                newBinNode(newFieldExpr(t, __k_Num_ID), new valueNode(invoiceId), 18), 13), t);
            t.EndFind();
            return t;
        }

        /// <summary>Sets the workflow approval status of an invoice.</summary>
        public static void setRequestStatus(long recId, VendInvoiceRequestStatus status)
        {
            ttsbegin();
            var t = findRecId(recId, true);
            if (t.RecId != 0)
            {
                t.RequestStatus = status;
                t.update();
            }
            ttscommit();
        }

        public VendTable vendTable_OrderAccount(bool forUpdate = false) => VendTable.find(OrderAccount, forUpdate);

        public CompanyInfo companyInfo() => Lookup.First<CompanyInfo>(CompanyInfo.__k_DataArea_ID, DataAreaId);

        /// <summary>The parm update that the invoice belongs to.</summary>
        public PurchParmUpdate purchParmUpdate(bool forUpdate = false) => Lookup.First<PurchParmUpdate>(PurchParmUpdate.__k_ParmId_ID, ParmId);

        /// <summary>An invoice can be submitted while it is a draft.</summary>
        public bool canSubmitToWorkflow() => RecId != 0 && RequestStatus == VendInvoiceRequestStatus.Draft;

        /// <summary>Moves an invoice from the active invoices to the saved ones.</summary>
        public static void moveFromActiveToSaved(VendInvoiceInfoTable invoice)
        {
            var t = findRecId(invoice.RecId, true);
            t.VendInvoiceSaveStatus = 1;
            t.doUpdate();
            invoice.VendInvoiceSaveStatus = 1;
        }

        public static void deleteParmUpdate(PurchParmUpdate parmUpdate)
        {
            var p = Lookup.First<PurchParmUpdate>(Fieldname2id(PurchParmUpdate.__k_PurchParmUpdateId, "RecId"), parmUpdate.RecId);
            if (p.RecId != 0) p.delete();
        }
    }

    public partial class VendInvoiceInfoLine
    {
    }

    public partial class VendInvoiceJour
    {
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendInvoiceJourId, "ParmId");
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
    }

    public partial class VendTrans
    {
        /// <summary>The invoice journal the transaction was posted by (same voucher and invoice).</summary>
        public VendInvoiceJour vendInvoiceJour()
        {
            var j = new VendInvoiceJour();
            j.Find(j.__tablehandle());
            j.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(j, VendInvoiceJour.__k_LedgerVoucher_ID), new valueNode(Voucher), 18), newBinNode(newFieldExpr(j, VendInvoiceJour.__k_InvoiceId_ID), new valueNode(Invoice), 18), 13), j);
            j.EndFind();
            return j;
        }
    }

    public partial class VendParameters
    {
        public static readonly int __k_CheckInvoice_ID = Fieldname2id(__k_VendParametersId, "CheckInvoice");
        public static readonly int __k_UseDocumentDate_ID = Fieldname2id(__k_VendParametersId, "UseDocumentDate");
        public ReuseVoucher CheckInvoice { get => (ReuseVoucher)Field(__k_CheckInvoice_ID); set => FieldSet(value, __k_CheckInvoice_ID); }
        public NoYes UseDocumentDate { get => (NoYes)Field(__k_UseDocumentDate_ID); set => FieldSet(value, __k_UseDocumentDate_ID); }
    }

    public partial class WorkflowTrackingStatusTable
    {
        public static readonly int __k_Document_ID = Fieldname2id(__k_WorkflowTrackingStatusTableId, "Document");
        public static readonly int __k_TrackingStatus_ID = Fieldname2id(__k_WorkflowTrackingStatusTableId, "TrackingStatus");
        /// <summary>The document's caption (for example the invoice number).</summary>
        public string Document { get => (string)Field(__k_Document_ID); set => FieldSet(value, __k_Document_ID); }
        public WorkflowTrackingStatus TrackingStatus { get => (WorkflowTrackingStatus)Field(__k_TrackingStatus_ID); set => FieldSet(value, __k_TrackingStatus_ID); }
    }

    public partial class WorkflowWorkItemTable
    {
        /// <summary>The record the work item is about, read in the work item's company.</summary>
        public Common getRecord()
        {
            Type type = XppTypes.Table(RefTableId);
            var record = type != null ? (Common)Activator.CreateInstance(type) : new Common(RefTableId);
            using (changecompany(string.IsNullOrEmpty(CompanyId) ? curext() : CompanyId))
            {
                record.Find(record.__tablehandle());
                record.FirstOnly();
                Where(newBinNode(newFieldExpr(record, Fieldname2id(record.__tablehandle(), "RecId")), new valueNode(RefRecId), 18), record);
                record.EndFind();
            }
            return record;
        }
    }
}
