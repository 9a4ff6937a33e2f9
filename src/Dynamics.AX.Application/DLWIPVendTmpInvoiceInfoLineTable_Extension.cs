using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [ExtensionOf("VendTmpInvoiceInfoLine")]
    public sealed class DLWIPVendTmpInvoiceInfoLineTable_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendTmpInvoiceInfoLineTable_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<VendTmpInvoiceInfoLine, DLWIPVendTmpInvoiceInfoLineTable_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate initFromVendInvoiceInfoTablePreHandler;
        public static XppPrePostDelegate initFromVendInvoiceInfoTablePostHandler;
        public static XppPrePostDelegate dlwipPriceMatchPreHandler;
        public static XppPrePostDelegate dlwipPriceMatchPostHandler;
        public static XppPrePostDelegate dlwipExtPriceMatchPreHandler;
        public static XppPrePostDelegate dlwipExtPriceMatchPostHandler;
        public static XppPrePostDelegate dlwipQuantityMatchPreHandler;
        public static XppPrePostDelegate dlwipQuantityMatchPostHandler;
        public static XppPrePostDelegate dlwipPackingSlipIdPreHandler;
        public static XppPrePostDelegate dlwipPackingSlipIdPostHandler;
        public static XppPrePostDelegate dlwipLedgerDimensionPreHandler;
        public static XppPrePostDelegate dlwipLedgerDimensionPostHandler;
        public static XppPrePostDelegate dlwipFindRealLinePreHandler;
        public static XppPrePostDelegate dlwipFindRealLinePostHandler;

        [DebuggerHidden]
        public DLWIPVendTmpInvoiceInfoLineTable_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendTmpInvoiceInfoLineTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<VendTmpInvoiceInfoLine, DLWIPVendTmpInvoiceInfoLineTable_Extension>();
                ReflectionCallHelper.InitializeXppType(@"DLWIPVendTmpInvoiceInfoLineTable_Extension");
                __k_DLWIPVendTmpInvoiceInfoLineTable_ExtensionId = PredefinedFunctions.ClassName2Id(@"DLWIPVendTmpInvoiceInfoLineTable_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendTmpInvoiceInfoLineTable_ExtensionId;
        }

        [DebuggerHidden]
        public static DLWIPVendTmpInvoiceInfoLineTable_Extension __GetExtensionFromHost__(VendTmpInvoiceInfoLine e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void initFromVendInvoiceInfoTable([In]VendTmpInvoiceInfoLine @this, [In]VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            XppPrePostArgs args = default;
            bool isRegistrationIntialized = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::initFromVendInvoiceInfoTable", 46U);
                isRegistrationIntialized = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.initFromVendInvoiceInfoTable", 1, @"ixsalio");
                if (initFromVendInvoiceInfoTablePreHandler != null || initFromVendInvoiceInfoTablePostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (initFromVendInvoiceInfoTablePreHandler != null)
                    {
                        args.addArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        initFromVendInvoiceInfoTablePreHandler(args);
                        Common vendInvoiceInfoTableArg = CastHelper.ObjectToCommon(args.getArg(@"_vendInvoiceInfoTable")) as Common;
                        if (vendInvoiceInfoTableArg != null && vendInvoiceInfoTableArg.GetType() != typeof(Common))
                        {
                            _vendInvoiceInfoTable = (VendInvoiceInfoTable)vendInvoiceInfoTableArg.GetMapTable();
                        }
                        else
                        {
                            _vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            _vendInvoiceInfoTable.SetNullCursor();
                        }
                    }
                }

                VendTmpInvoiceInfoLine.VendTmpInvoiceInfoLineCoCHelper.__naf3b2e7c0a1293f6400a844e(@this, _vendInvoiceInfoTable);
                if (_vendInvoiceInfoTable.ParmJobStatus == ParmJobStatus.Waiting)
                {
                    VendInvoiceInfoTable vendInvoiceInfoTable = new VendInvoiceInfoTable();
                    VendInvoiceInfoLine realTable = new VendInvoiceInfoLine();
                    vendInvoiceInfoTable.recordLevelSecurity(true);
                    realTable.recordLevelSecurity(true);
                    @this.InsertPrepare();
                    FieldList insertList = new FieldList();
                    insertList.Add(VendTmpInvoiceInfoLine.__k_OrigPurchId_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_ItemId_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_ReceiveNow_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_PurchPrice_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_LineDisc_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_LinePercent_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_LineAmount_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_InventDimId_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_TableRefId_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_LineNum_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_PurchaseLineLineNumber_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_ProcurementCategory_ID, 0);
                    insertList.Add(VendTmpInvoiceInfoLine.__k_Description_ID, 0);
                    realTable.Find(realTable.__tablehandle());
                    FieldList sumFields = new FieldList();
                    int VendInvoiceInfoLine_OrigPurchId = VendInvoiceInfoLine.__k_OrigPurchId_ID;
                    sumFields.Add(VendInvoiceInfoLine_OrigPurchId, 0);
                    int VendInvoiceInfoLine_ItemId = VendInvoiceInfoLine.__k_ItemId_ID;
                    sumFields.Add(VendInvoiceInfoLine_ItemId, 0);
                    int VendInvoiceInfoLine_ReceiveNow = VendInvoiceInfoLine.__k_ReceiveNow_ID;
                    sumFields.Add(VendInvoiceInfoLine_ReceiveNow, 0);
                    int VendInvoiceInfoLine_PurchPrice = VendInvoiceInfoLine.__k_PurchPrice_ID;
                    sumFields.Add(VendInvoiceInfoLine_PurchPrice, 0);
                    int VendInvoiceInfoLine_LineDisc = VendInvoiceInfoLine.__k_LineDisc_ID;
                    sumFields.Add(VendInvoiceInfoLine_LineDisc, 0);
                    int VendInvoiceInfoLine_LinePercent = VendInvoiceInfoLine.__k_LinePercent_ID;
                    sumFields.Add(VendInvoiceInfoLine_LinePercent, 0);
                    int VendInvoiceInfoLine_LineAmount = VendInvoiceInfoLine.__k_LineAmount_ID;
                    sumFields.Add(VendInvoiceInfoLine_LineAmount, 0);
                    int VendInvoiceInfoLine_InventDimId = VendInvoiceInfoLine.__k_InventDimId_ID;
                    sumFields.Add(VendInvoiceInfoLine_InventDimId, 0);
                    int VendInvoiceInfoLine_TableRefId = VendInvoiceInfoLine.__k_TableRefId_ID;
                    sumFields.Add(VendInvoiceInfoLine_TableRefId, 0);
                    int VendInvoiceInfoLine_LineNum = VendInvoiceInfoLine.__k_LineNum_ID;
                    sumFields.Add(VendInvoiceInfoLine_LineNum, 0);
                    int VendInvoiceInfoLine_PurchaseLineLineNumber = VendInvoiceInfoLine.__k_PurchaseLineLineNumber_ID;
                    sumFields.Add(VendInvoiceInfoLine_PurchaseLineLineNumber, 0);
                    int VendInvoiceInfoLine_ProcurementCategory = VendInvoiceInfoLine.__k_ProcurementCategory_ID;
                    sumFields.Add(VendInvoiceInfoLine_ProcurementCategory, 0);
                    int VendInvoiceInfoLine_Description = VendInvoiceInfoLine.__k_Description_ID;
                    sumFields.Add(VendInvoiceInfoLine_Description, 0);
                    realTable.AggregationList(sumFields);
                    VendInvoiceInfoLine tableModified = realTable;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableModified, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(_vendInvoiceInfoTable.TableRefId), 18), realTable);
                    vendInvoiceInfoTable.Join(2, realTable, vendInvoiceInfoTable.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_TableRefId_ID), PredefinedFunctions.newFieldExpr(realTable, VendInvoiceInfoLine.__k_TableRefId_ID), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_ParmId_ID), PredefinedFunctions.newFieldExpr(realTable, VendInvoiceInfoLine.__k_ParmId_ID), 18), 13), vendInvoiceInfoTable);
                    @this.InsertInto(insertList, realTable);
                }

                if (initFromVendInvoiceInfoTablePostHandler != null)
                {
                    args.setArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initFromVendInvoiceInfoTablePostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::initFromVendInvoiceInfoTable", 46U);
                if (isRegistrationIntialized)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.initFromVendInvoiceInfoTable", 1, @"ixsalio");
                }
            }
        }

        [SysClientCacheDataMethodAttribute(true)]
        public static LastMatchVarianceOptions dlwipPriceMatch([In]VendTmpInvoiceInfoLine _tmpLine)
        {
            XppPrePostArgs args = default;
            bool isRegistrationIntialized = default;
            LastMatchVarianceOptions ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipPriceMatch", 59U);
                isRegistrationIntialized = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipPriceMatch", 1, @"ixsalio");
                if (dlwipPriceMatchPreHandler != null || dlwipPriceMatchPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (dlwipPriceMatchPreHandler != null)
                    {
                        args.addArg(@"_tmpLine", _tmpLine);
                        dlwipPriceMatchPreHandler(args);
                        Common tmpLineArg = CastHelper.ObjectToCommon(args.getArg(@"_tmpLine")) as Common;
                        if (tmpLineArg != null && tmpLineArg.GetType() != typeof(Common))
                        {
                            _tmpLine = (VendTmpInvoiceInfoLine)tmpLineArg.GetMapTable();
                        }
                        else
                        {
                            _tmpLine = new VendTmpInvoiceInfoLine();
                            _tmpLine.SetNullCursor();
                        }
                    }
                }

                VendInvoiceInfoLine line = dlwipFindRealLine(_tmpLine);
                if (!TrueFalseHelper.TrueFalse(line))
                {
                    ret = default(LastMatchVarianceOptions);
                }
                else
                {
                    ret = line.priceVarianceStatus();
                }

                if (dlwipPriceMatchPostHandler != null)
                {
                    args.setArg(@"_tmpLine", _tmpLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    dlwipPriceMatchPostHandler(args);
                    ret = (LastMatchVarianceOptions)CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipPriceMatch", 59U);
                if (isRegistrationIntialized)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipPriceMatch", 1, @"ixsalio");
                }
            }

            return ret;
        }

        [SysClientCacheDataMethodAttribute(true)]
        public static LastMatchVarianceOptions dlwipExtPriceMatch([In]VendTmpInvoiceInfoLine _tmpLine)
        {
            XppPrePostArgs args = default;
            bool isRegistrationIntialized = default;
            LastMatchVarianceOptions ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipExtPriceMatch", 72U);
                isRegistrationIntialized = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipExtPriceMatch", 1, @"ixsalio");
                if (dlwipExtPriceMatchPreHandler != null || dlwipExtPriceMatchPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (dlwipExtPriceMatchPreHandler != null)
                    {
                        args.addArg(@"_tmpLine", _tmpLine);
                        dlwipExtPriceMatchPreHandler(args);
                        Common tmpLineArg = CastHelper.ObjectToCommon(args.getArg(@"_tmpLine")) as Common;
                        if (tmpLineArg != null && tmpLineArg.GetType() != typeof(Common))
                        {
                            _tmpLine = (VendTmpInvoiceInfoLine)tmpLineArg.GetMapTable();
                        }
                        else
                        {
                            _tmpLine = new VendTmpInvoiceInfoLine();
                            _tmpLine.SetNullCursor();
                        }
                    }
                }

                VendInvoiceInfoLine line = dlwipFindRealLine(_tmpLine);
                if (!TrueFalseHelper.TrueFalse(line))
                {
                    ret = default(LastMatchVarianceOptions);
                }
                else
                {
                    ret = line.extendedPriceVarianceStatus(line.vendInvoiceInfoTable());
                }

                if (dlwipExtPriceMatchPostHandler != null)
                {
                    args.setArg(@"_tmpLine", _tmpLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    dlwipExtPriceMatchPostHandler(args);
                    ret = (LastMatchVarianceOptions)CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipExtPriceMatch", 72U);
                if (isRegistrationIntialized)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipExtPriceMatch", 1, @"ixsalio");
                }
            }

            return ret;
        }

        [SysClientCacheDataMethodAttribute(true)]
        public static LastMatchVarianceOptions dlwipQuantityMatch([In]VendTmpInvoiceInfoLine _tmpLine)
        {
            XppPrePostArgs args = default;
            bool isRegistrationIntialized = default;
            LastMatchVarianceOptions ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipQuantityMatch", 85U);
                isRegistrationIntialized = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipQuantityMatch", 1, @"ixsalio");
                if (dlwipQuantityMatchPreHandler != null || dlwipQuantityMatchPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (dlwipQuantityMatchPreHandler != null)
                    {
                        args.addArg(@"_tmpLine", _tmpLine);
                        dlwipQuantityMatchPreHandler(args);
                        Common tmpLineArg = CastHelper.ObjectToCommon(args.getArg(@"_tmpLine")) as Common;
                        if (tmpLineArg != null && tmpLineArg.GetType() != typeof(Common))
                        {
                            _tmpLine = (VendTmpInvoiceInfoLine)tmpLineArg.GetMapTable();
                        }
                        else
                        {
                            _tmpLine = new VendTmpInvoiceInfoLine();
                            _tmpLine.SetNullCursor();
                        }
                    }
                }

                VendInvoiceInfoLine line = dlwipFindRealLine(_tmpLine);
                if (!TrueFalseHelper.TrueFalse(line))
                {
                    ret = default(LastMatchVarianceOptions);
                }
                else
                {
                    ret = line.checkIfQuantityMatch();
                }

                if (dlwipQuantityMatchPostHandler != null)
                {
                    args.setArg(@"_tmpLine", _tmpLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    dlwipQuantityMatchPostHandler(args);
                    ret = (LastMatchVarianceOptions)CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipQuantityMatch", 85U);
                if (isRegistrationIntialized)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipQuantityMatch", 1, @"ixsalio");
                }
            }

            return ret;
        }

        [SysClientCacheDataMethodAttribute(true)]
        public static string dlwipPackingSlipId([In]VendTmpInvoiceInfoLine _tmpLine)
        {
            XppPrePostArgs args = default;
            bool isRegistrationIntialized = default;
            string ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipPackingSlipId", 98U);
                isRegistrationIntialized = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipPackingSlipId", 1, @"ixsalio");
                if (dlwipPackingSlipIdPreHandler != null || dlwipPackingSlipIdPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (dlwipPackingSlipIdPreHandler != null)
                    {
                        args.addArg(@"_tmpLine", _tmpLine);
                        dlwipPackingSlipIdPreHandler(args);
                        Common tmpLineArg = CastHelper.ObjectToCommon(args.getArg(@"_tmpLine")) as Common;
                        if (tmpLineArg != null && tmpLineArg.GetType() != typeof(Common))
                        {
                            _tmpLine = (VendTmpInvoiceInfoLine)tmpLineArg.GetMapTable();
                        }
                        else
                        {
                            _tmpLine = new VendTmpInvoiceInfoLine();
                            _tmpLine.SetNullCursor();
                        }
                    }
                }

                VendInvoiceInfoLine line = dlwipFindRealLine(_tmpLine);
                if (!TrueFalseHelper.TrueFalse(line))
                {
                    ret = "";
                }
                else
                {
                    ret = line.packingSlipId(line);
                }

                if (dlwipPackingSlipIdPostHandler != null)
                {
                    args.setArg(@"_tmpLine", _tmpLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    dlwipPackingSlipIdPostHandler(args);
                    ret = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipPackingSlipId", 98U);
                if (isRegistrationIntialized)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipPackingSlipId", 1, @"ixsalio");
                }
            }

            return ret;
        }

        [SysClientCacheDataMethodAttribute(true)]
        public static string dlwipLedgerDimension([In]VendTmpInvoiceInfoLine _tmpLine)
        {
            XppPrePostArgs args = default;
            AccountingDistribution accDist = default;
            bool isRegistrationIntialized = default;
            string ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipLedgerDimension", 122U);
                isRegistrationIntialized = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipLedgerDimension", 1, @"ixsalio");
                if (dlwipLedgerDimensionPreHandler != null || dlwipLedgerDimensionPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (dlwipLedgerDimensionPreHandler != null)
                    {
                        args.addArg(@"_tmpLine", _tmpLine);
                        dlwipLedgerDimensionPreHandler(args);
                        Common tmpLineArg = CastHelper.ObjectToCommon(args.getArg(@"_tmpLine")) as Common;
                        if (tmpLineArg != null && tmpLineArg.GetType() != typeof(Common))
                        {
                            _tmpLine = (VendTmpInvoiceInfoLine)tmpLineArg.GetMapTable();
                        }
                        else
                        {
                            _tmpLine = new VendTmpInvoiceInfoLine();
                            _tmpLine.SetNullCursor();
                        }
                    }
                }

                VendInvoiceInfoLine line = dlwipFindRealLine(_tmpLine);
                if (line.RecId == 0)
                {
                    ret = "";
                }
                else
                {
                    accDist = new AccountingDistribution();
                    accDist.Find(accDist.__tablehandle());
                    FieldList sumFields = new FieldList();
                    int AccountingDistribution_LedgerDimension = AccountingDistribution.__k_LedgerDimension_ID;
                    sumFields.Add(AccountingDistribution_LedgerDimension, 0);
                    accDist.AggregationList(sumFields);
                    accDist.FirstOnly();
                    AccountingDistribution tableModified = accDist;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableModified, AccountingDistribution.__k_SourceDocumentLine_ID), new valueNode(line.SourceDocumentLine), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableModified, AccountingDistribution.__k_AllocationFactor_ID), new valueNode(1), 18), 13), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableModified, AccountingDistribution.__k_ParentDistribution_ID), new valueNode(0), 18), 13), accDist);
                    accDist.EndFind();
                    if (accDist.LedgerDimension == 0)
                    {
                        ret = "";
                    }
                    else
                    {
                        ret = DimensionAttributeValueCombination.find(accDist.LedgerDimension).DisplayValue;
                    }
                }

                if (dlwipLedgerDimensionPostHandler != null)
                {
                    args.setArg(@"_tmpLine", _tmpLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    dlwipLedgerDimensionPostHandler(args);
                    ret = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipLedgerDimension", 122U);
                if (isRegistrationIntialized)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipLedgerDimension", 1, @"ixsalio");
                }

                accDist?.dispose();
            }

            return ret;
        }

        public static VendInvoiceInfoLine dlwipFindRealLine([In]VendTmpInvoiceInfoLine _tmpLine)
        {
            XppPrePostArgs args = default;
            bool isRegistrationIntialized = default;
            VendInvoiceInfoLine ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipFindRealLine", 139U);
                isRegistrationIntialized = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipFindRealLine", 1, @"ixsalio");
                if (dlwipFindRealLinePreHandler != null || dlwipFindRealLinePostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (dlwipFindRealLinePreHandler != null)
                    {
                        args.addArg(@"_tmpLine", _tmpLine);
                        dlwipFindRealLinePreHandler(args);
                        Common tmpLineArg = CastHelper.ObjectToCommon(args.getArg(@"_tmpLine")) as Common;
                        if (tmpLineArg != null && tmpLineArg.GetType() != typeof(Common))
                        {
                            _tmpLine = (VendTmpInvoiceInfoLine)tmpLineArg.GetMapTable();
                        }
                        else
                        {
                            _tmpLine = new VendTmpInvoiceInfoLine();
                            _tmpLine.SetNullCursor();
                        }
                    }
                }

                VendInvoiceInfoLine line = new VendInvoiceInfoLine();
                if (TrueFalseHelper.TrueFalse(_tmpLine.TableRefId))
                {
                    line.Find(line.__tablehandle());
                    line.FirstOnly();
                    VendInvoiceInfoLine tableModified = line;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableModified, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(_tmpLine.TableRefId), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableModified, VendInvoiceInfoLine.__k_OrigPurchId_ID), new valueNode(_tmpLine.OrigPurchId), 18), 13), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableModified, VendInvoiceInfoLine.__k_LineNum_ID), new valueNode(_tmpLine.LineNum), 18), 13), line);
                    line.EndFind();
                }

                ret = line;

                if (dlwipFindRealLinePostHandler != null)
                {
                    args.setArg(@"_tmpLine", _tmpLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    dlwipFindRealLinePostHandler(args);
                    Common returnValue = CastHelper.ObjectToCommon(args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        ret = (VendInvoiceInfoLine)returnValue.GetMapTable();
                    }
                    else
                    {
                        ret = new VendInvoiceInfoLine();
                        ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoLineTable_Extension.xpp", @"Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoLineTable_Extension::dlwipFindRealLine", 139U);
                if (isRegistrationIntialized)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendTmpInvoiceInfoLineTable_Extension.dlwipFindRealLine", 1, @"ixsalio");
                }
            }

            return ret;
        }
    }
}
