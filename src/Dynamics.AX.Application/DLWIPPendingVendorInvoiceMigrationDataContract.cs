namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Dynamics.AX.Application.Attributes;
    using Dynamics.AX.Application;
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public sealed class DLWIPPendingVendorInvoiceMigrationDataContract : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPPendingVendorInvoiceMigrationDataContractId;
        public string packedQuery;
        
        [DebuggerHidden()]
        public DLWIPPendingVendorInvoiceMigrationDataContract()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPPendingVendorInvoiceMigrationDataContract()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPPendingVendorInvoiceMigrationDataContract");
                __k_DLWIPPendingVendorInvoiceMigrationDataContractId = PredefinedFunctions.ClassName2Id("DLWIPPendingVendorInvoiceMigrationDataContract");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            packedQuery = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DLWIPPendingVendorInvoiceMigrationDataContractId;
        }

        [DebuggerHidden(), EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        [Dynamics.AX.Application.Attributes.AifQueryTypeAttribute("_packedQuery", "DLWIPVendInvoiceInfoTable")]
        public string parmQuery([System.Runtime.InteropServices.In] string _packedQuery, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _packedQueryOmitted)
        {
            if (_packedQueryOmitted)
            {
                _packedQuery = this.packedQuery;
            }

            if (DLWIPPendingVendorInvoiceMigrationDataContractCoCHelper.parmQueryList.Count > 0)
            {
        System.Collections.Generic.Stack<int> __indexStack = null;
        
        try
        {
            __indexStack = getIndexStack("parmQuery");
            __indexStack.Push(0);
            return DLWIPPendingVendorInvoiceMigrationDataContractCoCHelper.callParmQuery(this, _packedQuery, _packedQueryOmitted);
        }
        finally
        {
       __indexStack.Pop();
            if (__indexStack.Count <= 0)
            {
                removeIndexStack("parmQuery");
            }
        }
            }
            else
            {
                return this.parmQueryImpl(_packedQuery, _packedQueryOmitted);
            }
        }

        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        [Dynamics.AX.Application.Attributes.AifQueryTypeAttribute("_packedQuery", "DLWIPVendInvoiceInfoTable")]
        public string parmQuery()
        {
         string _packedQuery = default(string);

            return this.parmQuery(_packedQuery, true);
        }

        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        [Dynamics.AX.Application.Attributes.AifQueryTypeAttribute("_packedQuery", "DLWIPVendInvoiceInfoTable")]
        public string parmQuery([System.Runtime.InteropServices.In] string _packedQuery)
        {
            return this.parmQuery(_packedQuery, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmQueryImpl([System.Runtime.InteropServices.In] string _packedQuery, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _packedQueryOmitted)
        {
         string                   __result    = null;
            XppPrePostArgs           __xpp_args  = null;
            bool                     publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPendingVendorInvoiceMigrationDataContract.xpp", "Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract::parmQuery", 11u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPPendingVendorInvoiceMigrationDataContract.parmQuery", 1, "ixsalio");

         if(__pre_parmQuery != null || __post_parmQuery != null )
                {
                    __xpp_args = new XppPrePostArgs(this);
            
                if( __pre_parmQuery != null)
                    {
                        __xpp_args.addArg("_packedQuery", _packedQuery);
                        __pre_parmQuery(__xpp_args);
                        _packedQuery = CastHelper.ObjectToString(__xpp_args.getArg("_packedQuery"));
                    }
                }

                this.packedQuery = _packedQuery;

                __result = packedQuery;

                if(__post_parmQuery != null)
                {
                __xpp_args.setArg("_packedQuery", _packedQuery);
                    __xpp_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xpp_args.setReturnValue(__result);
                    __post_parmQuery(__xpp_args);
                    __result = CastHelper.ObjectToString(__xpp_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPendingVendorInvoiceMigrationDataContract.xpp", "Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract::parmQuery", 11u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPPendingVendorInvoiceMigrationDataContract.parmQuery", 1, "ixsalio");
                }
            }

            return __result;
        }

        [DebuggerHidden()]
        public Query getQuery()
        {
            if (DLWIPPendingVendorInvoiceMigrationDataContractCoCHelper.getQueryList.Count > 0)
            {
        System.Collections.Generic.Stack<int> __indexStack = null;
        
        try
        {
            __indexStack = getIndexStack("getQuery");
            __indexStack.Push(0);
            return DLWIPPendingVendorInvoiceMigrationDataContractCoCHelper.callGetQuery(this);
        }
        finally
        {
       __indexStack.Pop();
            if (__indexStack.Count <= 0)
            {
                removeIndexStack("getQuery");
            }
        }
            }
            else
            {
                return this.getQueryImpl();
            }
        }

        public Query getQueryImpl()
        {
         Query                    __result    = null;
            XppPrePostArgs           __xpp_args  = null;
            bool                     publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPendingVendorInvoiceMigrationDataContract.xpp", "Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract::getQuery", 16u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPPendingVendorInvoiceMigrationDataContract.getQuery", 1, "ixsalio");

         if(__pre_getQuery != null || __post_getQuery != null )
                {
                   __xpp_args = new XppPrePostArgs(this);

                    if( __pre_getQuery != null)
                    {
                        __pre_getQuery(__xpp_args);
                    }
                }

                __result = (Query)new Query(SysOperationHelper.base64Decode(packedQuery)).VerifyKernelClass();

                if(__post_getQuery != null)
                {
                __xpp_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xpp_args.setReturnValue(__result);
                    __post_getQuery(__xpp_args);
                    __result = (Query)__xpp_args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPendingVendorInvoiceMigrationDataContract.xpp", "Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract::getQuery", 16u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPPendingVendorInvoiceMigrationDataContract.getQuery", 1, "ixsalio");
                }
            }

            return __result;
        }

        [DebuggerHidden()]
        public void setQuery([System.Runtime.InteropServices.In] Query _query)
        {
            if (DLWIPPendingVendorInvoiceMigrationDataContractCoCHelper.setQueryList.Count > 0)
            {
        System.Collections.Generic.Stack<int> __indexStack = null;
        
        try
        {
            __indexStack = getIndexStack("setQuery");
            __indexStack.Push(0);
            DLWIPPendingVendorInvoiceMigrationDataContractCoCHelper.callSetQuery(this, _query);
        }
        finally
        {
       __indexStack.Pop();
            if (__indexStack.Count <= 0)
            {
                removeIndexStack("setQuery");
            }
        }
            }
            else
            {
                this.setQueryImpl(_query);
            }
        }

        public void setQueryImpl([System.Runtime.InteropServices.In] Query _query)
        {
            XppPrePostArgs           __xpp_args  = null;
            bool                     publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPendingVendorInvoiceMigrationDataContract.xpp", "Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract::setQuery", 21u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPPendingVendorInvoiceMigrationDataContract.setQuery", 1, "ixsalio");

         if(__pre_setQuery != null || __post_setQuery != null )
                {
                    __xpp_args = new XppPrePostArgs(this);
            
                if( __pre_setQuery != null)
                    {
                        __xpp_args.addArg("_query", _query);
                        __pre_setQuery(__xpp_args);
                        _query = (Query)__xpp_args.getArg("_query");
                    }
                }

                this.packedQuery = SysOperationHelper.base64Encode(_query.pack());

                if(__post_setQuery != null)
                {
                    __xpp_args.setArg("_query", _query);
                    __xpp_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __post_setQuery(__xpp_args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPendingVendorInvoiceMigrationDataContract.xpp", "Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract::setQuery", 21u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPPendingVendorInvoiceMigrationDataContract.setQuery", 1, "ixsalio");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __indexStackMap;
        private System.Collections.Generic.Stack<int> getIndexStack(string method)
        {
            if (__indexStackMap == null)
            {
                __indexStackMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (__indexStackMap.TryGetValue(method, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            __indexStackMap.Add(method, stack);
            return stack;
        }
        private void removeIndexStack(string method)
        {
            __indexStackMap.Remove(method);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPPendingVendorInvoiceMigrationDataContract), this);
            }
        }
        [OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.__InitFields();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "parmQuery")]
        public string __k_parmQuery
        {
            get
            {
                return this.parmQuery();
            }

            set
            {
                this.parmQuery(value);
            }
        }
            public static XppPrePostDelegate __pre_parmQuery;
            public static XppPrePostDelegate __post_parmQuery;
            public static XppPrePostDelegate __pre_getQuery;
            public static XppPrePostDelegate __post_getQuery;
            public static XppPrePostDelegate __pre_setQuery;
            public static XppPrePostDelegate __post_setQuery;
        
        public class DLWIPPendingVendorInvoiceMigrationDataContractCoCHelper
        {

            public static System.Collections.Generic.List<ParmQueryDelegate> parmQueryList = new System.Collections.Generic.List<ParmQueryDelegate> (4);
            public static System.Collections.Generic.List<System.Type> parmQueryTypeList = new System.Collections.Generic.List<System.Type> (4);
            public static System.Collections.Generic.List<GetQueryDelegate> getQueryList = new System.Collections.Generic.List<GetQueryDelegate> (4);
            public static System.Collections.Generic.List<System.Type> getQueryTypeList = new System.Collections.Generic.List<System.Type> (4);
            public static System.Collections.Generic.List<SetQueryDelegate> setQueryList = new System.Collections.Generic.List<SetQueryDelegate> (4);
            public static System.Collections.Generic.List<System.Type> setQueryTypeList = new System.Collections.Generic.List<System.Type> (4);

            [DebuggerHidden()]
            public static string callParmQuery(Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract instance, string _packedQuery, bool _packedQueryOmitted)
            {
               System.Collections.Generic.Stack<int> indexStack = instance.getIndexStack("parmQuery");
                System.Collections.Generic.Stack<int> __indexStack = indexStack;
               if (indexStack != null && parmQueryList != null && __indexStack.Count != 0)
            {
                    int callerIndex;
                    if ((callerIndex = __indexStack.Peek()) < parmQueryList.Count)
                    {
                      while (callerIndex < parmQueryTypeList.Count && !instance.GetType().Equals(parmQueryTypeList[callerIndex]) && !instance.GetType().IsSubclassOf(parmQueryTypeList[callerIndex]))
                      {
                           callerIndex++;
                      }

                      if (callerIndex >= parmQueryList.Count)
            {
                            __indexStack.Pop();
                            __indexStack.Push(callerIndex);
            }
                      else
            {
                        ParmQueryDelegate invoker = parmQueryList[callerIndex];
                        DLWIPPendingVendorInvoiceMigrationDataContract _instance = instance;
                        string __packedQuery = _packedQuery;
                        System.Collections.Generic.Stack<int> stack = __indexStack;
                        stack.Pop();
                        stack.Push(callerIndex + 1);
                        return invoker(_instance, __packedQuery);
            }
            }
            }
                return instance.parmQueryImpl(_packedQuery, _packedQueryOmitted);
            }

            [DebuggerHidden()]
            public static Query callGetQuery(Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract instance)
            {
               System.Collections.Generic.Stack<int> indexStack = instance.getIndexStack("getQuery");
                System.Collections.Generic.Stack<int> __indexStack = indexStack;
               if (indexStack != null && getQueryList != null && __indexStack.Count != 0)
            {
                    int callerIndex;
                    if ((callerIndex = __indexStack.Peek()) < getQueryList.Count)
                    {
                      while (callerIndex < getQueryTypeList.Count && !instance.GetType().Equals(getQueryTypeList[callerIndex]) && !instance.GetType().IsSubclassOf(getQueryTypeList[callerIndex]))
                      {
                           callerIndex++;
                      }

                      if (callerIndex >= getQueryList.Count)
            {
                            __indexStack.Pop();
                            __indexStack.Push(callerIndex);
            }
                      else
            {
                        GetQueryDelegate invoker = getQueryList[callerIndex];
                        DLWIPPendingVendorInvoiceMigrationDataContract _instance = instance;
                        System.Collections.Generic.Stack<int> stack = __indexStack;
                        stack.Pop();
                        stack.Push(callerIndex + 1);
                        return invoker(_instance);
            }
            }
            }
                return instance.getQueryImpl();
            }

            [DebuggerHidden()]
            public static void callSetQuery(Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract instance, Query _query)
            {
               System.Collections.Generic.Stack<int> indexStack = instance.getIndexStack("setQuery");
                System.Collections.Generic.Stack<int> __indexStack = indexStack;
               if (indexStack != null && setQueryList != null && __indexStack.Count != 0)
            {
                    int callerIndex;
                    if ((callerIndex = __indexStack.Peek()) < setQueryList.Count)
                    {
                      while (callerIndex < setQueryTypeList.Count && !instance.GetType().Equals(setQueryTypeList[callerIndex]) && !instance.GetType().IsSubclassOf(setQueryTypeList[callerIndex]))
                      {
                           callerIndex++;
                      }

                      if (callerIndex >= setQueryList.Count)
            {
                            __indexStack.Pop();
                            __indexStack.Push(callerIndex);
            }
                      else
            {
                        SetQueryDelegate invoker = setQueryList[callerIndex];
                        DLWIPPendingVendorInvoiceMigrationDataContract _instance = instance;
                        Query __query = _query;
                        System.Collections.Generic.Stack<int> stack = __indexStack;
                        stack.Pop();
                        stack.Push(callerIndex + 1);
                        invoker(_instance, __query);
                        return;
            }
            }
            }
                instance.setQueryImpl(_query);
            }
        }
        public delegate Query GetQueryDelegate(Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract instance);
        public delegate string ParmQueryDelegate(Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract instance, string _packedQuery);

        public delegate void SetQueryDelegate(Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationDataContract instance, Query _query);

    }

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    [ExtensionOf("VendInvoiceInfoListPage")]
    public sealed class DLWIPVendInvoiceInfoListPageForm_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceInfoListPageForm_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.Forms.VendInvoiceInfoListPage, DLWIPVendInvoiceInfoListPageForm_Extension> __HostToExtensionMap__;


        public bool closeOnExecuteQuery;

        [DebuggerHidden()]
        public DLWIPVendInvoiceInfoListPageForm_Extension()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceInfoListPageForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.Forms.VendInvoiceInfoListPage, DLWIPVendInvoiceInfoListPageForm_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceInfoListPageForm_Extension");
                __k_DLWIPVendInvoiceInfoListPageForm_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceInfoListPageForm_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_DLWIPVendInvoiceInfoListPageForm_ExtensionId;
        }

        [DebuggerHidden()]
        public static DLWIPVendInvoiceInfoListPageForm_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.VendInvoiceInfoListPage host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(host);
        }

        public static void run([System.Runtime.InteropServices.In] Dynamics.AX.Application.Forms.VendInvoiceInfoListPage @this)
        {
            bool                     publisherScopeEntered = false;
            XppPrePostArgs           __xpp_args  = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoListPageForm_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoListPageForm_Extension::run", 40u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceInfoListPageForm_Extension.run", 1, "ixsalio");

         if(__pre_run != null || __post_run != null )
                {
                   __xpp_args = new XppPrePostArgs(@this);

                    if( __pre_run != null)
                    {
                        __pre_run(__xpp_args);
                    }
                }

                Dynamics.AX.Application.Forms.VendInvoiceInfoListPage.VendInvoiceInfoListPageCoCHelper.__nf7bd29e02504a42676452a7d(@this);

                if (TrueFalseHelper.TrueFalse(((FormRun)@this).args()) && TrueFalseHelper.TrueFalse(((FormRun)@this).args().caller()) && EqualHelper.Equal(((FormRun)@this).args().callerName(), @"DLWIPInvoice"))
                {
                    if (((FormRun)@this).args().parmEnumType() == Global.enumName2Id(@"SysAppCRUDOperation") && EqualHelper.Equal((object)((FormRun)@this).args().parmEnum(), (object)SysAppCRUDOperation.CrudModeCreate))
                    {
                        Dynamics.AX.Application.Forms.VendInvoiceInfoListPage _this = @this;
                        if (@this == null)
                        {
                            throw new System.NullReferenceException();
                        }
                        __GetExtensionFromHost__(_this).closeOnExecuteQuery = true;
                        FormFunctionButtonControl NewInvoiceBtn = (FormFunctionButtonControl)@this.design().controlName(@"NewInvoice");
                        ((FormFunctionButtonControl)NewInvoiceBtn).clicked();
                    }
                    else if (((FormRun)@this).args().parmEnumType() == Global.enumName2Id(@"SysAppCRUDOperation") && EqualHelper.Equal((object)((FormRun)@this).args().parmEnum(), (object)SysAppCRUDOperation.CrudModeUpdate))
                    {
                        Dynamics.AX.Application.Forms.VendInvoiceInfoListPage _this = @this;
                        if (@this == null)
                        {
                            throw new System.NullReferenceException();
                        }
                        __GetExtensionFromHost__(_this).closeOnExecuteQuery = true;
                        ((FormFunctionButtonControl)@this.design().controlName(@"buttonEditInvoice")).clicked();
                    }
                }

                if(__post_run != null)
                {
                    __xpp_args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        __post_run(__xpp_args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceInfoListPageForm_Extension.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceInfoListPageForm_Extension::run", 40u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceInfoListPageForm_Extension.run", 1, "ixsalio");
                }
            }
        }
        public static XppPrePostDelegate __pre_run;
        public static XppPrePostDelegate __post_run;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static class __DLWIPVendInvoiceInfoListPageForm_Extension
    {
        [DebuggerHidden()]
        public static DLWIPVendInvoiceInfoListPageForm_Extension GetDLWIPVendInvoiceInfoListPageForm_Extension(
                this Dynamics.AX.Application.Forms.VendInvoiceInfoListPage _inst)
        {
            return DLWIPVendInvoiceInfoListPageForm_Extension.__GetExtensionFromHost__(_inst);
        }
    }
}
