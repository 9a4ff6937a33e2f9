using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Finds the workflow work item behind an invoice record (pending vendor invoice or invoice line) and the actions the
    /// current user can take on it, for the multi-select approve and reject buttons.
    /// </summary>
    [CompilerType(CompilerElementType.Class)]
    public sealed class DLWIPWorkflowActionCoordinator : XppObjectBase
    {
        public static readonly int __k_DLWIPWorkflowActionCoordinatorId;

        static DLWIPWorkflowActionCoordinator()
        {
            __k_DLWIPWorkflowActionCoordinatorId = PredefinedFunctions.ClassName2Id("DLWIPWorkflowActionCoordinator");
        }

        public override int handle() { return __k_DLWIPWorkflowActionCoordinatorId; }

        /// <summary>
        /// The current user's pending work item on the record (an invoice line's is its own). An empty buffer when there is none.
        /// </summary>
        public static WorkflowWorkItemTable findRelatedWorkflowWorkItem(Common _record)
        {
            WorkflowWorkItemTable workItem = new WorkflowWorkItemTable();
            // A null or empty record returns the empty buffer without asking the workflow engine,
            // so callers test the result's truth value, never null.
            if (!TrueFalseHelper.TrueFalse(_record))
            {
                return workItem;
            }
            ListEnumerator enumerator = Workflow.findWorkItemsForCurrentUser(_record).getEnumerator();
            // Only the first work item the enumeration yields is used; any further items for the
            // same record are ignored.
            if (enumerator.Movenext())
            {
                return (WorkflowWorkItemTable)CastHelper.ObjectToCommon(enumerator.Current()).GetMapTable();
            }
            return workItem;
        }

        /// <summary>
        /// [canApprove, canDeny, canDelegate]: a pending work item assigned to the current user can be approved, rejected
        /// and delegated; an empty work item allows nothing.
        /// </summary>
        public static object[] getWorkflowActionState(WorkflowWorkItemTable _workItem)
        {
            // Status and assignee are both checked, since an item assigned to the current user but
            // no longer pending grants no action.
            bool actionable = TrueFalseHelper.TrueFalse(_workItem)
                && _workItem.Status == (int)WorkflowWorkItemStatus.Pending
                && EqualHelper.Equal(_workItem.UserId, PredefinedFunctions.curusrid());
            return new object[] { actionable, actionable, actionable };
        }
    }
}
