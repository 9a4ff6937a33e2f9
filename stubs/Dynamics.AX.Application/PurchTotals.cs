// Stand-in for the Dynamics 365 host: invoice totals. The stand-in has no tax engine: the total is the sum of the
// invoice lines' amounts and the tax total is zero.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class PurchTotals : XppObjectBase
    {
        private VendInvoiceInfoTable header;
        private decimal totalAmount;

        public static PurchTotals newParmTable(Common table, PurchUpdate specQty, string parmId, string sumPurchId, DocumentStatus documentStatus)
            => new PurchTotals { header = table?.GetMapTable() as VendInvoiceInfoTable };

        public static int posTotalAmount() => 1;
        public static int posTaxTotal() => 2;

        public void calc()
        {
            totalAmount = 0;
            if (header == null) return;
            var line = new VendInvoiceInfoLine();
            line.Search(line.__tablehandle());
            Where(newBinNode(newBinNode(newFieldExpr(line, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(header.ParmId), 18),
                newBinNode(newFieldExpr(line, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(header.TableRefId), 18), 13), line);
            while (line.NextRec()) totalAmount += line.LineAmount;
        }

        /// <summary>The totals at the positions asked for (1 total amount, 2 tax total).</summary>
        public object[] displayFields(object[] positions) => new object[] { totalAmount, 0m };
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class MinusHelper
    {
        public static object Minus(object a, object b) => CastHelper.ObjectToReal(a) - CastHelper.ObjectToReal(b);
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>conpeek: the element at a 1-based position of a container.</summary>
        public static object qpeek(object[] container, int position) => container != null && position >= 1 && position <= container.Length ? container[position - 1] : null;
        public static void AddToContainer(object value, int index, object[] container) => container[index] = value;
    }
}
