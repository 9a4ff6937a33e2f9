namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DLWIPParameters.DLWIPParametersDebuggerProxy))]
    public class DLWIPParameters : Common
    {
        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPParametersId;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultInvoiceCategoryId_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultInvoiceCategoryIdForPO_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PushFinDimsFromAccountingDistribution_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultLedgerItem_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultLedgerSite_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FeatureCustomViewsEnabled_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OverrideNumberSequenceGroupFromTaxCalculation_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EnableSmartInvoiceApproval_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FeatureAllowInvoiceEditInReview_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CompanyFilterDefaulting_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SelectedCompaniesForDefaulting_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EnableDuplicateInvoiceWFBlock_ID;

        /// <summary>
        /// Do not use. It is intended for internal infrastructure use only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DisableAutomaticHierarchyApprovalSkip_ID;

        public static XppPrePostDelegate xpp_s__preHandler_Static_find;

        public static XppPrePostDelegate xpp_s__postHandler_Static_find;

        public static XppPrePostDelegate xpp_s__preHandler_update;

        public static XppPrePostDelegate xpp_s__postHandler_update;

        public static XppPrePostDelegate xpp_s__preHandler_insert;

        public static XppPrePostDelegate xpp_s__postHandler_insert;

        public static XppPrePostDelegate xpp_s__preHandler_Static_numberSeqModule;

        public static XppPrePostDelegate xpp_s__postHandler_Static_numberSeqModule;

        public static XppPrePostDelegate xpp_s__preHandler_Static_numRefInvoiceId;

        public static XppPrePostDelegate xpp_s__postHandler_Static_numRefInvoiceId;

        public DLWIPParameters() : 
                base(DLWIPParameters.__k_DLWIPParametersId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPParameters()
        {
            try
            {
                DLWIPParameters.__k_DLWIPParametersId = PredefinedFunctions.Tablename2id("DLWIPParameters");
                ReflectionCallHelper.InitializeXppType("DLWIPParameters");
                DLWIPParameters.__k_DefaultInvoiceCategoryId_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "DefaultInvoiceCategoryId");
                DLWIPParameters.__k_DefaultInvoiceCategoryIdForPO_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "DefaultInvoiceCategoryIdForPO");
                DLWIPParameters.__k_PushFinDimsFromAccountingDistribution_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "PushFinDimsFromAccountingDistribution");
                DLWIPParameters.__k_DefaultLedgerItem_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "DefaultLedgerItem");
                DLWIPParameters.__k_DefaultLedgerSite_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "DefaultLedgerSite");
                DLWIPParameters.__k_FeatureCustomViewsEnabled_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "FeatureCustomViewsEnabled");
                DLWIPParameters.__k_OverrideNumberSequenceGroupFromTaxCalculation_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "OverrideNumberSequenceGroupFromTaxCalculation");
                DLWIPParameters.__k_EnableSmartInvoiceApproval_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "EnableSmartInvoiceApproval");
                DLWIPParameters.__k_FeatureAllowInvoiceEditInReview_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "FeatureAllowInvoiceEditInReview");
                DLWIPParameters.__k_CompanyFilterDefaulting_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "CompanyFilterDefaulting");
                DLWIPParameters.__k_SelectedCompaniesForDefaulting_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "SelectedCompaniesForDefaulting");
                DLWIPParameters.__k_EnableDuplicateInvoiceWFBlock_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "EnableDuplicateInvoiceWFBlock");
                DLWIPParameters.__k_DisableAutomaticHierarchyApprovalSkip_ID = PredefinedFunctions.Fieldname2id(DLWIPParameters.__k_DLWIPParametersId, "DisableAutomaticHierarchyApprovalSkip");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public DLWIPParameters(int tableId) : 
                base(tableId)
        {
        }

        public DLWIPParameters(ICursor cursor) : 
                base(cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DLWIPParameters();
        }

        /// <summary>
        /// Specifies whether the record is inserted by using overridden method insert().
        /// Returns true if the method is overridden.
        /// </summary>
        public override bool HasOverridenInsertMethod()
        {
            return true;
        }

        /// <summary>
        /// Specifies whether the record is updated by using overridden method update().
        /// Returns true if the method is overridden.
        /// </summary>
        public override bool HasOverridenUpdateMethod()
        {
            return true;
        }

        public string DefaultInvoiceCategoryId
        {
            get
            {
                return (string) this.Field(DLWIPParameters.__k_DefaultInvoiceCategoryId_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_DefaultInvoiceCategoryId_ID);
            }
        }

        public string DefaultInvoiceCategoryIdForPO
        {
            get
            {
                return (string) this.Field(DLWIPParameters.__k_DefaultInvoiceCategoryIdForPO_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_DefaultInvoiceCategoryIdForPO_ID);
            }
        }

        public NoYes PushFinDimsFromAccountingDistribution
        {
            get
            {
                return (NoYes) this.Field(DLWIPParameters.__k_PushFinDimsFromAccountingDistribution_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_PushFinDimsFromAccountingDistribution_ID);
            }
        }

        public string DefaultLedgerItem
        {
            get
            {
                return (string) this.Field(DLWIPParameters.__k_DefaultLedgerItem_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_DefaultLedgerItem_ID);
            }
        }

        public string DefaultLedgerSite
        {
            get
            {
                return (string) this.Field(DLWIPParameters.__k_DefaultLedgerSite_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_DefaultLedgerSite_ID);
            }
        }

        public NoYes FeatureCustomViewsEnabled
        {
            get
            {
                return (NoYes) this.Field(DLWIPParameters.__k_FeatureCustomViewsEnabled_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_FeatureCustomViewsEnabled_ID);
            }
        }

        public NoYes OverrideNumberSequenceGroupFromTaxCalculation
        {
            get
            {
                return (NoYes) this.Field(DLWIPParameters.__k_OverrideNumberSequenceGroupFromTaxCalculation_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_OverrideNumberSequenceGroupFromTaxCalculation_ID);
            }
        }

        public NoYes EnableSmartInvoiceApproval
        {
            get
            {
                return (NoYes) this.Field(DLWIPParameters.__k_EnableSmartInvoiceApproval_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_EnableSmartInvoiceApproval_ID);
            }
        }

        public NoYes FeatureAllowInvoiceEditInReview
        {
            get
            {
                return (NoYes) this.Field(DLWIPParameters.__k_FeatureAllowInvoiceEditInReview_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_FeatureAllowInvoiceEditInReview_ID);
            }
        }

        public DLWIPCompanyFilterOptions CompanyFilterDefaulting
        {
            get
            {
                return (DLWIPCompanyFilterOptions) this.Field(DLWIPParameters.__k_CompanyFilterDefaulting_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_CompanyFilterDefaulting_ID);
            }
        }

        public string SelectedCompaniesForDefaulting
        {
            get
            {
                return (string) this.Field(DLWIPParameters.__k_SelectedCompaniesForDefaulting_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_SelectedCompaniesForDefaulting_ID);
            }
        }

        public NoYes EnableDuplicateInvoiceWFBlock
        {
            get
            {
                return (NoYes) this.Field(DLWIPParameters.__k_EnableDuplicateInvoiceWFBlock_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_EnableDuplicateInvoiceWFBlock_ID);
            }
        }

        public NoYes DisableAutomaticHierarchyApprovalSkip
        {
            get
            {
                return (NoYes) this.Field(DLWIPParameters.__k_DisableAutomaticHierarchyApprovalSkip_ID);
            }
            set
            {
                this.FieldSet(value, DLWIPParameters.__k_DisableAutomaticHierarchyApprovalSkip_ID);
            }
        }

        public override int __tablehandle()
        {
            return DLWIPParameters.__k_DLWIPParametersId;
        }

        public DLWIPParameters orig()
        {
            Common record = base.orig();
            DLWIPParameters result = record.GetType() != typeof(Common) ? (DLWIPParameters) record.GetMapTable() : new DLWIPParameters();
            if (ReferenceEquals(record.GetType(), typeof(Common)))
            {
                result.SetNullCursor();
            }
            return result;
        }

        public DLWIPParameters data()
        {
            Common record = base.data();
            DLWIPParameters result = record.GetType() != typeof(Common) ? (DLWIPParameters) record.GetMapTable() : new DLWIPParameters();
            if (ReferenceEquals(record.GetType(), typeof(Common)))
            {
                result.SetNullCursor();
            }
            return result;
        }

        public DLWIPParameters data(Common other)
        {
            Common record = base.data(other);
            DLWIPParameters result = record.GetType() != typeof(Common) ? (DLWIPParameters) record.GetMapTable() : new DLWIPParameters();
            if (ReferenceEquals(record.GetType(), typeof(Common)))
            {
                result.SetNullCursor();
            }
            return result;
        }

        [DebuggerHidden]
        public static DLWIPParameters find()
        {
            bool forUpdate = default(bool);
            return DLWIPParameters.find(forUpdate, true);
        }

        [DebuggerHidden]
        public static DLWIPParameters find([In] bool _forUpdate)
        {
            return DLWIPParameters.find(_forUpdate, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static DLWIPParameters find([In] bool _forUpdate, [DefaultParameterValue(true), In] bool _forUpdateOmitted)
        {
            if (_forUpdateOmitted)
            {
                _forUpdate = false;
            }
            if (DLWIPParametersCoCHelper.findList.Count > 0)
            {
                try
                {
                    if (DLWIPParameters.xpp_s__cocStack_DLWIPParameters_find == null)
                    {
                        DLWIPParameters.xpp_s__cocStack_DLWIPParameters_find = new Stack<int>();
                    }
                    DLWIPParameters.xpp_s__cocStack_DLWIPParameters_find.Push(0);
                    return DLWIPParametersCoCHelper.SafeInvokeCoC_find(null, _forUpdate, _forUpdateOmitted);
                }
                finally
                {
                    DLWIPParameters.xpp_s__cocStack_DLWIPParameters_find.Pop();
                    if (DLWIPParameters.xpp_s__cocStack_DLWIPParameters_find.Count <= 0)
                    {
                        DLWIPParameters.xpp_s__cocStack_DLWIPParameters_find = null;
                    }
                }
            }
            return DLWIPParameters.xpp_s__orig_Static_find(_forUpdate, _forUpdateOmitted);
        }

        public static DLWIPParameters xpp_s__orig_Static_find([In] bool _forUpdate, [DefaultParameterValue(true), In] bool _forUpdateOmitted)
        {
            XppPrePostArgs _args = null;
            bool inPublisherScope = false;
            DLWIPParameters _result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::find", 12u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DLWIPParameters.find", 1, "ixsalio");
                if (DLWIPParameters.xpp_s__preHandler_Static_find != null || DLWIPParameters.xpp_s__postHandler_Static_find != null)
                {
                    _args = new XppPrePostArgs(null);
                    if (DLWIPParameters.xpp_s__preHandler_Static_find != null)
                    {
                        _args.addArg("_forUpdate", _forUpdate);
                        DLWIPParameters.xpp_s__preHandler_Static_find(_args);
                        _forUpdate = CastHelper.ToBoolean(_args.getArg("_forUpdate"));
                    }
                }
                DLWIPParameters parameters = new DLWIPParameters();
                parameters.Find(parameters.__tablehandle());
                parameters.FirstOnly();
                parameters.EndFind();
                parameters.selectForUpdate(_forUpdate);
                _result = parameters;
                if (DLWIPParameters.xpp_s__postHandler_Static_find != null)
                {
                    _args.setArg("_forUpdate", _forUpdate);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_result);
                    DLWIPParameters.xpp_s__postHandler_Static_find(_args);
                    Common returned = CastHelper.ObjectToCommon(_args.getReturnValue());
                    if (returned != null && !ReferenceEquals(returned.GetType(), typeof(Common)))
                    {
                        _result = (DLWIPParameters) returned.GetMapTable();
                    }
                    else
                    {
                        _result = new DLWIPParameters();
                        _result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::find", 12u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWIPParameters.find", 1, "ixsalio");
                }
            }
            return _result;
        }

        [DebuggerHidden]
        public override void update()
        {
            if (DLWIPParametersCoCHelper.updateList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = this.xpp_i__getStackFor(@"update");
                    stack.Push(0);
                    DLWIPParametersCoCHelper.SafeInvokeCoC_update(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.xpp_i__clearStackFor(@"update");
                    }
                }
            }
            else
            {
                this.xpp_i__orig_update();
            }
        }

        public void xpp_i__orig_update()
        {
            bool inPublisherScope = false;
            XppPrePostArgs _args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::update", 19u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DLWIPParameters.update", 1, "ixsalio");
                if (DLWIPParameters.xpp_s__preHandler_update != null || DLWIPParameters.xpp_s__postHandler_update != null)
                {
                    _args = new XppPrePostArgs(this);
                    if (DLWIPParameters.xpp_s__preHandler_update != null)
                    {
                        DLWIPParameters.xpp_s__preHandler_update(_args);
                    }
                }
                base.Update();
                PredefinedFunctions.Flush(DLWIPParameters.__k_DLWIPParametersId);
                if (DLWIPParameters.xpp_s__postHandler_update != null)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPParameters.xpp_s__postHandler_update(_args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::update", 19u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWIPParameters.update", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public override void insert()
        {
            if (DLWIPParametersCoCHelper.insertList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = this.xpp_i__getStackFor(@"insert");
                    stack.Push(0);
                    DLWIPParametersCoCHelper.SafeInvokeCoC_insert(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.xpp_i__clearStackFor(@"insert");
                    }
                }
            }
            else
            {
                this.xpp_i__orig_insert();
            }
        }

        public void xpp_i__orig_insert()
        {
            bool inPublisherScope = false;
            XppPrePostArgs _args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::insert", 27u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DLWIPParameters.insert", 1, "ixsalio");
                if (DLWIPParameters.xpp_s__preHandler_insert != null || DLWIPParameters.xpp_s__postHandler_insert != null)
                {
                    _args = new XppPrePostArgs(this);
                    if (DLWIPParameters.xpp_s__preHandler_insert != null)
                    {
                        DLWIPParameters.xpp_s__preHandler_insert(_args);
                    }
                }
                if (!TrueFalseHelper.TrueFalse(DLWIPParameters.find()))
                {
                    base.Insert();
                }
                if (DLWIPParameters.xpp_s__postHandler_insert != null)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPParameters.xpp_s__postHandler_insert(_args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::insert", 27u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWIPParameters.insert", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public static NumberSeqModule numberSeqModule()
        {
            if (DLWIPParametersCoCHelper.numberSeqModuleList.Count > 0)
            {
                try
                {
                    if (DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numberSeqModule == null)
                    {
                        DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numberSeqModule = new Stack<int>();
                    }
                    DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numberSeqModule.Push(0);
                    return DLWIPParametersCoCHelper.SafeInvokeCoC_numberSeqModule(null);
                }
                finally
                {
                    DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numberSeqModule.Pop();
                    if (DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numberSeqModule.Count <= 0)
                    {
                        DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numberSeqModule = null;
                    }
                }
            }
            return DLWIPParameters.xpp_s__orig_Static_numberSeqModule();
        }

        public static NumberSeqModule xpp_s__orig_Static_numberSeqModule()
        {
            XppPrePostArgs _args = null;
            bool inPublisherScope = false;
            NumberSeqModule _result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::numberSeqModule", 32u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DLWIPParameters.numberSeqModule", 1, "ixsalio");
                if (DLWIPParameters.xpp_s__preHandler_Static_numberSeqModule != null || DLWIPParameters.xpp_s__postHandler_Static_numberSeqModule != null)
                {
                    _args = new XppPrePostArgs(null);
                    if (DLWIPParameters.xpp_s__preHandler_Static_numberSeqModule != null)
                    {
                        DLWIPParameters.xpp_s__preHandler_Static_numberSeqModule(_args);
                    }
                }
                _result = ExtensibleEnumValues.NumberSeqModule_BRALERIXInvoiceProcessing_Values.DLWIPInvoiceProcessing;
                if (DLWIPParameters.xpp_s__postHandler_Static_numberSeqModule != null)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_result);
                    DLWIPParameters.xpp_s__postHandler_Static_numberSeqModule(_args);
                    _result = (NumberSeqModule) CastHelper.ObjectToInt(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::numberSeqModule", 32u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWIPParameters.numberSeqModule", 1, "ixsalio");
                }
            }
            return _result;
        }

        [DebuggerHidden]
        public static NumberSequenceReference numRefInvoiceId()
        {
            if (DLWIPParametersCoCHelper.numRefInvoiceIdList.Count > 0)
            {
                try
                {
                    if (DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numRefInvoiceId == null)
                    {
                        DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numRefInvoiceId = new Stack<int>();
                    }
                    DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numRefInvoiceId.Push(0);
                    return DLWIPParametersCoCHelper.SafeInvokeCoC_numRefInvoiceId(null);
                }
                finally
                {
                    DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numRefInvoiceId.Pop();
                    if (DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numRefInvoiceId.Count <= 0)
                    {
                        DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numRefInvoiceId = null;
                    }
                }
            }
            return DLWIPParameters.xpp_s__orig_Static_numRefInvoiceId();
        }

        public static NumberSequenceReference xpp_s__orig_Static_numRefInvoiceId()
        {
            XppPrePostArgs _args = null;
            bool inPublisherScope = false;
            NumberSequenceReference _result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::numRefInvoiceId", 38u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DLWIPParameters.numRefInvoiceId", 1, "ixsalio");
                if (DLWIPParameters.xpp_s__preHandler_Static_numRefInvoiceId != null || DLWIPParameters.xpp_s__postHandler_Static_numRefInvoiceId != null)
                {
                    _args = new XppPrePostArgs(null);
                    if (DLWIPParameters.xpp_s__preHandler_Static_numRefInvoiceId != null)
                    {
                        DLWIPParameters.xpp_s__preHandler_Static_numRefInvoiceId(_args);
                    }
                }
                NumberSeqScope scope = NumberSeqScopeFactory.createGlobalScope();
                _result = NumberSeqReference.findReference(PredefinedFunctions.Typename2id("DLWIPInvoiceId"), scope);
                if (DLWIPParameters.xpp_s__postHandler_Static_numRefInvoiceId != null)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_result);
                    DLWIPParameters.xpp_s__postHandler_Static_numRefInvoiceId(_args);
                    Common returned = CastHelper.ObjectToCommon(_args.getReturnValue());
                    if (returned != null && !ReferenceEquals(returned.GetType(), typeof(Common)))
                    {
                        _result = (NumberSequenceReference) returned.GetMapTable();
                    }
                    else
                    {
                        _result = new NumberSequenceReference();
                        _result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPParameters.xpp", @"Dynamics.AX.Application.DLWIPParameters::numRefInvoiceId", 38u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWIPParameters.numRefInvoiceId", 1, "ixsalio");
                }
            }
            return _result;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> xpp_i__s__cocStacks_DLWIPParameters = null;

        private Stack<int> xpp_i__getStackFor(string methodName)
        {
            if (this.xpp_i__s__cocStacks_DLWIPParameters == null)
            {
                this.xpp_i__s__cocStacks_DLWIPParameters = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.xpp_i__s__cocStacks_DLWIPParameters.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.xpp_i__s__cocStacks_DLWIPParameters.Add(methodName, stack);
            return stack;
        }

        private void xpp_i__clearStackFor(string methodName)
        {
            this.xpp_i__s__cocStacks_DLWIPParameters.Remove(methodName);
        }

        public static Stack<int> xpp_s__cocStack_DLWIPParameters_find
        {
            get
            {
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPParameters).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPParameters).TypeHandle.Value, 1), value);
            }
        }

        public static Stack<int> xpp_s__cocStack_DLWIPParameters_numberSeqModule
        {
            get
            {
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPParameters).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPParameters).TypeHandle.Value, 2), value);
            }
        }

        public static Stack<int> xpp_s__cocStack_DLWIPParameters_numRefInvoiceId
        {
            get
            {
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPParameters).TypeHandle.Value, 3));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPParameters).TypeHandle.Value, 3), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPParameters), this);
            }
        }

        public delegate DLWIPParameters FindDelegate(bool p0);

        public delegate void UpdateDelegate(DLWIPParameters p0);

        public delegate void InsertDelegate(DLWIPParameters p0);

        public delegate NumberSeqModule NumberSeqModuleDelegate();

        public delegate NumberSequenceReference NumRefInvoiceIdDelegate();

        public class DLWIPParametersCoCHelper
        {
            public static List<FindDelegate> findList = new List<FindDelegate>(4);
            public static List<UpdateDelegate> updateList = new List<UpdateDelegate>(4);
            public static List<Type> updateTypeList = new List<Type>(4);
            public static List<InsertDelegate> insertList = new List<InsertDelegate>(4);
            public static List<Type> insertTypeList = new List<Type>(4);
            public static List<NumberSeqModuleDelegate> numberSeqModuleList = new List<NumberSeqModuleDelegate>(4);
            public static List<NumRefInvoiceIdDelegate> numRefInvoiceIdList = new List<NumRefInvoiceIdDelegate>(4);

            [DebuggerHidden]
            public static DLWIPParameters SafeInvokeCoC_find(DLWIPParameters instance, bool _forUpdate, bool _forUpdateOmitted)
            {
                Stack<int> sessionStack = DLWIPParameters.xpp_s__cocStack_DLWIPParameters_find;
                Stack<int> stack = sessionStack;
                if (sessionStack != null && findList != null && stack.Count != 0)
                {
                    int index = default(int);
                    if ((index = stack.Peek()) < findList.Count)
                    {
                        FindDelegate next = findList[index];
                        bool forUpdate = _forUpdate;
                        Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return next(forUpdate);
                    }
                }
                return DLWIPParameters.xpp_s__orig_Static_find(_forUpdate, _forUpdateOmitted);
            }

            [DebuggerHidden]
            public static void SafeInvokeCoC_update(DLWIPParameters instance)
            {
                Stack<int> instanceStack = instance.xpp_i__getStackFor(@"update");
                Stack<int> stack = instanceStack;
                if (instanceStack != null && updateList != null && stack.Count != 0)
                {
                    int index = default(int);
                    if ((index = stack.Peek()) < updateList.Count)
                    {
                        while (index < updateTypeList.Count && !ReferenceEquals(instance.GetType(), updateTypeList[index]) && !instance.GetType().IsSubclassOf(updateTypeList[index]))
                        {
                            index++;
                        }
                        if (index >= updateList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            UpdateDelegate next = updateList[index];
                            DLWIPParameters record = instance;
                            Stack<int> callStack = stack;
                            callStack.Pop();
                            callStack.Push(index + 1);
                            next(record);
                            return;
                        }
                    }
                }
                instance.xpp_i__orig_update();
            }

            [DebuggerHidden]
            public static void SafeInvokeCoC_insert(DLWIPParameters instance)
            {
                Stack<int> instanceStack = instance.xpp_i__getStackFor(@"insert");
                Stack<int> stack = instanceStack;
                if (instanceStack != null && insertList != null && stack.Count != 0)
                {
                    int index = default(int);
                    if ((index = stack.Peek()) < insertList.Count)
                    {
                        while (index < insertTypeList.Count && !ReferenceEquals(instance.GetType(), insertTypeList[index]) && !instance.GetType().IsSubclassOf(insertTypeList[index]))
                        {
                            index++;
                        }
                        if (index >= insertList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            InsertDelegate next = insertList[index];
                            DLWIPParameters record = instance;
                            Stack<int> callStack = stack;
                            callStack.Pop();
                            callStack.Push(index + 1);
                            next(record);
                            return;
                        }
                    }
                }
                instance.xpp_i__orig_insert();
            }

            [DebuggerHidden]
            public static NumberSeqModule SafeInvokeCoC_numberSeqModule(DLWIPParameters instance)
            {
                Stack<int> sessionStack = DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numberSeqModule;
                Stack<int> stack = sessionStack;
                if (sessionStack != null && numberSeqModuleList != null && stack.Count != 0)
                {
                    int index = default(int);
                    if ((index = stack.Peek()) < numberSeqModuleList.Count)
                    {
                        NumberSeqModuleDelegate next = numberSeqModuleList[index];
                        Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return next();
                    }
                }
                return DLWIPParameters.xpp_s__orig_Static_numberSeqModule();
            }

            [DebuggerHidden]
            public static NumberSequenceReference SafeInvokeCoC_numRefInvoiceId(DLWIPParameters instance)
            {
                Stack<int> sessionStack = DLWIPParameters.xpp_s__cocStack_DLWIPParameters_numRefInvoiceId;
                Stack<int> stack = sessionStack;
                if (sessionStack != null && numRefInvoiceIdList != null && stack.Count != 0)
                {
                    int index = default(int);
                    if ((index = stack.Peek()) < numRefInvoiceIdList.Count)
                    {
                        NumRefInvoiceIdDelegate next = numRefInvoiceIdList[index];
                        Stack<int> callStack = stack;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return next();
                    }
                }
                return DLWIPParameters.xpp_s__orig_Static_numRefInvoiceId();
            }
        }

        public class DLWIPParametersDebuggerProxy
        {
            private DLWIPParameters debuggedObject;

            public DLWIPParametersDebuggerProxy(DLWIPParameters debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string DefaultInvoiceCategoryId
            {
                get
                {
                    return (string) this.debuggedObject.GetDebuggerDisplay(@"DefaultInvoiceCategoryId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"DefaultInvoiceCategoryId", value);
                }
            }

            public string DefaultInvoiceCategoryIdForPO
            {
                get
                {
                    return (string) this.debuggedObject.GetDebuggerDisplay(@"DefaultInvoiceCategoryIdForPO");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"DefaultInvoiceCategoryIdForPO", value);
                }
            }

            public NoYes? PushFinDimsFromAccountingDistribution
            {
                get
                {
                    object display = this.debuggedObject.GetDebuggerDisplay(@"PushFinDimsFromAccountingDistribution");
                    return display == null ? null : new NoYes?((NoYes) ((int) display));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"PushFinDimsFromAccountingDistribution", value);
                }
            }

            public string DefaultLedgerItem
            {
                get
                {
                    return (string) this.debuggedObject.GetDebuggerDisplay(@"DefaultLedgerItem");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"DefaultLedgerItem", value);
                }
            }

            public string DefaultLedgerSite
            {
                get
                {
                    return (string) this.debuggedObject.GetDebuggerDisplay(@"DefaultLedgerSite");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"DefaultLedgerSite", value);
                }
            }

            public NoYes? FeatureCustomViewsEnabled
            {
                get
                {
                    object display = this.debuggedObject.GetDebuggerDisplay(@"FeatureCustomViewsEnabled");
                    return display == null ? null : new NoYes?((NoYes) ((int) display));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"FeatureCustomViewsEnabled", value);
                }
            }

            public NoYes? OverrideNumberSequenceGroupFromTaxCalculation
            {
                get
                {
                    object display = this.debuggedObject.GetDebuggerDisplay(@"OverrideNumberSequenceGroupFromTaxCalculation");
                    return display == null ? null : new NoYes?((NoYes) ((int) display));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OverrideNumberSequenceGroupFromTaxCalculation", value);
                }
            }

            public NoYes? EnableSmartInvoiceApproval
            {
                get
                {
                    object display = this.debuggedObject.GetDebuggerDisplay(@"EnableSmartInvoiceApproval");
                    return display == null ? null : new NoYes?((NoYes) ((int) display));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"EnableSmartInvoiceApproval", value);
                }
            }

            public NoYes? FeatureAllowInvoiceEditInReview
            {
                get
                {
                    object display = this.debuggedObject.GetDebuggerDisplay(@"FeatureAllowInvoiceEditInReview");
                    return display == null ? null : new NoYes?((NoYes) ((int) display));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"FeatureAllowInvoiceEditInReview", value);
                }
            }

            public DLWIPCompanyFilterOptions? CompanyFilterDefaulting
            {
                get
                {
                    object display = this.debuggedObject.GetDebuggerDisplay(@"CompanyFilterDefaulting");
                    return display == null ? null : new DLWIPCompanyFilterOptions?((DLWIPCompanyFilterOptions) ((int) display));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"CompanyFilterDefaulting", value);
                }
            }

            public string SelectedCompaniesForDefaulting
            {
                get
                {
                    return (string) this.debuggedObject.GetDebuggerDisplay(@"SelectedCompaniesForDefaulting");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"SelectedCompaniesForDefaulting", value);
                }
            }

            public NoYes? EnableDuplicateInvoiceWFBlock
            {
                get
                {
                    object display = this.debuggedObject.GetDebuggerDisplay(@"EnableDuplicateInvoiceWFBlock");
                    return display == null ? null : new NoYes?((NoYes) ((int) display));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"EnableDuplicateInvoiceWFBlock", value);
                }
            }

            public NoYes? DisableAutomaticHierarchyApprovalSkip
            {
                get
                {
                    object display = this.debuggedObject.GetDebuggerDisplay(@"DisableAutomaticHierarchyApprovalSkip");
                    return display == null ? null : new NoYes?((NoYes) ((int) display));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"DisableAutomaticHierarchyApprovalSkip", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields fields = new TableSystemFields(this.debuggedObject);
                    return fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields = new TableExtensionFields(this.debuggedObject);
                    return fields;
                }
            }
        }
    }
}
