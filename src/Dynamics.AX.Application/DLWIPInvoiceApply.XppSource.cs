using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using XppTraces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public partial class DLWIPInvoiceApply
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPInvoiceApplyId;

        [DebuggerHidden]
        public DLWIPInvoiceApply()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPInvoiceApply()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPInvoiceApply");
                __k_DLWIPInvoiceApplyId = PredefinedFunctions.ClassName2Id("DLWIPInvoiceApply");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            this.vendInvoiceInfoTable = new VendInvoiceInfoTable();
        }


        public override int handle()
        {
            return __k_DLWIPInvoiceApplyId;
        }

        [DebuggerHidden]
        public virtual void run()
        {
            if (DLWIPInvoiceApplyCoCHelper.runList.Count <= 0)
            {
                runCore();
            }
            else
            {
                var stackDLWIPInvoiceApplyrun = getCallStack("run");
                var stackDLWIPInvoiceApplyrun1 = stackDLWIPInvoiceApplyrun;

                try
                {
                    stackDLWIPInvoiceApplyrun1.Push(0);
                    DLWIPInvoiceApplyCoCHelper.nextRun(this);
                }
                finally
                {
                    stackDLWIPInvoiceApplyrun1.Pop();
                    if (stackDLWIPInvoiceApplyrun1.Count <= 0)
                    {
                        removeCallStack("run");
                    }
                }
            }
        }

        public void runCore()
        {
            var prefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
            XppPrePostArgs xppPrePostArgsapp = null;
            bool scopeEntered = false;
            try
            {
                scopeEntered = false;
                try
                {
                    XppTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::run", 17u);
                    scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPInvoiceApply.run", 1, "ixsalio");
                    if (runPreHandler != null || runPostHandler != null)
                    {
                        xppPrePostArgsapp = new XppPrePostArgs(this);
                        if (runPreHandler != null)
                        {
                            runPreHandler(xppPrePostArgsapp);
                        }
                    }
                    prefixGuard.PushPrefix(getPrefix());
                    vendInvoiceInfoTable.Reread();
                    if (!validate())
                    {
                        throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel(@"DLWIP", @"DLWIP026")));
                    }
                    runInternal();
                    Global.info(LabelHelper.GetLabel(@"DLWIP", @"DLWIP027"));
                }
                finally
                {
                    prefixGuard.Dispose();
                }
                if (runPostHandler != null)
                {
                    xppPrePostArgsapp.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    runPostHandler(xppPrePostArgsapp);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::run", 17u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPInvoiceApply.run", 1, "ixsalio");
                }
            }
        }

        private bool validate()
        {
            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::validate", 33u);
                var isValid = true;
                if (!string.IsNullOrEmpty(this.vendInvoiceInfoTable.ledgerVoucher()))
                {
                    isValid = Global.checkFailed(LabelHelper.GetLabel(@"DLWIP", @"DLWIP028"));
                }
                return isValid;
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::validate", 33u);
            }
        }

        private void runInternal()
        {
            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::runInternal", 41u);
                PredefinedFunctions.ttsbegin();
                deleteExistingLines();
                createNewLines();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::runInternal", 41u);
            }
        }

        private void deleteExistingLines()
        {
            VendInvoiceInfoLine vendInvoiceInfoLine = null;
            VendInvoiceInfoSubLine vendInvoiceInfoSubLine = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::deleteExistingLines", 57u);
                vendInvoiceInfoLine = new VendInvoiceInfoLine();
                vendInvoiceInfoSubLine = new VendInvoiceInfoSubLine();

                vendInvoiceInfoSubLine.Find(vendInvoiceInfoSubLine.__tablehandle());
                vendInvoiceInfoLine.Join(2, vendInvoiceInfoSubLine, vendInvoiceInfoLine.__tablehandle());
                binNode lineJoin = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoSubLine, VendInvoiceInfoSubLine.__k_LineRefRecId_ID), PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, PredefinedFunctions.Fieldname2id(vendInvoiceInfoLine.__tablehandle(), "RecId")), 18);
                binNode joinAndTableRef = PredefinedFunctions.newBinNode(lineJoin, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(vendInvoiceInfoTable.TableRefId), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(joinAndTableRef, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(vendInvoiceInfoTable.ParmId), 18), 13), vendInvoiceInfoLine);
                vendInvoiceInfoSubLine.DeleteAll();
                vendInvoiceInfoLine.Find(vendInvoiceInfoLine.__tablehandle());
                binNode tableRefMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(vendInvoiceInfoTable.TableRefId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableRefMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(vendInvoiceInfoTable.ParmId), 18), 13), vendInvoiceInfoLine);
                vendInvoiceInfoLine.DeleteAll();
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::deleteExistingLines", 57u);
                if (vendInvoiceInfoLine != null)
                {
                    vendInvoiceInfoLine.dispose();
                }
                if (vendInvoiceInfoSubLine != null)
                {
                    vendInvoiceInfoSubLine.dispose();
                }
            }
        }

        [DebuggerHidden]
        protected virtual void updateAccountingDistribution([In] VendInvoiceInfoLine _vendInvoiceInfoLine,[In] Int64 _sourceLedgerDimension)
        {
            if (DLWIPInvoiceApplyCoCHelper.updateAccountingDistributionList.Count <= 0)
            {
                updateAccountingDistributionCore(_vendInvoiceInfoLine, _sourceLedgerDimension);
            }
            else
            {
                var stackDLWIPInvoiceApplyupdateAccountingDistribution = getCallStack("updateAccountingDistribution");
                var stackDLWIPInvoiceApplyupdateAccountingDistribution1 = stackDLWIPInvoiceApplyupdateAccountingDistribution;

                try
                {
                    stackDLWIPInvoiceApplyupdateAccountingDistribution1.Push(0);
                    DLWIPInvoiceApplyCoCHelper.nextUpdateAccountingDistribution(this, _vendInvoiceInfoLine, _sourceLedgerDimension);
                }
                finally
                {
                    stackDLWIPInvoiceApplyupdateAccountingDistribution1.Pop();
                    if (stackDLWIPInvoiceApplyupdateAccountingDistribution1.Count <= 0)
                    {
                        removeCallStack("updateAccountingDistribution");
                    }
                }
            }
        }

        protected void updateAccountingDistributionCore([In] VendInvoiceInfoLine _vendInvoiceInfoLine,[In] Int64 _sourceLedgerDimension)
        {
            bool scopeEntered = false;
            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::updateAccountingDistribution", 81u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPInvoiceApply.updateAccountingDistribution", 1, "ixsalio");
                SourceDocumentProcessorFacade.submitSourceDocumentLineImplementation(CastHelper.CastCommon<SourceDocumentLineImplementation>(_vendInvoiceInfoLine, (CommonCastMode)1, default(CommonCastContext)), true, SourceDocumentLineAccountingStatus.FullyDistributed);
                AccountingDistribution accountingDistribution = new AccountingDistribution();

                accountingDistribution.Find(accountingDistribution.__tablehandle());
                accountingDistribution.FirstOnly();
                accountingDistribution.ForUpdate();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(accountingDistribution, AccountingDistribution.__k_SourceDocumentLine_ID), new valueNode(_vendInvoiceInfoLine.SourceDocumentLine), 18), accountingDistribution);
                accountingDistribution.EndFind();
                if (TrueFalseHelper.TrueFalse(accountingDistribution))
                {
                    PredefinedFunctions.ttsbegin();
                    accountingDistribution.LedgerDimension = _sourceLedgerDimension;
                    accountingDistribution.Update();
                    PredefinedFunctions.ttscommit();
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPInvoiceApply.xpp", "Dynamics.AX.Application.DLWIPInvoiceApply::updateAccountingDistribution", 81u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPInvoiceApply.updateAccountingDistribution", 1, "ixsalio");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        private Stack<int> getCallStack(string methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (!callStacks.TryGetValue(methodName, out stack))
            {
                stack = new Stack<int>();
                callStacks.Add(methodName, stack);
            }
            return stack;
        }

        private void removeCallStack(string methodName)
        {
            callStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPInvoiceApply), this);
            }
        }

    } // End of AxClass DLWIPInvoiceApply
} // End of namespace Dynamics.AX.Application
