/*
 * Abstract base for applying vendor invoice lines: subclasses supply getPrefix and createNewLines,
 * which run uses after validation, with line creation following deletion inside one transaction.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(default(CompilerElementType))]
    public abstract partial class DLWIPInvoiceApply : XppObjectBase
    {

        public VendInvoiceInfoTable vendInvoiceInfoTable;

        /// <summary>
        /// Static, so one handler serves the run of every instance.
        /// </summary>
        public static XppPrePostDelegate runPreHandler;

        public static XppPrePostDelegate runPostHandler;

        protected abstract string getPrefix();

        protected abstract void createNewLines();

        public delegate void RunDelegate(DLWIPInvoiceApply p0);

        public delegate void UpdateAccountingDistributionDelegate(DLWIPInvoiceApply p0, VendInvoiceInfoLine p1, Int64 p2);
    }
}
