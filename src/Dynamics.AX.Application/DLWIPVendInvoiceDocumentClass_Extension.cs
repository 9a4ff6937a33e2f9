using System;
using System.Collections.Generic;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Common = Microsoft.Dynamics.Ax.Xpp.Common;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.CoCExtension)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("VendInvoiceDocument")]
    public sealed class DLWIPVendInvoiceDocumentClass_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceDocumentClass_ExtensionId = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<VendInvoiceDocument, DLWIPVendInvoiceDocumentClass_Extension> __HostToExtensionMap__ = null;
    
        public static XppPrePostDelegate parmInvoiceHasLines_Pre;
        public static XppPrePostDelegate parmInvoiceHasLines_Post;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> instanceCoCStates;

        [System.Diagnostics.DebuggerHidden()]
        public DLWIPVendInvoiceDocumentClass_Extension() : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceDocumentClass_Extension()
        {
            try
            {
                DLWIPVendInvoiceDocumentClass_Extension.__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.VendInvoiceDocument, Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceDocumentClass_Extension");
                DLWIPVendInvoiceDocumentClass_Extension.__k_DLWIPVendInvoiceDocumentClass_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceDocumentClass_Extension");
            }
            catch (System.Exception exInit)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exInit);
            }
        }

        public override int handle()
        {
            return DLWIPVendInvoiceDocumentClass_Extension.__k_DLWIPVendInvoiceDocumentClass_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension __GetExtensionFromHost__(Dynamics.AX.Application.VendInvoiceDocument e)
        {
            return DLWIPVendInvoiceDocumentClass_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
        }

        public class DLWIPVendInvoiceDocumentClass_ExtensionCoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLinesDelegate> parmInvoiceHasLinesList = new System.Collections.Generic.List<Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLinesDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmInvoiceHasLinesTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.NoYes parmInvoiceHasLines(Dynamics.AX.Application.VendInvoiceDocument instance, string arg0, int arg1, long arg2)
            {
                System.Collections.Generic.Stack<int> currentStateStack = DLWIPVendInvoiceDocumentClass_Extension.__GetExtensionFromHost__(instance).GetOrCreateCoCState("parmInvoiceHasLines");
                System.Collections.Generic.Stack<int> state = currentStateStack;
                
                if (state != null && parmInvoiceHasLinesList != null && state.Count != 0)
                {
                    int start;
                    if ((start = state.Peek()) < parmInvoiceHasLinesList.Count)
                    {
                        for (; start < parmInvoiceHasLinesTypeList.Count && instance.GetType().Equals(parmInvoiceHasLinesTypeList[start]) == false && instance.GetType().IsSubclassOf(parmInvoiceHasLinesTypeList[start]) == false; start++)
                        {}
                    
                        if (start < parmInvoiceHasLinesList.Count)
                        {
                            Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLinesDelegate currentDelegate = parmInvoiceHasLinesList[start];
                            state.Pop();
                            state.Push(start + 1);
                            return currentDelegate(instance, arg0, arg1, arg2);
                        }

                        state.Pop();
                        state.Push(start);
                    }
                }
                
                return DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLinesImplementation(instance, arg0, arg1, arg2);
            }

        }

        public delegate Microsoft.Dynamics.Ax.Xpp.NoYes parmInvoiceHasLinesDelegate(Dynamics.AX.Application.VendInvoiceDocument p0, string p1, int p2, long p3);

        private static Dynamics.AX.Application.VendInvoiceInfoTable DLWIPgetVendInvoiceInfoTable([System.Runtime.InteropServices.In] Dynamics.AX.Application.VendInvoiceDocument _this, [System.Runtime.InteropServices.In] long _recId)
        {
            Dynamics.AX.Application.VendInvoiceInfoTable returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceDocumentClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension::DLWIPgetVendInvoiceInfoTable", 13u);
                if (TrueFalseHelper.TrueFalse((Common)_this.vendInvoiceInfoTable) == false)
                {
                    _this.vendInvoiceInfoTable = Dynamics.AX.Application.VendInvoiceInfoTable.findRecId(_recId);
                }

                returnValue = _this.vendInvoiceInfoTable;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceDocumentClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension::DLWIPgetVendInvoiceInfoTable", 13u);
            }

            return returnValue;
        }

        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.SuppressBPWarningAttribute(@"SMRClassMethodPrefix", "otherwise it will not work")]
        public static Microsoft.Dynamics.Ax.Xpp.NoYes parmInvoiceHasLines([System.Runtime.InteropServices.In] Dynamics.AX.Application.VendInvoiceDocument _this, [System.Runtime.InteropServices.In] string _companyId, [System.Runtime.InteropServices.In] int _tableId, [System.Runtime.InteropServices.In] long _recId)
        {
            if (DLWIPVendInvoiceDocumentClass_Extension.DLWIPVendInvoiceDocumentClass_ExtensionCoCHelper.parmInvoiceHasLinesList.Count <= 0)
            {
                return DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLinesImplementation(_this, _companyId, _tableId, _recId);
            }

            System.Collections.Generic.Stack<int> currentCoCState = default;
            try
            {
                currentCoCState = DLWIPVendInvoiceDocumentClass_Extension.__GetExtensionFromHost__(_this).GetOrCreateCoCState("parmInvoiceHasLines");
                currentCoCState.Push(0);
                return
                    DLWIPVendInvoiceDocumentClass_Extension.DLWIPVendInvoiceDocumentClass_ExtensionCoCHelper.parmInvoiceHasLines(_this, _companyId, _tableId, _recId);
            }
            finally
            {
                currentCoCState.Pop();
                if (currentCoCState.Count <= 0)
                {
                    DLWIPVendInvoiceDocumentClass_Extension.__GetExtensionFromHost__(_this).RemoveCoCState("parmInvoiceHasLines");
                }
            }
        }

        public static Microsoft.Dynamics.Ax.Xpp.NoYes parmInvoiceHasLinesImplementation([System.Runtime.InteropServices.In] Dynamics.AX.Application.VendInvoiceDocument _this, [System.Runtime.InteropServices.In] string _companyId, [System.Runtime.InteropServices.In] int _tableId, [System.Runtime.InteropServices.In] long _recId)
        {
            XppPrePostArgs xppPrePostArgs = default;
            Dynamics.AX.Application.VendInvoiceInfoLine vendInvoiceInfoLine = default;
            bool publisherExecutionSessionActive = false;
            Microsoft.Dynamics.Ax.Xpp.NoYes returnValue = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceDocumentClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension::parmInvoiceHasLines", 39u);
                publisherExecutionSessionActive = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLines", 1, "ixsalio");
                if (DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLines_Pre != null || DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLines_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLines_Pre != null)
                    {
                        xppPrePostArgs.addArg("_companyId", EdtHelper.GetEdtStringTruncated(_companyId, "CompanyId"));
                        xppPrePostArgs.addArg("_tableId", _tableId);
                        xppPrePostArgs.addArg("_recId", _recId);
                        DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLines_Pre(xppPrePostArgs);
                        _companyId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_companyId"));
                        _tableId = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_tableId"));
                        _recId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_recId"));
                    }

                }

                _companyId = EdtHelper.GetEdtStringTruncated(_companyId, "CompanyId");
                Debug.assert(EqualHelper.Equal(_companyId, "") == false);
                System.IDisposable tmpChangeCompany_20 = PredefinedFunctions.changecompany(_companyId);
                try
                {
                    DLWIPgetVendInvoiceInfoTable(_this, _recId);
                    if (TrueFalseHelper.TrueFalse((Common)_this.vendInvoiceInfoTable))
                    {
                        vendInvoiceInfoLine = new Dynamics.AX.Application.VendInvoiceInfoLine();
                        ((Common)vendInvoiceInfoLine).Find(vendInvoiceInfoLine.__tablehandle());
                        FieldList fieldList = new FieldList();
                        int fieldId = PredefinedFunctions.Fieldname2id(vendInvoiceInfoLine.__tablehandle(), @"RecId");
                        fieldList.Add(fieldId, 0);
                        ((Common)vendInvoiceInfoLine).AggregationList(fieldList);
                        ((Common)vendInvoiceInfoLine).FirstOnly();
                        binNode tmpWhere_binNode = PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr((Common)vendInvoiceInfoLine, Dynamics.AX.Application.VendInvoiceInfoLine.__k_ParmId_ID), (exprNode)new valueNode(_this.vendInvoiceInfoTable.ParmId), 18);
                        PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode((exprNode)tmpWhere_binNode, (exprNode)PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr((Common)vendInvoiceInfoLine, Dynamics.AX.Application.VendInvoiceInfoLine.__k_TableRefId_ID),
                            (exprNode)new valueNode(_this.vendInvoiceInfoTable.TableRefId), 18), 13), (Common)vendInvoiceInfoLine);
                        ((Common)vendInvoiceInfoLine).EndFind();
                        if (TrueFalseHelper.TrueFalse(((Common)vendInvoiceInfoLine).RecId))
                        {
                            returnValue = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                        }

                    }

                }
                finally
                {
                    tmpChangeCompany_20.Dispose();
                }

                if (DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLines_Post != null)
                {
                    xppPrePostArgs.setArg("_companyId", _companyId);
                    xppPrePostArgs.setArg("_tableId", _tableId);
                    xppPrePostArgs.setArg("_recId", _recId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLines_Post(xppPrePostArgs);
                    returnValue = (Microsoft.Dynamics.Ax.Xpp.NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceDocumentClass_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceDocumentClass_Extension::parmInvoiceHasLines", 39u);
                if (publisherExecutionSessionActive)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceDocumentClass_Extension.parmInvoiceHasLines", 1, "ixsalio");
                }

                ((Common)vendInvoiceInfoLine)?.dispose();
            }

            return returnValue;
        }

        private System.Collections.Generic.Stack<int> GetOrCreateCoCState(string methodName)
        {
            
            if (instanceCoCStates == null)
            {
                instanceCoCStates = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> currentStack;
            if (instanceCoCStates.TryGetValue(methodName, out currentStack))
            {
                return currentStack;
            }

            currentStack = new System.Collections.Generic.Stack<int>();
            instanceCoCStates.Add(methodName, currentStack);
            return currentStack;
        }

        private void RemoveCoCState(string methodName)
        {
            instanceCoCStates.Remove(methodName);
        }
    }
}
