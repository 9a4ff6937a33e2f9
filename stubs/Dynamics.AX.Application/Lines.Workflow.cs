// Stand-in for the Dynamics 365 host: the workflow work items of a record, and the image references that show them.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class Workflow : XppObjectBase
    {
        /// <summary>The pending work items of the current user on a record.</summary>
        public static List findWorkItemsForCurrentUser(Common _record)
        {
            var list = new List();
            var item = new WorkflowWorkItemTable();
            item.Search(item.__tablehandle());
            Where(newBinNode(newBinNode(newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_RefTableId_ID), new valueNode(_record.TableId), 18),
                newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_RefRecId_ID), new valueNode(_record.RecId), 18), 13),
                newBinNode(newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_UserId_ID), new valueNode(curusrid()), 18),
                    newBinNode(newFieldExpr(item, WorkflowWorkItemTable.__k_Status_ID), new valueNode(0), 18), 13), 13), item);
            while (item.NextRec()) list.addEnd(item.data());
            return list;
        }
    }

    /// <summary>The names of the symbol images.</summary>
    public static partial class ImageReferenceSymbol
    {
        public const string Workflow = "Workflow";
    }

    /// <summary>A reference to an image: a symbol by name.</summary>
    public partial class ImageReference : XppObjectBase
    {
        private string symbol = "";
        public static ImageReference constructForSymbol(string _symbol) => new ImageReference { symbol = _symbol ?? "" };
        public object[] pack() => new object[] { 1, symbol };
    }
}
