namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    
    [System.Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)(2)))]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DLWIPInvoiceCategory.DLWIPInvoiceCategoryDebuggerProxy))]
    public class DLWIPInvoiceCategory : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPInvoiceCategoryId;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Category_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Description_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_NumberSequenceGroup_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_PostingType_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FormRunConfigurationId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_EmployeeResponsibleMandatory_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InvoiceCategoryIdx_Idx_ID;

        public delegate bool ExistDelegate(string p0);
        
        public delegate DLWIPInvoiceCategory FindDelegate(string p0);
        
        public delegate void LookupFormRunConfigurationDelegate(FormControl p0);

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate existPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate existPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate lookupFormRunConfigurationPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate lookupFormRunConfigurationPostHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        public DLWIPInvoiceCategory() : 
                base(DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPInvoiceCategory()
        {
            try
            {
                DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DLWIPInvoiceCategory");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPInvoiceCategory");
                DLWIPInvoiceCategory.__k_Category_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId, "Category");
                DLWIPInvoiceCategory.__k_Description_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId, "Description");
                DLWIPInvoiceCategory.__k_NumberSequenceGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId, "NumberSequenceGroup");
                DLWIPInvoiceCategory.__k_PostingType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId, "PostingType");
                DLWIPInvoiceCategory.__k_FormRunConfigurationId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId, "FormRunConfigurationId");
                DLWIPInvoiceCategory.__k_EmployeeResponsibleMandatory_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId, "EmployeeResponsibleMandatory");
                DLWIPInvoiceCategory.__k_InvoiceCategoryIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId, "InvoiceCategoryIdx");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        
        public DLWIPInvoiceCategory(int _tableId) : 
                base(_tableId)
        {
        }
        
        public DLWIPInvoiceCategory(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }
        
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DLWIPInvoiceCategory();
        }
        
        public string Category
        {
            get
            {
                return ((string)(this.Field(DLWIPInvoiceCategory.__k_Category_ID)));
            }
            set
            {
                this.FieldSet(((object)(value)), DLWIPInvoiceCategory.__k_Category_ID);
            }
        }
        
        public string Description
        {
            get
            {
                return ((string)(this.Field(DLWIPInvoiceCategory.__k_Description_ID)));
            }
            set
            {
                this.FieldSet(((object)(value)), DLWIPInvoiceCategory.__k_Description_ID);
            }
        }
        
        public string NumberSequenceGroup
        {
            get
            {
                return ((string)(this.Field(DLWIPInvoiceCategory.__k_NumberSequenceGroup_ID)));
            }
            set
            {
                this.FieldSet(((object)(value)), DLWIPInvoiceCategory.__k_NumberSequenceGroup_ID);
            }
        }
        
        public DLWIPPostingTypes PostingType
        {
            get
            {
                return ((DLWIPPostingTypes)(this.Field(DLWIPInvoiceCategory.__k_PostingType_ID)));
            }
            set
            {
                this.FieldSet(((object)(value)), DLWIPInvoiceCategory.__k_PostingType_ID);
            }
        }
        
        public long FormRunConfigurationId
        {
            get
            {
                return ((long)(this.Field(DLWIPInvoiceCategory.__k_FormRunConfigurationId_ID)));
            }
            set
            {
                this.FieldSet(((object)(value)), DLWIPInvoiceCategory.__k_FormRunConfigurationId_ID);
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.NoYes EmployeeResponsibleMandatory
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.NoYes)(this.Field(DLWIPInvoiceCategory.__k_EmployeeResponsibleMandatory_ID)));
            }
            set
            {
                this.FieldSet(((object)(value)), DLWIPInvoiceCategory.__k_EmployeeResponsibleMandatory_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return DLWIPInvoiceCategory.__k_DLWIPInvoiceCategoryId;
        }
        
        public DLWIPInvoiceCategory orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
            if ((common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                return ((DLWIPInvoiceCategory)(common.GetMapTable()));
            }
            else
            {
                DLWIPInvoiceCategory noRecord_ = new DLWIPInvoiceCategory();
                noRecord_.SetNullCursor();
                return noRecord_;
            }
        }
        
        public DLWIPInvoiceCategory data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
            if ((common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                return ((DLWIPInvoiceCategory)(common.GetMapTable()));
            }
            else
            {
                DLWIPInvoiceCategory noRecord_ = new DLWIPInvoiceCategory();
                noRecord_.SetNullCursor();
                return noRecord_;
            }
        }
        
        public DLWIPInvoiceCategory data(Microsoft.Dynamics.Ax.Xpp.Common _buffer)
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_buffer);
            if ((common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                return ((DLWIPInvoiceCategory)(common.GetMapTable()));
            }
            else
            {
                DLWIPInvoiceCategory noRecord_ = new DLWIPInvoiceCategory();
                noRecord_.SetNullCursor();
                return noRecord_;
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPInvoiceCategory find(
            [In]
             string _invoiceCategoryId)
        {
            if ((DLWIPInvoiceCategory.DLWIPInvoiceCategoryCoCHelper.findList.Count <= 0))
            {
                return DLWIPInvoiceCategory.findCore(_invoiceCategoryId);
            }
            try
            {
                if ((DLWIPInvoiceCategory.getFindChainStack() == null))
                {
                    DLWIPInvoiceCategory.setFindChainStack(new System.Collections.Generic.Stack<int>());
                }
                DLWIPInvoiceCategory.getFindChainStack().Push(0);
                return DLWIPInvoiceCategory.DLWIPInvoiceCategoryCoCHelper.nextFind(null, _invoiceCategoryId);
            }
            finally
            {
                DLWIPInvoiceCategory.getFindChainStack().Pop();
                if ((DLWIPInvoiceCategory.getFindChainStack().Count <= 0))
                {
                    DLWIPInvoiceCategory.setFindChainStack(null);
                }
            }
        }
        
        public static DLWIPInvoiceCategory findCore(
                [In]
                 string _invoiceCategoryId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            DLWIPInvoiceCategory ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoiceCategory.xpp", @"Dynamics.AX.Application.DLWIPInvoiceCategory::find", 11);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoiceCategory.find", 1, "ixsalio");
                if (((DLWIPInvoiceCategory.findPreHandler != null) 
                            || (DLWIPInvoiceCategory.findPostHandler != null)))
                {
                    e = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((DLWIPInvoiceCategory.findPreHandler != null))
                    {
                        e.addArg(@"_invoiceCategoryId", ((object)(Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_invoiceCategoryId, @"DLWIPInvoiceCategoryId"))));
                        DLWIPInvoiceCategory.findPreHandler.Invoke(e);
                        _invoiceCategoryId = ((string)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e.getArg(@"_invoiceCategoryId"))));
                    }
                }
                DLWIPInvoiceCategory invoiceCategory = new DLWIPInvoiceCategory();
                _invoiceCategoryId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_invoiceCategoryId, @"DLWIPInvoiceCategoryId");
                /* Select */ invoiceCategory.Find(invoiceCategory.__tablehandle());
                invoiceCategory.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(invoiceCategory, DLWIPInvoiceCategory.__k_Category_ID))), ((Microsoft.Dynamics.Ax.Xpp.exprNode)(new Microsoft.Dynamics.Ax.Xpp.valueNode(_invoiceCategoryId))), 18))), invoiceCategory);
                invoiceCategory.EndFind();
                ret = invoiceCategory;
                if ((DLWIPInvoiceCategory.findPostHandler != null))
                {
                    e.setArg("_invoiceCategoryId", _invoiceCategoryId);
                    e.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(ret);
                    DLWIPInvoiceCategory.findPostHandler.Invoke(e);
                    Microsoft.Dynamics.Ax.Xpp.Common common;
                    if ((((common = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(e.getReturnValue())) != null) 
                                && (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))))
                    {
                        ret = ((DLWIPInvoiceCategory)(common.GetMapTable()));
                    }
                    else
                    {
                        ret = new DLWIPInvoiceCategory();
                        ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoiceCategory.xpp", @"Dynamics.AX.Application.DLWIPInvoiceCategory::find", 11);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoiceCategory.find", 1, "ixsalio");
                }
            }
            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public static bool exist(
            [In]
             string _invoiceCategoryId)
        {
            if ((DLWIPInvoiceCategory.DLWIPInvoiceCategoryCoCHelper.existList.Count <= 0))
            {
                return DLWIPInvoiceCategory.existCore(_invoiceCategoryId);
            }
            try
            {
                if ((DLWIPInvoiceCategory.getExistChainStack() == null))
                {
                    DLWIPInvoiceCategory.setExistChainStack(new System.Collections.Generic.Stack<int>());
                }
                DLWIPInvoiceCategory.getExistChainStack().Push(0);
                return DLWIPInvoiceCategory.DLWIPInvoiceCategoryCoCHelper.nextExist(null, _invoiceCategoryId);
            }
            finally
            {
                DLWIPInvoiceCategory.getExistChainStack().Pop();
                if ((DLWIPInvoiceCategory.getExistChainStack().Count <= 0))
                {
                    DLWIPInvoiceCategory.setExistChainStack(null);
                }
            }
        }
        
        public static bool existCore(
                 [In]
                 string _invoiceCategoryId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            DLWIPInvoiceCategory invoiceCategory = default(DLWIPInvoiceCategory);
            bool publisherScopeEntered = false;
            bool ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoiceCategory.xpp", @"Dynamics.AX.Application.DLWIPInvoiceCategory::exist", 21);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoiceCategory.exist", 1, "ixsalio");
                if (((DLWIPInvoiceCategory.existPreHandler != null) 
                            || (DLWIPInvoiceCategory.existPostHandler != null)))
                {
                    e = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((DLWIPInvoiceCategory.existPreHandler != null))
                    {
                        e.addArg(@"_invoiceCategoryId", ((object)(Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_invoiceCategoryId, @"DLWIPInvoiceCategoryId"))));
                        DLWIPInvoiceCategory.existPreHandler.Invoke(e);
                        _invoiceCategoryId = ((string)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(e.getArg(@"_invoiceCategoryId"))));
                    }
                }
                invoiceCategory = new DLWIPInvoiceCategory();
                _invoiceCategoryId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_invoiceCategoryId, @"DLWIPInvoiceCategoryId");
                invoiceCategory.Find(invoiceCategory.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                System.Int32 aggrRecId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(invoiceCategory.__tablehandle(), @"RecId");
                fieldList.Add(aggrRecId, 0);
                invoiceCategory.AggregationList(fieldList);
                invoiceCategory.FirstOnly();
                /* Select */ Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(invoiceCategory, DLWIPInvoiceCategory.__k_Category_ID))), ((Microsoft.Dynamics.Ax.Xpp.exprNode)(new Microsoft.Dynamics.Ax.Xpp.valueNode(_invoiceCategoryId))), 18))), invoiceCategory);
                invoiceCategory.EndFind();
                ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(invoiceCategory.RecId);
                if ((DLWIPInvoiceCategory.existPostHandler != null))
                {
                    e.setArg("_invoiceCategoryId", _invoiceCategoryId);
                    e.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(ret);
                    DLWIPInvoiceCategory.existPostHandler.Invoke(e);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoiceCategory.xpp", @"Dynamics.AX.Application.DLWIPInvoiceCategory::exist", 21);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoiceCategory.exist", 1, "ixsalio");
                }
                invoiceCategory?.dispose();
            }
            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void lookupFormRunConfiguration(
            [In]
             FormControl _formControl)
        {
            if ((DLWIPInvoiceCategory.DLWIPInvoiceCategoryCoCHelper.lookupFormRunConfigurationList.Count <= 0))
            {
                DLWIPInvoiceCategory.lookupFormRunConfigurationCore(_formControl);
                return;
            }
            try
            {
                if ((DLWIPInvoiceCategory.getLookupChainStack() == null))
                {
                    DLWIPInvoiceCategory.setLookupChainStack(new System.Collections.Generic.Stack<int>());
                }
                DLWIPInvoiceCategory.getLookupChainStack().Push(0);
                DLWIPInvoiceCategory.DLWIPInvoiceCategoryCoCHelper.nextLookupFormRunConfiguration(null, _formControl);
            }
            finally
            {
                DLWIPInvoiceCategory.getLookupChainStack().Pop();
                if ((DLWIPInvoiceCategory.getLookupChainStack().Count <= 0))
                {
                    DLWIPInvoiceCategory.setLookupChainStack(null);
                }
            }
        }
        
        public static void lookupFormRunConfigurationCore(
                 [In]
                 FormControl _formControl)
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs e = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoiceCategory.xpp", @"Dynamics.AX.Application.DLWIPInvoiceCategory::lookupFormRunConfiguration", 65);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoiceCategory.lookupFormRunConfiguration", 1, "ixsalio");
                if (((DLWIPInvoiceCategory.lookupFormRunConfigurationPreHandler != null) 
                            || (DLWIPInvoiceCategory.lookupFormRunConfigurationPostHandler != null)))
                {
                    e = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((DLWIPInvoiceCategory.lookupFormRunConfigurationPreHandler != null))
                    {
                        e.addArg(@"_formControl", _formControl);
                        DLWIPInvoiceCategory.lookupFormRunConfigurationPreHandler.Invoke(e);
                        _formControl = ((FormControl)(e.getArg(@"_formControl")));
                    }
                }
                Query _query = ((Query)((new Query()).VerifyKernelClass()));
                SysTableLookup sysTableLookup = SysTableLookup.newParameters(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"), _formControl);
                sysTableLookup.addLookupfield(65534);
                sysTableLookup.addLookupfield(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"), @"Name"));
                sysTableLookup.addLookupMethod(@"DLWIPLegalEntities");
                QueryBuildDataSource qbds = _query.addDataSource(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"));
                QueryBuildRange qbr = null;
                qbr = qbds.addRange(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"), @"Owner"));
                qbr.value(Global.queryValue(@"VendEditInvoice"));
                qbr.status(1);
                qbr = qbds.addRange(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"), @"Scope"));
                qbr.value(Global.queryValue(44));
                qbr.status(1);
                qbr = qbds.addRange(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"), @"LegalEntity"));
                qbr.value(SysQuery.valueEmptyString());
                qbr.status(1);
                qbr = qbds.addRange(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"), @"Name"));
                qbr.value(SysQuery.valueNot(@"PendingDelete*"));
                qbr.status(1);
                qbr = qbds.addRange(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"), @"PublishedFromConfiguration"));
                qbr.value(Global.queryValue(0));
                qbr.status(1);
                qbr = qbds.addRange(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"FormRunConfiguration"), @"User"));
                qbr.value(SysQuery.valueEmptyString());
                qbr.status(1);
                sysTableLookup.parmQuery(_query);
                sysTableLookup.performFormLookup();
                if ((DLWIPInvoiceCategory.lookupFormRunConfigurationPostHandler != null))
                {
                    e.setArg("_formControl", _formControl);
                    e.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DLWIPInvoiceCategory.lookupFormRunConfigurationPostHandler.Invoke(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPInvoiceCategory.xpp", @"Dynamics.AX.Application.DLWIPInvoiceCategory::lookupFormRunConfiguration", 65);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoiceCategory.lookupFormRunConfiguration", 1, "ixsalio");
                }
            }
        }
        
        private System.Collections.Generic.Stack<int> getCocStack(string _methodName)
        {
            if ((this.cocStacks == null))
            {
                this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (this.cocStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            this.cocStacks.Add(_methodName, stack);
            return stack;
        }
        
        private void removeCocStack(string _methodName)
        {
            this.cocStacks.Remove(_methodName);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getFindChainStack()
        {
            return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(DLWIPInvoiceCategory).TypeHandle.Value)), 1))));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setFindChainStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(DLWIPInvoiceCategory).TypeHandle.Value)), 1), ((object)(stack)));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getExistChainStack()
        {
            return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(DLWIPInvoiceCategory).TypeHandle.Value)), 2))));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setExistChainStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(DLWIPInvoiceCategory).TypeHandle.Value)), 2), ((object)(stack)));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getLookupChainStack()
        {
            return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(DLWIPInvoiceCategory).TypeHandle.Value)), 3))));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setLookupChainStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(DLWIPInvoiceCategory).TypeHandle.Value)), 3), ((object)(stack)));
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPInvoiceCategory), this);
            }
        }

        public class DLWIPInvoiceCategoryCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPInvoiceCategory.FindDelegate> findList = new System.Collections.Generic.List<DLWIPInvoiceCategory.FindDelegate>(4);
            
            public static System.Collections.Generic.List<DLWIPInvoiceCategory.ExistDelegate> existList = new System.Collections.Generic.List<DLWIPInvoiceCategory.ExistDelegate>(4);
            
            public static System.Collections.Generic.List<DLWIPInvoiceCategory.LookupFormRunConfigurationDelegate> lookupFormRunConfigurationList = new System.Collections.Generic.List<DLWIPInvoiceCategory.LookupFormRunConfigurationDelegate>(4);

            [System.Diagnostics.DebuggerHidden]
            public static DLWIPInvoiceCategory nextFind(
                 DLWIPInvoiceCategory instance,
                 string arg0)
            {
                System.Collections.Generic.Stack<int> sessionStack = DLWIPInvoiceCategory.getFindChainStack();
                System.Collections.Generic.Stack<int> chainStack = sessionStack;
                if (((sessionStack != null) 
                            && ((findList != null) 
                            && (chainStack.Count != 0))))
                {
                    int i = chainStack.Peek();
                    if ((i < findList.Count))
                    {
                        DLWIPInvoiceCategory.FindDelegate handler = findList[i];
                        string p0 = arg0;
                        System.Collections.Generic.Stack<int> stack = chainStack;
                        stack.Pop();
                        stack.Push((i + 1));
                        return handler(p0);
                    }
                }
                return DLWIPInvoiceCategory.findCore(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden]
            public static bool nextExist(
                 DLWIPInvoiceCategory instance,
                 string arg0)
            {
                System.Collections.Generic.Stack<int> sessionStack = DLWIPInvoiceCategory.getExistChainStack();
                System.Collections.Generic.Stack<int> chainStack = sessionStack;
                if (((sessionStack != null) 
                            && ((existList != null) 
                            && (chainStack.Count != 0))))
                {
                    int i = chainStack.Peek();
                    if ((i < existList.Count))
                    {
                        DLWIPInvoiceCategory.ExistDelegate handler = existList[i];
                        string p0 = arg0;
                        System.Collections.Generic.Stack<int> stack = chainStack;
                        stack.Pop();
                        stack.Push((i + 1));
                        return handler(p0);
                    }
                }
                return DLWIPInvoiceCategory.existCore(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden]
            public static void nextLookupFormRunConfiguration(
                    DLWIPInvoiceCategory instance,
                    FormControl arg0)
            {
                System.Collections.Generic.Stack<int> sessionStack = DLWIPInvoiceCategory.getLookupChainStack();
                System.Collections.Generic.Stack<int> chainStack = sessionStack;
                if (((sessionStack != null) 
                            && ((lookupFormRunConfigurationList != null) 
                            && (chainStack.Count != 0))))
                {
                    int i = chainStack.Peek();
                    if ((i < lookupFormRunConfigurationList.Count))
                    {
                        DLWIPInvoiceCategory.LookupFormRunConfigurationDelegate handler = lookupFormRunConfigurationList[i];
                        FormControl p0 = arg0;
                        System.Collections.Generic.Stack<int> stack = chainStack;
                        stack.Pop();
                        stack.Push((i + 1));
                        handler(p0);
                        return;
                    }
                }
                DLWIPInvoiceCategory.lookupFormRunConfigurationCore(arg0);
            }
        }

        public class DLWIPInvoiceCategoryDebuggerProxy
        {
            private DLWIPInvoiceCategory debuggedObject;
            
            public DLWIPInvoiceCategoryDebuggerProxy(DLWIPInvoiceCategory debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public string Category
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay("Category")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Category", value);
                }
            }
            
            public string Description
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay("Description")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Description", value);
                }
            }
            
            public string NumberSequenceGroup
            {
                get
                {
                    return ((string)(this.debuggedObject.GetDebuggerDisplay("NumberSequenceGroup")));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("NumberSequenceGroup", value);
                }
            }
            
            public System.Nullable<DLWIPPostingTypes> PostingType
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("PostingType");
                    System.Nullable<DLWIPPostingTypes> nullableValue;
                    if ((displayValue != null))
                    {
                        nullableValue = new System.Nullable<DLWIPPostingTypes>(((DLWIPPostingTypes)((int)(displayValue))));
                    }
                    else
                    {
                        nullableValue = new System.Nullable<DLWIPPostingTypes>();
                    }
                    return nullableValue;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("PostingType", value);
                }
            }
            
            public object FormRunConfigurationId
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("FormRunConfigurationId");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("FormRunConfigurationId", value);
                }
            }
            
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> EmployeeResponsibleMandatory
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("EmployeeResponsibleMandatory");
                    System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> nullableValue;
                    if ((displayValue != null))
                    {
                        nullableValue = new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>(((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)(displayValue))));
                    }
                    else
                    {
                        nullableValue = new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>();
                    }
                    return nullableValue;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("EmployeeResponsibleMandatory", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields fields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return fields;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields fields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return fields;
                }
            }
        }
    }
}
