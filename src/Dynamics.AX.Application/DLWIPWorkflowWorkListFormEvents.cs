/*
 * Before the work item query runs, the handler removes its user restriction. This applies only
 * when the list was opened from the DLWIPWorkflowWorkListAssignedToSomeone menu item with the
 * approved filter, so approved items show regardless of user.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;

    public sealed class DLWIPWorkflowWorkListFormEvents
    {
        [SuppressBPWarning("BPParameterNotUsed", "BPParameterNotUsed")]
        [SuppressBPWarning("BPUpgradeMetadataListPageFormDetailForm", "BPUpgradeMetadataListPageFormDetailForm")]
        [FormDataSourceEventHandler("WorkflowWorkItemTable", FormDataSourceEventType.OnQueryExecuting)]
        public static void WorkflowWorkItemTable_OnQueryExecuting(FormDataSource _sender, FormDataSourceEventArgs _e)
        {
            XppObjectBase formRun = _sender.formRun();

            // parmWorkListFilter is called through reflection because formRun is held as a base
            // object type.
            if (EqualHelper.Equal(_sender.formRun().args().menuItemName(), "DLWIPWorkflowWorkListAssignedToSomeone") &&
                EqualHelper.Equal(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "parmWorkListFilter", new object[0]), (object)WorkflowWorkListFilter.WorkItemApproved))
            {
                QueryBuildRange qbr = _sender.query().dataSourceTable(WorkflowWorkItemTable.__k_WorkflowWorkItemTableId).findRange(WorkflowWorkItemTable.__k_UserId_ID);
                // Locked stops the user from changing the range, and valueUnlimited lets it match
                // every UserId.
                qbr.status((int)RangeStatus.Locked);
                qbr.value(SysQuery.valueUnlimited());
            }
        }

    }
}
