namespace Dynamics.AX.Application {
    using System; 
    using System.Collections.Generic; 
    using System.ComponentModel; 
    using System.Diagnostics; 
    using Microsoft.Dynamics.Ax.Xpp;

    
    /// <summary>
    /// The <c>DLWIPInvoice</c> table links a vendor invoice to its invoice category and holds the companies
    /// of the invoice and of the category.
    /// </summary>
    [System.Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DLWIPInvoice.DLWIPInvoiceDebuggerProxy))]
    public class DLWIPInvoice : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPInvoiceId;
    
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InvoiceId_ID;
    
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DataArea_ID;
    
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Category_ID;
    
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_CategoryDataArea_ID;
    
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InvoiceIdIdx_Idx_ID;

    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_existsForInvoice;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_existsForInvoice;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_findInvoiceId;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_findInvoiceId;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_invoiceCategory;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_invoiceCategory;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_vendInvoiceInfoTable;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_vendInvoiceInfoTable;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_validateDelete;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_validateDelete;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_delete;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_delete;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_initFromVendInvoiceInfoTable;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_initFromVendInvoiceInfoTable;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_update;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_update;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Pre_modifiedField;
    
        public static XppPrePostDelegate DLWIPInvoice_Extension_Post_modifiedField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>> __callCounter;

        public DLWIPInvoice() : base(DLWIPInvoice.__k_DLWIPInvoiceId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPInvoice()
        {
            try
            {
                DLWIPInvoice.__k_DLWIPInvoiceId = PredefinedFunctions.Tablename2id(@"DLWIPInvoice");
                ReflectionCallHelper.InitializeXppType("DLWIPInvoice");
                DLWIPInvoice.__k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(DLWIPInvoice.__k_DLWIPInvoiceId, @"InvoiceId");
                DLWIPInvoice.__k_DataArea_ID = PredefinedFunctions.Fieldname2id(DLWIPInvoice.__k_DLWIPInvoiceId, @"DataArea");
                DLWIPInvoice.__k_Category_ID = PredefinedFunctions.Fieldname2id(DLWIPInvoice.__k_DLWIPInvoiceId, @"Category");
                DLWIPInvoice.__k_CategoryDataArea_ID = PredefinedFunctions.Fieldname2id(DLWIPInvoice.__k_DLWIPInvoiceId, @"CategoryDataArea");
                DLWIPInvoice.__k_InvoiceIdIdx_Idx_ID = PredefinedFunctions.Indexname2id(DLWIPInvoice.__k_DLWIPInvoiceId, @"InvoiceIdIdx");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
    
        public DLWIPInvoice(int handle) : base(handle)
        {
        }
    
        public DLWIPInvoice(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor transKernelCursor) : base(transKernelCursor)
        {
        }
    
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DLWIPInvoice();
        }
    
        public override bool HasOverridenDeleteMethod()
        {
            return true;
        }
    
        public override bool HasOverridenUpdateMethod()
        {
            return true;
        }

    
        public string InvoiceId
        {
            get { return (string)base.Field(DLWIPInvoice.__k_InvoiceId_ID); }
            set { base.FieldSet(value, DLWIPInvoice.__k_InvoiceId_ID); }
        }
    
        public string DataArea
        {
            get { return (string)base.Field(DLWIPInvoice.__k_DataArea_ID); }
            set { base.FieldSet(value, DLWIPInvoice.__k_DataArea_ID); }
        }
    
        public string Category
        {
            get { return (string)base.Field(DLWIPInvoice.__k_Category_ID); }
            set { base.FieldSet(value, DLWIPInvoice.__k_Category_ID); }
        }

    
        public string CategoryDataArea
        {
            get { return (string)base.Field(DLWIPInvoice.__k_CategoryDataArea_ID); }
            set { base.FieldSet(value, DLWIPInvoice.__k_CategoryDataArea_ID); }
        }

    
        public override int __tablehandle()
        {
            return DLWIPInvoice.__k_DLWIPInvoiceId;
        }

        public DLWIPInvoice orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common ___base = base.orig();
            DLWIPInvoice ___tmp;
            if (___base.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ___tmp = ((DLWIPInvoice)(___base.GetMapTable()));
            }
            else
            {
                ___tmp = new DLWIPInvoice();
                ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp).SetNullCursor();
            }
            return ___tmp;
        }

        public DLWIPInvoice data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common ___base = base.data();
            DLWIPInvoice ___tmp;
            if (___base.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ___tmp = ((DLWIPInvoice)(___base.GetMapTable()));
            }
            else
            {
                ___tmp = new DLWIPInvoice();
                ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp).SetNullCursor();
            }
            return ___tmp;
        }

        public DLWIPInvoice data(Microsoft.Dynamics.Ax.Xpp.Common _buf)
        {
            Microsoft.Dynamics.Ax.Xpp.Common ___base = base.data(_buf);
            DLWIPInvoice ___tmp;
            if (___base.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ___tmp = ((DLWIPInvoice)(___base.GetMapTable()));
            }
            else
            {
                ___tmp = new DLWIPInvoice();
                ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp).SetNullCursor();
            }
            return ___tmp;
        }

        [System.Diagnostics.DebuggerHidden]
        public static bool existsForInvoice(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.existsForInvoiceList.Count > 0)
            {
                try
                {
                    if (global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_existsforinvoice_callcounter() == null)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_set___dlwipinvoice_existsforinvoice_callcounter(new global::System.Collections.Generic.Stack<int>());
                    }
                    global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_existsforinvoice_callcounter().Push(0);
                    return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextExistsForInvoice(null, _vendInvoiceInfoTable);
                }
                finally
                {
                    global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_existsforinvoice_callcounter().Pop();
                    if (global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_existsforinvoice_callcounter().Count <= 0)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_set___dlwipinvoice_existsforinvoice_callcounter(null);
                    }
                }
            }
            else
            {
                return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_CoC_existsForInvoice(_vendInvoiceInfoTable);
            }
        }

        public static bool DLWIPInvoice_CoC_existsForInvoice(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            XppPrePostArgs ___tmp0 = null;
            DLWIPInvoice ___buffer = null;
            bool ___tmp2 = false;
            bool ___tmp;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::existsForInvoice", 11U);
                ___tmp2 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.existsForInvoice", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_existsForInvoice != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_existsForInvoice != null))
                {
                    ___tmp0 = new XppPrePostArgs(null);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_existsForInvoice != null)
                    {
                        ___tmp0.addArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_existsForInvoice(___tmp0);
                        object ___tmp3 = CastHelper.ObjectToCommon(___tmp0.getArg(@"_vendInvoiceInfoTable"));
                        if (___tmp3 != null && ___tmp3.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            object ___tmp4 = ___tmp3 as global::Microsoft.Dynamics.Ax.Xpp.Common;
                            if (___tmp4 != null)
                            {
                                _vendInvoiceInfoTable = ((VendInvoiceInfoTable)(((Microsoft.Dynamics.Ax.Xpp.Common)___tmp4).GetMapTable()));
                            }
                            else
                            {
                                _vendInvoiceInfoTable = new VendInvoiceInfoTable();
                                ((Microsoft.Dynamics.Ax.Xpp.Common)_vendInvoiceInfoTable).SetNullCursor();
                            }
                        }
                        else
                        {
                            _vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)_vendInvoiceInfoTable).SetNullCursor();
                        }
                    }
                }
                ___buffer = new DLWIPInvoice();
                ((Microsoft.Dynamics.Ax.Xpp.Common)___buffer).Find(((Microsoft.Dynamics.Ax.Xpp.Common)___buffer).__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList _fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                int _fieldId_1 = PredefinedFunctions.Fieldname2id(((Microsoft.Dynamics.Ax.Xpp.Common)___buffer).__tablehandle(), @"RecId");
                ((Microsoft.Dynamics.Ax.Xpp.FieldList)_fieldList).Add(_fieldId_1, 0);
                ((Microsoft.Dynamics.Ax.Xpp.Common)___buffer).AggregationList(_fieldList);
                ___buffer.FirstOnly();
                DLWIPInvoice dLWIPInvoice1 = ___buffer;
                fieldExpr _fieldExpr_1 = PredefinedFunctions.newFieldExpr(dLWIPInvoice1, DLWIPInvoice.__k_InvoiceId_ID);
                VendInvoiceInfoTable vendInvoiceInfoTable1 = _vendInvoiceInfoTable;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(_fieldExpr_1, PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable1, PredefinedFunctions.Fieldname2id(((Microsoft.Dynamics.Ax.Xpp.Common)vendInvoiceInfoTable1).__tablehandle(), @"DLWIPInvoiceId")), 18), ___buffer);
                ((Microsoft.Dynamics.Ax.Xpp.Common)___buffer).EndFind();
                ___tmp = CastHelper.ToBoolean(___buffer.RecId);
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_existsForInvoice != null))
                {
                    ___tmp0.setArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ___tmp0.setReturnValue(___tmp);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_existsForInvoice(___tmp0);
                    ___tmp = CastHelper.ToBoolean(___tmp0.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::existsForInvoice", 11U);
                if (___tmp2)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.existsForInvoice", 1, @"ixsalio");
                }
                ___buffer?.dispose();
            }
            return ___tmp;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden]
        public static DLWIPInvoice findInvoiceId(string _invoiceId, bool _forUpdate, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _forUpdateOmitted)
        {
            if (_forUpdateOmitted)
            {
                _forUpdate = false;
            }
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.findInvoiceIdList.Count > 0)
            {
                try
                {
                    if (global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_findinvoiceid_callcounter() == null)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_set___dlwipinvoice_findinvoiceid_callcounter(new global::System.Collections.Generic.Stack<int>());
                    }
                    global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_findinvoiceid_callcounter().Push(0);
                    return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextFindInvoiceId(null, _invoiceId, _forUpdate, _forUpdateOmitted);
                }
                finally
                {
                    global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_findinvoiceid_callcounter().Pop();
                    if (global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_findinvoiceid_callcounter().Count <= 0)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_set___dlwipinvoice_findinvoiceid_callcounter(null);
                    }
                }
            }
            else
            {
                return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_CoC_findInvoiceId(_invoiceId, _forUpdate, _forUpdateOmitted);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPInvoice findInvoiceId(string _invoiceId)
        {
            bool _arg1 = false;
            return Dynamics.AX.Application.DLWIPInvoice.findInvoiceId(_invoiceId, _arg1, true);
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPInvoice findInvoiceId(string _invoiceId, bool _forUpdate)
        {
            return Dynamics.AX.Application.DLWIPInvoice.findInvoiceId(_invoiceId, _forUpdate, false);
        }

        public static DLWIPInvoice DLWIPInvoice_CoC_findInvoiceId(string _invoiceId, bool _forUpdate, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _forUpdateOmitted)
        {
            XppPrePostArgs ___tmp0 = null;
            bool ___tmp1 = false;
            DLWIPInvoice ___tmp;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::findInvoiceId", 23U);
                ___tmp1 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.findInvoiceId", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_findInvoiceId != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_findInvoiceId != null))
                {
                    ___tmp0 = new XppPrePostArgs(null);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_findInvoiceId != null)
                    {
                        ___tmp0.addArg(@"_invoiceId", EdtHelper.GetEdtStringTruncated(_invoiceId, @"DLWIPInvoiceId"));
                        ___tmp0.addArg(@"_forUpdate", _forUpdate);
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_findInvoiceId(___tmp0);
                        _invoiceId = CastHelper.ObjectToString(___tmp0.getArg(@"_invoiceId"));
                        _forUpdate = CastHelper.ToBoolean(___tmp0.getArg(@"_forUpdate"));
                    }
                }
                DLWIPInvoice ___local_dlwipinvoice = new DLWIPInvoice();
                DLWIPInvoice _bralerixIPInvoice = ___local_dlwipinvoice;
                _invoiceId = EdtHelper.GetEdtStringTruncated(_invoiceId, @"DLWIPInvoiceId");
                _bralerixIPInvoice.Find(_bralerixIPInvoice.__tablehandle());
                _bralerixIPInvoice.FirstOnly();
                DLWIPInvoice dLWIPInvoice1 = ___local_dlwipinvoice;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dLWIPInvoice1, DLWIPInvoice.__k_InvoiceId_ID), new valueNode(_invoiceId), 18), _bralerixIPInvoice);
                _bralerixIPInvoice.EndFind();
                _bralerixIPInvoice.selectForUpdate(_forUpdate);
                ___tmp = ___local_dlwipinvoice;
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_findInvoiceId != null))
                {
                    ___tmp0.setArg(@"_invoiceId", _invoiceId);
                    ___tmp0.setArg(@"_forUpdate", _forUpdate);
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ___tmp0.setReturnValue(___tmp);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_findInvoiceId(___tmp0);
                    object ___tmp2 = CastHelper.ObjectToCommon(___tmp0.getReturnValue());
                    if (___tmp2 != null && ___tmp2.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        object ___tmp3 = ___tmp2 as global::Microsoft.Dynamics.Ax.Xpp.Common;
                        if (___tmp3 != null)
                        {
                            DLWIPInvoice ___tmp4 = ((DLWIPInvoice)(((Microsoft.Dynamics.Ax.Xpp.Common)___tmp3).GetMapTable()));
                            ___tmp = ___tmp4;
                        }
                        else
                        {
                            DLWIPInvoice ___tmp4 = new DLWIPInvoice();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp4).SetNullCursor();
                            ___tmp = ___tmp4;
                        }
                    }
                    else
                    {
                        DLWIPInvoice ___tmp4 = new DLWIPInvoice();
                        ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp4).SetNullCursor();
                        ___tmp = ___tmp4;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::findInvoiceId", 23U);
                if (___tmp1)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.findInvoiceId", 1, @"ixsalio");
                }
            }
            return ___tmp;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual DLWIPInvoiceCategory invoiceCategory()
        {
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.invoiceCategoryList.Count > 0)
            {
                Stack<int> ___tmp0 = null;
                try
                {
                    ___tmp0 = this.__getCallcounter(@"invoiceCategory");
                    ___tmp0.Push(0);
                    return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextInvoiceCategory(this);
                }
                finally
                {
                    ___tmp0.Pop();
                    if (___tmp0.Count <= 0)
                    {
                        this.__removeCallcounter(@"invoiceCategory");
                    }
                }
            }
            else
            {
                return this.DLWIPInvoice_CoC_invoiceCategory();
            }
        }

        public DLWIPInvoiceCategory DLWIPInvoice_CoC_invoiceCategory()
        {
            XppPrePostArgs ___tmp0 = null;
            bool ___tmp1 = false;
            DLWIPInvoiceCategory ___tmp;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::invoiceCategory", 28U);
                ___tmp1 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.invoiceCategory", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_invoiceCategory != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_invoiceCategory != null))
                {
                    ___tmp0 = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_invoiceCategory != null)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_invoiceCategory(___tmp0);
                    }
                }
                DLWIPInvoiceCategory _dLWIPInvoiceCategory = DLWIPInvoiceCategory.find(this.Category);
                ___tmp = _dLWIPInvoiceCategory;
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_invoiceCategory != null))
                {
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ___tmp0.setReturnValue(___tmp);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_invoiceCategory(___tmp0);
                    object ___tmp2 = CastHelper.ObjectToCommon(___tmp0.getReturnValue());
                    if (___tmp2 != null && ___tmp2.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        object ___tmp3 = ___tmp2 as global::Microsoft.Dynamics.Ax.Xpp.Common;
                        if (___tmp3 != null)
                        {
                            DLWIPInvoiceCategory ___tmp4 = ((DLWIPInvoiceCategory)(((Microsoft.Dynamics.Ax.Xpp.Common)___tmp3).GetMapTable()));
                            ___tmp = ___tmp4;
                        }
                        else
                        {
                            DLWIPInvoiceCategory ___tmp4 = new DLWIPInvoiceCategory();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp4).SetNullCursor();
                            ___tmp = ___tmp4;
                        }
                    }
                    else
                    {
                        DLWIPInvoiceCategory ___tmp4 = new DLWIPInvoiceCategory();
                        ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp4).SetNullCursor();
                        ___tmp = ___tmp4;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::invoiceCategory", 28U);
                if (___tmp1)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.invoiceCategory", 1, @"ixsalio");
                }
            }
            return ___tmp;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual VendInvoiceInfoTable vendInvoiceInfoTable()
        {
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.vendInvoiceInfoTableList.Count > 0)
            {
                Stack<int> ___tmp0 = null;
                try
                {
                    ___tmp0 = this.__getCallcounter(@"vendInvoiceInfoTable");
                    ___tmp0.Push(0);
                    return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextVendInvoiceInfoTable(this);
                }
                finally
                {
                    ___tmp0.Pop();
                    if (___tmp0.Count <= 0)
                    {
                        this.__removeCallcounter(@"vendInvoiceInfoTable");
                    }
                }
            }
            else
            {
                return this.DLWIPInvoice_CoC_vendInvoiceInfoTable();
            }
        }

        public VendInvoiceInfoTable DLWIPInvoice_CoC_vendInvoiceInfoTable()
        {
            XppPrePostArgs ___tmp0 = null;
            bool ___tmp1 = false;
            VendInvoiceInfoTable ___tmp;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::vendInvoiceInfoTable", 33U);
                ___tmp1 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.vendInvoiceInfoTable", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_vendInvoiceInfoTable != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_vendInvoiceInfoTable != null))
                {
                    ___tmp0 = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_vendInvoiceInfoTable != null)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_vendInvoiceInfoTable(___tmp0);
                    }
                }
                VendInvoiceInfoTable _vendInvoiceInfoTable1 = DLWIPVendInvoiceInfoTableTable_Extension.DLWIPFindInvoiceId(this.InvoiceId);
                ___tmp = _vendInvoiceInfoTable1;
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_vendInvoiceInfoTable != null))
                {
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ___tmp0.setReturnValue(___tmp);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_vendInvoiceInfoTable(___tmp0);
                    object ___tmp2 = CastHelper.ObjectToCommon(___tmp0.getReturnValue());
                    if (___tmp2 != null && ___tmp2.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        object ___tmp3 = ___tmp2 as global::Microsoft.Dynamics.Ax.Xpp.Common;
                        if (___tmp3 != null)
                        {
                            VendInvoiceInfoTable ___tmp4 = ((VendInvoiceInfoTable)(((Microsoft.Dynamics.Ax.Xpp.Common)___tmp3).GetMapTable()));
                            ___tmp = ___tmp4;
                        }
                        else
                        {
                            VendInvoiceInfoTable ___tmp4 = new VendInvoiceInfoTable();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp4).SetNullCursor();
                            ___tmp = ___tmp4;
                        }
                    }
                    else
                    {
                        VendInvoiceInfoTable ___tmp4 = new VendInvoiceInfoTable();
                        ((Microsoft.Dynamics.Ax.Xpp.Common)___tmp4).SetNullCursor();
                        ___tmp = ___tmp4;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::vendInvoiceInfoTable", 33U);
                if (___tmp1)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.vendInvoiceInfoTable", 1, @"ixsalio");
                }
            }
            return ___tmp;
        }

        [System.Diagnostics.DebuggerHidden]
        public override bool validateDelete()
        {
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.validateDeleteList.Count > 0)
            {
                Stack<int> ___tmp0 = null;
                try
                {
                    ___tmp0 = this.__getCallcounter(@"validateDelete");
                    ___tmp0.Push(0);
                    return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextValidateDelete(this);
                }
                finally
                {
                    ___tmp0.Pop();
                    if (___tmp0.Count <= 0)
                    {
                        this.__removeCallcounter(@"validateDelete");
                    }
                }
            }
            else
            {
                return this.DLWIPInvoice_CoC_validateDelete();
            }
        }

        public bool DLWIPInvoice_CoC_validateDelete()
        {
            XppPrePostArgs ___tmp0 = null;
            bool ___tmp1 = false;
            bool ___tmp;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::validateDelete", 48U);
                ___tmp1 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.validateDelete", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_validateDelete != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_validateDelete != null))
                {
                    ___tmp0 = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_validateDelete != null)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_validateDelete(___tmp0);
                    }
                }
                bool _ret = base.Validatedelete();
                VendInvoiceInfoTable _vendInvoiceInfoTable = this.vendInvoiceInfoTable();
                _ret = _ret && ((Microsoft.Dynamics.Ax.Xpp.Common)_vendInvoiceInfoTable).Validatedelete();
                if (_ret && _vendInvoiceInfoTable.ParmJobStatus == ParmJobStatus.Waiting)
                {
                    _ret = Global.checkFailed(LabelHelper.GetLabel(@"DLWIP", @"DLWIP0032"));
                }
                ___tmp = _ret;
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_validateDelete != null))
                {
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ___tmp0.setReturnValue(___tmp);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_validateDelete(___tmp0);
                    ___tmp = CastHelper.ToBoolean(___tmp0.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::validateDelete", 48U);
                if (___tmp1)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.validateDelete", 1, @"ixsalio");
                }
            }
            return ___tmp;
        }

        [System.Diagnostics.DebuggerHidden]
        public override void delete()
        {
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.deleteList.Count > 0)
            {
                Stack<int> ___tmp0 = null;
                try
                {
                    ___tmp0 = this.__getCallcounter(@"delete");
                    ___tmp0.Push(0);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextDelete(this);
                }
                finally
                {
                    ___tmp0.Pop();
                    if (___tmp0.Count <= 0)
                    {
                        this.__removeCallcounter(@"delete");
                    }
                }
            }
            else
            {
                this.DLWIPInvoice_CoC_delete();
            }
        }

        public void DLWIPInvoice_CoC_delete()
        {
            XppPrePostArgs ___tmp0 = null;
            bool ___tmp1 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::delete", 64U);
                ___tmp1 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.delete", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_delete != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_delete != null))
                {
                    ___tmp0 = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_delete != null)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_delete(___tmp0);
                    }
                }
                if (!this.validateDelete())
                {
                    Global.info(LabelHelper.GetLabel(@"DLWIP", @"DLWIP0032"));
                }
                else
                {
                    VendInvoiceInfoTable _vendInvoiceInfoTable = this.vendInvoiceInfoTable();
                    ((Microsoft.Dynamics.Ax.Xpp.Common)_vendInvoiceInfoTable).selectForUpdate(true);
                    _vendInvoiceInfoTable.delete();
                    base.Delete();
                }
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_delete != null))
                {
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_delete(___tmp0);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::delete", 64U);
                if (___tmp1)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.delete", 1, @"ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void initFromVendInvoiceInfoTable(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.initFromVendInvoiceInfoTableList.Count > 0)
            {
                Stack<int> ___tmp0 = null;
                try
                {
                    ___tmp0 = this.__getCallcounter(@"initFromVendInvoiceInfoTable");
                    ___tmp0.Push(0);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextInitFromVendInvoiceInfoTable(this, _vendInvoiceInfoTable);
                }
                finally
                {
                    ___tmp0.Pop();
                    if (___tmp0.Count <= 0)
                    {
                        this.__removeCallcounter(@"initFromVendInvoiceInfoTable");
                    }
                }
            }
            else
            {
                this.DLWIPInvoice_CoC_initFromVendInvoiceInfoTable(_vendInvoiceInfoTable);
            }
        }

        public void DLWIPInvoice_CoC_initFromVendInvoiceInfoTable(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            XppPrePostArgs ___tmp0 = null;
            bool ___tmp1 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::initFromVendInvoiceInfoTable", 73U);
                ___tmp1 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.initFromVendInvoiceInfoTable", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_initFromVendInvoiceInfoTable != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_initFromVendInvoiceInfoTable != null))
                {
                    ___tmp0 = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_initFromVendInvoiceInfoTable != null)
                    {
                        ___tmp0.addArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_initFromVendInvoiceInfoTable(___tmp0);
                        object ___tmp2 = CastHelper.ObjectToCommon(___tmp0.getArg(@"_vendInvoiceInfoTable"));
                        if (___tmp2 != null && ___tmp2.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            object ___tmp3 = ___tmp2 as global::Microsoft.Dynamics.Ax.Xpp.Common;
                            if (___tmp3 != null)
                            {
                                _vendInvoiceInfoTable = ((VendInvoiceInfoTable)(((Microsoft.Dynamics.Ax.Xpp.Common)___tmp3).GetMapTable()));
                            }
                            else
                            {
                                _vendInvoiceInfoTable = new VendInvoiceInfoTable();
                                ((Microsoft.Dynamics.Ax.Xpp.Common)_vendInvoiceInfoTable).SetNullCursor();
                            }
                        }
                        else
                        {
                            _vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)_vendInvoiceInfoTable).SetNullCursor();
                        }
                    }
                }
                this.InvoiceId = EdtHelper.GetEdtStringTruncated((string)((Microsoft.Dynamics.Ax.Xpp.Common)_vendInvoiceInfoTable).getFieldValue(@"DLWIPInvoiceId"), @"DLWIPInvoiceId");
                this.DataArea = EdtHelper.GetEdtStringTruncated(((Microsoft.Dynamics.Ax.Xpp.Common)_vendInvoiceInfoTable).dataAreaId, @"CompanyId");
                this.Category = EdtHelper.GetEdtStringTruncated(this.determineCategory(), @"DLWIPInvoiceCategoryId");
                this.CategoryDataArea = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curext(), @"CompanyId");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_initFromVendInvoiceInfoTable != null))
                {
                    ___tmp0.setArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_initFromVendInvoiceInfoTable(___tmp0);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::initFromVendInvoiceInfoTable", 73U);
                if (___tmp1)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.initFromVendInvoiceInfoTable", 1, @"ixsalio");
                }
            }
        }

        private string determineCategory()
        {
            string ___tmp;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::determineCategory", 92U);
                VendInvoiceInfoTable _vendInvoiceInfoTable = this.vendInvoiceInfoTable();
                DLWIPParameters _dLWIPParameters = DLWIPParameters.find();
                if (!string.IsNullOrEmpty(_vendInvoiceInfoTable.PurchId))
                {
                    ___tmp = _dLWIPParameters.DefaultInvoiceCategoryIdForPO;
                }
                else
                {
                    VendTable _vendTable = _vendInvoiceInfoTable.vendTable_InvoiceAccount();
                    if (!string.IsNullOrEmpty((string)((Microsoft.Dynamics.Ax.Xpp.Common)_vendTable).getFieldValue(@"DLWIPInvoiceCategory")))
                    {
                        ___tmp = (string)((Microsoft.Dynamics.Ax.Xpp.Common)_vendTable).getFieldValue(@"DLWIPInvoiceCategory");
                    }
                    else
                    {
                        ___tmp = _dLWIPParameters.DefaultInvoiceCategoryId;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::determineCategory", 92U);
            }
            return ___tmp;
        }

        [System.Diagnostics.DebuggerHidden]
        public override void update()
        {
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.updateList.Count > 0)
            {
                Stack<int> ___tmp0 = null;
                try
                {
                    ___tmp0 = this.__getCallcounter(@"update");
                    ___tmp0.Push(0);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextUpdate(this);
                }
                finally
                {
                    ___tmp0.Pop();
                    if (___tmp0.Count <= 0)
                    {
                        this.__removeCallcounter(@"update");
                    }
                }
            }
            else
            {
                this.DLWIPInvoice_CoC_update();
            }
        }

        public void DLWIPInvoice_CoC_update()
        {
            DLWIPInvoice _bralerixIPinvoice = this;
            XppPrePostArgs ___tmp0 = null;
            bool ___tmp1 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::update", 105U);
                ___tmp1 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.update", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_update != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_update != null))
                {
                    ___tmp0 = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_update != null)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_update(___tmp0);
                    }
                }
                PredefinedFunctions.ttsbegin();
                DLWIPInvoice _orig = _bralerixIPinvoice.orig();
                base.Update();
                DLWIPInvoiceSynchronize _synchronize = DLWIPInvoiceSynchronize.constructFromDLWIPInvoice(this, _orig);
                _synchronize.run();
                PredefinedFunctions.ttscommit();
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_update != null))
                {
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_update(___tmp0);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::update", 105U);
                if (___tmp1)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.update", 1, @"ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override void modifiedField(int _fieldId)
        {
            if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.modifiedFieldList.Count > 0)
            {
                Stack<int> ___tmp0 = null;
                try
                {
                    ___tmp0 = this.__getCallcounter(@"modifiedField");
                    ___tmp0.Push(0);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoiceCoCHelper.nextModifiedField(this, _fieldId);
                }
                finally
                {
                    ___tmp0.Pop();
                    if (___tmp0.Count <= 0)
                    {
                        this.__removeCallcounter(@"modifiedField");
                    }
                }
            }
            else
            {
                this.DLWIPInvoice_CoC_modifiedField(_fieldId);
            }
        }

        public void DLWIPInvoice_CoC_modifiedField(int _fieldId)
        {
            XppPrePostArgs ___tmp0 = null;
            bool ___tmp1 = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::modifiedField", 120U);
                ___tmp1 = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoice.modifiedField", 1, @"ixsalio");
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_modifiedField != null || global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_modifiedField != null))
                {
                    ___tmp0 = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_modifiedField != null)
                    {
                        ___tmp0.addArg(@"_fieldId", _fieldId);
                        global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Pre_modifiedField(___tmp0);
                        _fieldId = CastHelper.ObjectToInt(___tmp0.getArg(@"_fieldId"));
                    }
                }
                base.Modifiedfield(_fieldId);
                int ___switch = _fieldId;
                if (___switch == DLWIPInvoice.__k_Category_ID)
                {
                    if (!string.IsNullOrEmpty(this.vendInvoiceInfoTable().PurchId) && !(DLWIPInvoiceCategory.find(this.Category).PostingType == ExtensibleEnumValues.DLWIPPostingTypes_Values.VendorInvoice))
                    {
                        throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel(@"DLWIP", @"DLWIP068")));
                    }
                }
                if ((global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_modifiedField != null))
                {
                    ___tmp0.setArg(@"_fieldId", _fieldId);
                    ___tmp0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_Extension_Post_modifiedField(___tmp0);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoice.xpp", @"Dynamics.AX.Application.DLWIPInvoice::modifiedField", 120U);
                if (___tmp1)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoice.modifiedField", 1, @"ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> __getCallcounter(string methodName) {
            if (this.__callCounter == null) {
                this.__callCounter = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> ret;
            if (this.__callCounter.TryGetValue(methodName, out ret)) return ret;
            ret = new System.Collections.Generic.Stack<int>();
            this.__callCounter.Add(methodName, ret);
            return ret;
        }

        private void __removeCallcounter(string methodName) {
            this.__callCounter.Remove(methodName);
        }
    
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> __Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_existsforinvoice_callcounter()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)typeof(DLWIPInvoice).TypeHandle.Value), 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void __Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_set___dlwipinvoice_existsforinvoice_callcounter(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)typeof(DLWIPInvoice).TypeHandle.Value), 1), value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> __Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_findinvoiceid_callcounter()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)typeof(DLWIPInvoice).TypeHandle.Value), 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void __Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_set___dlwipinvoice_findinvoiceid_callcounter(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)typeof(DLWIPInvoice).TypeHandle.Value), 2), value);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPInvoice), this);
            }
        }

        public class DLWIPInvoiceCoCHelper
        {
            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_existsForInvoice> existsForInvoiceList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_existsForInvoice>(4);

            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_findInvoiceId> findInvoiceIdList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_findInvoiceId>(4);

            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_invoiceCategory> invoiceCategoryList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_invoiceCategory>(4);

            public static global::System.Collections.Generic.List<Type> invoiceCategoryTypeList = new global::System.Collections.Generic.List<Type>(4);

            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_vendInvoiceInfoTable> vendInvoiceInfoTableList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_vendInvoiceInfoTable>(4);

            public static global::System.Collections.Generic.List<Type> vendInvoiceInfoTableTypeList = new global::System.Collections.Generic.List<Type>(4);

            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_validateDelete> validateDeleteList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_validateDelete>(4);

            public static global::System.Collections.Generic.List<Type> validateDeleteTypeList = new global::System.Collections.Generic.List<Type>(4);

            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_delete> deleteList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_delete>(4);

            public static global::System.Collections.Generic.List<Type> deleteTypeList = new global::System.Collections.Generic.List<Type>(4);

            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_initFromVendInvoiceInfoTable> initFromVendInvoiceInfoTableList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_initFromVendInvoiceInfoTable>(4);

            public static global::System.Collections.Generic.List<Type> initFromVendInvoiceInfoTableTypeList = new global::System.Collections.Generic.List<Type>(4);

            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_update> updateList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_update>(4);

            public static global::System.Collections.Generic.List<Type> updateTypeList = new global::System.Collections.Generic.List<Type>(4);

            public static global::System.Collections.Generic.List<___DLWIPInvoice_base_modifiedField> modifiedFieldList = new global::System.Collections.Generic.List<___DLWIPInvoice_base_modifiedField>(4);

            public static global::System.Collections.Generic.List<Type> modifiedFieldTypeList = new global::System.Collections.Generic.List<Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static bool nextExistsForInvoice(global::Dynamics.AX.Application.DLWIPInvoice instance, global::Dynamics.AX.Application.VendInvoiceInfoTable arg0)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_existsforinvoice_callcounter();
                if (___callStack != null && existsForInvoiceList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < existsForInvoiceList.Count)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_existsForInvoice ___tmp2 = existsForInvoiceList[___tmp1];
                        ___callStack.Pop();
                        ___callStack.Push(___tmp1 + 1);
                        return ___tmp2(arg0);
                    }
                }
                return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_CoC_existsForInvoice(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static global::Dynamics.AX.Application.DLWIPInvoice nextFindInvoiceId(global::Dynamics.AX.Application.DLWIPInvoice instance, string arg0, bool arg1, bool _forUpdateOmitted)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = global::Dynamics.AX.Application.DLWIPInvoice.__Dynamics_AX_Application_DLWIPInvoice_ChainOfCommandHelper_get___dlwipinvoice_findinvoiceid_callcounter();
                if (___callStack != null && findInvoiceIdList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < findInvoiceIdList.Count)
                    {
                        global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_findInvoiceId ___tmp2 = findInvoiceIdList[___tmp1];
                        ___callStack.Pop();
                        ___callStack.Push(___tmp1 + 1);
                        return ___tmp2(arg0, arg1);
                    }
                }
                return global::Dynamics.AX.Application.DLWIPInvoice.DLWIPInvoice_CoC_findInvoiceId(arg0, arg1, _forUpdateOmitted);
            }

            [System.Diagnostics.DebuggerHidden]
            public static global::Dynamics.AX.Application.DLWIPInvoiceCategory nextInvoiceCategory(global::Dynamics.AX.Application.DLWIPInvoice instance)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = instance.__getCallcounter(@"invoiceCategory");
                if (___callStack != null && invoiceCategoryList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < invoiceCategoryList.Count)
                    {
                        for (; ___tmp1 < invoiceCategoryTypeList.Count; ___tmp1++)
                        {
                            bool ___tmp3 = instance.GetType().Equals(invoiceCategoryTypeList[___tmp1]) || instance.GetType().IsSubclassOf(invoiceCategoryTypeList[___tmp1]);
                            if (___tmp3)
                            {
                                break;
                            }
                        }
                        if (___tmp1 < invoiceCategoryList.Count)
                        {
                            global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_invoiceCategory ___tmp4 = invoiceCategoryList[___tmp1];
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1 + 1);
                            return ___tmp4(instance);
                        }
                        else
                        {
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1);
                        }
                    }
                }
                return instance.DLWIPInvoice_CoC_invoiceCategory();
            }

            [System.Diagnostics.DebuggerHidden]
            public static global::Dynamics.AX.Application.VendInvoiceInfoTable nextVendInvoiceInfoTable(global::Dynamics.AX.Application.DLWIPInvoice instance)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = instance.__getCallcounter(@"vendInvoiceInfoTable");
                if (___callStack != null && vendInvoiceInfoTableList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < vendInvoiceInfoTableList.Count)
                    {
                        for (; ___tmp1 < vendInvoiceInfoTableTypeList.Count; ___tmp1++)
                        {
                            bool ___tmp3 = instance.GetType().Equals(vendInvoiceInfoTableTypeList[___tmp1]) || instance.GetType().IsSubclassOf(vendInvoiceInfoTableTypeList[___tmp1]);
                            if (___tmp3)
                            {
                                break;
                            }
                        }
                        if (___tmp1 < vendInvoiceInfoTableList.Count)
                        {
                            global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_vendInvoiceInfoTable ___tmp4 = vendInvoiceInfoTableList[___tmp1];
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1 + 1);
                            return ___tmp4(instance);
                        }
                        else
                        {
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1);
                        }
                    }
                }
                return instance.DLWIPInvoice_CoC_vendInvoiceInfoTable();
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool nextValidateDelete(global::Dynamics.AX.Application.DLWIPInvoice instance)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = instance.__getCallcounter(@"validateDelete");
                if (___callStack != null && validateDeleteList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < validateDeleteList.Count)
                    {
                        for (; ___tmp1 < validateDeleteTypeList.Count; ___tmp1++)
                        {
                            bool ___tmp3 = instance.GetType().Equals(validateDeleteTypeList[___tmp1]) || instance.GetType().IsSubclassOf(validateDeleteTypeList[___tmp1]);
                            if (___tmp3)
                            {
                                break;
                            }
                        }
                        if (___tmp1 < validateDeleteList.Count)
                        {
                            global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_validateDelete ___tmp4 = validateDeleteList[___tmp1];
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1 + 1);
                            return ___tmp4(instance);
                        }
                        else
                        {
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1);
                        }
                    }
                }
                return instance.DLWIPInvoice_CoC_validateDelete();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextDelete(global::Dynamics.AX.Application.DLWIPInvoice instance)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = instance.__getCallcounter(@"delete");
                if (___callStack != null && deleteList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < deleteList.Count)
                    {
                        for (; ___tmp1 < deleteTypeList.Count; ___tmp1++)
                        {
                            bool ___tmp3 = instance.GetType().Equals(deleteTypeList[___tmp1]) || instance.GetType().IsSubclassOf(deleteTypeList[___tmp1]);
                            if (___tmp3)
                            {
                                break;
                            }
                        }
                        if (___tmp1 < deleteList.Count)
                        {
                            global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_delete ___tmp4 = deleteList[___tmp1];
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1 + 1);
                            ___tmp4(instance);
                            return ;
                        }
                        else
                        {
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1);
                        }
                    }
                }
                instance.DLWIPInvoice_CoC_delete();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextInitFromVendInvoiceInfoTable(global::Dynamics.AX.Application.DLWIPInvoice instance, global::Dynamics.AX.Application.VendInvoiceInfoTable arg0)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = instance.__getCallcounter(@"initFromVendInvoiceInfoTable");
                if (___callStack != null && initFromVendInvoiceInfoTableList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < initFromVendInvoiceInfoTableList.Count)
                    {
                        for (; ___tmp1 < initFromVendInvoiceInfoTableTypeList.Count; ___tmp1++)
                        {
                            bool ___tmp3 = instance.GetType().Equals(initFromVendInvoiceInfoTableTypeList[___tmp1]) || instance.GetType().IsSubclassOf(initFromVendInvoiceInfoTableTypeList[___tmp1]);
                            if (___tmp3)
                            {
                                break;
                            }
                        }
                        if (___tmp1 < initFromVendInvoiceInfoTableList.Count)
                        {
                            global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_initFromVendInvoiceInfoTable ___tmp4 = initFromVendInvoiceInfoTableList[___tmp1];
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1 + 1);
                            ___tmp4(instance, arg0);
                            return ;
                        }
                        else
                        {
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1);
                        }
                    }
                }
                instance.DLWIPInvoice_CoC_initFromVendInvoiceInfoTable(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextUpdate(global::Dynamics.AX.Application.DLWIPInvoice instance)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = instance.__getCallcounter(@"update");
                if (___callStack != null && updateList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < updateList.Count)
                    {
                        for (; ___tmp1 < updateTypeList.Count; ___tmp1++)
                        {
                            bool ___tmp3 = instance.GetType().Equals(updateTypeList[___tmp1]) || instance.GetType().IsSubclassOf(updateTypeList[___tmp1]);
                            if (___tmp3)
                            {
                                break;
                            }
                        }
                        if (___tmp1 < updateList.Count)
                        {
                            global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_update ___tmp4 = updateList[___tmp1];
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1 + 1);
                            ___tmp4(instance);
                            return ;
                        }
                        else
                        {
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1);
                        }
                    }
                }
                instance.DLWIPInvoice_CoC_update();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextModifiedField(global::Dynamics.AX.Application.DLWIPInvoice instance, int arg0)
            {
                global::System.Collections.Generic.Stack<int> ___callStack = instance.__getCallcounter(@"modifiedField");
                if (___callStack != null && modifiedFieldList != null && ___callStack.Count != 0)
                {
                    int ___tmp1;
                    if ((___tmp1 = ___callStack.Peek()) < modifiedFieldList.Count)
                    {
                        for (; ___tmp1 < modifiedFieldTypeList.Count; ___tmp1++)
                        {
                            bool ___tmp3 = instance.GetType().Equals(modifiedFieldTypeList[___tmp1]) || instance.GetType().IsSubclassOf(modifiedFieldTypeList[___tmp1]);
                            if (___tmp3)
                            {
                                break;
                            }
                        }
                        if (___tmp1 < modifiedFieldList.Count)
                        {
                            global::Dynamics.AX.Application.DLWIPInvoice.___DLWIPInvoice_base_modifiedField ___tmp4 = modifiedFieldList[___tmp1];
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1 + 1);
                            ___tmp4(instance, arg0);
                            return ;
                        }
                        else
                        {
                            ___callStack.Pop();
                            ___callStack.Push(___tmp1);
                        }
                    }
                }
                instance.DLWIPInvoice_CoC_modifiedField(arg0);
            }
        }

        public class DLWIPInvoiceDebuggerProxy {
            private DLWIPInvoice debuggedObject;

            public DLWIPInvoiceDebuggerProxy(DLWIPInvoice debuggedObject) {
                this.debuggedObject = debuggedObject;
            }

            public string InvoiceId {
                get { return (string)debuggedObject.GetDebuggerDisplay("InvoiceId"); }
                set { debuggedObject.SetNullableFieldValue("InvoiceId", value); }
            }

            public string DataArea {
                get { return (string)debuggedObject.GetDebuggerDisplay("DataArea"); }
                set { debuggedObject.SetNullableFieldValue("DataArea", value); }
            }

            public string Category {
                get { return (string)debuggedObject.GetDebuggerDisplay("Category"); }
                set { debuggedObject.SetNullableFieldValue("Category", value); }
            }

            public string CategoryDataArea {
                get { return (string)debuggedObject.GetDebuggerDisplay("CategoryDataArea"); }
                set { debuggedObject.SetNullableFieldValue("CategoryDataArea", value); }
            }
        
            public object Base_Fields {
                get {
                    TableSystemFields fieldProxy = new TableSystemFields((Microsoft.Dynamics.Ax.Xpp.Common) debuggedObject);
                    return fieldProxy;
                }
            }


            public object Extension_Fields {
                get {
                    TableExtensionFields fieldProxy = new TableExtensionFields((Microsoft.Dynamics.Ax.Xpp.Common) debuggedObject);
                    return fieldProxy;
                }
            }
        }

    
        public delegate void ___DLWIPInvoice_base_delete(Dynamics.AX.Application.DLWIPInvoice _instance);

        public delegate bool ___DLWIPInvoice_base_existsForInvoice(Dynamics.AX.Application.VendInvoiceInfoTable _vendInvoiceInfoTable);

        public delegate Dynamics.AX.Application.DLWIPInvoice ___DLWIPInvoice_base_findInvoiceId(string _invoiceId, bool _forUpdate);

        public delegate void ___DLWIPInvoice_base_initFromVendInvoiceInfoTable(Dynamics.AX.Application.DLWIPInvoice _instance, Dynamics.AX.Application.VendInvoiceInfoTable _vendInvoiceInfoTable);

        public delegate Dynamics.AX.Application.DLWIPInvoiceCategory ___DLWIPInvoice_base_invoiceCategory(Dynamics.AX.Application.DLWIPInvoice _instance);

        public delegate void ___DLWIPInvoice_base_modifiedField(Dynamics.AX.Application.DLWIPInvoice _instance, int _fieldId);

        public delegate void ___DLWIPInvoice_base_update(Dynamics.AX.Application.DLWIPInvoice _instance);

        public delegate bool ___DLWIPInvoice_base_validateDelete(Dynamics.AX.Application.DLWIPInvoice _instance);

        public delegate Dynamics.AX.Application.VendInvoiceInfoTable ___DLWIPInvoice_base_vendInvoiceInfoTable(Dynamics.AX.Application.DLWIPInvoice _instance);
    }
}
