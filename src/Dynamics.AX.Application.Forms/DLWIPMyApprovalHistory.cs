namespace Dynamics.AX.Application.Forms
{
    using global::Dynamics.AX.Application;

    /// <summary>
    /// The <c>DLWIPMyApprovalHistory</c> class controls the execution of the DLWIPMyApprovalHistory form.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.FormRun)]
    public class DLWIPMyApprovalHistory : FormRun
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int classHandle;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate processPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate processPostHandler;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> callStacks;
        public SysLookupMultiSelectCtrl companyLookupControl;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DLWIPApprovalHistoryTmp _DLWIPApprovalHistoryTmp;
        public FormDataSource DLWIPApprovalHistoryTmp_ds;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DLWIPApprovalHistoryTmp_q;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DLWIPApprovalHistoryTmp_qr;
        public Form form;
        public DLWIPMyApprovalHistory element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        private CompanyFilter companyFilterControl;
        private ApprovalHistoryGridControl_InvoiceId invoiceIdControl;

        public DLWIPMyApprovalHistory()
        {
            this.__InitFields();
            Args args = new Args();
            args.name(@"DLWIPMyApprovalHistory");
            this.__SetupArgs(args);
        }

        void __InitFields()
        {
        }

        public override int handle()
        {
            return DLWIPMyApprovalHistory.classHandle;
        }

        public override int kernelhandle()
        {
            return DLWIPMyApprovalHistory.classHandle;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        static DLWIPMyApprovalHistory()
        {
            try
            {
                classHandle = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"Form.DLWIPMyApprovalHistory");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override void init()
        {
            if (DLWIPMyApprovalHistoryCoCHelper.initList.Count > 0)
            {
                System.Collections.Generic.Stack<System.Int32> stack = null;
                try
                {
                    stack = this.getCallStack("init");
                    stack.Push(0);
                    DLWIPMyApprovalHistoryCoCHelper.nextInit(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallStack("init");
                    }
                }
            }
            else
            {
                this.init_Base();
            }
        }

        public void init_Base()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::init", 30U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPMyApprovalHistory.init", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }

                    if (initPreHandler != null || initPostHandler != null)
                    {
                        prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if (initPreHandler != null)
                        {
                            initPreHandler(prePostArgs);
                        }
                    }

                    base.init();
                    Dialog dialog = new Dialog(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWIP", "DLWIP4003"));
                    DialogField startDateFld = dialog.addField("TransDateTime", Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWIP", "DLWIP4005"));
                    DialogField endDateFld = dialog.addField("TransDateTime", Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("DLWIP", "DLWIP4006"));
                    dialog.run();
                    if (dialog.closedOk())
                    {
                        this.process(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(startDateFld.value()), Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(endDateFld.value()));
                        DLWIPApprovalHistoryTmp_ds.research();
                        DLWIPApprovalHistoryTmp_ds.refresh();
                        this.initCompanyLookup();
                    }
                    else
                    {
                        this.close();
                    }

                    if (initPostHandler != null)
                    {
                        prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        initPostHandler(prePostArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::init", 30U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPMyApprovalHistory.init", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void process(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateFrom, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateTo)
        {
            if (DLWIPMyApprovalHistoryCoCHelper.processList.Count > 0)
            {
                System.Collections.Generic.Stack<System.Int32> stack = null;
                try
                {
                    stack = this.getCallStack("process");
                    stack.Push(0);
                    DLWIPMyApprovalHistoryCoCHelper.nextProcess(this, _dateFrom,  _dateTo);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallStack("process");
                    }
                }
            }
            else
            {
                this.process_Base(_dateFrom,  _dateTo);
            }
        }

        public void process_Base(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateFrom, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateTo)
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            WorkflowTrackingTable wtt = null;
            WorkflowTrackingStatusTable wtst = null;
            WorkflowTrackingCommentTable wtct = null;
            VendInvoiceInfoTable vendInvoiceInfoTable = null;
            VendInvoiceInfoLine vendInvoiceInfoLine = null;
            DirPersonUser dirPersonUser = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::process", 143U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPMyApprovalHistory.process", 1, "ixsalio");
                if (processPreHandler != null || processPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (processPreHandler != null)
                    {
                        prePostArgs.addArg("_dateFrom", _dateFrom);
                        prePostArgs.addArg("_dateTo", _dateTo);
                        processPreHandler(prePostArgs);
                        _dateFrom = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(prePostArgs.getArg("_dateFrom"));
                        _dateTo = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(prePostArgs.getArg("_dateTo"));
                    }
                }

                DLWIPApprovalHistoryTmp tmp = this.DLWIPApprovalHistoryTmp;
                wtt = new WorkflowTrackingTable();
                wtst = new WorkflowTrackingStatusTable();
                wtct = new WorkflowTrackingCommentTable();
                System.String userId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curusrid(), "UserId");
                tmp.Find(tmp.__tablehandle());
                tmp.DeleteAll();
                RecordInsertList list = new RecordInsertList(Dynamics.AX.Application.DLWIPApprovalHistoryTmp.__k_DLWIPApprovalHistoryTmpId);
                wtt.Search(wtt.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.binNode contextNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtt, WorkflowTrackingTable.__k_TrackingContext_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(5), 18);
                Microsoft.Dynamics.Ax.Xpp.binNode firstTypeNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtt, WorkflowTrackingTable.__k_TrackingType_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(4), 18);
                Microsoft.Dynamics.Ax.Xpp.binNode trackingNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(contextNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(firstTypeNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtt, WorkflowTrackingTable.__k_TrackingType_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(19), 18), 14), 13);
                Microsoft.Dynamics.Ax.Xpp.binNode dateFromNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(trackingNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtt, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(wtt.__tablehandle(), "CreatedDateTime")), new Microsoft.Dynamics.Ax.Xpp.valueNode(_dateFrom), 21), 13);
                Microsoft.Dynamics.Ax.Xpp.fieldExpr createdDateTimeExpr = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtt, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(wtt.__tablehandle(), "CreatedDateTime"));
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime dateTo = !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_dateTo) ? DateTimeUtil.utcNow() : _dateTo;
                Microsoft.Dynamics.Ax.Xpp.binNode dateToNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(dateFromNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(createdDateTimeExpr, new Microsoft.Dynamics.Ax.Xpp.valueNode(dateTo), 17), 13);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(dateToNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtt, WorkflowTrackingTable.__k_User_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(userId), 18), 13), wtt);
                wtst.Join(1, wtt, wtst.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtst, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(wtst.__tablehandle(), "RecId")), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtt, WorkflowTrackingTable.__k_WorkflowTrackingStatusTable_ID), 18), wtst);
                wtct.Join(1, wtst, wtct.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                fieldList.Add(WorkflowTrackingCommentTable.__k_Comment_ID, 0);
                wtct.AggregationList(fieldList);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtct, WorkflowTrackingCommentTable.__k_WorkflowTrackingTable_ID), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(wtt, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(wtt.__tablehandle(), "RecId")), 18), wtct);
                while (wtt.NextRec())
                {
                    if (wtst.RecId == 0L)
                    {
                        continue;
                    }

                    System.String invoiceId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    System.String vendorAccount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    System.String companyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    vendInvoiceInfoTable = new VendInvoiceInfoTable();
                    vendInvoiceInfoLine = new VendInvoiceInfoLine();
                    if (wtst.ContextTableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common.CrossCompany(null, 1);
                        vendInvoiceInfoTable.Find(vendInvoiceInfoTable.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.FieldList fieldList1 = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                        fieldList1.Add(VendInvoiceInfoTable.__k_Num_ID, 0);
                        fieldList1.Add(VendInvoiceInfoTable.__k_OrderAccount_ID, 0);
                        fieldList1.Add(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), @"dataAreaId"), 0);
                        vendInvoiceInfoTable.AggregationList(fieldList1);
                        vendInvoiceInfoTable.FirstOnly();
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), "RecId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(wtst.ContextRecId), 18), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(new Microsoft.Dynamics.Ax.Xpp.valueNode(VendInvoiceInfoTable.__k_VendInvoiceInfoTableId), new Microsoft.Dynamics.Ax.Xpp.valueNode(wtst.ContextTableId), 18), 13), vendInvoiceInfoTable);
                        vendInvoiceInfoTable.EndFind();
                        if (vendInvoiceInfoTable.RecId == 0L)
                        {
                            continue;
                        }

                        invoiceId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(vendInvoiceInfoTable.Num, "VendInvoiceId");
                        vendorAccount = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(vendInvoiceInfoTable.OrderAccount, "VendAccount");
                        companyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(vendInvoiceInfoTable.dataAreaId, "CompanyId");
                    }
                    else if (wtst.ContextTableId == VendInvoiceInfoLine.__k_VendInvoiceInfoLineId)
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common.CrossCompany(null, 1);
                        vendInvoiceInfoLine.Find(vendInvoiceInfoLine.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.FieldList fieldList1 = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                        fieldList1.Add(VendInvoiceInfoLine.__k_OrderAccount_ID, 0);
                        fieldList1.Add(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(vendInvoiceInfoLine.__tablehandle(), @"dataAreaId"), 0);
                        vendInvoiceInfoLine.AggregationList(fieldList1);
                        vendInvoiceInfoLine.FirstOnly();

                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(vendInvoiceInfoLine.__tablehandle(), "RecId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(wtst.ContextRecId), 18), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(new Microsoft.Dynamics.Ax.Xpp.valueNode(VendInvoiceInfoLine.__k_VendInvoiceInfoLineId), new Microsoft.Dynamics.Ax.Xpp.valueNode(wtst.ContextTableId), 18), 13), vendInvoiceInfoLine);
                        vendInvoiceInfoTable.Join(0, vendInvoiceInfoLine, vendInvoiceInfoTable.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.FieldList fieldList2 = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                        fieldList2.Add(VendInvoiceInfoTable.__k_Num_ID, 0);
                        vendInvoiceInfoTable.AggregationList(fieldList2);
                        Microsoft.Dynamics.Ax.Xpp.binNode tableRefNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_TableRefId_ID), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_TableRefId_ID), 18);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tableRefNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_ParmId_ID), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoLine, VendInvoiceInfoLine.__k_ParmId_ID), 18), 13), vendInvoiceInfoTable);
                        vendInvoiceInfoLine.EndFind();
                        if (vendInvoiceInfoLine.RecId == 0L)
                        {
                            continue;
                        }

                        invoiceId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(vendInvoiceInfoTable.Num, "VendInvoiceId");
                        vendorAccount = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(vendInvoiceInfoLine.OrderAccount, "VendAccount");
                        companyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(vendInvoiceInfoLine.dataAreaId, "CompanyId");
                    }
                    else
                    {
                        continue;
                    }

                    userId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(wtt.User, "UserId");
                    System.String approverPersonnelNumber = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    System.String approverName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    dirPersonUser = new DirPersonUser();
                    dirPersonUser.Find(dirPersonUser.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.FieldList fieldList3 = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                    fieldList3.Add(DirPersonUser.__k_PersonParty_ID, 0);
                    dirPersonUser.AggregationList(fieldList3);
                    dirPersonUser.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(dirPersonUser, DirPersonUser.__k_User_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(wtt.User), 18), dirPersonUser);
                    dirPersonUser.EndFind();
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dirPersonUser.PersonParty))
                    {
                        HcmWorker hcmWorker = HcmWorker.findByPerson(dirPersonUser.PersonParty);
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(hcmWorker.RecId))
                        {
                            approverPersonnelNumber = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(hcmWorker.PersonnelNumber, "HcmPersonnelNumberId");
                            approverName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DirPartyTable.getName(hcmWorker.Person), "HcmWorkerName");
                        }
                    }

                    tmp.Clear();
                    tmp.Company = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(companyId, "CompanyId");
                    tmp.InvoiceId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(invoiceId, "VendInvoiceId");
                    tmp.VendorAccount = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(vendorAccount, "VendAccount");
                    tmp.DocumentType = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(wtst.DocumentType, "TableLabel");
                    tmp.TrackingName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(wtt.Name, "WorkflowTrackingName");
                    tmp.TrackingAction = wtt.TrackingType;
                    tmp.ApproverUserId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(userId, "UserId");
                    tmp.ApproverPersonnelNumber = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(approverPersonnelNumber, "HcmPersonnelNumberId");
                    tmp.ApproverName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(approverName, "HcmWorkerName");
                    tmp.ApprovalDateTime = wtt.createdDateTime;
                    tmp.ApprovalComment = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(wtct.Comment, "WorkflowComment");
                    list.add(tmp);
                }

                list.insertDatabase();
                if (processPostHandler != null)
                {
                    prePostArgs.setArg("_dateFrom", _dateFrom);
                    prePostArgs.setArg("_dateTo", _dateTo);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    processPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::process", 143U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPMyApprovalHistory.process", 1, "ixsalio");
                }
                wtt?.dispose();
                wtst?.dispose();
                wtct?.dispose();
                vendInvoiceInfoTable?.dispose();
                vendInvoiceInfoLine?.dispose();
                dirPersonUser?.dispose();
            }
        }

        private void initCompanyLookup()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::initCompanyLookup", 151U);
                this.companyLookupControl = SysLookupMultiSelectCtrl.constructWithQuery(this, this.companyFilterControl, new Query("HcmMyLegalEntitiesLookup"));
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::initCompanyLookup", 151U);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::__InitMember", 0U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPMyApprovalHistory.__InitMember", 1, "ixsalio");
                FormDataSource dataSource = (FormDataSource)(object)base.dataSource("DLWIPApprovalHistoryTmp");
                this.DLWIPApprovalHistoryTmp_ds = dataSource;
                int companyFilterId = this.controlId("CompanyFilter");
                this.companyFilterControl = (CompanyFilter)(object)base.control(companyFilterId);
                int invoiceIdControlId = this.controlId("ApprovalHistoryGridControl_InvoiceId");
                this.invoiceIdControl = (ApprovalHistoryGridControl_InvoiceId)(object)base.control(invoiceIdControlId);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::__InitMember", 0U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPMyApprovalHistory.__InitMember", 1, "ixsalio");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::__InitDataMethods", 0U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPMyApprovalHistory.__InitDataMethods", 1, "ixsalio");
                this.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"DLWIPApprovalHistoryTmp", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(@"DLWIPMyApprovalHistory");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::__InitDataMethods", 0U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPMyApprovalHistory.__InitDataMethods", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<System.Int32> getCallStack(System.String name)
        {
            if (callStacks == null)
                callStacks = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>>();
            System.Collections.Generic.Stack<System.Int32> result;
            if (callStacks.TryGetValue(name, out result))
            {
                return result;
            }
            else
            {
                result = new System.Collections.Generic.Stack<System.Int32>();
                callStacks.Add(name, result);
                return result;
            }
        }

        private void removeCallStack(System.String name)
        {
            callStacks.Remove(name);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPMyApprovalHistory), this);
            }
        }

        private Dynamics.AX.Application.DLWIPApprovalHistoryTmp DLWIPApprovalHistoryTmp
        {
            get
            {
                if (_DLWIPApprovalHistoryTmp == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("DLWIPApprovalHistoryTmp");
                    if (formObjectSet == null)
                        return new Dynamics.AX.Application.DLWIPApprovalHistoryTmp();
                    _DLWIPApprovalHistoryTmp = (object)formObjectSet.cursor() as Dynamics.AX.Application.DLWIPApprovalHistoryTmp;
                }
                return _DLWIPApprovalHistoryTmp;
            }
            set
            {
                _DLWIPApprovalHistoryTmp = value;
            }
        }

        private Query DLWIPApprovalHistoryTmp_q
        {
            get
            {
                if (_DLWIPApprovalHistoryTmp_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("DLWIPApprovalHistoryTmp");
                    _DLWIPApprovalHistoryTmp_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
                }
                return _DLWIPApprovalHistoryTmp_q;
            }
            set
            {
                _DLWIPApprovalHistoryTmp_q = value;
            }
        }

        private QueryRun DLWIPApprovalHistoryTmp_qr
        {
            get
            {
                if (_DLWIPApprovalHistoryTmp_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("DLWIPApprovalHistoryTmp");
                    _DLWIPApprovalHistoryTmp_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
                }
                return _DLWIPApprovalHistoryTmp_qr;
            }
            set
            {
                _DLWIPApprovalHistoryTmp_qr = value;
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            if (this.xArgs.@object() == null)
                this.xArgs.name("DLWIPMyApprovalHistory");
            element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DLWIPMyApprovalHistory");
        }

        public DLWIPMyApprovalHistory(xArgs args)
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }

        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool publisherScopeEntered = false;
            Form returnResult;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::__InitializeExtDesign", 61U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPMyApprovalHistory.__InitializeExtDesign", 1, "ixsalio");
                Form form = ((xFormRun)formRun).form();
                FormBuildDesign design = null;
                FormBuildControl formBuildControl = null;
                FormBuildDataSource formBuildDataSource = null;
                QuickFilterControlBuild ApprovalHistoryFilterControlCtrl = null;
                design = form.design();

                formBuildDataSource = form.dataSource("DLWIPApprovalHistoryTmp");
                formBuildControl = (object)design.control("ApprovalHistoryGroupControl") as FormBuildControl;

                ApprovalHistoryFilterControlCtrl = (QuickFilterControlBuild)(object)formBuildControl.addControlEx(
                    "QuickFilterControl",
                    "ApprovalHistoryFilterControl",
                    null,
                    true
                );
                ((FormBuildControl)ApprovalHistoryFilterControlCtrl).name("ApprovalHistoryFilterControl");
                ApprovalHistoryFilterControlCtrl.targetControlName("ApprovalHistoryGridControl");
                ApprovalHistoryFilterControlCtrl.defaultColumnName("ApprovalHistoryGridControl_Company");
                returnResult = form;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory::__InitializeExtDesign", 61U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPMyApprovalHistory.__InitializeExtDesign", 1, "ixsalio");
                }
            }
            return returnResult;
        }

        private class CompanyFilter : FormStringControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPMyApprovalHistory _form;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPMyApprovalHistory _element;

            private DLWIPMyApprovalHistory form
            {
                get
                {
                    return this._form;
                }

                set
                {
                    this._form = value;
                }
            }

            private DLWIPMyApprovalHistory element
            {
                get
                {
                    return this._element;
                }

                set
                {
                    this._element = value;
                }
            }

            public CompanyFilter()
            {
            }

            public CompanyFilter(System.IntPtr _ptr, System.Object _callingElement)
                : base(_ptr)
            {
                this.form = (DLWIPMyApprovalHistory)_callingElement;
                this.element = this.form;
            }

            public CompanyFilter(System.IntPtr _ptr)
                : base(_ptr)
            {
            }

            public override bool modified()
            {
                bool publisherScopeEntered = false;
                bool ret;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory+CompanyFilter::modified", 167U);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPMyApprovalHistory.modified", 1, "ixsalio");
                    ret = base.modified();
                    SysQuery.findOrCreateRange(this.form.DLWIPApprovalHistoryTmp_ds.queryRun().query().dataSourceTable(Dynamics.AX.Application.DLWIPApprovalHistoryTmp.__k_DLWIPApprovalHistoryTmpId), Dynamics.AX.Application.DLWIPApprovalHistoryTmp.__k_Company_ID).value(Global.strReplace(this.text(), ";", ","));
                    this.form.DLWIPApprovalHistoryTmp_ds.research(true);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory+CompanyFilter::modified", 167U);
                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPMyApprovalHistory.modified", 1, "ixsalio");
                    }
                }
                return ret;
            }

        }

        private class ApprovalHistoryGridControl_InvoiceId : FormStringControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPMyApprovalHistory _form;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DLWIPMyApprovalHistory _element;

            private DLWIPMyApprovalHistory form
            {
                get
                {
                    return this._form;
                }

                set
                {
                    this._form = value;
                }
            }

            private DLWIPMyApprovalHistory element
            {
                get
                {
                    return this._element;
                }

                set
                {
                    this._element = value;
                }
            }

            public ApprovalHistoryGridControl_InvoiceId()
            {
            }

            public ApprovalHistoryGridControl_InvoiceId(System.IntPtr _ptr, System.Object _callingElement)
                : base(_ptr)
            {
                this.form = (DLWIPMyApprovalHistory)_callingElement;
                this.element = this.form;
            }

            public ApprovalHistoryGridControl_InvoiceId(System.IntPtr _ptr)
                : base(_ptr)
            {
            }

            public override void jumpRef()
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory+ApprovalHistoryGridControl_InvoiceId::jumpRef", 202U);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPMyApprovalHistory.jumpRef", 1, "ixsalio");
                    Microsoft.Dynamics.Ax.Xpp.Common cursor = this.form.DLWIPApprovalHistoryTmp_ds.cursor();
                    if (cursor == null)
                    {
                        cursor = new Microsoft.Dynamics.Ax.Xpp.Common();
                        cursor.SetNullCursor();
                    }

                    DLWIPApprovalHistoryTmp historyRecord;
                    if (cursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        historyRecord = (DLWIPApprovalHistoryTmp)(object)cursor.GetMapTable();
                    else
                    {
                        historyRecord = new DLWIPApprovalHistoryTmp();
                        historyRecord.SetNullCursor();
                    }

                    DLWIPApprovalHistoryTmp tmp = historyRecord;
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tmp.InvoiceId))
                    {
                        base.jumpRef();
                        return;
                    }

                    VendInvoiceInfoTable vendInvoiceInfoTable = new VendInvoiceInfoTable();
                    Microsoft.Dynamics.Ax.Xpp.Common.CrossCompany(null, 1);
                    vendInvoiceInfoTable.Find(vendInvoiceInfoTable.__tablehandle());
                    vendInvoiceInfoTable.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.binNode numNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_Num_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(tmp.InvoiceId), 18);
                    Microsoft.Dynamics.Ax.Xpp.binNode accountNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(numNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, VendInvoiceInfoTable.__k_OrderAccount_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(tmp.VendorAccount), 18), 13);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(accountNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(vendInvoiceInfoTable.__tablehandle(), @"dataAreaId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(tmp.Company), 18), 13), vendInvoiceInfoTable);
                    vendInvoiceInfoTable.EndFind();
                    if (vendInvoiceInfoTable.RecId == 0L)
                    {
                        base.jumpRef();
                        return;
                    }

                    Args args = new Args("DLWIPInvoice");
                    args.@record(vendInvoiceInfoTable);
                    args.openMode(OpenMode.View);
                    new MenuFunction("DLWIPInvoice", MenuItemType.Display).run(args);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPMyApprovalHistory.xpp", "Dynamics.AX.Application.Forms.DLWIPMyApprovalHistory+ApprovalHistoryGridControl_InvoiceId::jumpRef", 202U);
                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPMyApprovalHistory.jumpRef", 1, "ixsalio");
                    }
                }
            }

        }

        public class DLWIPMyApprovalHistoryCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPMyApprovalHistory.InitDelegate> initList = new System.Collections.Generic.List<DLWIPMyApprovalHistory.InitDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWIPMyApprovalHistory.ProcessDelegate> processList = new System.Collections.Generic.List<DLWIPMyApprovalHistory.ProcessDelegate>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void nextInit(DLWIPMyApprovalHistory instance)
            {
                System.Collections.Generic.Stack<System.Int32> callStack = instance.getCallStack("init");
                if (callStack != null && initList != null && callStack.Count > 0)
                {
                    int index = callStack.Peek();
                    if (index < initList.Count)
                    {
                        while (index < initTypeList.Count && !(instance.GetType().Equals(initTypeList[index]) || instance.GetType().IsSubclassOf(initTypeList[index])))
                            index++;
                        if (index < initList.Count)
                        {
                            DLWIPMyApprovalHistory.InitDelegate next = initList[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            next(instance);
                            return;
                        }

                        callStack.Pop();
                        callStack.Push(index);
                    }
                }

                instance.init_Base();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextProcess(DLWIPMyApprovalHistory instance, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime dateFrom, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime dateTo)
            {
                System.Collections.Generic.Stack<System.Int32> callStack = instance.getCallStack("process");
                if (callStack != null && processList != null && callStack.Count > 0)
                {
                    int index = callStack.Peek();
                    if (index < processList.Count)
                    {
                        while (index < processTypeList.Count && !(instance.GetType().Equals(processTypeList[index]) || instance.GetType().IsSubclassOf(processTypeList[index])))
                            index++;
                        if (index < processList.Count)
                        {
                            DLWIPMyApprovalHistory.ProcessDelegate next = processList[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            next(instance, dateFrom, dateTo);
                            return;
                        }

                        callStack.Pop();
                        callStack.Push(index);
                    }
                }

                instance.process_Base(dateFrom, dateTo);
            }

        }

        public delegate void InitDelegate(DLWIPMyApprovalHistory _thisApplicationClass);
        public delegate void ProcessDelegate(DLWIPMyApprovalHistory _thisApplicationClass, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateFrom, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateTo);
    }
}
