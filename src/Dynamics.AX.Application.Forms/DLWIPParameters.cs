#pragma warning disable 1591

namespace Dynamics.AX.Application.Forms
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>Class <c>Form.DLWIPParameters</c>.</summary>
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public class DLWIPParameters : FormRun
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int classId;

        /// <summary>Event handler <c>init_Pre</c>.</summary>
        public static XppPrePostDelegate initPreEventHandler;

        /// <summary>Event handler <c>init_Post</c>.</summary>
        public static XppPrePostDelegate initPostEventHandler;

        /// <summary>Event handler <c>numberSeqPreInit_Pre</c>.</summary>
        public static XppPrePostDelegate numberSeqPreInitPreEventHandler;

        /// <summary>Event handler <c>numberSeqPreInit_Post</c>.</summary>
        public static XppPrePostDelegate numberSeqPreInitPostEventHandler;

        /// <summary>Event handler <c>numberSeqPostInit_Pre</c>.</summary>
        public static XppPrePostDelegate numberSeqPostInitPreEventHandler;

        /// <summary>Event handler <c>numberSeqPostInit_Post</c>.</summary>
        public static XppPrePostDelegate numberSeqPostInitPostEventHandler;

        /// <summary>The <c>numberSeqPreInit</c> delegate definition</summary>
        public delegate void numberSeqPreInit_Delegate(DLWIPParameters _callerInstance);

        /// <summary>The <c>numberSeqPostInit</c> delegate definition</summary>
        public delegate void numberSeqPostInit_Delegate(DLWIPParameters _callerInstance);

        /// <summary>The <c>init</c> delegate definition</summary>
        public delegate void init_Delegate(DLWIPParameters _callerInstance);

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;
        public bool runExecuteDirect;
        public TmpIdRef tmpIdRef;
        public NumberSeqScope scope;
        public NumberSeqApplicationModule numberSeqApplicationModule;
        public object[] numberSequenceModules;
        public SysLookupMultiSelectCtrl msLookupCtrl;
        private CompanyFilterDefaulting_SelectedCompaniesForDefaulting selectedCompaniesForDefaultingControl;
        private NumberSequenceReference_NumberSequenceId numberSequenceIdControl;

        public class DLWIPParametersCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPParameters.init_Delegate> initList = new System.Collections.Generic.List<DLWIPParameters.init_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWIPParameters.numberSeqPreInit_Delegate> numberSeqPreInitList = new System.Collections.Generic.List<DLWIPParameters.numberSeqPreInit_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> numberSeqPreInitTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWIPParameters.numberSeqPostInit_Delegate> numberSeqPostInitList = new System.Collections.Generic.List<DLWIPParameters.numberSeqPostInit_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> numberSeqPostInitTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static void callNextInit(DLWIPParameters instance)
            {
                if (instance.getCoCStack("init") is System.Collections.Generic.Stack<int> stack && stack != null && DLWIPParameters.DLWIPParametersCoCHelper.initList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < initList.Count)
                    {
                        while (index < initTypeList.Count)
                        {
                            if (instance.GetType().Equals(initTypeList[index]) || instance.GetType().IsSubclassOf(initTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }

                        if (index < initList.Count)
                        {
                            DLWIPParameters.init_Delegate action = initList[index++];
                            DLWIPParameters arg = instance;
                            System.Collections.Generic.Stack<int> callStack = stack;
                            callStack.Pop();
                            callStack.Push(index);
                            action(arg);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                instance.initInternal();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void callNextNumberSeqPreInit(DLWIPParameters instance)
            {
                if (instance.getCoCStack("numberSeqPreInit") is System.Collections.Generic.Stack<int> stack && stack != null && DLWIPParameters.DLWIPParametersCoCHelper.numberSeqPreInitList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < numberSeqPreInitList.Count)
                    {
                        while (index < numberSeqPreInitTypeList.Count)
                        {
                            if (instance.GetType().Equals(numberSeqPreInitTypeList[index]) || instance.GetType().IsSubclassOf(numberSeqPreInitTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }

                        if (index < numberSeqPreInitList.Count)
                        {
                            DLWIPParameters.numberSeqPreInit_Delegate action = numberSeqPreInitList[index++];
                            DLWIPParameters arg = instance;
                            System.Collections.Generic.Stack<int> callStack = stack;
                            callStack.Pop();
                            callStack.Push(index);
                            action(arg);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                instance.numberSeqPreInitInternal();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void callNextNumberSeqPostInit(DLWIPParameters instance)
            {
                if (instance.getCoCStack("numberSeqPostInit") is System.Collections.Generic.Stack<int> stack && stack != null && DLWIPParameters.DLWIPParametersCoCHelper.numberSeqPostInitList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < numberSeqPostInitList.Count)
                    {
                        while (index < numberSeqPostInitTypeList.Count)
                        {
                            if (instance.GetType().Equals(numberSeqPostInitTypeList[index]) || instance.GetType().IsSubclassOf(numberSeqPostInitTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }

                        if (index < numberSeqPostInitList.Count)
                        {
                            DLWIPParameters.numberSeqPostInit_Delegate action = numberSeqPostInitList[index++];
                            DLWIPParameters arg = instance;
                            System.Collections.Generic.Stack<int> callStack = stack;
                            callStack.Pop();
                            callStack.Push(index);
                            action(arg);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                instance.numberSeqPostInitInternal();
            }
        }

        /// <summary>Form data source class <c>DLWIPParameters</c></summary>
        private Dynamics.AX.Application.DLWIPParameters DLWIPParametersRecord
        {
            get
            {
                if (_DLWIPParameters is null)
                {
                    FormObjectSet objectSet = this.dataSource("DLWIPParameters");

                    if (objectSet is null)
                    {
                        return new Dynamics.AX.Application.DLWIPParameters();
                    }

                    _DLWIPParameters = objectSet.cursor() as Dynamics.AX.Application.DLWIPParameters;
                }

                return _DLWIPParameters;
            }

            set
            {
                _DLWIPParameters = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DLWIPParameters _DLWIPParameters;

        public FormDataSource DLWIPParameters_ds;

        /// <summary>Form data source class <c>DLWIPParameters</c> Query getter</summary>
        private Query DLWIPParameters_q
        {
            get
            {
                if (_DLWIPParameters_q is null)
                {
                    FormObjectSet objectSet = this.dataSource("DLWIPParameters");
                    _DLWIPParameters_q = ((FormDataSource)objectSet).query() as Query;
                }

                return _DLWIPParameters_q;
            }

            set
            {
                _DLWIPParameters_q = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DLWIPParameters_q;

        /// <summary>Form data source class <c>DLWIPParameters</c> QueryRun getter</summary>
        private QueryRun DLWIPParameters_qr
        {
            get
            {
                if (_DLWIPParameters_qr is null)
                {
                    FormObjectSet objectSet = this.dataSource("DLWIPParameters");
                    _DLWIPParameters_qr = ((FormDataSource)objectSet).queryRun() as QueryRun;
                }

                return _DLWIPParameters_qr;
            }

            set
            {
                _DLWIPParameters_qr = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DLWIPParameters_qr;

        /// <summary>Form data source class <c>NumberSequenceReference</c></summary>
        private NumberSequenceReference NumberSequenceReference
        {
            get
            {
                if (_NumberSequenceReference is null)
                {
                    FormObjectSet objectSet = this.dataSource("NumberSequenceReference");

                    if (objectSet is null)
                    {
                        return new NumberSequenceReference();
                    }

                    _NumberSequenceReference = objectSet.cursor() as NumberSequenceReference;
                }

                return _NumberSequenceReference;
            }

            set
            {
                _NumberSequenceReference = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private NumberSequenceReference _NumberSequenceReference;

        /// <summary>Form data source class <c>NumberSequenceReference</c> Query getter</summary>
        private Query NumberSequenceReference_q
        {
            get
            {
                if (_NumberSequenceReference_q is null)
                {
                    FormObjectSet objectSet = this.dataSource("NumberSequenceReference");
                    _NumberSequenceReference_q = ((FormDataSource)objectSet).query() as Query;
                }

                return _NumberSequenceReference_q;
            }

            set
            {
                _NumberSequenceReference_q = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _NumberSequenceReference_q;

        /// <summary>Form data source class <c>NumberSequenceReference</c> QueryRun getter</summary>
        private QueryRun NumberSequenceReference_qr
        {
            get
            {
                if (_NumberSequenceReference_qr is null)
                {
                    FormObjectSet objectSet = this.dataSource("NumberSequenceReference");
                    _NumberSequenceReference_qr = ((FormDataSource)objectSet).queryRun() as QueryRun;
                }

                return _NumberSequenceReference_qr;
            }

            set
            {
                _NumberSequenceReference_qr = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _NumberSequenceReference_qr;

        public FormDataSource NumberSequenceReference_ds;

        /// <summary>Form data source class <c>NumberSequenceTable</c></summary>
        private NumberSequenceTable NumberSequenceTable
        {
            get
            {
                if (_NumberSequenceTable is null)
                {
                    FormObjectSet objectSet = this.dataSource("NumberSequenceTable");

                    if (objectSet is null)
                    {
                        return new NumberSequenceTable();
                    }

                    _NumberSequenceTable = objectSet.cursor() as NumberSequenceTable;
                }

                return _NumberSequenceTable;
            }

            set
            {
                _NumberSequenceTable = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private NumberSequenceTable _NumberSequenceTable;

        /// <summary>Form data source class <c>NumberSequenceTable</c> Query getter</summary>
        private Query NumberSequenceTable_q
        {
            get
            {
                if (_NumberSequenceTable_q is null)
                {
                    FormObjectSet objectSet = this.dataSource("NumberSequenceTable");
                    _NumberSequenceTable_q = ((FormDataSource)objectSet).query() as Query;
                }

                return _NumberSequenceTable_q;
            }

            set
            {
                _NumberSequenceTable_q = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _NumberSequenceTable_q;

        /// <summary>Form data source class <c>NumberSequenceTable</c> QueryRun getter</summary>
        private QueryRun NumberSequenceTable_qr
        {
            get
            {
                if (_NumberSequenceTable_qr is null)
                {
                    FormObjectSet objectSet = this.dataSource("NumberSequenceTable");
                    _NumberSequenceTable_qr = ((FormDataSource)objectSet).queryRun() as QueryRun;
                }

                return _NumberSequenceTable_qr;
            }

            set
            {
                _NumberSequenceTable_qr = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _NumberSequenceTable_qr;

        public FormDataSource NumberSequenceTable_ds;

        /// <summary>Form data source class <c>DLWIPFeatureManagement</c></summary>
        private DLWIPFeatureManagement DLWIPFeatureManagement
        {
            get
            {
                if (_DLWIPFeatureManagement is null)
                {
                    FormObjectSet objectSet = this.dataSource("DLWIPFeatureManagement");

                    if (objectSet is null)
                    {
                        return new DLWIPFeatureManagement();
                    }

                    _DLWIPFeatureManagement = objectSet.cursor() as DLWIPFeatureManagement;
                }

                return _DLWIPFeatureManagement;
            }

            set
            {
                _DLWIPFeatureManagement = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DLWIPFeatureManagement _DLWIPFeatureManagement;

        public FormDataSource DLWIPFeatureManagement_ds;

        /// <summary>Form data source class <c>DLWIPFeatureManagement</c> Query getter</summary>
        private Query DLWIPFeatureManagement_q
        {
            get
            {
                if (_DLWIPFeatureManagement_q is null)
                {
                    FormObjectSet objectSet = this.dataSource("DLWIPFeatureManagement");
                    _DLWIPFeatureManagement_q = ((FormDataSource)objectSet).query() as Query;
                }

                return _DLWIPFeatureManagement_q;
            }

            set
            {
                _DLWIPFeatureManagement_q = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DLWIPFeatureManagement_q;

        /// <summary>Form data source class <c>DLWIPFeatureManagement</c> QueryRun getter</summary>
        private QueryRun DLWIPFeatureManagement_qr
        {
            get
            {
                if (_DLWIPFeatureManagement_qr is null)
                {
                    FormObjectSet objectSet = this.dataSource("DLWIPFeatureManagement");
                    _DLWIPFeatureManagement_qr = ((FormDataSource)objectSet).queryRun() as QueryRun;
                }

                return _DLWIPFeatureManagement_qr;
            }

            set
            {
                _DLWIPFeatureManagement_qr = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DLWIPFeatureManagement_qr;

        public Form form;

        public DLWIPParameters element;

        private xArgs xArgs;

        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        /// <summary>Nested form data source class <c>NumberSequenceReference</c></summary>
        private class NumberSequenceReferenceDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPParameters _form;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPParameters _element;

            private DLWIPParameters form
            {
                get
                {
                    return _form;
                }

                set
                {
                    _form = value;
                }
            }

            private DLWIPParameters element
            {
                get
                {
                    return _element;
                }

                set
                {
                    _element = value;
                }
            }

            public NumberSequenceReferenceDataSource(nint _Instance, object _formRun)
                :
                base(_Instance)
            {
                form = (DLWIPParameters)_formRun;
                element = form;
            }

            public NumberSequenceReferenceDataSource()
            {
            }

            public NumberSequenceReferenceDataSource(nint _Instance)
                :
                base(_Instance)
            {
            }

            [System.Diagnostics.DebuggerHidden()]
            public override void removeFilter()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("removeFilter", "NumberSequenceReference", "DLWIPParameters"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "removeFilter", "NumberSequenceReference", "DLWIPParameters");
                    object[] args = new object[1];
                    args[0] = this;
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("removeFilter", args);
                }
                else
                {
                    __n524e12711252b770f10e1a22();
                }
            }

            public override void __n524e12711252b770f10e1a22()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceReference::removeFilter", 66);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.removeFilter", 1, "ixsalio");
                    form.runExecuteDirect = false;
                    form.NumberSequenceReference_ds.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceReference::removeFilter", 66);

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.removeFilter", 1, "ixsalio");
                    }
                }
            }

            [System.Diagnostics.DebuggerHidden()]
            public override void executeQuery()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "NumberSequenceReference", "DLWIPParameters"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "NumberSequenceReference", "DLWIPParameters");
                    object[] args = new object[1];
                    args[0] = this;
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", args);
                }
                else
                {
                    __n995b7d92b48676e535db934e();
                }
            }

            public override void __n995b7d92b48676e535db934e()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceReference::executeQuery", 84);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.executeQuery", 1, "ixsalio");

                    if (form.runExecuteDirect)
                    {
                        base.executeQuery();
                    }
                    else
                    {
                        form.runExecuteDirect = true;
                        this.queryRun(NumberSeqReference.buildQueryRunMulti(form.NumberSequenceReference, form.tmpIdRef, form.NumberSequenceTable, form.numberSequenceModules, form.scope));
                        form.NumberSequenceReference_ds.research();
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceReference::executeQuery", 84);

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.executeQuery", 1, "ixsalio");
                    }
                }
            }
        }

        /// <summary>Nested form data field class <c>NumberSequenceId</c></summary>
        private class NumberSequenceId : FormDataObject
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPParameters _form;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPParameters _element;

            private DLWIPParameters form
            {
                get
                {
                    return _form;
                }

                set
                {
                    _form = value;
                }
            }

            private DLWIPParameters element
            {
                get
                {
                    return _element;
                }

                set
                {
                    _element = value;
                }
            }

            public NumberSequenceId(nint _Instance, object _formRun)
                :
                base(_Instance)
            {
                form = (DLWIPParameters)_formRun;
                element = form;
            }

            public NumberSequenceId()
            {
            }

            public NumberSequenceId(nint _Instance)
                :
                base(_Instance)
            {
            }

            public override Microsoft.Dynamics.Ax.Xpp.Common resolveReference([System.Runtime.InteropServices.In] FormReferenceControl _formReferenceControl)
            {
                bool publisherScopeEntered = false;
                Microsoft.Dynamics.Ax.Xpp.Common returnMethodResolveReference;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceId::resolveReference", 109);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.resolveReference", 1, "ixsalio");

                    string numberSequenceCode = EdtHelper.GetEdtStringTruncated(_formReferenceControl.filterValue(AbsoluteFieldBinding.construct("NumberSequence", "NumberSequenceTable")).value(), "NumberSequenceCode");
                    NumberSequenceTable numberSequenceTable = Dynamics.AX.Application.NumberSequenceTable.findByNaturalKey(numberSequenceCode, form.scope.getId(true));

                    if (!TrueFalseHelper.TrueFalse(numberSequenceTable) && Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("CustAccount") == NumberSequenceDatatype.find(form.NumberSequenceReference.NumberSequenceDatatype).DatatypeId)
                    {
                        NumberSeqScope nullScope = NumberSeqScopeFactory.createGlobalScope();
                        numberSequenceTable = Dynamics.AX.Application.NumberSequenceTable.findByNaturalKey(numberSequenceCode, nullScope.getId(true));
                    }

                    returnMethodResolveReference = numberSequenceTable;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceId::resolveReference", 109);

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.resolveReference", 1, "ixsalio");
                    }
                }

                return returnMethodResolveReference;
            }

            public override Microsoft.Dynamics.Ax.Xpp.Common lookupReference([System.Runtime.InteropServices.In] FormReferenceControl _formReferenceControl)
            {
                bool publisherScopeEntered = false;
                Microsoft.Dynamics.Ax.Xpp.Common returnMethodLookupReference;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceId::lookupReference", 144);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.lookupReference", 1, "ixsalio");

                    SysReferenceTableLookup sysTableLookup = SysReferenceTableLookup.newParameters(Dynamics.AX.Application.NumberSequenceTable.__k_NumberSequenceTableId, _formReferenceControl, true);
                    sysTableLookup.addLookupfield(Dynamics.AX.Application.NumberSequenceTable.__k_NumberSequence_ID);
                    Query query = (Query)new Query().VerifyKernelClass();
                    QueryBuildDataSource qbds = query.addDataSource(Dynamics.AX.Application.NumberSequenceTable.__k_NumberSequenceTableId);
                    qbds.addRange(Dynamics.AX.Application.NumberSequenceTable.__k_NumberSequenceScope_ID).value(Global.queryValue(form.scope.getId(true)));

                    if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("CustAccount") == NumberSequenceDatatype.find(form.NumberSequenceReference.NumberSequenceDatatype).DatatypeId)
                    {
                        NumberSeqScope nullScope = NumberSeqScopeFactory.createGlobalScope();
                        qbds.addRange(Dynamics.AX.Application.NumberSequenceTable.__k_NumberSequenceScope_ID).value(Global.queryValue(nullScope.getId()));
                    }

                    sysTableLookup.parmQuery(query);
                    Microsoft.Dynamics.Ax.Xpp.Common lookupResult = sysTableLookup.performFormLookup();
                    NumberSequenceTable numberSequenceTable;

                    if (lookupResult.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        numberSequenceTable = (NumberSequenceTable)lookupResult.GetMapTable();
                    }
                    else
                    {
                        numberSequenceTable = new NumberSequenceTable();
                        numberSequenceTable.SetNullCursor();
                    }

                    returnMethodLookupReference = numberSequenceTable;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceId::lookupReference", 144);

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.lookupReference", 1, "ixsalio");
                    }
                }

                return returnMethodLookupReference;
            }
        }

        /// <summary>Nested form control class <c>CompanyFilterDefaulting_SelectedCompaniesForDefaulting</c></summary>
        private class CompanyFilterDefaulting_SelectedCompaniesForDefaulting : FormStringControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPParameters _form;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPParameters _element;

            private DLWIPParameters form
            {
                get
                {
                    return _form;
                }

                set
                {
                    _form = value;
                }
            }

            private DLWIPParameters element
            {
                get
                {
                    return _element;
                }

                set
                {
                    _element = value;
                }
            }

            public CompanyFilterDefaulting_SelectedCompaniesForDefaulting()
            {
            }

            public CompanyFilterDefaulting_SelectedCompaniesForDefaulting(nint _Instance, object _formRun)
                :
                base(_Instance)
            {
                form = (DLWIPParameters)_formRun;
                element = form;
            }

            public CompanyFilterDefaulting_SelectedCompaniesForDefaulting(nint _Instance)
                :
                base(_Instance)
            {
            }

            public override void lookup()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+CompanyFilterDefaulting_SelectedCompaniesForDefaulting::lookup", 170);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.lookup", 1, "ixsalio");

                    if (!FeatureStateProvider.isFeatureEnabled(OMHierarchySelectionLookupFeature.instance()))
                    {
                        int compParamId = Dynamics.AX.Application.DLWIPParameters.__k_DLWIPParametersId;
                        int selCompDefFieldId = Dynamics.AX.Application.DLWIPParameters.__k_SelectedCompaniesForDefaulting_ID;
                        object[] lookupParams = new object[2];
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(selCompDefFieldId, 1, lookupParams);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(compParamId, 0, lookupParams);
                        Query query = (Query)new Query().VerifyKernelClass();
                        QueryBuildDataSource qbds = query.addDataSource(CompanyInfo.__k_CompanyInfoId);
                        qbds.addSelectionField(CompanyInfo.__k_DataArea_ID);
                        form.msLookupCtrl = SysLookupMultiSelectCtrl.constructWithQuery((FormRun)this.formRun(), this, query, false, lookupParams);
                    }

                    base.lookup();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+CompanyFilterDefaulting_SelectedCompaniesForDefaulting::lookup", 170);

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.lookup", 1, "ixsalio");
                    }
                }
            }

            public override bool modified()
            {
                bool publisherScopeEntered = false;
                bool returnMethodModified;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+CompanyFilterDefaulting_SelectedCompaniesForDefaulting::modified", 198);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.modified", 1, "ixsalio");

                    bool ret = false;
                    ret = base.modified();

                    if (!FeatureStateProvider.isFeatureEnabled(OMHierarchySelectionLookupFeature.instance()))
                    {
                        object[] selCompAry = form.msLookupCtrl != null ? form.msLookupCtrl.getSelectedFieldValues() : null;
                        Microsoft.Dynamics.Ax.Xpp.Common cursor = element.DLWIPParameters_ds.cursor();
                        Dynamics.AX.Application.DLWIPParameters compParam;

                        if (!(cursor is null) && cursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            compParam = (Dynamics.AX.Application.DLWIPParameters)cursor.GetMapTable();
                        }
                        else
                        {
                            compParam = new Dynamics.AX.Application.DLWIPParameters();
                            compParam.SetNullCursor();
                        }

                        compParam.SelectedCompaniesForDefaulting = EdtHelper.GetEdtStringTruncated(selCompAry != null ? Global.con2Str(selCompAry, ";") : this.text(), "DLWIPSelectedCompanies");
                        compParam.Write();
                        compParam.Reread();
                    }
                    else
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common cursor = element.DLWIPParameters_ds.cursor();
                        Dynamics.AX.Application.DLWIPParameters compParam;

                        if (!(cursor is null) && cursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            compParam = (Dynamics.AX.Application.DLWIPParameters)cursor.GetMapTable();
                        }
                        else
                        {
                            compParam = new Dynamics.AX.Application.DLWIPParameters();
                            compParam.SetNullCursor();
                        }

                        compParam.SelectedCompaniesForDefaulting = EdtHelper.GetEdtStringTruncated(this.text(), "DLWIPSelectedCompanies");
                        compParam.Write();
                        compParam.Reread();
                    }

                    returnMethodModified = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+CompanyFilterDefaulting_SelectedCompaniesForDefaulting::modified", 198);

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.modified", 1, "ixsalio");
                    }
                }

                return returnMethodModified;
            }
        }

        /// <summary>Nested form control class <c>NumberSequenceReference_NumberSequenceId</c></summary>
        private class NumberSequenceReference_NumberSequenceId : FormReferenceGroupControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPParameters _form;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPParameters _element;

            private DLWIPParameters form
            {
                get
                {
                    return _form;
                }

                set
                {
                    _form = value;
                }
            }

            private DLWIPParameters element
            {
                get
                {
                    return _element;
                }

                set
                {
                    _element = value;
                }
            }

            public NumberSequenceReference_NumberSequenceId()
            {
            }

            public NumberSequenceReference_NumberSequenceId(nint _Instance, object _formRun)
                :
                base(_Instance)
            {
                form = (DLWIPParameters)_formRun;
                element = form;
            }

            public NumberSequenceReference_NumberSequenceId(nint _Instance)
                :
                base(_Instance)
            {
            }

            public override bool validate()
            {
                bool publisherScopeEntered = false;
                bool returnMethodValidate;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceReference_NumberSequenceId::validate", 222);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.validate", 1, "ixsalio");

                    bool ret = base.validate();

                    if (ret && Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("CustAccount") == NumberSequenceDatatype.find(form.NumberSequenceReference.orig().NumberSequenceDatatype).DatatypeId)
                    {
                        long oldNumberSequenceId = form.NumberSequenceReference.orig().NumberSequenceId;
                        long numberSequenceId = form.numberSequenceIdControl.value();

                        if (Dynamics.AX.Application.NumberSequenceTable.find(oldNumberSequenceId).NumberSequenceScope != Dynamics.AX.Application.NumberSequenceTable.find(numberSequenceId).NumberSequenceScope)
                        {
                            Global.info(LabelHelper.GetLabel("AccountsReceivable", "MessageUpdateNumSeqForCustAccount"));
                        }
                    }

                    returnMethodValidate = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters+NumberSequenceReference_NumberSequenceId::validate", 222);

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.validate", 1, "ixsalio");
                    }
                }

                return returnMethodValidate;
            }
        }

        /// <summary>Class constructor</summary>
        public DLWIPParameters()
        {
            __InitFields();
            Args _args = new Args();
            _args.name("DLWIPParameters");
            __SetupArgs(_args);
        }

        private void __InitFields()
        {
            tmpIdRef = new TmpIdRef();
            numberSequenceModules = ContainerHelper.connull;
        }

        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }

        /// <summary>Retrieves runtime class handle</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPParameters()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DLWIPParameters");
            }
            catch (System.Exception __exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public override void init()
        {
            if (DLWIPParameters.DLWIPParametersCoCHelper.initList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCoCStack("init");

                try
                {
                    stack.Push(0);

                    DLWIPParameters.DLWIPParametersCoCHelper.callNextInit(this);
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("init");
                    }
                }
            }
            else
            {
                initInternal();
            }
        }

        /// <summary>Initializes the object after creation</summary>
        public void initInternal()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs dynamicsArguments = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::init", 24);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.init", 1, "ixsalio");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);

                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }

                    if (initPreEventHandler != null || initPostEventHandler != null)
                    {
                        dynamicsArguments = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                        if (initPreEventHandler != null)
                        {
                            initPreEventHandler.Invoke(dynamicsArguments);
                        }
                    }

                    this.numberSeqPreInit();
                    base.init();
                    this.numberSeqPostInit();
                    Dynamics.AX.Application.DLWIPFeatureManagement.load();
                    initCompanyFilterLookup();

                    if (initPostEventHandler != null)
                    {
                        dynamicsArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostEventHandler.Invoke(dynamicsArguments);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::init", 24);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.init", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public virtual void numberSeqPreInit()
        {
            if (DLWIPParameters.DLWIPParametersCoCHelper.numberSeqPreInitList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCoCStack("numberSeqPreInit");

                try
                {
                    stack.Push(0);

                    DLWIPParameters.DLWIPParametersCoCHelper.callNextNumberSeqPreInit(this);
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("numberSeqPreInit");
                    }
                }
            }
            else
            {
                numberSeqPreInitInternal();
            }
        }

        /// <summary>Perform pre number sequence handling</summary>
        public void numberSeqPreInitInternal()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs dynamicsArguments = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::numberSeqPreInit", 35);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.numberSeqPreInit", 1, "ixsalio");

                if (numberSeqPreInitPreEventHandler != null || numberSeqPreInitPostEventHandler != null)
                {
                    dynamicsArguments = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (numberSeqPreInitPreEventHandler != null)
                    {
                        numberSeqPreInitPreEventHandler.Invoke(dynamicsArguments);
                    }
                }

                runExecuteDirect = false;
                NumberSeqModule invoiceProcessingModule = Dynamics.AX.Application.ExtensibleEnumValues.NumberSeqModule_BRALERIXInvoiceProcessing_Values.DLWIPInvoiceProcessing;
                object[] modules = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(invoiceProcessingModule, 0, modules);
                numberSequenceModules = modules;
                numberSeqApplicationModule = new DLWIPNumberSeqModuleDLWIPInvoiceProcessing();
                scope = NumberSeqScopeFactory.createGlobalScope();
                NumberSeqApplicationModule.createReferencesMulti(numberSequenceModules, scope);
                tmpIdRef.setTmpData(Dynamics.AX.Application.NumberSequenceReference.configurationKeyTableMulti(numberSequenceModules));

                if (numberSeqPreInitPostEventHandler != null)
                {
                    dynamicsArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    numberSeqPreInitPostEventHandler.Invoke(dynamicsArguments);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::numberSeqPreInit", 35);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.numberSeqPreInit", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public virtual void numberSeqPostInit()
        {
            if (DLWIPParameters.DLWIPParametersCoCHelper.numberSeqPostInitList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCoCStack("numberSeqPostInit");

                try
                {
                    stack.Push(0);

                    DLWIPParameters.DLWIPParametersCoCHelper.callNextNumberSeqPostInit(this);
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("numberSeqPostInit");
                    }
                }
            }
            else
            {
                numberSeqPostInitInternal();
            }
        }

        /// <summary>Perform post number sequence handling</summary>
        public void numberSeqPostInitInternal()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs dynamicsArguments = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::numberSeqPostInit", 40);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.numberSeqPostInit", 1, "ixsalio");

                if (numberSeqPostInitPreEventHandler != null || numberSeqPostInitPostEventHandler != null)
                {
                    dynamicsArguments = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (numberSeqPostInitPreEventHandler != null)
                    {
                        numberSeqPostInitPreEventHandler.Invoke(dynamicsArguments);
                    }
                }

                NumberSequenceReference_ds.@object(Dynamics.AX.Application.NumberSequenceReference.__k_AllowSameAs_ID).visible(false);

                if (numberSeqPostInitPostEventHandler != null)
                {
                    dynamicsArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    numberSeqPostInitPostEventHandler.Invoke(dynamicsArguments);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::numberSeqPostInit", 40);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.numberSeqPostInit", 1, "ixsalio");
                }
            }
        }

        private void initCompanyFilterLookup()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::initCompanyFilterLookup", 57);

                if (FeatureStateProvider.isFeatureEnabled(OMHierarchySelectionLookupFeature.instance()))
                {
                    OMHierarchySelectionControllerContract hierarchySelectionCtrl = OMHierarchySelectionControllerContract.constructWithFilterAndStringControl(selectedCompaniesForDefaultingControl, "DLWIPParameters", OMLegalEntityTmp.fromContainer(ContainerHelper.connull), false, MenuItemType.Display);
                    OMHierarchySelectionController.registerStringControl(hierarchySelectionCtrl);
                }

                selectedCompaniesForDefaultingControl.text(Dynamics.AX.Application.DLWIPParameters.find().SelectedCompaniesForDefaulting);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::initCompanyFilterLookup", 57);
            }
        }

        /// <summary>Maps runtime class to form</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::__InitMember", 0);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.__InitMember", 1, "ixsalio");
                DLWIPParameters_ds = (FormDataSource)this.dataSource("DLWIPParameters");
                NumberSequenceReference_ds = (NumberSequenceReferenceDataSource)this.dataSource("NumberSequenceReference");
                NumberSequenceTable_ds = (FormDataSource)this.dataSource("NumberSequenceTable");
                DLWIPFeatureManagement_ds = (FormDataSource)this.dataSource("DLWIPFeatureManagement");
                selectedCompaniesForDefaultingControl = (CompanyFilterDefaulting_SelectedCompaniesForDefaulting)this.control(this.controlId("CompanyFilterDefaulting_SelectedCompaniesForDefaulting"));
                numberSequenceIdControl = (NumberSequenceReference_NumberSequenceId)this.control(this.controlId("NumberSequenceReference_NumberSequenceId"));
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::__InitMember", 0);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.__InitMember", 1, "ixsalio");
                }
            }
        }

        /// <summary>Associates the data methods</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::__InitDataMethods", 0);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.__InitDataMethods", 1, "ixsalio");
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DLWIPParameters", true);
                this.addDisplayMethod("referenceHelp", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequenceRefHelp"), 0, "NumberSequenceReference", true);
                this.addDisplayMethod("referenceLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequenceRefLabel"), 0, "NumberSequenceReference", true);
                this.addDisplayMethod("referenceModuleLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequenceRefModule"), 0, "NumberSequenceReference", true);
                this.addDisplayMethod("referenceSameAsLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequenceRefSameAs"), 0, "NumberSequenceReference", true);
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "NumberSequenceReference", true);
                this.addDisplayMethod("effectiveNextRec", 1, 50, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequence64Range"), 0, "NumberSequenceTable", true);
                this.addDisplayMethod("effectiveHighest", 1, 50, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequence64Range"), 0, "NumberSequenceTable", true);
                this.addDisplayMethod("effectiveLowest", 1, 50, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequence64Range"), 0, "NumberSequenceTable", true);
                this.addDisplayMethod("lastNumCache", 1, 17, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Integer"), 0, "NumberSequenceTable", true);
                this.addDisplayMethod("lastNumCacheV2", 1, 50, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequence64Range"), 0, "NumberSequenceTable", true);
                this.addDisplayMethod("nextNumCache", 1, 17, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Integer"), 0, "NumberSequenceTable", true);
                this.addDisplayMethod("nextNumCacheV2", 1, 50, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequence64Range"), 0, "NumberSequenceTable", true);
                this.addDisplayMethod("formatIncludingScaleUnit", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NumberSequenceFormat"), 0, "NumberSequenceTable", true);
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "NumberSequenceTable", true);
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DLWIPFeatureManagement", true);

                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWIPParameters");
                }

                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::__InitDataMethods", 0);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.__InitDataMethods", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCoCStack(string _p_method)
        {
            if (cocStacks == null)
            {
                cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> stack;

            if (cocStacks.TryGetValue(_p_method, out stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<int>();
            cocStacks.Add(_p_method, stack);
            return stack;
        }

        private void removeCoCStack(string _p_method)
        {
            cocStacks.Remove(_p_method);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPParameters), this);
            }
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;

            if (this.xArgs.@object() is null)
            {
                this.xArgs.name("DLWIPParameters");
            }

            element = this;
            base.@new(this.xArgs);
            form = base.form();
            base.RegisterXppILImplementation("Forms.DLWIPParameters");
        }

        /// <summary>Class constructor</summary>
        /// <param name="_args">An <c>xArgs</c> object that represents the session instance</param>
        public DLWIPParameters(xArgs _args)
            :
            base()
        {
            __InitFields();
            __SetupArgs(_args);
        }

        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
        {
            bool publisherScopeEntered = false;
            Form returnMethodInitializeExtDesign;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::__InitializeExtDesign", 117);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPParameters.__InitializeExtDesign", 1, "ixsalio");
                Form formLocal = formRun.form();
                FormBuildDataSource dataSourceLocal_NumberSequenceReference = formLocal.dataSource("NumberSequenceReference");
                dataSourceLocal_NumberSequenceReference.RegisterXppDataFieldILImplementation("NumberSequenceId", "Forms.DLWIPParameters+FormDataField.NumberSequenceReference.NumberSequenceId");
                returnMethodInitializeExtDesign = formLocal;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxForm_DLWIPParameters.xpp", "Dynamics.AX.Application.Forms.DLWIPParameters::__InitializeExtDesign", 117);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPParameters.__InitializeExtDesign", 1, "ixsalio");
                }
            }

            return returnMethodInitializeExtDesign;
        }
    }
}

#pragma warning restore 1591
