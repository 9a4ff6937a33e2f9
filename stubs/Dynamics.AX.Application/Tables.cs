// Stand-in for the Dynamics 365 host: the host tables the model reads and writes, with the fields it uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class VendTable : Common
    {
        public static readonly int __k_VendTableId = Tablename2id("VendTable");
        public static readonly int __k_AccountNum_ID = Fieldname2id(__k_VendTableId, "AccountNum");
        public static readonly int __k_VendGroup_ID = Fieldname2id(__k_VendTableId, "VendGroup");
        public VendTable() : base(__k_VendTableId) { }
        public override Common makeRecord() => new VendTable();
        public string AccountNum { get => (string)Field(__k_AccountNum_ID); set => FieldSet(value, __k_AccountNum_ID); }
        public string VendGroup { get => (string)Field(__k_VendGroup_ID); set => FieldSet(value, __k_VendGroup_ID); }
        public static readonly int __k_MainContactWorker_ID = Fieldname2id(__k_VendTableId, "MainContactWorker");
        public long MainContactWorker { get => (long)Field(__k_MainContactWorker_ID); set => FieldSet(value, __k_MainContactWorker_ID); }

        /// <summary>
        /// The forUpdate argument is ignored, so the returned record is never selected for update,
        /// whereas the platform's VendTable::find selects it for update when forUpdate is true.
        /// vendTable_InvoiceAccount passes its own forUpdate through to this method, so that
        /// argument has no effect either.
        /// </summary>
        public static VendTable find(string accountNum, bool forUpdate = false) => Lookup.First<VendTable>(__k_AccountNum_ID, accountNum);
    }

    /// <summary>The pending vendor invoice header; insert, update, validateWrite, modifiedField and
    /// determineAccessToWorkflowActions run through the CoC lists the model adds to.</summary>
    public partial class VendInvoiceInfoTable : Common
    {
        public static readonly int __k_VendInvoiceInfoTableId = Tablename2id("VendInvoiceInfoTable");
        public static readonly int __k_InvoiceAccount_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "InvoiceAccount");
        public static readonly int __k_OrderAccount_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "OrderAccount");
        public static readonly int __k_Num_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "Num");
        public static readonly int __k_PurchId_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "PurchId");
        public static readonly int __k_ParmJobStatus_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "ParmJobStatus");
        public static readonly int __k_ParmId_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "ParmId");
        public static readonly int __k_TableRefId_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "TableRefId");
        public static readonly int __k_Ordering_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "Ordering");
        public static readonly int __k_DocumentDate_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "DocumentDate");
        public static readonly int __k_ImportedAmount_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "ImportedAmount");
        public static readonly int __k_ImportedSalesTax_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "ImportedSalesTax");
        public static readonly int __k_VendBankAccountID_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "VendBankAccountID");
        public static readonly int __k_NumberSequenceGroup_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "NumberSequenceGroup");
        public static readonly int __k_LedgerVoucher_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "LedgerVoucher");
        public static readonly int __k_SourceDocumentHeader_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "SourceDocumentHeader");
        public static readonly int __k_TransDate_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "TransDate");
        public static readonly int __k_RequestStatus_ID = Fieldname2id(__k_VendInvoiceInfoTableId, "RequestStatus");
        public VendInvoiceInfoTable() : base(__k_VendInvoiceInfoTableId) { }
        public override Common makeRecord() => new VendInvoiceInfoTable();
        public string InvoiceAccount { get => (string)Field(__k_InvoiceAccount_ID); set => FieldSet(value, __k_InvoiceAccount_ID); }
        public string OrderAccount { get => (string)Field(__k_OrderAccount_ID); set => FieldSet(value, __k_OrderAccount_ID); }
        public string Num { get => (string)Field(__k_Num_ID); set => FieldSet(value, __k_Num_ID); }
        public string PurchId { get => (string)Field(__k_PurchId_ID); set => FieldSet(value, __k_PurchId_ID); }
        public ParmJobStatus ParmJobStatus { get => (ParmJobStatus)Field(__k_ParmJobStatus_ID); set => FieldSet(value, __k_ParmJobStatus_ID); }
        public string ParmId { get => (string)Field(__k_ParmId_ID); set => FieldSet(value, __k_ParmId_ID); }
        public string TableRefId { get => (string)Field(__k_TableRefId_ID); set => FieldSet(value, __k_TableRefId_ID); }
        public DocumentStatus Ordering { get => (DocumentStatus)Field(__k_Ordering_ID); set => FieldSet(value, __k_Ordering_ID); }
        public DateTime DocumentDate { get => (DateTime)Field(__k_DocumentDate_ID); set => FieldSet(value, __k_DocumentDate_ID); }
        public decimal ImportedAmount { get => (decimal)Field(__k_ImportedAmount_ID); set => FieldSet(value, __k_ImportedAmount_ID); }
        public decimal ImportedSalesTax { get => (decimal)Field(__k_ImportedSalesTax_ID); set => FieldSet(value, __k_ImportedSalesTax_ID); }
        public string VendBankAccountID { get => (string)Field(__k_VendBankAccountID_ID); set => FieldSet(value, __k_VendBankAccountID_ID); }
        public string NumberSequenceGroup { get => (string)Field(__k_NumberSequenceGroup_ID); set => FieldSet(value, __k_NumberSequenceGroup_ID); }
        public string LedgerVoucher { get => (string)Field(__k_LedgerVoucher_ID); set => FieldSet(value, __k_LedgerVoucher_ID); }
        public long SourceDocumentHeader { get => (long)Field(__k_SourceDocumentHeader_ID); set => FieldSet(value, __k_SourceDocumentHeader_ID); }
        public DateTime TransDate { get => (DateTime)Field(__k_TransDate_ID); set => FieldSet(value, __k_TransDate_ID); }
        public VendInvoiceRequestStatus RequestStatus { get => (VendInvoiceRequestStatus)Field(__k_RequestStatus_ID); set => FieldSet(value, __k_RequestStatus_ID); }

        public VendTable vendTable_InvoiceAccount(bool forUpdate = false) => VendTable.find(InvoiceAccount, forUpdate);
        public new VendInvoiceInfoTable orig() => (VendInvoiceInfoTable)base.orig();
        public string ledgerVoucher() => LedgerVoucher;

        public delegate bool __n842d714b8ab406aa412b94a8(VendInvoiceInfoTable _this);
        public delegate void __n43208a75275c789715c17c12(VendInvoiceInfoTable _this, bool _defaultRelatedTables);
        public delegate void __nc0fe3d26205d515749671bea(VendInvoiceInfoTable _this);
        public delegate bool __n6593f0328783d568804daa6d(VendInvoiceInfoTable _this, string _action);
        public delegate void __n3c4a1879515ee6ff1f7caed7(VendInvoiceInfoTable _this, int _fieldId);

        public override bool validateWrite() => CoCChain.Run(this, "validateWrite", VendInvoiceInfoTableCoCHelper.validateWriteList, VendInvoiceInfoTableCoCHelper.validateWriteTypeList, d => d(this), () => base.validateWrite());
        public override void insert() => insert(true);
        public void insert(bool _defaultRelatedTables) => CoCChain.Run(this, "insert", VendInvoiceInfoTableCoCHelper.insertList, VendInvoiceInfoTableCoCHelper.insertTypeList, d => d(this, _defaultRelatedTables), () => base.insert());
        public override void update() => CoCChain.Run(this, "update", VendInvoiceInfoTableCoCHelper.updateList, VendInvoiceInfoTableCoCHelper.updateTypeList, d => d(this), () => base.update());
        public override void modifiedField(int _fieldId) => CoCChain.Run(this, "modifiedField", VendInvoiceInfoTableCoCHelper.modifiedFieldList, VendInvoiceInfoTableCoCHelper.modifiedFieldTypeList, d => d(this, _fieldId), () => base.modifiedField(_fieldId));
        public bool determineAccessToWorkflowActions(string _action) => CoCChain.Run(this, "determineAccessToWorkflowActions", VendInvoiceInfoTableCoCHelper.determineAccessToWorkflowActionsList, VendInvoiceInfoTableCoCHelper.determineAccessToWorkflowActionsTypeList, d => d(this, _action), () => true);

        public partial class VendInvoiceInfoTableCoCHelper
        {
            public static System.Collections.Generic.List<__n842d714b8ab406aa412b94a8> validateWriteList = new System.Collections.Generic.List<__n842d714b8ab406aa412b94a8>();
            public static System.Collections.Generic.List<Type> validateWriteTypeList = new System.Collections.Generic.List<Type>();
            public static System.Collections.Generic.List<__n43208a75275c789715c17c12> insertList = new System.Collections.Generic.List<__n43208a75275c789715c17c12>();
            public static System.Collections.Generic.List<Type> insertTypeList = new System.Collections.Generic.List<Type>();
            public static System.Collections.Generic.List<__nc0fe3d26205d515749671bea> updateList = new System.Collections.Generic.List<__nc0fe3d26205d515749671bea>();
            public static System.Collections.Generic.List<Type> updateTypeList = new System.Collections.Generic.List<Type>();
            public static System.Collections.Generic.List<__n6593f0328783d568804daa6d> determineAccessToWorkflowActionsList = new System.Collections.Generic.List<__n6593f0328783d568804daa6d>();
            public static System.Collections.Generic.List<Type> determineAccessToWorkflowActionsTypeList = new System.Collections.Generic.List<Type>();
            public static System.Collections.Generic.List<__n3c4a1879515ee6ff1f7caed7> modifiedFieldList = new System.Collections.Generic.List<__n3c4a1879515ee6ff1f7caed7>();
            public static System.Collections.Generic.List<Type> modifiedFieldTypeList = new System.Collections.Generic.List<Type>();

            /// <summary>next of validateWrite.</summary>
            public static bool __na49bab703ea80748792ed031(VendInvoiceInfoTable instance) => CoCChain.Next(instance, "validateWrite", validateWriteList, validateWriteTypeList, d => d(instance), () => instance.baseValidateWrite());
            /// <summary>next of insert.</summary>
            public static void __n46720a636037894659642cf8(VendInvoiceInfoTable instance, bool _defaultRelatedTables, bool _isDefault) => CoCChain.Next(instance, "insert", insertList, insertTypeList, d => d(instance, _defaultRelatedTables), () => instance.baseInsert());
            /// <summary>next of update.</summary>
            public static void __n32602140ce0e22558b25fdd0(VendInvoiceInfoTable instance) => CoCChain.Next(instance, "update", updateList, updateTypeList, d => d(instance), () => instance.baseUpdate());
            /// <summary>next of determineAccessToWorkflowActions.</summary>
            public static bool __n0fd553845ddc6ebcf5a5cd00(VendInvoiceInfoTable instance, string _action) => CoCChain.Next(instance, "determineAccessToWorkflowActions", determineAccessToWorkflowActionsList, determineAccessToWorkflowActionsTypeList, d => d(instance, _action), () => true);
            /// <summary>next of modifiedField.</summary>
            public static void __nb21526bccfbf4889e08fa2e2(VendInvoiceInfoTable instance, int _fieldId) => CoCChain.Next(instance, "modifiedField", modifiedFieldList, modifiedFieldTypeList, d => d(instance, _fieldId), () => instance.baseModifiedField(_fieldId));
        }

        private bool baseValidateWrite() => base.validateWrite();
        private void baseInsert() => base.insert();
        private void baseUpdate() => base.update();
        private void baseModifiedField(int fieldId) => base.modifiedField(fieldId);
    }

    /// <summary>A table map over vendor document headers; VendInvoiceInfoTable is one.</summary>
    public partial class VendDocumentTableMap : Common
    {
        public VendDocumentTableMap() : base(Tablename2id("VendDocumentTableMap")) { }
    }

    public partial class VendBankAccount : Common
    {
        public static readonly int __k_VendBankAccountId = Tablename2id("VendBankAccount");
        public static readonly int __k_VendAccount_ID = Fieldname2id(__k_VendBankAccountId, "VendAccount");
        public static readonly int __k_AccountID_ID = Fieldname2id(__k_VendBankAccountId, "AccountID");
        public static readonly int __k_BankIBAN_ID = Fieldname2id(__k_VendBankAccountId, "BankIBAN");
        public VendBankAccount() : base(__k_VendBankAccountId) { }
        public override Common makeRecord() => new VendBankAccount();
        public string VendAccount { get => (string)Field(__k_VendAccount_ID); set => FieldSet(value, __k_VendAccount_ID); }
        public string AccountID { get => (string)Field(__k_AccountID_ID); set => FieldSet(value, __k_AccountID_ID); }
        public string BankIBAN { get => (string)Field(__k_BankIBAN_ID); set => FieldSet(value, __k_BankIBAN_ID); }
    }

    /// <summary>One row per legal entity; shared across companies.</summary>
    public partial class CompanyInfo : Common
    {
        public static readonly int __k_CompanyInfoId = Tablename2id("CompanyInfo");
        public static readonly int __k_DataArea_ID = Fieldname2id(__k_CompanyInfoId, "DataArea");
        public static readonly int __k_Name_ID = Fieldname2id(__k_CompanyInfoId, "Name");
        public CompanyInfo() : base(__k_CompanyInfoId) { }
        public override Common makeRecord() => new CompanyInfo();
        public override bool SaveDataPerCompany => false;
        public string DataArea { get => (string)Field(__k_DataArea_ID); set => FieldSet(value, __k_DataArea_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
    }

    /// <summary>Business event inbox rows, per company.</summary>
    public partial class EventInboxData : Common
    {
        public static readonly int __k_EventInboxDataId = Tablename2id("EventInboxData");
        public static readonly int __k_Data_ID = Fieldname2id(__k_EventInboxDataId, "Data");
        public EventInboxData() : base(__k_EventInboxDataId) { }
        public override Common makeRecord() => new EventInboxData();
        public string Data { get => (string)Field(__k_Data_ID); set => FieldSet(value, __k_Data_ID); }
    }

    public enum VendInvoiceRequestStatus { Draft = 0, None = 0, InReview = 1, Approved = 2, Rejected = 3, PendingCancellation = 4, Cancelled = 5, PendingComplete = 6 }
    public enum DocumentStatus { None = 0, Quotation = 1, PurchaseOrder = 2, Confirmation = 3, PackingSlip = 5, Invoice = 6, ApproveJournal = 14 }
    public enum PurchUpdate { All = 0, Ordered = 1, ReceiveNow = 2, PackingSlip = 3 }
    public enum ParmJobStatus { Waiting = 0, Executed = 1, ContainErrors = 2 }
    public enum EnableDisable { Enable = 0, Disable = 1 }
    public enum DMFTransferStatus { NotStarted = 0, Completed = 1, Error = 2, Validated = 3, Duplicate = 4 }
    public enum WorkflowTrackingType { Creation = 0, Submission = 1, Completion = 2, Approval = 4, Rejection = 19, Delegation = 5, Cancellation = 6, RequestChange = 7, Resubmission = 8, Escalation = 9, Return = 10 }
}
