using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(default(CompilerElementType))]
    public abstract partial class DLWIPInvoiceApply : XppObjectBase
    {

        public VendInvoiceInfoTable vendInvoiceInfoTable;

        public static XppPrePostDelegate aka;

        public static XppPrePostDelegate akb;

        protected abstract string getPrefix();

        protected abstract void createNewLines();

        public delegate void ew(DLWIPInvoiceApply p0);

        public delegate void ex(DLWIPInvoiceApply p0, VendInvoiceInfoLine p1, Int64 p2);
    }
}
