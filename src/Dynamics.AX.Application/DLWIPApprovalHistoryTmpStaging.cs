using System;
using System.Diagnostics;
namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DLWIPApprovalHistoryTmpStaging</c> class.
    /// </summary>
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(DLWIPApprovalHistoryTmpStaging.DLWIPApprovalHistoryTmpStagingDebuggerProxy))]
    [System.SerializableAttribute()]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    public class DLWIPApprovalHistoryTmpStaging : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_DLWIPApprovalHistoryTmpStagingId;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_DefinitionGroup_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ExecutionId_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_IsSelected_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_TransferStatus_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ApprovalComment_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ApprovalDateTime_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ApproverName_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ApproverPersonnelNumber_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_ApproverUserId_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_Company_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentType_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_InvoiceId_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_TrackingAction_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_TrackingName_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_VendorAccount_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_StagingIdx_Idx_ID;

        /// <summary>
        /// Initializes a new instance of the <c><s>DLWIPApprovalHistoryTmpStaging</s></c> class.
        /// </summary>
        public DLWIPApprovalHistoryTmpStaging()
             : base(DLWIPApprovalHistoryTmpStaging.__k_DLWIPApprovalHistoryTmpStagingId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPApprovalHistoryTmpStaging()
        {
            try
            {
                __k_DLWIPApprovalHistoryTmpStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DLWIPApprovalHistoryTmpStaging");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPApprovalHistoryTmpStaging");
                __k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "DefinitionGroup");
                __k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "ExecutionId");
                __k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "IsSelected");
                __k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "TransferStatus");
                __k_ApprovalComment_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "ApprovalComment");
                __k_ApprovalDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "ApprovalDateTime");
                __k_ApproverName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "ApproverName");
                __k_ApproverPersonnelNumber_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "ApproverPersonnelNumber");
                __k_ApproverUserId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "ApproverUserId");
                __k_Company_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "Company");
                __k_DocumentType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "DocumentType");
                __k_InvoiceId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "InvoiceId");
                __k_TrackingAction_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "TrackingAction");
                __k_TrackingName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "TrackingName");
                __k_VendorAccount_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpStagingId, "VendorAccount");
                __k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DLWIPApprovalHistoryTmpStagingId, "StagingIdx");
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <c><s>DLWIPApprovalHistoryTmpStaging</s></c> class.
        /// </summary>
        public DLWIPApprovalHistoryTmpStaging(int _tableId)
            : base(_tableId)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <c><s>DLWIPApprovalHistoryTmpStaging</s></c> class.
        /// </summary>
        public DLWIPApprovalHistoryTmpStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
             : base(_cursor)
        {
        }

        /// <summary>
        /// The method makes a new instance of the DLWIPApprovalHistoryTmpStaging class.
        /// </summary>
        /// <returns>
        /// An instance of Common
        /// </returns>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DLWIPApprovalHistoryTmpStaging();
        }

        /// <summary>
        /// The method returns the value of the DefinitionGroup field.
        /// </summary>
        /// <returns>
        /// The value of the DefinitionGroup field.
        /// </returns>
        public string DefinitionGroup
        {
            get => (string)this.Field(__k_DefinitionGroup_ID);
            set => this.FieldSet(value, __k_DefinitionGroup_ID);
        }

        /// <summary>
        /// The method returns the value of the ExecutionId field.
        /// </summary>
        /// <returns>
        /// The value of the ExecutionId field.
        /// </returns>
        public string ExecutionId
        {
            get => (string)this.Field(__k_ExecutionId_ID);
            set => this.FieldSet(value, __k_ExecutionId_ID);
        }

        /// <summary>
        /// The method returns the value of the IsSelected field.
        /// </summary>
        /// <returns>
        /// The value of the IsSelected field.
        /// </returns>
        public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get => (Microsoft.Dynamics.Ax.Xpp.NoYes)this.Field(__k_IsSelected_ID);
            set => this.FieldSet(value, __k_IsSelected_ID);
        }

        /// <summary>
        /// The method returns the value of the TransferStatus field.
        /// </summary>
        /// <returns>
        /// The value of the TransferStatus field.
        /// </returns>
        public DMFTransferStatus TransferStatus
        {
            get => (DMFTransferStatus)this.Field(__k_TransferStatus_ID);
            set => this.FieldSet(value, __k_TransferStatus_ID);
        }

        /// <summary>
        /// The method returns the value of the ApprovalComment field.
        /// </summary>
        /// <returns>
        /// The value of the ApprovalComment field.
        /// </returns>
        public string ApprovalComment
        {
            get => (string)this.Field(__k_ApprovalComment_ID);
            set => this.FieldSet(value, __k_ApprovalComment_ID);
        }

        /// <summary>
        /// The method returns the value of the ApprovalDateTime field.
        /// </summary>
        /// <returns>
        /// The value of the ApprovalDateTime field.
        /// </returns>
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime ApprovalDateTime
        {
            get => (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)this.Field(__k_ApprovalDateTime_ID);
            set => this.FieldSet(value, __k_ApprovalDateTime_ID);
        }

        /// <summary>
        /// The method returns the value of the ApproverName field.
        /// </summary>
        /// <returns>
        /// The value of the ApproverName field.
        /// </returns>
        public string ApproverName
        {
            get => (string)this.Field(__k_ApproverName_ID);
            set => this.FieldSet(value, __k_ApproverName_ID);
        }

        /// <summary>
        /// The method returns the value of the ApproverPersonnelNumber field.
        /// </summary>
        /// <returns>
        /// The value of the ApproverPersonnelNumber field.
        /// </returns>
        public string ApproverPersonnelNumber
        {
            get => (string)this.Field(__k_ApproverPersonnelNumber_ID);
            set => this.FieldSet(value, __k_ApproverPersonnelNumber_ID);
        }

        /// <summary>
        /// The method returns the value of the ApproverUserId field.
        /// </summary>
        /// <returns>
        /// The value of the ApproverUserId field.
        /// </returns>
        public string ApproverUserId
        {
            get => (string)this.Field(__k_ApproverUserId_ID);
            set => this.FieldSet(value, __k_ApproverUserId_ID);
        }

        /// <summary>
        /// The method returns the value of the Company field.
        /// </summary>
        /// <returns>
        /// The value of the Company field.
        /// </returns>
        public string Company
        {
            get => (string)this.Field(__k_Company_ID);
            set => this.FieldSet(value, __k_Company_ID);
        }

        /// <summary>
        /// The method returns the value of the DocumentType field.
        /// </summary>
        /// <returns>
        /// The value of the DocumentType field.
        /// </returns>
        public string DocumentType
        {
            get => (string)this.Field(__k_DocumentType_ID);
            set => this.FieldSet(value, __k_DocumentType_ID);
        }

        /// <summary>
        /// The method returns the value of the InvoiceId field.
        /// </summary>
        /// <returns>
        /// The value of the InvoiceId field.
        /// </returns>
        public string InvoiceId
        {
            get => (string)this.Field(__k_InvoiceId_ID);
            set => this.FieldSet(value, __k_InvoiceId_ID);
        }

        /// <summary>
        /// The method returns the value of the TrackingAction field.
        /// </summary>
        /// <returns>
        /// The value of the TrackingAction field.
        /// </returns>
        public WorkflowTrackingType TrackingAction
        {
            get => (WorkflowTrackingType)this.Field(__k_TrackingAction_ID);
            set => this.FieldSet(value, __k_TrackingAction_ID);
        }

        /// <summary>
        /// The method returns the value of the TrackingName field.
        /// </summary>
        /// <returns>
        /// The value of the TrackingName field.
        /// </returns>
        public string TrackingName
        {
            get => (string)this.Field(__k_TrackingName_ID);
            set => this.FieldSet(value, __k_TrackingName_ID);
        }

        /// <summary>
        /// The method returns the value of the VendorAccount field.
        /// </summary>
        /// <returns>
        /// The value of the VendorAccount field.
        /// </returns>
        public string VendorAccount
        {
            get => (string)this.Field(__k_VendorAccount_ID);
            set => this.FieldSet(value, __k_VendorAccount_ID);
        }

        public override int __tablehandle()
        {
            return DLWIPApprovalHistoryTmpStaging.__k_DLWIPApprovalHistoryTmpStagingId;
        }

        public DLWIPApprovalHistoryTmpStaging orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
            DLWIPApprovalHistoryTmpStaging rec;
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                rec = (DLWIPApprovalHistoryTmpStaging)common.GetMapTable();
            }
            else
            {
                rec = new DLWIPApprovalHistoryTmpStaging();
                rec.SetNullCursor();
            }
            return rec;
        }

        public DLWIPApprovalHistoryTmpStaging data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
            DLWIPApprovalHistoryTmpStaging rec;
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                rec = (DLWIPApprovalHistoryTmpStaging)common.GetMapTable();
            }
            else
            {
                rec = new DLWIPApprovalHistoryTmpStaging();
                rec.SetNullCursor();
            }
            return rec;
        }

        public DLWIPApprovalHistoryTmpStaging data(Microsoft.Dynamics.Ax.Xpp.Common _buf)
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_buf);
            DLWIPApprovalHistoryTmpStaging rec;
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                rec = (DLWIPApprovalHistoryTmpStaging)common.GetMapTable();
            }
            else
            {
                rec = new DLWIPApprovalHistoryTmpStaging();
                rec.SetNullCursor();
            }
            return rec;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPApprovalHistoryTmpStaging), this);
            }
        }

        public class DLWIPApprovalHistoryTmpStagingCoCHelper
        {
            static DLWIPApprovalHistoryTmpStagingCoCHelper()
            {
            }
        }

        public class DLWIPApprovalHistoryTmpStagingDebuggerProxy
        {
            private DLWIPApprovalHistoryTmpStaging debuggedObject;

            public DLWIPApprovalHistoryTmpStagingDebuggerProxy(DLWIPApprovalHistoryTmpStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string DefinitionGroup
            {
                get => (string)debuggedObject.GetDebuggerDisplay("DefinitionGroup");

                set => debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
            }

            public string ExecutionId
            {
                get => (string)debuggedObject.GetDebuggerDisplay("ExecutionId");

                set => debuggedObject.SetNullableFieldValue("ExecutionId", value);
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? IsSelected
            {
                get
                {
                    object stagingVar = debuggedObject.GetDebuggerDisplay("IsSelected");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? debuggerDisplayVar = stagingVar != null ? (Microsoft.Dynamics.Ax.Xpp.NoYes?)(Microsoft.Dynamics.Ax.Xpp.NoYes)(int)stagingVar : default;
                    return debuggerDisplayVar;
                }
                set => debuggedObject.SetNullableFieldValue("IsSelected", value);
            }

            public DMFTransferStatus? TransferStatus
            {
                get
                {
                    object stagingVar = debuggedObject.GetDebuggerDisplay("TransferStatus");
                    DMFTransferStatus? debuggerDisplayVar = stagingVar != null ? (DMFTransferStatus?)(DMFTransferStatus)(int)stagingVar : default;
                    return debuggerDisplayVar;
                }
                set => debuggedObject.SetNullableFieldValue("TransferStatus", value);
            }

            public string ApprovalComment
            {
                get => (string)debuggedObject.GetDebuggerDisplay("ApprovalComment");

                set => debuggedObject.SetNullableFieldValue("ApprovalComment", value);
            }

            public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime? ApprovalDateTime
            {
                get => (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime?)debuggedObject.GetDebuggerDisplay("ApprovalDateTime");

                set => debuggedObject.SetNullableFieldValue("ApprovalDateTime", value);
            }

            public string ApproverName
            {
                get => (string)debuggedObject.GetDebuggerDisplay("ApproverName");

                set => debuggedObject.SetNullableFieldValue("ApproverName", value);
            }

            public string ApproverPersonnelNumber
            {
                get => (string)debuggedObject.GetDebuggerDisplay("ApproverPersonnelNumber");

                set => debuggedObject.SetNullableFieldValue("ApproverPersonnelNumber", value);
            }

            public string ApproverUserId
            {
                get => (string)debuggedObject.GetDebuggerDisplay("ApproverUserId");

                set => debuggedObject.SetNullableFieldValue("ApproverUserId", value);
            }

            public string Company
            {
                get => (string)debuggedObject.GetDebuggerDisplay("Company");

                set => debuggedObject.SetNullableFieldValue("Company", value);
            }

            public string DocumentType
            {
                get => (string)debuggedObject.GetDebuggerDisplay("DocumentType");

                set => debuggedObject.SetNullableFieldValue("DocumentType", value);
            }

            public string InvoiceId
            {
                get => (string)debuggedObject.GetDebuggerDisplay("InvoiceId");

                set => debuggedObject.SetNullableFieldValue("InvoiceId", value);
            }

            public WorkflowTrackingType? TrackingAction
            {
                get
                {
                    object stagingVar = debuggedObject.GetDebuggerDisplay("TrackingAction");
                    WorkflowTrackingType? debuggerDisplayVar = stagingVar != null ? (WorkflowTrackingType?)(WorkflowTrackingType)(int)stagingVar : default;
                    return debuggerDisplayVar;
                }
                set => debuggedObject.SetNullableFieldValue("TrackingAction", value);
            }

            public string TrackingName
            {
                get => (string)debuggedObject.GetDebuggerDisplay("TrackingName");

                set => debuggedObject.SetNullableFieldValue("TrackingName", value);
            }

            public string VendorAccount
            {
                get => (string)debuggedObject.GetDebuggerDisplay("VendorAccount");

                set => debuggedObject.SetNullableFieldValue("VendorAccount", value);
            }


            public object Base_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                }
            }
        }
    }
}
