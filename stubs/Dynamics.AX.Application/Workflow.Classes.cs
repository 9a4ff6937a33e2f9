// Stand-in for the Dynamics 365 host: the workflow framework the model calls. A submitted workflow is plain records
// (SysWorkflowTable, WorkflowTrackingStatusTable, WorkflowTrackingTable, WorkflowWorkItemTable); work item actions
// change their status and write the tracking. There is no workflow engine: nothing decides the next step on its own.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    /// <summary>The document a workflow runs on: company, table and record.</summary>
    public partial class WorkflowContext : XppObjectBase
    {
        private string companyId = "";
        private int tableId;
        private long recId;
        private string correlationId = "";

        public static WorkflowContext newWorkflowContext(string companyId, int tableId, long recId, string correlationId = "")
            => new WorkflowContext { companyId = companyId, tableId = tableId, recId = recId, correlationId = correlationId ?? "" };

        public string parmCompanyId() => companyId;
        public int parmTableId() => tableId;
        public long parmRecId() => recId;
        public string parmWorkflowCorrelationId() => correlationId;
    }

    /// <summary>What a workflow element's event handler is given.</summary>
    public partial class WorkflowElementEventArgs : XppObjectBase
    {
        private WorkflowContext context;
        public static WorkflowElementEventArgs newWorkflowElementEventArgs(WorkflowContext context) => new WorkflowElementEventArgs { context = context };
        public WorkflowContext parmWorkflowContext() => context;
    }

    public interface WorkflowElementStartedEventHandler { void started(WorkflowElementEventArgs _workflowElementEventArgs); }
    public interface WorkflowElementReturnedEventHandler { void returned(WorkflowElementEventArgs _workflowElementEventArgs); }
    public interface WorkflowElementCompletedEventHandler { void completed(WorkflowElementEventArgs _workflowElementEventArgs); }

    /// <summary>The users a participant token resolves to: distinct, non-empty user ids in the order added.</summary>
    public partial class WorkflowUserList : XppObjectBase
    {
        private readonly List<string> users = new List<string>();
        public static WorkflowUserList construct() => new WorkflowUserList();

        public void add(string userId)
        {
            if (!string.IsNullOrEmpty(userId) && !users.Contains(userId, StringComparer.OrdinalIgnoreCase)) users.Add(userId);
        }

        public int getCount() => users.Count;
        public object[] getUsers() => users.Cast<object>().ToArray();
    }

    /// <summary>The participant tokens a provider offers: name and label.</summary>
    public partial class WorkflowParticipantTokenList : XppObjectBase
    {
        private readonly List<KeyValuePair<string, string>> tokens = new List<KeyValuePair<string, string>>();
        public static WorkflowParticipantTokenList construct() => new WorkflowParticipantTokenList();
        public void add(string name, string label) => tokens.Add(new KeyValuePair<string, string>(name, label));
        public int getCount() => tokens.Count;
        public object[] getNames() => tokens.Select(t => (object)t.Key).ToArray();
    }

    /// <summary>A participant provider: the tokens it offers and the users a token resolves to for a document.</summary>
    public interface WorkflowParticipantProvider
    {
        WorkflowParticipantTokenList getParticipantTokens();
        WorkflowUserList resolve(WorkflowContext _context, string _participantTokenName);
    }

    /// <summary>
    /// Participant provider over the expense tokens (WorkflowParticipantExpenToken) of a document type: a token's line per
    /// legal entity names the dimension attribute sets whose value owners approve.
    /// </summary>
    public partial class WorkflowParticipantProvider_Expend : XppObjectBase, WorkflowParticipantProvider
    {
        public virtual WorkflowParticipantExpenDocumentType documentType() => WorkflowParticipantExpenDocumentType.Expense;

        /// <summary>The tokens defined for the provider's document type.</summary>
        public virtual WorkflowParticipantTokenList getParticipantTokens()
        {
            var list = WorkflowParticipantTokenList.construct();
            var token = new WorkflowParticipantExpenToken();
            token.Search(token.__tablehandle());
            Where(newBinNode(newFieldExpr(token, WorkflowParticipantExpenToken.__k_DocumentType_ID), new valueNode(documentType()), 18), token);
            while (token.NextRec()) list.add(token.Name, token.Description);
            return list;
        }

        public virtual WorkflowUserList resolve(WorkflowContext _context, string _participantTokenName) => WorkflowUserList.construct();

        /// <summary>Adds the project's responsible worker (the project manager).</summary>
        protected void resolveProject(string _projId, WorkflowParticipantExpenTokenLine _tokenLine, WorkflowUserList _userList)
        {
            var proj = Lookup.First<ProjTable>(ProjTable.__k_ProjId_ID, _projId);
            if (proj.RecId != 0) _userList.add(DirPersonUserEx.worker2UserId(proj.WorkerResponsible));
        }

        /// <summary>
        /// Adds the owners of the dimension values, in the attribute set, that the source document line is distributed to
        /// (the distributions' ledger dimensions read as dimension value sets).
        /// </summary>
        protected void resolveDimensions(WorkflowUserList _userList, long _sourceDocumentLine, long _dimensionAttributeSet)
        {
            var distribution = new AccountingDistribution();
            distribution.Search(distribution.__tablehandle());
            Where(newBinNode(newFieldExpr(distribution, AccountingDistribution.__k_SourceDocumentLine_ID), new valueNode(_sourceDocumentLine), 18), distribution);
            while (distribution.NextRec())
            {
                var item = new DimensionAttributeValueSetItemView();
                var setItem = new DimensionAttributeSetItem();
                var value = new DimensionAttributeValue();
                item.Search(item.__tablehandle());
                Where(newBinNode(newFieldExpr(item, DimensionAttributeValueSetItemView.__k_DimensionAttributeValueSet_ID), new valueNode(distribution.LedgerDimension), 18), item);
                setItem.Join(2, item, setItem.__tablehandle());
                Where(newBinNode(newBinNode(newFieldExpr(setItem, DimensionAttributeSetItem.__k_DimensionAttribute_ID), newFieldExpr(item, DimensionAttributeValueSetItemView.__k_DimensionAttribute_ID), 18),
                    newBinNode(newBinNode(newFieldExpr(setItem, DimensionAttributeSetItem.__k_DimensionAttributeSet_ID), new valueNode(_dimensionAttributeSet), 18), newBinNode(newFieldExpr(setItem, DimensionAttributeSetItem.__k_EnumerationValue_ID), new valueNode(1), 18), 13), 13), setItem);
                value.Join(0, item, value.__tablehandle());
                Where(newBinNode(newFieldExpr(value, Fieldname2id(value.__tablehandle(), "RecId")), newFieldExpr(item, DimensionAttributeValueSetItemView.__k_DimensionAttributeValue_ID), 18), value);
                while (item.NextRec()) _userList.add(DirPersonUserEx.worker2UserId(value.Owner));
            }
        }
    }

    public static partial class DirPersonUserEx
    {
        /// <summary>The user id of the person a worker is (empty when the worker has no user).</summary>
        public static string worker2UserId(long worker)
        {
            var hcmWorker = HcmWorker.find(worker);
            if (hcmWorker.RecId == 0) return "";
            return Lookup.First<DirPersonUser>(DirPersonUser.__k_PersonParty_ID, hcmWorker.Person).User;
        }
    }

    public enum WorkflowWorkItemActionType { Complete = 0, Deny = 1, RequestChange = 2, Delegate = 3, Resubmit = 4, Return = 5, Cancel = 6 }

    /// <summary>The dialog of a work item action. With nobody to answer it, it is closed OK with the comment and target user it holds.</summary>
    public partial class WorkflowWorkItemActionDialog : XppObjectBase
    {
        private string comment = "";
        private string targetUser = "";
        private bool closedOk;

        public static WorkflowWorkItemActionDialog construct(WorkflowWorkItemTable _workItem, WorkflowWorkItemActionType _actionType, MenuFunction _menuFunction, string _text = "")
            => new WorkflowWorkItemActionDialog();

        public void run() => closedOk = true;
        public bool parmIsClosedOK() => closedOk;
        public string parmWorkflowComment() => comment;
        public string parmWorkflowComment(string value) => comment = value;
        public string parmTargetUser() => targetUser;
        public string parmTargetUser(string value) => targetUser = value;
    }

    /// <summary>Carries out the action a user takes on a work item: its status, its user and the tracking.</summary>
    public static partial class WorkflowWorkItemActionManager
    {
        public static void dispatchWorkItemAction(WorkflowWorkItemTable _workItem, string _comment, string _toUser, WorkflowWorkItemActionType _actionType, string _menuItemName)
        {
            ttsbegin();
            var item = Lookup.First<WorkflowWorkItemTable>(Fieldname2id(WorkflowWorkItemTable.__k_WorkflowWorkItemTableId, "RecId"), _workItem.RecId);
            if (item.RecId == 0 || item.Status != (int)WorkflowWorkItemStatus.Pending)
                throw XppExceptions.Throw(Global.error("The work item is not pending."));
            if (!string.Equals(item.UserId, curusrid(), StringComparison.OrdinalIgnoreCase))
                throw XppExceptions.Throw(Global.error("The work item is not assigned to user " + curusrid() + "."));
            WorkflowTrackingType trackingType;
            switch (_actionType)
            {
                case WorkflowWorkItemActionType.Delegate:
                    if (string.IsNullOrEmpty(_toUser)) throw XppExceptions.Throw(Global.error("A user to delegate to must be given."));
                    item.UserId = _toUser;
                    trackingType = WorkflowTrackingType.Delegation;
                    break;
                case WorkflowWorkItemActionType.Deny:
                    item.Status = (int)WorkflowWorkItemStatus.Completed;
                    trackingType = WorkflowTrackingType.Rejection;
                    break;
                case WorkflowWorkItemActionType.RequestChange:
                case WorkflowWorkItemActionType.Return:
                    item.Status = (int)WorkflowWorkItemStatus.Returned;
                    trackingType = WorkflowTrackingType.RequestChange;
                    break;
                case WorkflowWorkItemActionType.Resubmit:
                    item.Status = (int)WorkflowWorkItemStatus.Completed;
                    trackingType = WorkflowTrackingType.Resubmission;
                    break;
                case WorkflowWorkItemActionType.Cancel:
                    item.Status = (int)WorkflowWorkItemStatus.Canceled;
                    trackingType = WorkflowTrackingType.Cancellation;
                    break;
                default:
                    item.Status = (int)WorkflowWorkItemStatus.Completed;
                    trackingType = WorkflowTrackingType.Approval;
                    break;
            }
            item.doUpdate();
            _workItem.data(item);
            var status = WorkflowTrackingStatusTable.findByCorrelation(item.CorrelationId);
            var tracking = new WorkflowTrackingTable
            {
                WorkflowTrackingStatusTable = status.RecId,
                TrackingType = trackingType,
                User = curusrid(),
                Name = _menuItemName,
                createdDateTime = DateTimeUtil.utcNow(),
            };
            tracking.insert();
            if (!string.IsNullOrEmpty(_comment))
                new WorkflowTrackingCommentTable { WorkflowTrackingTable = tracking.RecId, Comment = _comment }.insert();
            ttscommit();
        }
    }

    /// <summary>What a work item action is validated against.</summary>
    public partial class WorkflowWorkItemActionValidationContext : XppObjectBase
    {
        private WorkflowWorkItemTable workItem;
        public static WorkflowWorkItemActionValidationContext construct(WorkflowWorkItemTable _workItem) => new WorkflowWorkItemActionValidationContext { workItem = _workItem };
        public WorkflowWorkItemTable parmWorkItem() => workItem;
    }

    public interface IValidateWorkflowWorkItemAction
    {
        bool validate(WorkflowWorkItemActionValidationContext _context);
    }

    /// <summary>Workflow lookups on documents.</summary>
    public static partial class Workflow
    {
        /// <summary>The active version of the default workflow of a workflow type in the current company (workflow conditions are not evaluated).</summary>
        public static WorkflowVersionTable findWorkflowConfigurationToActivate(Common _document, string _templateName)
        {
            var workflow = new WorkflowTable();
            workflow.Find(workflow.__tablehandle());
            workflow.FirstOnly();
            Where(newBinNode(newBinNode(newFieldExpr(workflow, WorkflowTable.__k_TemplateName_ID), new valueNode(_templateName), 18), newBinNode(newFieldExpr(workflow, WorkflowTable.__k_DefaultWorkflow_ID), new valueNode(NoYes.Yes), 18), 13), workflow);
            workflow.EndFind();
            return workflow.RecId == 0 ? new WorkflowVersionTable() : WorkflowVersionTable.findActive(workflow.RecId);
        }

        /// <summary>The pending work items of the current user on a record.</summary>
        public static List findWorkItemsForCurrentUser(Common _record)
        {
            var list = new List(Types.Record);
            var item = new WorkflowWorkItemTable();
            item.Search(item.__tablehandle());
            Where(newBinNode(newBinNode(newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_RefTableId_ID), new valueNode(_record.TableId), 18), newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_RefRecId_ID), new valueNode(_record.RecId), 18), 13),
                newBinNode(newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_UserId_ID), new valueNode(curusrid()), 18), newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_Status_ID), new valueNode((int)WorkflowWorkItemStatus.Pending), 18), 13), 13), item);
            while (item.NextRec()) list.addEnd(item.data());
            return list;
        }
    }

    /// <summary>The workflows a cancel action applies to.</summary>
    public static partial class WorkflowCancelManager
    {
        /// <summary>
        /// The correlation ids of the workflows the caller points at (a form's current record, or a record): a workflow's
        /// tracking status or work item names its own; a document names its workflows that have not completed.
        /// </summary>
        public static List getWorkflowsToCancel(object _caller)
        {
            var list = new List(Types.Guid);
            Common record = _caller as Common ?? (_caller as FormRun)?.dataSource()?.cursor();
            if (record == null || record.RecId == 0) return list;
            if (record is WorkflowTrackingStatusTable || record is WorkflowWorkItemTable)
            {
                list.addEnd(record.getFieldValue("CorrelationId"));
                return list;
            }
            var status = new WorkflowTrackingStatusTable();
            status.Search(status.__tablehandle());
            Where(newBinNode(newBinNode(newFieldExpr(status, WorkflowTrackingStatusTable.__k_ContextTableId_ID), new valueNode(record.TableId), 18), newBinNode(newFieldExpr(status, WorkflowTrackingStatusTable.__k_ContextRecId_ID), new valueNode(record.RecId), 18), 13), status);
            while (status.NextRec())
                if (status.TrackingStatus != WorkflowTrackingStatus.Completed) list.addEnd(status.CorrelationId);
            return list;
        }

        /// <summary>Cancels a workflow: its tracking status and its open work items.</summary>
        public static void cancel(string _correlationId)
        {
            var status = WorkflowTrackingStatusTable.findByCorrelation(_correlationId);
            if (status.RecId == 0) return;
            status.TrackingStatus = WorkflowTrackingStatus.Canceled;
            status.doUpdate();
            var item = new WorkflowWorkItemTable();
            item.Search(item.__tablehandle());
            Where(newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_CorrelationId_ID), new valueNode(_correlationId), 18), item);
            while (item.NextRec())
                if (item.Status == (int)WorkflowWorkItemStatus.Pending)
                {
                    item.Status = (int)WorkflowWorkItemStatus.Canceled;
                    item.doUpdate();
                }
            new WorkflowTrackingTable { WorkflowTrackingStatusTable = status.RecId, TrackingType = WorkflowTrackingType.Cancellation, User = curusrid(), createdDateTime = DateTimeUtil.utcNow() }.insert();
        }
    }

    public static partial class SysWorkflowHelper
    {
        /// <summary>The company a work item runs in (the current company when it names none).</summary>
        public static string getCompanyId(string _companyId) => string.IsNullOrEmpty(_companyId) ? curext() : _companyId;
    }

    /// <summary>The result an event handler hands back to the raiser of a delegate.</summary>
    public partial class EventHandlerResult : XppObjectBase
    {
        private object value;
        public object result() => value;
        public object result(object _value) => value = _value;
    }

    /// <summary>A data type of the application (extended data type) by id.</summary>
    public partial class SysDictType : DictType
    {
        public SysDictType(int typeId) : base(typeId) { }
    }

    /// <summary>
    /// Hierarchy assignment over the position hierarchy: a worker field of the document gives the personnel number to
    /// start from; getNextNode walks from a position to the position it reports to.
    /// </summary>
    public partial class WorkflowHierarchyProviderHelper : XppObjectBase
    {
        public delegate void addAdditonalSupportedDataTypesDelegateType(Set _supportedDataTypes);
        public delegate void getPersonnelNumberIdBySysDictTypeDelegateType(SysDictType _dictType, object _value, EventHandlerResult _eventHandlerResult);
        public delegate string __nec2f2a68b301e90b6294d644(WorkflowHierarchyProviderHelper _this, object _nodeId, int _level, WorkflowContext _workflowContext);

        /// <summary>addAdditonalSupportedDataTypesDelegate: raised when the helper lists the data types a hierarchy can start from.</summary>
        public static addAdditonalSupportedDataTypesDelegateType __nae6466a7b028287f059f5b44;
        /// <summary>getPersonnelNumberIdBySysDictTypeDelegate: raised for a start field of a data type the helper does not know.</summary>
        public static getPersonnelNumberIdBySysDictTypeDelegateType __na16b83e7cfa8e351e0b3811f;

        public static WorkflowHierarchyProviderHelper construct() => new WorkflowHierarchyProviderHelper();

        /// <summary>The data types (by name) of the fields a hierarchy assignment can start from.</summary>
        public static Set supportedDataTypes()
        {
            var set = new Set(Types.String);
            set.add("HcmWorkerRecId");
            set.add("HcmPersonnelNumberId");
            __nae6466a7b028287f059f5b44?.Invoke(set);
            return set;
        }

        /// <summary>The personnel number a start field's value stands for.</summary>
        public static string getPersonnelNumberIdBySysDictType(SysDictType _dictType, object _value)
        {
            if (_dictType.Id() == Typename2id("HcmWorkerRecId")) return HcmWorker.find(CastHelper.ObjectToInt64(_value)).PersonnelNumber;
            if (_dictType.Id() == Typename2id("HcmPersonnelNumberId")) return CastHelper.ObjectToString(_value);
            var result = new EventHandlerResult();
            __na16b83e7cfa8e351e0b3811f?.Invoke(_dictType, _value, result);
            return CastHelper.ObjectToString(result.result());
        }

        /// <summary>The primary position of a worker.</summary>
        public long getWorkerPosition(long _worker, WorkflowContext _workflowContext)
        {
            var assignment = new HcmPositionWorkerAssignment();
            assignment.Find(assignment.__tablehandle());
            assignment.FirstOnly();
            Where(newBinNode(newFieldExpr(assignment, HcmPositionWorkerAssignment.__k_Worker_ID), new valueNode(_worker), 18), assignment);
            var order = GetFieldQCollection();
            AddFieldQ(order, assignment, assignment.__tablehandle(), HcmPositionWorkerAssignment.__k_IsPrimaryPosition_ID, 0, 1);
            OrderQ(order);
            assignment.EndFind();
            return assignment.Position;
        }

        /// <summary>The next node up from a node: from a position (level 0 its own position) to the position it reports to; "" at the top.</summary>
        public virtual string getNextNode(object _nodeId, int _level, WorkflowContext _workflowContext)
            => CoCChain.Run(this, "getNextNode", WorkflowHierarchyProviderHelperCoCHelper.getNextNodeList, WorkflowHierarchyProviderHelperCoCHelper.getNextNodeTypeList, d => d(this, _nodeId, _level, _workflowContext), () => getNextNodeBody(_nodeId, _level));

        private string getNextNodeBody(object _nodeId, int _level)
        {
            var position = HcmPosition.findByPosition(CastHelper.ObjectToString(_nodeId));
            if (position.RecId == 0) return "";
            if (_level == 0) return position.PositionId;
            var parent = Lookup.First<HcmPositionHierarchy>(HcmPositionHierarchy.__k_Position_ID, position.RecId);
            return parent.RecId == 0 ? "" : HcmPosition.find(parent.ParentPosition).PositionId;
        }

        public partial class WorkflowHierarchyProviderHelperCoCHelper
        {
            public static List<__nec2f2a68b301e90b6294d644> getNextNodeList = new List<__nec2f2a68b301e90b6294d644>();
            public static List<Type> getNextNodeTypeList = new List<Type>();

            /// <summary>next of getNextNode.</summary>
            public static string __n0d1c4d6e22a37b6f5c5c3f11(WorkflowHierarchyProviderHelper instance, object _nodeId, int _level, WorkflowContext _workflowContext)
                => CoCChain.Next(instance, "getNextNode", getNextNodeList, getNextNodeTypeList, d => d(instance, _nodeId, _level, _workflowContext), () => instance.getNextNodeBody(_nodeId, _level));
        }
    }

    /// <summary>The standard workflow action pane of HR forms; the model only keeps a field of this type.</summary>
    public partial class HcmWorkflowActionPaneControls : XppObjectBase
    {
    }
}
