using Dynamics.AX.Application.Attributes;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// <HTML>
    /// <P>This extension of VendTmpInvoiceInfoTable is used to insert the pending invoice headers
    /// that share the table reference of a waiting pending invoice.</P>
    /// </HTML>
    /// </summary>
    [ExtensionOf("VendTmpInvoiceInfoTable")]
    [CompilerTypeAttribute(CompilerElementType.Extension)]
    public sealed class DLWIPVendTmpInvoiceInfoTableTable_Extension : XppObjectBase
    {
#pragma warning disable 414
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendTmpInvoiceInfoTableTable_ExtensionId;
#pragma warning restore 414
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<VendTmpInvoiceInfoTable, DLWIPVendTmpInvoiceInfoTableTable_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate initFromVendInvoiceInfoTablePreHandler;
        public static XppPrePostDelegate initFromVendInvoiceInfoTablePostHandler;

        [DebuggerHidden]
        public DLWIPVendTmpInvoiceInfoTableTable_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendTmpInvoiceInfoTableTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<VendTmpInvoiceInfoTable, DLWIPVendTmpInvoiceInfoTableTable_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendTmpInvoiceInfoTableTable_Extension");
                __k_DLWIPVendTmpInvoiceInfoTableTable_ExtensionId = ClassName2Id("DLWIPVendTmpInvoiceInfoTableTable_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendTmpInvoiceInfoTableTable_ExtensionId;
        }

        [DebuggerHidden]
        public static DLWIPVendTmpInvoiceInfoTableTable_Extension __GetExtensionFromHost__(VendTmpInvoiceInfoTable e)
        {
            return DLWIPVendTmpInvoiceInfoTableTable_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void initFromVendInvoiceInfoTable([In]VendTmpInvoiceInfoTable @this, [In]VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            XppPrePostArgs xppEventArgs = default(XppPrePostArgs);
            VendInvoiceInfoLine vendInvoiceInfoLine_small = default(VendInvoiceInfoLine);
            bool subscribeToTargetClassTemp = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendTmpInvoiceInfoTableTable_Extension.xpp", "Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoTableTable_Extension::initFromVendInvoiceInfoTable", 45U);
                subscribeToTargetClassTemp = ManagedSessionState.EnterPublisherScope("class:DLWIPVendTmpInvoiceInfoTableTable_Extension.initFromVendInvoiceInfoTable", 1, "ixsalio");
                if (initFromVendInvoiceInfoTablePreHandler != null || initFromVendInvoiceInfoTablePostHandler != null)
                {
                    xppEventArgs = new XppPrePostArgs(@this);
                    if (initFromVendInvoiceInfoTablePreHandler != null)
                    {
                        xppEventArgs.addArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        initFromVendInvoiceInfoTablePreHandler(xppEventArgs);
                        Common vendInvoiceInfoTableArg = CastHelper.ObjectToCommon(xppEventArgs.getArg(@"_vendInvoiceInfoTable")) as Common;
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

                VendTmpInvoiceInfoTable.VendTmpInvoiceInfoTableCoCHelper.__naf3b2e7c0a1293f6400a844e(@this, _vendInvoiceInfoTable);

                if (_vendInvoiceInfoTable.ParmJobStatus == ParmJobStatus.Waiting)
                {
                    var vendInvoiceInfoTableParent = new VendInvoiceInfoTable();
                    vendInvoiceInfoLine_small = new VendInvoiceInfoLine();
                    vendInvoiceInfoTableParent.recordLevelSecurity(true);
                    @this.InsertPrepare();
                    var fieldlist_in1 = new FieldList();
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_PurchId_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_DocumentDate_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_Num_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_Hold_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_CurrencyCode_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_VendInvoiceSaveStatus_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_InvoiceAccount_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_VendInvoiceGroup_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_VendPaymentGroup_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_TableRefId_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_ParmId_ID, 0);
                    fieldlist_in1.Add(VendTmpInvoiceInfoTable.__k_Ordering_ID, 0);
                    vendInvoiceInfoTableParent.Find(vendInvoiceInfoTableParent.__tablehandle());
                    var fl = new FieldList();
                    int _field_1555857_1 = VendInvoiceInfoTable.__k_PurchId_ID; fl.Add(_field_1555857_1, 0);
                    int _field_1555857_2 = VendInvoiceInfoTable.__k_DocumentDate_ID; fl.Add(_field_1555857_2, 0);
                    int _field_1555857_3 = VendInvoiceInfoTable.__k_Num_ID; fl.Add(_field_1555857_3, 0);
                    int _field_1555857_4 = VendInvoiceInfoTable.__k_Hold_ID; fl.Add(_field_1555857_4, 0);
                    int _field_1555857_5 = VendInvoiceInfoTable.__k_CurrencyCode_ID; fl.Add(_field_1555857_5, 0);
                    int _field_1555857_6 = VendInvoiceInfoTable.__k_VendInvoiceSaveStatus_ID; fl.Add(_field_1555857_6, 0);
                    int _field_1555857_7 = VendInvoiceInfoTable.__k_InvoiceAccount_ID; fl.Add(_field_1555857_7, 0);
                    int _field_1555857_8 = VendInvoiceInfoTable.__k_VendInvoiceGroup_ID; fl.Add(_field_1555857_8, 0);
                    int _field_1555857_9 = VendInvoiceInfoTable.__k_VendPaymentGroup_ID; fl.Add(_field_1555857_9, 0);
                    int _field_1555857_10 = VendInvoiceInfoTable.__k_TableRefId_ID; fl.Add(_field_1555857_10, 0);
                    int _field_1555857_11 = VendInvoiceInfoTable.__k_ParmId_ID; fl.Add(_field_1555857_11, 0);
                    int _field_1555857_12 = VendInvoiceInfoTable.__k_Ordering_ID; fl.Add(_field_1555857_12, 0);
                    vendInvoiceInfoTableParent.AggregationList(fl);
                    VendInvoiceInfoTable _aq_ = vendInvoiceInfoTableParent; Where(newBinNode(newFieldExpr(_aq_, VendInvoiceInfoTable.__k_TableRefId_ID), new valueNode(_vendInvoiceInfoTable.TableRefId), 18), vendInvoiceInfoTableParent);
                    vendInvoiceInfoLine_small.Join(2, vendInvoiceInfoTableParent, vendInvoiceInfoLine_small.__tablehandle());
                    VendInvoiceInfoLine _aq_1 = vendInvoiceInfoLine_small; fieldExpr _aq_5 = newFieldExpr(_aq_1, VendInvoiceInfoLine.__k_ParmId_ID); VendInvoiceInfoTable _aq_2 = vendInvoiceInfoTableParent; binNode _aq_3 = newBinNode(_aq_5, newFieldExpr(_aq_2, VendInvoiceInfoTable.__k_ParmId_ID), 18); VendInvoiceInfoLine _aq_4 = vendInvoiceInfoLine_small; fieldExpr _aq_6 = newFieldExpr(_aq_4, VendInvoiceInfoLine.__k_TableRefId_ID); VendInvoiceInfoTable _aq_7 = vendInvoiceInfoTableParent; Where(newBinNode(_aq_3, newBinNode(_aq_6, newFieldExpr(_aq_7, VendInvoiceInfoTable.__k_TableRefId_ID), 18), 13), vendInvoiceInfoLine_small);
                    @this.InsertInto(fieldlist_in1, vendInvoiceInfoTableParent);
                }
                if (initFromVendInvoiceInfoTablePostHandler != null)
                {
                    xppEventArgs.setArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initFromVendInvoiceInfoTablePostHandler(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTmpInvoiceInfoTableTable_Extension.xpp", "Dynamics.AX.Application.DLWIPVendTmpInvoiceInfoTableTable_Extension::initFromVendInvoiceInfoTable", 45U);
                if (subscribeToTargetClassTemp) { ManagedSessionState.LeavePublisherScope("class:DLWIPVendTmpInvoiceInfoTableTable_Extension.initFromVendInvoiceInfoTable", 1, "ixsalio"); }
                vendInvoiceInfoLine_small?.dispose();
            }
        }
    }
}
