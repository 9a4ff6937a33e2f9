// Stand-in for the Dynamics 365 host: workflow tracking, people and organisation tables the model's forms read.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class WorkflowTrackingTable : Common
    {
        public static readonly int __k_WorkflowTrackingTableId = Tablename2id("WorkflowTrackingTable");
        public static readonly int __k_TrackingContext_ID = Fieldname2id(__k_WorkflowTrackingTableId, "TrackingContext");
        public static readonly int __k_TrackingType_ID = Fieldname2id(__k_WorkflowTrackingTableId, "TrackingType");
        public static readonly int __k_User_ID = Fieldname2id(__k_WorkflowTrackingTableId, "User");
        public static readonly int __k_WorkflowTrackingStatusTable_ID = Fieldname2id(__k_WorkflowTrackingTableId, "WorkflowTrackingStatusTable");
        public static readonly int __k_Name_ID = Fieldname2id(__k_WorkflowTrackingTableId, "Name");
        public static readonly int __k_createdDateTime_ID = Fieldname2id(__k_WorkflowTrackingTableId, "createdDateTime");
        public WorkflowTrackingTable() : base(__k_WorkflowTrackingTableId) { }
        public override Common makeRecord() => new WorkflowTrackingTable();
        public override bool SaveDataPerCompany => false;
        public int TrackingContext { get => (int)Field(__k_TrackingContext_ID); set => FieldSet(value, __k_TrackingContext_ID); }
        public WorkflowTrackingType TrackingType { get => (WorkflowTrackingType)Field(__k_TrackingType_ID); set => FieldSet(value, __k_TrackingType_ID); }
        public string User { get => (string)Field(__k_User_ID); set => FieldSet(value, __k_User_ID); }
        public long WorkflowTrackingStatusTable { get => (long)Field(__k_WorkflowTrackingStatusTable_ID); set => FieldSet(value, __k_WorkflowTrackingStatusTable_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime createdDateTime { get => (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)Field(__k_createdDateTime_ID); set => FieldSet(value, __k_createdDateTime_ID); }
    }

    public partial class WorkflowTrackingStatusTable : Common
    {
        public static readonly int __k_WorkflowTrackingStatusTableId = Tablename2id("WorkflowTrackingStatusTable");
        public static readonly int __k_ContextRecId_ID = Fieldname2id(__k_WorkflowTrackingStatusTableId, "ContextRecId");
        public static readonly int __k_ContextTableId_ID = Fieldname2id(__k_WorkflowTrackingStatusTableId, "ContextTableId");
        public static readonly int __k_ContextCompanyId_ID = Fieldname2id(__k_WorkflowTrackingStatusTableId, "ContextCompanyId");
        public static readonly int __k_DocumentType_ID = Fieldname2id(__k_WorkflowTrackingStatusTableId, "DocumentType");
        public static readonly int __k_CorrelationId_ID = Fieldname2id(__k_WorkflowTrackingStatusTableId, "CorrelationId");
        public WorkflowTrackingStatusTable() : base(__k_WorkflowTrackingStatusTableId) { }
        public override Common makeRecord() => new WorkflowTrackingStatusTable();
        public override bool SaveDataPerCompany => false;
        public long ContextRecId { get => (long)Field(__k_ContextRecId_ID); set => FieldSet(value, __k_ContextRecId_ID); }
        public int ContextTableId { get => (int)Field(__k_ContextTableId_ID); set => FieldSet(value, __k_ContextTableId_ID); }
        public string ContextCompanyId { get => (string)Field(__k_ContextCompanyId_ID); set => FieldSet(value, __k_ContextCompanyId_ID); }
        public string DocumentType { get => (string)Field(__k_DocumentType_ID); set => FieldSet(value, __k_DocumentType_ID); }
        public string CorrelationId { get => (string)Field(__k_CorrelationId_ID); set => FieldSet(value, __k_CorrelationId_ID); }
    }

    public partial class WorkflowTrackingCommentTable : Common
    {
        public static readonly int __k_WorkflowTrackingCommentTableId = Tablename2id("WorkflowTrackingCommentTable");
        public static readonly int __k_WorkflowTrackingTable_ID = Fieldname2id(__k_WorkflowTrackingCommentTableId, "WorkflowTrackingTable");
        public static readonly int __k_Comment_ID = Fieldname2id(__k_WorkflowTrackingCommentTableId, "Comment");
        public WorkflowTrackingCommentTable() : base(__k_WorkflowTrackingCommentTableId) { }
        public override Common makeRecord() => new WorkflowTrackingCommentTable();
        public override bool SaveDataPerCompany => false;
        public long WorkflowTrackingTable { get => (long)Field(__k_WorkflowTrackingTable_ID); set => FieldSet(value, __k_WorkflowTrackingTable_ID); }
        public string Comment { get => (string)Field(__k_Comment_ID); set => FieldSet(value, __k_Comment_ID); }
    }

    public partial class DirPersonUser : Common
    {
        public static readonly int __k_DirPersonUserId = Tablename2id("DirPersonUser");
        public static readonly int __k_User_ID = Fieldname2id(__k_DirPersonUserId, "User");
        public static readonly int __k_PersonParty_ID = Fieldname2id(__k_DirPersonUserId, "PersonParty");
        public DirPersonUser() : base(__k_DirPersonUserId) { }
        public override Common makeRecord() => new DirPersonUser();
        public override bool SaveDataPerCompany => false;
        public string User { get => (string)Field(__k_User_ID); set => FieldSet(value, __k_User_ID); }
        public long PersonParty { get => (long)Field(__k_PersonParty_ID); set => FieldSet(value, __k_PersonParty_ID); }
    }

    public partial class DirPartyTable : Common
    {
        public static readonly int __k_DirPartyTableId = Tablename2id("DirPartyTable");
        public static readonly int __k_Name_ID = Fieldname2id(__k_DirPartyTableId, "Name");
        public DirPartyTable() : base(__k_DirPartyTableId) { }
        public override Common makeRecord() => new DirPartyTable();
        public override bool SaveDataPerCompany => false;
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
    }

    public partial class HcmWorker : Common
    {
        public static readonly int __k_HcmWorkerId = Tablename2id("HcmWorker");
        public static readonly int __k_Person_ID = Fieldname2id(__k_HcmWorkerId, "Person");
        public static readonly int __k_PersonnelNumber_ID = Fieldname2id(__k_HcmWorkerId, "PersonnelNumber");
        public HcmWorker() : base(__k_HcmWorkerId) { }
        public override Common makeRecord() => new HcmWorker();
        public override bool SaveDataPerCompany => false;
        public long Person { get => (long)Field(__k_Person_ID); set => FieldSet(value, __k_Person_ID); }
        public string PersonnelNumber { get => (string)Field(__k_PersonnelNumber_ID); set => FieldSet(value, __k_PersonnelNumber_ID); }
    }

    public partial class VendParameters : Common
    {
        public static readonly int __k_VendParametersId = Tablename2id("VendParameters");
        public static readonly int __k_CalculateInvoiceTotal_ID = Fieldname2id(__k_VendParametersId, "CalculateInvoiceTotal");
        public VendParameters() : base(__k_VendParametersId) { }
        public override Common makeRecord() => new VendParameters();
        public NoYes CalculateInvoiceTotal { get => (NoYes)Field(__k_CalculateInvoiceTotal_ID); set => FieldSet(value, __k_CalculateInvoiceTotal_ID); }
    }
}

namespace Dynamics.AX.Application
{
    internal static class Lookup
    {
        /// <summary>select firstonly T where Field == value.</summary>
        internal static T First<T>(int fieldId, object value) where T : Common, new()
        {
            var t = new T();
            t.Find(t.__tablehandle());
            t.FirstOnly();
            Where(newBinNode(newFieldExpr(t, fieldId), new valueNode(value), 18), t);
            t.EndFind();
            return t;
        }
    }

    public partial class WorkflowTrackingStatusTable
    {
        public static WorkflowTrackingStatusTable findByCorrelation(object correlationId) => Lookup.First<WorkflowTrackingStatusTable>(__k_CorrelationId_ID, Convert.ToString(correlationId));
    }

    public partial class DirPersonUser
    {
        public static DirPersonUser find(string user) => Lookup.First<DirPersonUser>(__k_User_ID, user);
    }

    public partial class HcmWorker
    {
        /// <summary>
        /// The forUpdate argument is ignored here, so the returned buffer is never selected for
        /// update, whereas the platform's HcmWorker::find selects the record for update when
        /// forUpdate is true.
        /// </summary>
        public static HcmWorker find(long recId, bool forUpdate = false) => Lookup.First<HcmWorker>(Fieldname2id(__k_HcmWorkerId, "RecId"), recId);
        public static HcmWorker findByPerson(long person) => Lookup.First<HcmWorker>(__k_Person_ID, person);
    }

    public partial class DirPartyTable
    {
        public static string getName(long partyRecId) => Lookup.First<DirPartyTable>(Fieldname2id(__k_DirPartyTableId, "RecId"), partyRecId).Name;
    }

    public partial class VendParameters
    {
        /// <summary>
        /// The forUpdate argument is ignored, so the row is never selected for update, unlike the
        /// platform's VendParameters::find, which selects for update when asked. The query here has
        /// no key condition and simply takes the first row.
        /// </summary>
        public static VendParameters find(bool forUpdate = false)
        {
            var p = new VendParameters();
            p.Find(p.__tablehandle());
            p.FirstOnly();
            p.EndFind();
            return p;
        }
    }

    public partial class CompanyInfo
    {
        public static long current() => Lookup.First<CompanyInfo>(__k_DataArea_ID, curext()).RecId;
    }

    /// <summary>Texts of the standard error messages.</summary>
    public static partial class Error
    {
        public static string wrongUseOfFunction(string function) => "Function " + function + " has been incorrectly called.";
        public static string missingRecord(string table) => "No record in " + table + " was found.";
    }

    /// <summary>Inserts records collected in a list.</summary>
    public partial class RecordInsertList : XppObjectBase
    {
        private readonly List<Common> records = new List<Common>();
        /// <summary>
        /// Every constructor argument is ignored, including the table id, the skip flags and the
        /// buffer. Records therefore go through their own insert methods, database log, events and
        /// validation whatever flags are passed, whereas the platform's RecordInsertList honours
        /// these flags.
        /// </summary>
        public RecordInsertList(int tableId, bool skipInsertMethod = false, bool skipDatabaseLog = false, bool skipEvents = false, bool skipAosValidation = false, bool skipRLS = false, Common buffer = null) { }
        public void add(Common record) => records.Add(record.data());
        public int insertDatabase()
        {
            // Each record is inserted one at a time through its own insert method, and nothing is
            // written before insertDatabase runs. The platform instead writes buffered records to
            // the database in set-based batches. The returned count is the number of records added
            // since the last call, because the list is cleared afterwards.
            foreach (var r in records) r.insert();
            int n = records.Count;
            records.Clear();
            return n;
        }
    }
}
