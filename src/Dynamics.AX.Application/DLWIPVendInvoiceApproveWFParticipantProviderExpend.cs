namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DLWIPVendInvoiceApproveWFParticipantProviderExpend : WorkflowParticipantProvider_Expend
    {
        public delegate void ResolveUsersDelegate(DLWIPVendInvoiceApproveWFParticipantProviderExpend p0, WorkflowUserList p1, WorkflowContext p2, WorkflowParticipantExpenToken p3, VendInvoiceInfoTable p4);

        public delegate void ResolveDimensionsFromInvoiceLineDelegate(DLWIPVendInvoiceApproveWFParticipantProviderExpend p0, WorkflowUserList p1, VendInvoiceInfoLine p2, long p3);

        public delegate string FailedToFindUsersErrorMessageDelegate(DLWIPVendInvoiceApproveWFParticipantProviderExpend p0, WorkflowContext p1, WorkflowParticipantExpenToken p2, VendInvoiceInfoTable p3);

        public delegate DLWIPVendInvoiceApproveWFParticipantProviderExpend ConstructDelegate();

        public delegate WorkflowParticipantExpenDocumentType DocumentTypeDelegate(DLWIPVendInvoiceApproveWFParticipantProviderExpend p0);

        public delegate WorkflowUserList ResolveDelegate(DLWIPVendInvoiceApproveWFParticipantProviderExpend p0, WorkflowContext p1, string p2);

        public delegate bool UseDefaultResolveUsersDelegate(DLWIPVendInvoiceApproveWFParticipantProviderExpend p0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> DLWIPVendInvoiceApproveWFParticipantProviderExpendLevels;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceApproveWFParticipantProviderExpendId;

        public static XppPrePostDelegate documentTypePreDelegate;

        public static XppPrePostDelegate documentTypePostDelegate;

        public static XppPrePostDelegate resolvePreDelegate;

        public static XppPrePostDelegate resolvePostDelegate;

        public static XppPrePostDelegate constructPreDelegate;

        public static XppPrePostDelegate constructPostDelegate;

        [DebuggerHidden]
        public DLWIPVendInvoiceApproveWFParticipantProviderExpend()
        {
            if (this.__shouldCallNew(typeof(DLWIPVendInvoiceApproveWFParticipantProviderExpend)))
            {
                base.@new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceApproveWFParticipantProviderExpend()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceApproveWFParticipantProviderExpend");
                __k_DLWIPVendInvoiceApproveWFParticipantProviderExpendId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceApproveWFParticipantProviderExpend");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_DLWIPVendInvoiceApproveWFParticipantProviderExpendId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type e)
        {
            return e == typeof(DLWIPVendInvoiceApproveWFParticipantProviderExpend);
        }

        [DebuggerHidden]
        public override WorkflowParticipantExpenDocumentType documentType()
        {
            if (DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.documentTypeList.Count <= 0)
            {
                return this.@this_documentType();
            }

            Stack<int> callLevels = default(Stack<int>);
            try
            {
                callLevels = this.PrePostCrossCuttingInstanceLevels("documentType");
                callLevels.Push(0);
                return DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.@this_documentType(this);
            }
            finally
            {
                callLevels.Pop();
                if (callLevels.Count <= 0)
                {
                    this.PrePostCrossCuttingInstanceLevelsRemove("documentType");
                }
            }
        }

        public WorkflowParticipantExpenDocumentType @this_documentType()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool __publisherRegionCalled = false;
            WorkflowParticipantExpenDocumentType result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::documentType", 6u);
                __publisherRegionCalled = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.documentType", 1, "ixsalio");
                if (documentTypePreDelegate != null || documentTypePostDelegate != null)
                {
                    args = new XppPrePostArgs(this);
                    if (documentTypePreDelegate != null)
                    {
                        documentTypePreDelegate(args);
                    }
                }

                result = ExtensibleEnumValues.WorkflowParticipantExpenDocumentType_Values.VendInvoice;
                if (documentTypePostDelegate != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    documentTypePostDelegate(args);
                    result = (WorkflowParticipantExpenDocumentType)CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::documentType", 6u);
                if (__publisherRegionCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.documentType", 1, "ixsalio");
                }
            }

            return result;
        }

        [DebuggerHidden]
        public override WorkflowUserList resolve([In] WorkflowContext _context, [In] string _participantTokenName)
        {
            if (DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.resolveList.Count <= 0)
            {
                return this.@this_resolve(_context, _participantTokenName);
            }

            Stack<int> callLevels = default(Stack<int>);
            try
            {
                callLevels = this.PrePostCrossCuttingInstanceLevels("resolve");
                callLevels.Push(0);
                return DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.@this_resolve(this, _context, _participantTokenName);
            }
            finally
            {
                callLevels.Pop();
                if (callLevels.Count <= 0)
                {
                    this.PrePostCrossCuttingInstanceLevelsRemove("resolve");
                }
            }
        }

        public WorkflowUserList @this_resolve([In] WorkflowContext _context, [In] string _participantTokenName)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool __publisherRegionCalled = false;
            WorkflowUserList result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::resolve", 58u);
                __publisherRegionCalled = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.resolve", 1, "ixsalio");
                if (resolvePreDelegate != null || resolvePostDelegate != null)
                {
                    args = new XppPrePostArgs(this);
                    if (resolvePreDelegate != null)
                    {
                        args.addArg("_context", (object)_context);
                        args.addArg("_participantTokenName", (object)EdtHelper.GetEdtStringTruncated(_participantTokenName, "WorkflowParticipantToken"));
                        resolvePreDelegate(args);
                        _context = (WorkflowContext)args.getArg("_context");
                        _participantTokenName = CastHelper.ObjectToString(args.getArg("_participantTokenName"));
                    }
                }

                _participantTokenName = EdtHelper.GetEdtStringTruncated(_participantTokenName, "WorkflowParticipantToken");
                if (!TrueFalseHelper.TrueFalse(_participantTokenName))
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS105453")));
                }

                WorkflowParticipantExpenToken tok = WorkflowParticipantExpenToken.findName(this.documentType(), _participantTokenName);
                if (!TrueFalseHelper.TrueFalse(tok))
                {
                    string tokenNotFoundLabel = LabelHelper.GetLabel("SYS", "@SYS313865");
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(tokenNotFoundLabel, new object[] { _participantTokenName })));
                }

                VendInvoiceInfoTable vendInvoiceInfoTable = this.getVendInvoiceInfoTableFromContext(_context);
                WorkflowUserList userList = WorkflowUserList.construct();
                this.resolveUsers(userList, _context, tok, vendInvoiceInfoTable);
                if (userList.getCount() == 0)
                {
                    string customErrMessage = this.failedToFindUsersErrorMessage(_context, tok, vendInvoiceInfoTable);
                    string noUsersLabel = LabelHelper.GetLabel("SYS", "@SYS313866");
                    string errString = PredefinedFunctions.strfmt(noUsersLabel, new object[] { _participantTokenName });
                    if (!EqualHelper.Equal(customErrMessage, ""))
                    {
                        errString = PredefinedFunctions.strfmt("%1. %2", new object[] { errString, customErrMessage });
                    }

                    throw XppExceptions.Throw((int)Global.error(errString));
                }

                result = userList;
                if (resolvePostDelegate != null)
                {
                    args.setArg("_context", (object)_context);
                    args.setArg("_participantTokenName", (object)_participantTokenName);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    resolvePostDelegate(args);
                    result = (WorkflowUserList)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::resolve", 58u);
                if (__publisherRegionCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.resolve", 1, "ixsalio");
                }
            }

            return result;
        }

        [DebuggerHidden]
        protected virtual string failedToFindUsersErrorMessage([In] WorkflowContext _context, [In] WorkflowParticipantExpenToken _workflowParticipantExpenToken, [In] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            if (DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.failedToFindUsersErrorMessageList.Count <= 0)
            {
                return this.@this_failedToFindUsersErrorMessage(_context, _workflowParticipantExpenToken, _vendInvoiceInfoTable);
            }

            Stack<int> callLevels = default(Stack<int>);
            try
            {
                callLevels = this.PrePostCrossCuttingInstanceLevels("failedToFindUsersErrorMessage");
                callLevels.Push(0);
                return DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.@this_failedToFindUsersErrorMessage(this, _context, _workflowParticipantExpenToken, _vendInvoiceInfoTable);
            }
            finally
            {
                callLevels.Pop();
                if (callLevels.Count <= 0)
                {
                    this.PrePostCrossCuttingInstanceLevelsRemove("failedToFindUsersErrorMessage");
                }
            }
        }

        protected string @this_failedToFindUsersErrorMessage([In] WorkflowContext _context, [In] WorkflowParticipantExpenToken _workflowParticipantExpenToken, [In] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            bool __publisherRegionCalled = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::failedToFindUsersErrorMessage", 112u);
                __publisherRegionCalled = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.failedToFindUsersErrorMessage", 1, "ixsalio");
                string message = "";
                if (this.useDefaultResolveUsers() ? this.doesContextHaveExpectedTable(_context) : false)
                {
                    WorkflowParticipantExpenTokenLine tokenLine = WorkflowParticipantExpenTokenLine.findTokenLine(_workflowParticipantExpenToken.RecId, _vendInvoiceInfoTable.companyInfo().RecId);
                    Query q = this.buildVendInvoiceInfoLineQuery(_context, _vendInvoiceInfoTable);
                    q.firstOnly1();
                    QueryBuildDataSource qbdsVIIL_PA = SysQuery.findOrCreateDataSource(q, VendInvoiceInfoLine_Project.__k_VendInvoiceInfoLine_ProjectId);
                    qbdsVIIL_PA.joinMode(2);
                    object[] attributeLocalizedNames = ContainerHelper.connull;
                    if (this.doesQueryReturnValue(q, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                    {
                        attributeLocalizedNames = this.getDimensionAttributeLocalizedNamesFromSet(tokenLine.ProjectDimensionAttributeSet);
                    }

                    qbdsVIIL_PA.joinMode(3);
                    if (this.doesQueryReturnValue(q, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                    {
                        object[] organizationNames = this.getDimensionAttributeLocalizedNamesFromSet(tokenLine.OrganizationDimensionAttributeSet);
                        attributeLocalizedNames = EqualHelper.Equal(attributeLocalizedNames, ContainerHelper.connull) ? organizationNames : (object[])Global.conUnion(attributeLocalizedNames, organizationNames);
                    }

                    if (!EqualHelper.Equal(attributeLocalizedNames, ContainerHelper.connull))
                    {
                        message = CastHelper.ObjectToString(PredefinedFunctions.qpeek(attributeLocalizedNames, 1));
                        int i = 2;
                        while (i <= PredefinedFunctions.qlen(attributeLocalizedNames))
                        {
                            message = PredefinedFunctions.strfmt("%1, %2", new object[] { message, PredefinedFunctions.qpeek(attributeLocalizedNames, i) });
                            i++;
                        }

                        string lineDimErrorLabel = LabelHelper.GetLabel("AccountsPayable", "VendInvoiceWFParticipantProviderExpend_LineDimError");
                        message = PredefinedFunctions.strfmt(lineDimErrorLabel, new object[] { message });
                    }
                }

                return message;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::failedToFindUsersErrorMessage", 112u);
                if (__publisherRegionCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.failedToFindUsersErrorMessage", 1, "ixsalio");
                }
            }
        }

        private bool doesQueryReturnValue([In] Query _q, [In] int _table)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::doesQueryReturnValue", 127u);
                QueryRun qr = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, _q));
                qr.next();
                Common common = qr.get(_table);
                if (object.ReferenceEquals(common, null))
                {
                    common = new Common();
                    common.SetNullCursor();
                }

                return !EqualHelper.Equal(common.RecId, 0);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::doesQueryReturnValue", 127u);
            }
        }

        private object[] getDimensionAttributeLocalizedNamesFromSet([In] long _DASRecId)
        {
            DimensionAttributeSetItem dasi = default(DimensionAttributeSetItem);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::getDimensionAttributeLocalizedNamesFromSet", 159u);
                object[] attributeLocalizedNames = ContainerHelper.connull;
                DimensionAttribute da = new DimensionAttribute();
                dasi = new DimensionAttributeSetItem();
                da.Search(da.__tablehandle());
                dasi.Join(2, da, dasi.__tablehandle());

                binNode attributeCondition = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_DimensionAttribute_ID),
                    PredefinedFunctions.newFieldExpr(da, PredefinedFunctions.Fieldname2id(da.__tablehandle(), "RecId")),
                    18);
                binNode setCondition = PredefinedFunctions.newBinNode(
                    attributeCondition,
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_DimensionAttributeSet_ID), new valueNode(_DASRecId), 18),
                    13);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        setCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_EnumerationValue_ID), new valueNode(1), 18),
                        13),
                    dasi);

                FieldList orderFields = new FieldList();
                orderFields.Add(DimensionAttribute.__k_Name_ID, 1);
                da.Order(orderFields);
                while (da.NextRec())
                {
                    if (EqualHelper.Equal(attributeLocalizedNames, ContainerHelper.connull))
                    {
                        string localizedName = da.localizedName();
                        object[] firstName = new object[1];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(localizedName), 0, firstName);
                        attributeLocalizedNames = firstName;
                    }
                    else
                    {
                        attributeLocalizedNames = PlusHelper.Plus(attributeLocalizedNames, da.localizedName());
                    }
                }

                return attributeLocalizedNames;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::getDimensionAttributeLocalizedNamesFromSet", 159u);
                dasi?.dispose();
            }
        }

        [DebuggerHidden]
        protected virtual bool useDefaultResolveUsers()
        {
            if (DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.useDefaultResolveUsersList.Count <= 0)
            {
                return this.@this_useDefaultResolveUsers();
            }

            Stack<int> callLevels = default(Stack<int>);
            try
            {
                callLevels = this.PrePostCrossCuttingInstanceLevels("useDefaultResolveUsers");
                callLevels.Push(0);
                return DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.@this_useDefaultResolveUsers(this);
            }
            finally
            {
                callLevels.Pop();
                if (callLevels.Count <= 0)
                {
                    this.PrePostCrossCuttingInstanceLevelsRemove("useDefaultResolveUsers");
                }
            }
        }

        protected bool @this_useDefaultResolveUsers()
        {
            bool __publisherRegionCalled = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::useDefaultResolveUsers", 168u);
                __publisherRegionCalled = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.useDefaultResolveUsers", 1, "ixsalio");
                return true;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::useDefaultResolveUsers", 168u);
                if (__publisherRegionCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.useDefaultResolveUsers", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        protected virtual void resolveUsers([In] WorkflowUserList _userList, [In] WorkflowContext _context, [In] WorkflowParticipantExpenToken _workflowParticipantExpenToken, [In] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            if (DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.resolveUsersList.Count <= 0)
            {
                this.@this_resolveUsers(_userList, _context, _workflowParticipantExpenToken, _vendInvoiceInfoTable);
                return;
            }

            Stack<int> callLevels = default(Stack<int>);
            try
            {
                callLevels = this.PrePostCrossCuttingInstanceLevels("resolveUsers");
                callLevels.Push(0);
                DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.@this_resolveUsers(this, _userList, _context, _workflowParticipantExpenToken, _vendInvoiceInfoTable);
            }
            finally
            {
                callLevels.Pop();
                if (callLevels.Count <= 0)
                {
                    this.PrePostCrossCuttingInstanceLevelsRemove("resolveUsers");
                }
            }
        }

        protected void @this_resolveUsers([In] WorkflowUserList _userList, [In] WorkflowContext _context, [In] WorkflowParticipantExpenToken _workflowParticipantExpenToken, [In] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            MarkupTrans markuptrans = default(MarkupTrans);
            bool __publisherRegionCalled = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::resolveUsers", 237u);
                __publisherRegionCalled = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.resolveUsers", 1, "ixsalio");
                if (this.useDefaultResolveUsers() ? this.doesContextHaveExpectedTable(_context) : false)
                {
                    VendInvoiceInfoLine viil = new VendInvoiceInfoLine();
                    VendInvoiceInfoLine_Project viil_proj = new VendInvoiceInfoLine_Project();
                    long dimensionAttributeSetRecId = 0L;
                    markuptrans = new MarkupTrans();
                    SourceDocumentProcessorFacade.submitSourceDocumentLinesForHeader(
                        CastHelper.CastCommon<SourceDocumentHeaderImplementation>(_vendInvoiceInfoTable, (CommonCastMode)1, (CommonCastContext)0),
                        (SourceDocumentLineAccountingStatus)3);
                    WorkflowParticipantExpenTokenLine tokenLine = WorkflowParticipantExpenTokenLine.findTokenLine(_workflowParticipantExpenToken.RecId, _vendInvoiceInfoTable.companyInfo().RecId);
                    QueryRun qr = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, this.buildVendInvoiceInfoLineQuery(_context, _vendInvoiceInfoTable)));
                    while (qr.next())
                    {
                        if (qr.changed(VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                        {
                            Common lineRecord = qr.get(VendInvoiceInfoLine.__k_VendInvoiceInfoLineId);
                            if (object.ReferenceEquals(lineRecord, null))
                            {
                                lineRecord = new Common();
                                lineRecord.SetNullCursor();
                            }

                            VendInvoiceInfoLine mappedLine = null;
                            if (lineRecord.GetType() != typeof(Common))
                            {
                                mappedLine = lineRecord.GetMapTable() as VendInvoiceInfoLine;
                            }

                            if (object.ReferenceEquals(mappedLine, null))
                            {
                                mappedLine = new VendInvoiceInfoLine();
                                mappedLine.SetNullCursor();
                            }

                            viil = mappedLine;
                        }

                        if (qr.changed(VendInvoiceInfoLine_Project.__k_VendInvoiceInfoLine_ProjectId))
                        {
                            Common projectRecord = qr.get(VendInvoiceInfoLine_Project.__k_VendInvoiceInfoLine_ProjectId);
                            if (object.ReferenceEquals(projectRecord, null))
                            {
                                projectRecord = new Common();
                                projectRecord.SetNullCursor();
                            }

                            VendInvoiceInfoLine_Project mappedProject = null;
                            if (projectRecord.GetType() != typeof(Common))
                            {
                                mappedProject = projectRecord.GetMapTable() as VendInvoiceInfoLine_Project;
                            }

                            if (object.ReferenceEquals(mappedProject, null))
                            {
                                mappedProject = new VendInvoiceInfoLine_Project();
                                mappedProject.SetNullCursor();
                            }

                            viil_proj = mappedProject;
                        }

                        if (TrueFalseHelper.TrueFalse(tokenLine))
                        {
                            if (TrueFalseHelper.TrueFalse(viil_proj) ? !string.IsNullOrEmpty(viil_proj.ProjId) : false)
                            {
                                this.resolveProject(viil_proj.ProjId, tokenLine, _userList);
                                dimensionAttributeSetRecId = tokenLine.ProjectDimensionAttributeSet;
                            }
                            else
                            {
                                dimensionAttributeSetRecId = tokenLine.OrganizationDimensionAttributeSet;
                            }

                            if (TrueFalseHelper.TrueFalse(dimensionAttributeSetRecId))
                            {
                                if (!TrueFalseHelper.TrueFalse(viil_proj))
                                {
                                    this.resolveDimensionsFromInvoiceLine(_userList, viil, dimensionAttributeSetRecId);
                                }

                                this.resolveDimensions(_userList, viil.SourceDocumentLine, dimensionAttributeSetRecId);
                                markuptrans.Search(markuptrans.__tablehandle());
                                FieldList markupFields = new FieldList();
                                markupFields.Add(MarkupTrans.__k_SourceDocumentLine_ID, 0);
                                markuptrans.AggregationList(markupFields);
                                binNode tableCondition = PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(markuptrans, MarkupTrans.__k_TransTableId_ID),
                                    new valueNode(VendInvoiceInfoLine.__k_VendInvoiceInfoLineId),
                                    18);
                                PredefinedFunctions.Where(
                                    PredefinedFunctions.newBinNode(
                                        tableCondition,
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(markuptrans, MarkupTrans.__k_TransRecId_ID), new valueNode(viil.RecId), 18),
                                        13),
                                    markuptrans);
                                while (markuptrans.NextRec())
                                {
                                    this.resolveDimensions(_userList, markuptrans.SourceDocumentLine, dimensionAttributeSetRecId);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::resolveUsers", 237u);
                if (__publisherRegionCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.resolveUsers", 1, "ixsalio");
                }

                markuptrans?.dispose();
            }
        }

        [DebuggerHidden]
        protected virtual void resolveDimensionsFromInvoiceLine([In] WorkflowUserList _userList, [In] VendInvoiceInfoLine _vendInvoiceInfoLine, [In] long _dimensionAttributeSetRecId)
        {
            if (DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.resolveDimensionsFromInvoiceLineList.Count <= 0)
            {
                this.@this_resolveDimensionsFromInvoiceLine(_userList, _vendInvoiceInfoLine, _dimensionAttributeSetRecId);
                return;
            }

            Stack<int> callLevels = default(Stack<int>);
            try
            {
                callLevels = this.PrePostCrossCuttingInstanceLevels("resolveDimensionsFromInvoiceLine");
                callLevels.Push(0);
                DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.@this_resolveDimensionsFromInvoiceLine(this, _userList, _vendInvoiceInfoLine, _dimensionAttributeSetRecId);
            }
            finally
            {
                callLevels.Pop();
                if (callLevels.Count <= 0)
                {
                    this.PrePostCrossCuttingInstanceLevelsRemove("resolveDimensionsFromInvoiceLine");
                }
            }
        }

        protected void @this_resolveDimensionsFromInvoiceLine([In] WorkflowUserList _userList, [In] VendInvoiceInfoLine _vendInvoiceInfoLine, [In] long _dimensionAttributeSetRecId)
        {
            bool __publisherRegionCalled = false;
            DimensionAttributeValue dav = default(DimensionAttributeValue);
            DimensionAttributeValueSetItemView davsi = default(DimensionAttributeValueSetItemView);
            DimensionAttributeSetItem dasi = default(DimensionAttributeSetItem);
            DimensionAttrValueLedgerOverride dalo = default(DimensionAttrValueLedgerOverride);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::resolveDimensionsFromInvoiceLine", 280u);
                __publisherRegionCalled = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.resolveDimensionsFromInvoiceLine", 1, "ixsalio");
                dav = new DimensionAttributeValue();
                davsi = new DimensionAttributeValueSetItemView();
                dasi = new DimensionAttributeSetItem();

                // Owners of the dimension values used on the invoice line.
                dav.Search(dav.__tablehandle());
                FieldList valueOwnerFields = new FieldList();
                valueOwnerFields.Add(PredefinedFunctions.Fieldname2id(dav.__tablehandle(), "Owner"), 0);
                dav.AggregationList(valueOwnerFields);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dav, PredefinedFunctions.Fieldname2id(dav.__tablehandle(), "Owner")), new valueNode(0), 19),
                    dav);

                dasi.Join(2, dav, dasi.__tablehandle());
                FieldList setItemFields = new FieldList();
                setItemFields.Add(PredefinedFunctions.Fieldname2id(dasi.__tablehandle(), "RecId"), 0);
                dasi.AggregationList(setItemFields);
                binNode setItemAttributeCondition = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_DimensionAttribute_ID),
                    PredefinedFunctions.newFieldExpr(dav, DimensionAttributeValue.__k_DimensionAttribute_ID),
                    18);
                binNode setItemSetCondition = PredefinedFunctions.newBinNode(
                    setItemAttributeCondition,
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_DimensionAttributeSet_ID), new valueNode(_dimensionAttributeSetRecId), 18),
                    13);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        setItemSetCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_EnumerationValue_ID), new valueNode(1), 18),
                        13),
                    dasi);

                davsi.Join(2, dasi, davsi.__tablehandle());
                binNode valueAttributeCondition = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(davsi, DimensionAttributeValueSetItemView.__k_DimensionAttribute_ID),
                    PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_DimensionAttribute_ID),
                    18);
                binNode valueSetCondition = PredefinedFunctions.newBinNode(
                    valueAttributeCondition,
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(davsi, DimensionAttributeValueSetItemView.__k_DimensionAttributeValueSet_ID), new valueNode(_vendInvoiceInfoLine.DefaultDimension), 18),
                    13);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        valueSetCondition,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(davsi, DimensionAttributeValueSetItemView.__k_DimensionAttributeValue_ID),
                            PredefinedFunctions.newFieldExpr(dav, PredefinedFunctions.Fieldname2id(dav.__tablehandle(), "RecId")),
                            18),
                        13),
                    davsi);

                while (dav.NextRec())
                {
                    _userList.add(DirPersonUserEx.worker2UserId((long)dav.getFieldValue("Owner")));
                }

                // Owners defined per ledger for the same dimension values.
                dalo = new DimensionAttrValueLedgerOverride();
                dalo.Search(dalo.__tablehandle());
                FieldList overrideOwnerFields = new FieldList();
                overrideOwnerFields.Add(PredefinedFunctions.Fieldname2id(dalo.__tablehandle(), "Owner"), 0);
                dalo.AggregationList(overrideOwnerFields);
                binNode overrideOwnerCondition = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(dalo, PredefinedFunctions.Fieldname2id(dalo.__tablehandle(), "Owner")),
                    new valueNode(0),
                    19);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        overrideOwnerCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dalo, DimensionAttrValueLedgerOverride.__k_Ledger_ID), new valueNode(Ledger.current()), 18),
                        13),
                    dalo);

                dav.Join(2, dalo, dav.__tablehandle());
                FieldList valueFields = new FieldList();
                valueFields.Add(PredefinedFunctions.Fieldname2id(dav.__tablehandle(), "RecId"), 0);
                valueFields.Add(DimensionAttributeValue.__k_DimensionAttribute_ID, 0);
                dav.AggregationList(valueFields);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(dav, PredefinedFunctions.Fieldname2id(dav.__tablehandle(), "RecId")),
                        PredefinedFunctions.newFieldExpr(dalo, DimensionAttrValueLedgerOverride.__k_DimensionAttributeValue_ID),
                        18),
                    dav);

                dasi.Join(2, dav, dasi.__tablehandle());
                FieldList overrideSetItemFields = new FieldList();
                overrideSetItemFields.Add(PredefinedFunctions.Fieldname2id(dasi.__tablehandle(), "RecId"), 0);
                dasi.AggregationList(overrideSetItemFields);
                binNode overrideSetItemAttributeCondition = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_DimensionAttribute_ID),
                    PredefinedFunctions.newFieldExpr(dav, DimensionAttributeValue.__k_DimensionAttribute_ID),
                    18);
                binNode overrideSetItemSetCondition = PredefinedFunctions.newBinNode(
                    overrideSetItemAttributeCondition,
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_DimensionAttributeSet_ID), new valueNode(_dimensionAttributeSetRecId), 18),
                    13);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        overrideSetItemSetCondition,
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_EnumerationValue_ID), new valueNode(1), 18),
                        13),
                    dasi);

                davsi.Join(2, dasi, davsi.__tablehandle());
                binNode overrideValueAttributeCondition = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(davsi, DimensionAttributeValueSetItemView.__k_DimensionAttribute_ID),
                    PredefinedFunctions.newFieldExpr(dasi, DimensionAttributeSetItem.__k_DimensionAttribute_ID),
                    18);
                binNode overrideValueSetCondition = PredefinedFunctions.newBinNode(
                    overrideValueAttributeCondition,
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(davsi, DimensionAttributeValueSetItemView.__k_DimensionAttributeValueSet_ID), new valueNode(_vendInvoiceInfoLine.DefaultDimension), 18),
                    13);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        overrideValueSetCondition,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(davsi, DimensionAttributeValueSetItemView.__k_DimensionAttributeValue_ID),
                            PredefinedFunctions.newFieldExpr(dav, PredefinedFunctions.Fieldname2id(dav.__tablehandle(), "RecId")),
                            18),
                        13),
                    davsi);

                while (dalo.NextRec())
                {
                    _userList.add(DirPersonUserEx.worker2UserId((long)dalo.getFieldValue("Owner")));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::resolveDimensionsFromInvoiceLine", 280u);
                if (__publisherRegionCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.resolveDimensionsFromInvoiceLine", 1, "ixsalio");
                }

                dav?.dispose();
                davsi?.dispose();
                dasi?.dispose();
                dalo?.dispose();
            }
        }

        private Query buildVendInvoiceInfoLineQuery([In] WorkflowContext _context, [In] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::buildVendInvoiceInfoLineQuery", 307u);
                Query q = (Query)new Query().VerifyKernelClass();
                QueryBuildDataSource qbdsHead = q.addDataSource(VendInvoiceInfoLine.__k_VendInvoiceInfoLineId);
                qbdsHead.addRange(VendInvoiceInfoLine.__k_TableRefId_ID).value(Global.queryValue((object)_vendInvoiceInfoTable.TableRefId));
                qbdsHead.addRange(VendInvoiceInfoLine.__k_ParmId_ID).value(Global.queryValue((object)_vendInvoiceInfoTable.ParmId));
                if (_context.parmTableId() == VendInvoiceInfoLine.__k_VendInvoiceInfoLineId)
                {
                    qbdsHead.addRange(65534).value(Global.queryValue((object)_context.parmRecId()));
                }

                QueryBuildDataSource qbdsProject = qbdsHead.addDataSource((object)VendInvoiceInfoLine_Project.__k_VendInvoiceInfoLine_ProjectId);
                qbdsProject.addLink(65534, VendInvoiceInfoLine_Project.__k_VendInvoiceInfoLineRefRecId_ID);
                qbdsProject.joinMode(1);
                qbdsProject.addSelectionField(VendInvoiceInfoLine_Project.__k_ProjId_ID);
                return q;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::buildVendInvoiceInfoLineQuery", 307u);
            }
        }

        private VendInvoiceInfoTable getVendInvoiceInfoTableFromContext([In] WorkflowContext _context)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::getVendInvoiceInfoTableFromContext", 328u);
                VendInvoiceInfoTable viit = new VendInvoiceInfoTable();
                if (_context.parmTableId() == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
                {
                    viit = VendInvoiceInfoTable.findRecId(_context.parmRecId());
                }
                else if (_context.parmTableId() == VendInvoiceInfoLine.__k_VendInvoiceInfoLineId)
                {
                    viit = VendInvoiceInfoLine.findRecId(_context.parmRecId()).vendInvoiceInfoTable();
                }

                return viit;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::getVendInvoiceInfoTableFromContext", 328u);
            }
        }

        private bool doesContextHaveExpectedTable([In] WorkflowContext _context)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::doesContextHaveExpectedTable", 338u);
                return _context.parmTableId() == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId ? true : _context.parmTableId() == VendInvoiceInfoLine.__k_VendInvoiceInfoLineId;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::doesContextHaveExpectedTable", 338u);
            }
        }

        [DebuggerHidden]
        public static DLWIPVendInvoiceApproveWFParticipantProviderExpend construct()
        {
            if (DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.constructList.Count <= 0)
            {
                return DLWIPVendInvoiceApproveWFParticipantProviderExpend.@this_construct();
            }

            try
            {
                if (DLWIPVendInvoiceApproveWFParticipantProviderExpend.PrePostCrossCuttingStaticLevels() == null)
                {
                    DLWIPVendInvoiceApproveWFParticipantProviderExpend.SetPrePostCrossCuttingStaticLevels(new Stack<int>());
                }

                DLWIPVendInvoiceApproveWFParticipantProviderExpend.PrePostCrossCuttingStaticLevels().Push(0);
                return DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper.@this_construct(null);
            }
            finally
            {
                DLWIPVendInvoiceApproveWFParticipantProviderExpend.PrePostCrossCuttingStaticLevels().Pop();
                if (DLWIPVendInvoiceApproveWFParticipantProviderExpend.PrePostCrossCuttingStaticLevels().Count <= 0)
                {
                    DLWIPVendInvoiceApproveWFParticipantProviderExpend.SetPrePostCrossCuttingStaticLevels(null);
                }
            }
        }

        public static DLWIPVendInvoiceApproveWFParticipantProviderExpend @this_construct()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool __publisherRegionCalled = false;
            DLWIPVendInvoiceApproveWFParticipantProviderExpend result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::construct", 343u);
                __publisherRegionCalled = ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.construct", 1, "ixsalio");
                if (constructPreDelegate != null || constructPostDelegate != null)
                {
                    args = new XppPrePostArgs(null);
                    if (constructPreDelegate != null)
                    {
                        constructPreDelegate(args);
                    }
                }

                result = new DLWIPVendInvoiceApproveWFParticipantProviderExpend();
                if (constructPostDelegate != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    constructPostDelegate(args);
                    result = (DLWIPVendInvoiceApproveWFParticipantProviderExpend)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendInvoiceApproveWFParticipantProviderExpend.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceApproveWFParticipantProviderExpend::construct", 343u);
                if (__publisherRegionCalled)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceApproveWFParticipantProviderExpend.construct", 1, "ixsalio");
                }
            }

            return result;
        }

        private Stack<int> PrePostCrossCuttingInstanceLevels(string key)
        {
            if (this.DLWIPVendInvoiceApproveWFParticipantProviderExpendLevels == null)
            {
                this.DLWIPVendInvoiceApproveWFParticipantProviderExpendLevels = new Dictionary<string, Stack<int>>();
            }

            Stack<int> levels;
            if (this.DLWIPVendInvoiceApproveWFParticipantProviderExpendLevels.TryGetValue(key, out levels))
            {
                return levels;
            }

            levels = new Stack<int>();
            this.DLWIPVendInvoiceApproveWFParticipantProviderExpendLevels.Add(key, levels);
            return levels;
        }

        private void PrePostCrossCuttingInstanceLevelsRemove(string key)
        {
            this.DLWIPVendInvoiceApproveWFParticipantProviderExpendLevels.Remove(key);
        }

        [SpecialName]
        public static Stack<int> PrePostCrossCuttingStaticLevels()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendInvoiceApproveWFParticipantProviderExpend).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void SetPrePostCrossCuttingStaticLevels(Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendInvoiceApproveWFParticipantProviderExpend).TypeHandle.Value, 1), _value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoiceApproveWFParticipantProviderExpend), this);
            }
        }

        public class DLWIPVendInvoiceApproveWFParticipantProviderExpendCoCHelper
        {
            public static List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.DocumentTypeDelegate> documentTypeList = new List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.DocumentTypeDelegate>(4);

            public static List<System.Type> documentTypeTypeList = new List<System.Type>(4);

            public static List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveDelegate> resolveList = new List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveDelegate>(4);

            public static List<System.Type> resolveTypeList = new List<System.Type>(4);

            public static List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.FailedToFindUsersErrorMessageDelegate> failedToFindUsersErrorMessageList = new List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.FailedToFindUsersErrorMessageDelegate>(4);

            public static List<System.Type> failedToFindUsersErrorMessageTypeList = new List<System.Type>(4);

            public static List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.UseDefaultResolveUsersDelegate> useDefaultResolveUsersList = new List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.UseDefaultResolveUsersDelegate>(4);

            public static List<System.Type> useDefaultResolveUsersTypeList = new List<System.Type>(4);

            public static List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveUsersDelegate> resolveUsersList = new List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveUsersDelegate>(4);

            public static List<System.Type> resolveUsersTypeList = new List<System.Type>(4);

            public static List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveDimensionsFromInvoiceLineDelegate> resolveDimensionsFromInvoiceLineList = new List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveDimensionsFromInvoiceLineDelegate>(4);

            public static List<System.Type> resolveDimensionsFromInvoiceLineTypeList = new List<System.Type>(4);

            public static List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.ConstructDelegate> constructList = new List<DLWIPVendInvoiceApproveWFParticipantProviderExpend.ConstructDelegate>(4);

            [DebuggerHidden]
            public static WorkflowParticipantExpenDocumentType @this_documentType(DLWIPVendInvoiceApproveWFParticipantProviderExpend instance)
            {
                Stack<int> callLevels = instance.PrePostCrossCuttingInstanceLevels("documentType");
                if (callLevels != null && documentTypeList != null && callLevels.Count != 0)
                {
                    int index = callLevels.Peek();
                    if (index < documentTypeList.Count)
                    {
                        while (index < documentTypeTypeList.Count
                            && !instance.GetType().Equals(documentTypeTypeList[index])
                            && !instance.GetType().IsSubclassOf(documentTypeTypeList[index]))
                        {
                            index++;
                        }

                        if (index < documentTypeList.Count)
                        {
                            DLWIPVendInvoiceApproveWFParticipantProviderExpend.DocumentTypeDelegate next = documentTypeList[index];
                            callLevels.Pop();
                            callLevels.Push(index + 1);
                            return next(instance);
                        }

                        callLevels.Pop();
                        callLevels.Push(index);
                    }
                }

                return instance.@this_documentType();
            }

            [DebuggerHidden]
            public static WorkflowUserList @this_resolve(DLWIPVendInvoiceApproveWFParticipantProviderExpend instance, WorkflowContext _context, string _participantTokenName)
            {
                Stack<int> callLevels = instance.PrePostCrossCuttingInstanceLevels("resolve");
                if (callLevels != null && resolveList != null && callLevels.Count != 0)
                {
                    int index = callLevels.Peek();
                    if (index < resolveList.Count)
                    {
                        while (index < resolveTypeList.Count
                            && !instance.GetType().Equals(resolveTypeList[index])
                            && !instance.GetType().IsSubclassOf(resolveTypeList[index]))
                        {
                            index++;
                        }

                        if (index < resolveList.Count)
                        {
                            DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveDelegate next = resolveList[index];
                            callLevels.Pop();
                            callLevels.Push(index + 1);
                            return next(instance, _context, _participantTokenName);
                        }

                        callLevels.Pop();
                        callLevels.Push(index);
                    }
                }

                return instance.@this_resolve(_context, _participantTokenName);
            }

            [DebuggerHidden]
            public static string @this_failedToFindUsersErrorMessage(DLWIPVendInvoiceApproveWFParticipantProviderExpend instance, WorkflowContext _context, WorkflowParticipantExpenToken _workflowParticipantExpenToken, VendInvoiceInfoTable _vendInvoiceInfoTable)
            {
                Stack<int> callLevels = instance.PrePostCrossCuttingInstanceLevels("failedToFindUsersErrorMessage");
                if (callLevels != null && failedToFindUsersErrorMessageList != null && callLevels.Count != 0)
                {
                    int index = callLevels.Peek();
                    if (index < failedToFindUsersErrorMessageList.Count)
                    {
                        while (index < failedToFindUsersErrorMessageTypeList.Count
                            && !instance.GetType().Equals(failedToFindUsersErrorMessageTypeList[index])
                            && !instance.GetType().IsSubclassOf(failedToFindUsersErrorMessageTypeList[index]))
                        {
                            index++;
                        }

                        if (index < failedToFindUsersErrorMessageList.Count)
                        {
                            DLWIPVendInvoiceApproveWFParticipantProviderExpend.FailedToFindUsersErrorMessageDelegate next = failedToFindUsersErrorMessageList[index];
                            callLevels.Pop();
                            callLevels.Push(index + 1);
                            return next(instance, _context, _workflowParticipantExpenToken, _vendInvoiceInfoTable);
                        }

                        callLevels.Pop();
                        callLevels.Push(index);
                    }
                }

                return instance.@this_failedToFindUsersErrorMessage(_context, _workflowParticipantExpenToken, _vendInvoiceInfoTable);
            }

            [DebuggerHidden]
            public static bool @this_useDefaultResolveUsers(DLWIPVendInvoiceApproveWFParticipantProviderExpend instance)
            {
                Stack<int> callLevels = instance.PrePostCrossCuttingInstanceLevels("useDefaultResolveUsers");
                if (callLevels != null && useDefaultResolveUsersList != null && callLevels.Count != 0)
                {
                    int index = callLevels.Peek();
                    if (index < useDefaultResolveUsersList.Count)
                    {
                        while (index < useDefaultResolveUsersTypeList.Count
                            && !instance.GetType().Equals(useDefaultResolveUsersTypeList[index])
                            && !instance.GetType().IsSubclassOf(useDefaultResolveUsersTypeList[index]))
                        {
                            index++;
                        }

                        if (index < useDefaultResolveUsersList.Count)
                        {
                            DLWIPVendInvoiceApproveWFParticipantProviderExpend.UseDefaultResolveUsersDelegate next = useDefaultResolveUsersList[index];
                            callLevels.Pop();
                            callLevels.Push(index + 1);
                            return next(instance);
                        }

                        callLevels.Pop();
                        callLevels.Push(index);
                    }
                }

                return instance.@this_useDefaultResolveUsers();
            }

            [DebuggerHidden]
            public static void @this_resolveUsers(DLWIPVendInvoiceApproveWFParticipantProviderExpend instance, WorkflowUserList _userList, WorkflowContext _context, WorkflowParticipantExpenToken _workflowParticipantExpenToken, VendInvoiceInfoTable _vendInvoiceInfoTable)
            {
                Stack<int> callLevels = instance.PrePostCrossCuttingInstanceLevels("resolveUsers");
                if (callLevels != null && resolveUsersList != null && callLevels.Count != 0)
                {
                    int index = callLevels.Peek();
                    if (index < resolveUsersList.Count)
                    {
                        while (index < resolveUsersTypeList.Count
                            && !instance.GetType().Equals(resolveUsersTypeList[index])
                            && !instance.GetType().IsSubclassOf(resolveUsersTypeList[index]))
                        {
                            index++;
                        }

                        if (index < resolveUsersList.Count)
                        {
                            DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveUsersDelegate next = resolveUsersList[index];
                            callLevels.Pop();
                            callLevels.Push(index + 1);
                            next(instance, _userList, _context, _workflowParticipantExpenToken, _vendInvoiceInfoTable);
                            return;
                        }

                        callLevels.Pop();
                        callLevels.Push(index);
                    }
                }

                instance.@this_resolveUsers(_userList, _context, _workflowParticipantExpenToken, _vendInvoiceInfoTable);
            }

            [DebuggerHidden]
            public static void @this_resolveDimensionsFromInvoiceLine(DLWIPVendInvoiceApproveWFParticipantProviderExpend instance, WorkflowUserList _userList, VendInvoiceInfoLine _vendInvoiceInfoLine, long _dimensionAttributeSetRecId)
            {
                Stack<int> callLevels = instance.PrePostCrossCuttingInstanceLevels("resolveDimensionsFromInvoiceLine");
                if (callLevels != null && resolveDimensionsFromInvoiceLineList != null && callLevels.Count != 0)
                {
                    int index = callLevels.Peek();
                    if (index < resolveDimensionsFromInvoiceLineList.Count)
                    {
                        while (index < resolveDimensionsFromInvoiceLineTypeList.Count
                            && !instance.GetType().Equals(resolveDimensionsFromInvoiceLineTypeList[index])
                            && !instance.GetType().IsSubclassOf(resolveDimensionsFromInvoiceLineTypeList[index]))
                        {
                            index++;
                        }

                        if (index < resolveDimensionsFromInvoiceLineList.Count)
                        {
                            DLWIPVendInvoiceApproveWFParticipantProviderExpend.ResolveDimensionsFromInvoiceLineDelegate next = resolveDimensionsFromInvoiceLineList[index];
                            callLevels.Pop();
                            callLevels.Push(index + 1);
                            next(instance, _userList, _vendInvoiceInfoLine, _dimensionAttributeSetRecId);
                            return;
                        }

                        callLevels.Pop();
                        callLevels.Push(index);
                    }
                }

                instance.@this_resolveDimensionsFromInvoiceLine(_userList, _vendInvoiceInfoLine, _dimensionAttributeSetRecId);
            }

            [DebuggerHidden]
            public static DLWIPVendInvoiceApproveWFParticipantProviderExpend @this_construct(DLWIPVendInvoiceApproveWFParticipantProviderExpend instance)
            {
                Stack<int> callLevels = DLWIPVendInvoiceApproveWFParticipantProviderExpend.PrePostCrossCuttingStaticLevels();
                if (callLevels != null && constructList != null && callLevels.Count != 0)
                {
                    int index = callLevels.Peek();
                    if (index < constructList.Count)
                    {
                        DLWIPVendInvoiceApproveWFParticipantProviderExpend.ConstructDelegate next = constructList[index];
                        callLevels.Pop();
                        callLevels.Push(index + 1);
                        return next();
                    }
                }

                return DLWIPVendInvoiceApproveWFParticipantProviderExpend.@this_construct();
            }
        }
    }
}
