// Stand-in for the Dynamics 365 host: the work list form (WorkflowWorkList). It lists the work items of the current
// user, pending or approved as its filter (the args' enum parameter) says; each query run raises the data source's
// QueryExecuting event first.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    /// <summary>Which work items the work list shows.</summary>
    public enum WorkflowWorkListFilter { WorkItemPending = 0, WorkItemApproved = 1 }
}

namespace Dynamics.AX.Application.Forms
{
    public partial class WorkflowWorkList : FormRun
    {
        private WorkflowWorkListFilter workListFilter = WorkflowWorkListFilter.WorkItemPending;

        public WorkflowWorkList(xArgs args) : base(args)
        {
            if (args.parmEnumType() == Global.enumName2Id("WorkflowWorkListFilter")) workListFilter = (WorkflowWorkListFilter)args.parmEnum();
        }

        public WorkflowWorkListFilter parmWorkListFilter() => workListFilter;
        public WorkflowWorkListFilter parmWorkListFilter(WorkflowWorkListFilter value) => workListFilter = value;

        /// <summary>The ranges of the filter: the current user's work items, pending or completed.</summary>
        private void applyFilter(FormDataSource ds)
        {
            var qbds = ds.query().dataSourceTable(WorkflowWorkItemTable.__k_WorkflowWorkItemTableId);
            var user = SysQuery.findOrCreateRange(qbds, WorkflowWorkItemTable.__k_UserId_ID);
            user.value(Global.queryValue(curusrid()));
            user.status((int)RangeStatus.Locked);
            var status = SysQuery.findOrCreateRange(qbds, WorkflowWorkItemTable.__k_Status_ID);
            status.value(Global.queryValue(workListFilter == WorkflowWorkListFilter.WorkItemApproved ? WorkflowWorkItemStatus.Completed : WorkflowWorkItemStatus.Pending));
            status.status((int)RangeStatus.Locked);
        }

        private class WorkflowWorkItemTableDataSource : FormDataSource
        {
            private readonly WorkflowWorkList form;
            public WorkflowWorkItemTableDataSource(IntPtr handle, object form) : base(handle) { this.form = (WorkflowWorkList)form; }

            public override void executeQuery()
            {
                form.applyFilter(this);
                base.executeQuery();
            }
        }
    }
}
