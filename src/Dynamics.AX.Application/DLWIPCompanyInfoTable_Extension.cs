namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("CompanyInfo")]
    public sealed class DLWIPCompanyInfoTable_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPCompanyInfoTable_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<CompanyInfo, DLWIPCompanyInfoTable_Extension> __HostToExtensionMap__;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPGetSelectedCompaniesPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPGetSelectedCompaniesPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPGetSelectedCompanies_HierarchySelectionPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPGetSelectedCompanies_HierarchySelectionPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPGetSelectedCompanyRecIdsFromDataAreaPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPGetSelectedCompanyRecIdsFromDataAreaPostHandler;

        [DebuggerHidden]
        public DLWIPCompanyInfoTable_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPCompanyInfoTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<CompanyInfo, DLWIPCompanyInfoTable_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPCompanyInfoTable_Extension");
                __k_DLWIPCompanyInfoTable_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPCompanyInfoTable_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DLWIPCompanyInfoTable_ExtensionId;
        }

        [DebuggerHidden]
        public static DLWIPCompanyInfoTable_Extension __GetExtensionFromHost__(CompanyInfo e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static object[] DLWIPGetSelectedCompanies()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            CompanyInfo companyInfo = null;
            bool __xpptrace_hit__ = false;
            object[] ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.DLWIPCompanyInfoTable_Extension::DLWIPGetSelectedCompanies", 0x10);
                __xpptrace_hit__ = ManagedSessionState.EnterPublisherScope("class:DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanies", 1, "ixsalio");
                if ((DLWIPGetSelectedCompaniesPreHandler != null) || (DLWIPGetSelectedCompaniesPostHandler != null))
                {

                    args = new XppPrePostArgs(null);
                    if (DLWIPGetSelectedCompaniesPreHandler != null)
                    {

                        DLWIPGetSelectedCompaniesPreHandler(args);
                    }
                }
                companyInfo = new CompanyInfo();
                object[] obj2 = ContainerHelper.connull;
                object[] obj3 = ContainerHelper.connull;
                companyInfo.Search(companyInfo.__tablehandle());
                FieldList _fields = new FieldList();
                int arg = CompanyInfo.__k_DataArea_ID;
                _fields.Add(arg, 0);
                int num3 = PredefinedFunctions.Fieldname2id(companyInfo.__tablehandle(), "RecId");
                _fields.Add(num3, 0);
                companyInfo.AggregationList(_fields);
                while (companyInfo.NextRec())
                {
                    obj2 = PlusHelper.Plus(obj2, companyInfo.DataArea);
                    obj3 = PlusHelper.Plus(obj3, companyInfo.RecId);
                }
                object[] obj4 = obj3;
                object[] obj5 = obj2;
                object[] obj6 = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(obj5), 1, obj6);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(obj4), 0, obj6);
                ret = obj6;
                if (DLWIPGetSelectedCompaniesPostHandler != null)
                {

                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    DLWIPGetSelectedCompaniesPostHandler(args);
                    ret = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.DLWIPCompanyInfoTable_Extension::DLWIPGetSelectedCompanies", 0x10);
                if (__xpptrace_hit__)
                {

                    ManagedSessionState.LeavePublisherScope("class:DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanies", 1, "ixsalio");
                }
                if (companyInfo != null)
                {

                    ((Common)companyInfo).dispose();
                }
            }
            return ret;
        }

        public static object[] DLWIPGetSelectedCompanies_HierarchySelection()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            CompanyInfo companyInfo = null;
            bool __xpptrace_hit__ = false;
            object[] ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.DLWIPCompanyInfoTable_Extension::DLWIPGetSelectedCompanies_HierarchySelection", 0x1d);
                __xpptrace_hit__ = ManagedSessionState.EnterPublisherScope("class:DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanies_HierarchySelection", 1, "ixsalio");
                if ((DLWIPGetSelectedCompanies_HierarchySelectionPreHandler != null) || (DLWIPGetSelectedCompanies_HierarchySelectionPostHandler != null))
                {

                    args = new XppPrePostArgs(null);
                    if (DLWIPGetSelectedCompanies_HierarchySelectionPreHandler != null)
                    {

                        DLWIPGetSelectedCompanies_HierarchySelectionPreHandler(args);
                    }
                }
                companyInfo = new CompanyInfo();
                object[] obj2 = ContainerHelper.connull;
                companyInfo.Search(companyInfo.__tablehandle());
                FieldList _fields = new FieldList();
                int arg = CompanyInfo.__k_DataArea_ID;
                _fields.Add(arg, 0);
                companyInfo.AggregationList(_fields);
                while (companyInfo.NextRec())
                {
                    obj2 = PlusHelper.Plus(obj2, companyInfo.DataArea);
                }
                ret = obj2;
                if (DLWIPGetSelectedCompanies_HierarchySelectionPostHandler != null)
                {

                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    DLWIPGetSelectedCompanies_HierarchySelectionPostHandler(args);
                    ret = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.DLWIPCompanyInfoTable_Extension::DLWIPGetSelectedCompanies_HierarchySelection", 0x1d);
                if (__xpptrace_hit__)
                {

                    ManagedSessionState.LeavePublisherScope("class:DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanies_HierarchySelection", 1, "ixsalio");
                }
                if (companyInfo != null)
                {

                    ((Common)companyInfo).dispose();
                }
            }
            return ret;
        }

        public static object[] DLWIPGetSelectedCompanyRecIdsFromDataArea([In] string _companies)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            CompanyInfo companyInfo = null;
            bool __xpptrace_hit__ = false;
            object[] ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.DLWIPCompanyInfoTable_Extension::DLWIPGetSelectedCompanyRecIdsFromDataArea", 0x30);
                __xpptrace_hit__ = ManagedSessionState.EnterPublisherScope("class:DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanyRecIdsFromDataArea", 1, "ixsalio");
                if ((DLWIPGetSelectedCompanyRecIdsFromDataAreaPreHandler != null) || (DLWIPGetSelectedCompanyRecIdsFromDataAreaPostHandler != null))
                {

                    args = new XppPrePostArgs(null);
                    if (DLWIPGetSelectedCompanyRecIdsFromDataAreaPreHandler != null)
                    {

                        args.addArg("_companies", EdtHelper.GetEdtStringTruncated(_companies, "DLWIPSelectedCompanies"));
                        DLWIPGetSelectedCompanyRecIdsFromDataAreaPreHandler(args);
                        _companies = CastHelper.ObjectToString(args.getArg("_companies"));
                    }
                }
                companyInfo = new CompanyInfo();
                object[] obj3 = ContainerHelper.connull;
                _companies = EdtHelper.GetEdtStringTruncated(_companies, "DLWIPSelectedCompanies");
                object[] table = Global.str2con(_companies, ";");
                for (int i = 1; i <= PredefinedFunctions.qlen(table); i++)
                {
                    companyInfo.Find(companyInfo.__tablehandle());
                    FieldList _fields = new FieldList();
                    int num2 = PredefinedFunctions.Fieldname2id(companyInfo.__tablehandle(), "RecId");
                    _fields.Add(num2, 0);
                    companyInfo.AggregationList(_fields);
                    companyInfo.FirstOnly();
                    CompanyInfo info = companyInfo;
                    exprNode node = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(info, CompanyInfo.__k_DataArea_ID), new valueNode(PredefinedFunctions.qpeek(table, i)), 0x12);
                    PredefinedFunctions.Where(node, companyInfo);
                    companyInfo.EndFind();
                    if (TrueFalseHelper.TrueFalse(companyInfo.RecId))
                    {
                        obj3 = PlusHelper.Plus(obj3, companyInfo.RecId);
                    }
                }
                object[] obj4 = obj3;
                object[] obj5 = table;
                object[] obj6 = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(obj5), 1, obj6);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(obj4), 0, obj6);
                ret = obj6;
                if (DLWIPGetSelectedCompanyRecIdsFromDataAreaPostHandler != null)
                {

                    args.setArg("_companies", _companies);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    DLWIPGetSelectedCompanyRecIdsFromDataAreaPostHandler(args);
                    ret = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPCompanyInfoTable_Extension.xpp", "Dynamics.AX.Application.DLWIPCompanyInfoTable_Extension::DLWIPGetSelectedCompanyRecIdsFromDataArea", 0x30);
                if (__xpptrace_hit__)
                {

                    ManagedSessionState.LeavePublisherScope("class:DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanyRecIdsFromDataArea", 1, "ixsalio");
                }
                if (companyInfo != null)
                {

                    ((Common)companyInfo).dispose();
                }
            }
            return ret;
        }
    }
}
