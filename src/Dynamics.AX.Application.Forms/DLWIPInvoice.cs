using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;

using global::Microsoft.Dynamics.ApplicationPlatform.FeatureExposure;
using global::Microsoft.Dynamics.ApplicationPlatform.FeatureExposure.Implementation;

using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

using Microsoft.Dynamics.Ax.Xpp;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
[CompilerType(CompilerElementType.Form)]
public partial class DLWIPInvoice : FormRun
{
    public VendInvoiceListFilterHelper filterHelper;

    private DLWIPWorkflowActionPaneControls workflowActionPaneGridControls;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int classId;

    public static XppPrePostDelegate initPreEventHandler;

    public static XppPrePostDelegate initPostEventHandler;

    public static XppPrePostDelegate openVendEditInvoicePreEventHandler;

    public static XppPrePostDelegate openVendEditInvoicePostEventHandler;

    public static XppPrePostDelegate updateWorkflowControlsPreEventHandler;

    public static XppPrePostDelegate updateWorkflowControlsPostEventHandler;

    public static XppPrePostDelegate canSubmitToWorkflowPreEventHandler;

    public static XppPrePostDelegate canSubmitToWorkflowPostEventHandler;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<string, Stack<int>> chainOfCommandStacks;

    private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

    internal static Form __InitializeExtDesign([In] FormRun formRun)
    {
        bool publisherScopeEntered = false;
        Form result;
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::__InitializeExtDesign", 115u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.__InitializeExtDesign", 1, "ixsalio");
            Form form = ((xFormRun)formRun).form();
            FormBuildDesign formBuildDesign = null;
            FormBuildControl formBuildControl = null;
            FormBuildDataSource invoiceDataSource = null;
            FormBuildDataSource vendInvoiceInfoTableDataSource = null;
            FormBuildDataSource vendInvoiceJourDataSource = null;
            FormBuildDataSource accountingDistributionSumDataSource = null;
            FormBuildDataSource vendTransDataSource = null;
            FormBuildDataSource listPageViewDataSource = null;
            QuickFilterControlBuild quickFilterControlBuild = null;
            formBuildDesign = form.design();
            invoiceDataSource = form.dataSource("DLWIPInvoice");
            invoiceDataSource.RegisterXppDataFieldILImplementation("InvoiceId", "Forms.DLWIPInvoice+FormDataField.DLWIPInvoice.InvoiceId");
            vendInvoiceInfoTableDataSource = form.dataSource("VendInvoiceInfoTable");
            vendInvoiceInfoTableDataSource.RegisterXppDataFieldILImplementation("Num", "Forms.DLWIPInvoice+FormDataField.VendInvoiceInfoTable.Num");
            vendInvoiceJourDataSource = form.dataSource("VendInvoiceJour");
            accountingDistributionSumDataSource = form.dataSource("VendInvoiceTotalAccountingDistributionSum");
            vendTransDataSource = form.dataSource("VendTrans");
            listPageViewDataSource = form.dataSource("VendInvoiceInfoListPageView");
            formBuildControl = (formBuildDesign.control("CustomFilterGroup") as FormBuildControl);
            quickFilterControlBuild = (QuickFilterControlBuild)formBuildControl.addControlEx("QuickFilterControl", "QuickFilter", null, true);
            quickFilterControlBuild.name("QuickFilter");
            quickFilterControlBuild.targetControlName("Grid");
            quickFilterControlBuild.defaultColumnName("Overview_Category");
            result = form;
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::__InitializeExtDesign", 115u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.__InitializeExtDesign", 1, "ixsalio");
            }
        }
        return result;
    }

    public DLWIPInvoice()
    {
        this.__InitFields();
        Args args = new Args();
        args.name("DLWIPInvoice");
        this.__SetupArgs(args);
    }

    public DLWIPInvoice(xArgs args)
    {
        this.__InitFields();
        this.__SetupArgs(args);
    }

    private void __InitFields()
    {
    }

    public override int handle()
    {
        return DLWIPInvoice.classId;
    }

    public override int kernelhandle()
    {
        return DLWIPInvoice.classId;
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    static DLWIPInvoice()
    {
        try
        {
            DLWIPInvoice.classId = PredefinedFunctions.ClassName2Id("FormRun");
            ReflectionCallHelper.InitializeXppType("Form.DLWIPInvoice");
        }
        catch (Exception innerException)
        {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
        }
    }

    [DebuggerHidden]
    public override void init()
    {

        if (DLWIPInvoice.DLWIPInvoiceCoCHelper.initList.Count > 0)
        {
            Stack<int> stack = this.getChainOfCommandStack("init");
            try
            {
                stack.Push(0);
                DLWIPInvoice.DLWIPInvoiceCoCHelper.nextInit(this);
                return;
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeChainOfCommandStack("init");
                }
            }
        }
        this.initCore();
    }

    public void initCore()
    {
        bool publisherScopeEntered = false;
        XppPrePostArgs xppPrePostArgs = default;
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::init", 105u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.init", 1, "ixsalio");
            ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", (xFormRun)this);
            try
            {
                using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                {
                    DLWIPInvoice.__InitializeExtDesign(this);
                }
                if (DLWIPInvoice.initPreEventHandler != null || DLWIPInvoice.initPostEventHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DLWIPInvoice.initPreEventHandler != null)
                    {
                        DLWIPInvoice.initPreEventHandler(xppPrePostArgs);
                    }
                }
                base.init();
                DLWCLicenseChecker.check(DLWIPConstants.PackageCode);
                this.applyCompanyFiltering();
                QueryBuildDataSource queryBuildDataSource = this.VendInvoiceJour_ds.queryBuildDataSource();
                queryBuildDataSource.addLink(VendInvoiceInfoTable.__k_SourceDocumentHeader_ID, VendInvoiceJour.__k_SourceDocumentHeader_ID);
                if (TrueFalseHelper.TrueFalse(this.args()) && TrueFalseHelper.TrueFalse((this.args().record() != null) ? this.args().record() : new Common
                {
                    CursorType = CursorType.Null
                }) && ((this.args().record() != null) ? this.args().record() : new Common
                {
                    CursorType = CursorType.Null
                }).TableId == Dynamics.AX.Application.DLWIPInvoice.__k_DLWIPInvoiceId)
                {
                    this.DLWIPInvoice_ds.queryBuildDataSource().addRange(65534).value(Global.queryValue((this.args().record() != null) ? this.args().record().RecId : new Common
                    {
                        CursorType = CursorType.Null
                    }.RecId));
                }
                if (TrueFalseHelper.TrueFalse(this.args()) && EqualHelper.Equal(this.args().menuItemName(), "DLWIPInvoicesAssignedToMe_Posted"))
                {
                    QueryBuildRange queryBuildRange = this.VendInvoiceInfoTable_ds.queryBuildDataSource().addRange(VendInvoiceInfoTable.__k_ParmJobStatus_ID);
                    queryBuildRange.value(Global.queryValue(ParmJobStatus.Waiting));
                    queryBuildRange.status(RangeStatus.Locked);
                }
                QueryBuildDataSource workflowTableHeaderDataSource = this.VendInvoiceInfoTable_ds.queryBuildDataSource().addDataSource(SysWorkflowTable.__k_SysWorkflowTableId);
                workflowTableHeaderDataSource.name("SysWorkflowTableHeader");
                workflowTableHeaderDataSource.joinMode(JoinMode.OuterJoin);
                workflowTableHeaderDataSource.addLink(65534, SysWorkflowTable.__k_ContextRecId_ID);
                workflowTableHeaderDataSource.addRange(SysWorkflowTable.__k_ContextTableId_ID).value(Global.queryValue(VendInvoiceInfoTable.__k_VendInvoiceInfoTableId));
                workflowTableHeaderDataSource.enabled(false);
                workflowTableHeaderDataSource.fetchMode(QueryFetchMode.One2One);
                QueryBuildDataSource workflowTableLineDataSource = workflowTableHeaderDataSource.addDataSource(SysWorkflowTable.__k_SysWorkflowTableId);
                workflowTableLineDataSource.name("SysWorkflowTableLine");
                workflowTableLineDataSource.joinMode(JoinMode.InnerJoin);
                workflowTableLineDataSource.addLink(SysWorkflowTable.__k_WorkflowCorrelationId_ID, SysWorkflowTable.__k_ParentCorrelationId_ID);
                workflowTableLineDataSource.fetchMode(QueryFetchMode.One2One);
                QueryBuildDataSource workItemDataSource = workflowTableHeaderDataSource.addDataSource(WorkflowWorkItemTable.__k_WorkflowWorkItemTableId);
                workItemDataSource.name("WorkflowWorkItemTable1");
                workItemDataSource.joinMode(JoinMode.OuterJoin);
                workItemDataSource.fetchMode(QueryFetchMode.One2One);
                QueryBuildRange correlationIdRange = workItemDataSource.addRange(WorkflowWorkItemTable.__k_CorrelationId_ID);
                correlationIdRange.value(PredefinedFunctions.strfmt("((%1.%2 == %3.%4) || (%1.%2 == %5.%4))", new object[]
                {
                    workItemDataSource.name(),
                    "CorrelationId",
                    workflowTableHeaderDataSource.name(),
                    "WorkflowCorrelationId",
                    workflowTableLineDataSource.name()
                }));
                correlationIdRange.status(RangeStatus.Hidden);
                if (TrueFalseHelper.TrueFalse(this.args()) && (EqualHelper.Equal(this.args().menuItemName(), "DLWIPInvoicesAssignedToMe_Posted") || EqualHelper.Equal(this.args().menuItemName(), "DLWIPInvoicesAssignedtoMe")))
                {
                    workflowTableHeaderDataSource.enabled(true);
                    QueryBuildRange workItemRange = workItemDataSource.addRange(WorkflowWorkItemTable.__k_UserId_ID);
                    workItemRange.value(Global.queryValue(PredefinedFunctions.curusrid()));
                    workItemRange.status(RangeStatus.Locked);
                    workItemRange = workItemDataSource.addRange(WorkflowWorkItemTable.__k_Status_ID);
                    workItemRange.value(Global.queryValue(WorkflowWorkItemStatus.Pending));
                    workItemRange.status(RangeStatus.Locked);
                }
                bool calculateInvoiceTotal = CastHelper.ToBoolean(VendParameters.find().CalculateInvoiceTotal);
                this.InvoiceTotal.visible(calculateInvoiceTotal);
                this.VendInvoiceJour_InvoiceAmount.visible(calculateInvoiceTotal);
                this.VendInvoiceInfoTable_ds.query().dataSourceTable(VendInvoiceTotalAccountingDistributionSum.__k_VendInvoiceTotalAccountingDistributionSumId).enabled(calculateInvoiceTotal);
                this.workflowActionPaneGridControls = DLWIPWorkflowActionPaneControls.construct(this, this.VendInvoiceInfoTable_ds, this.ApplicationBar, this.WorkflowButtonGroup);
                if (DLWIPInvoice.initPostEventHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPInvoice.initPostEventHandler(xppPrePostArgs);
                }
            }
            finally
            {
                ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", (xFormRun)this);
            }
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::init", 105u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.init", 1, "ixsalio");
            }
        }
    }

    private void applyCompanyFiltering()
    {
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::applyCompanyFiltering", 155u);
            if (DLWIPFeatureManagement.isEnabled(ExtensibleEnumValues.DLWIPFeatures_Values.CompanyFilterOnInvoiceOverview))
            {
                object[] companies = ContainerHelper.connull;
                Dynamics.AX.Application.DLWIPParameters parameters = Dynamics.AX.Application.DLWIPParameters.find();
                bool hierarchySelectionEnabled = FeatureStateProvider.isFeatureEnabled(OMHierarchySelectionLookupFeature.instance());
                DLWIPCompanyFilterOptions companyFilterDefaulting = parameters.CompanyFilterDefaulting;
                if (EqualHelper.Equal((Enum)companyFilterDefaulting, (Enum)ExtensibleEnumValues.DLWIPCompanyFilterOptions_Values.AllCompanies))
                {
                    if (hierarchySelectionEnabled)
                    {
                        companies = DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanies_HierarchySelection();
                    }
                    else
                    {
                        companies = DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanies();
                    }
                }
                else if (EqualHelper.Equal((Enum)companyFilterDefaulting, (Enum)ExtensibleEnumValues.DLWIPCompanyFilterOptions_Values.SelectedCompanies))
                {
                    if (hierarchySelectionEnabled)
                    {
                        companies = Global.str2con(parameters.SelectedCompaniesForDefaulting, ";");
                    }
                    else
                    {
                        companies = DLWIPCompanyInfoTable_Extension.DLWIPGetSelectedCompanyRecIdsFromDataArea(parameters.SelectedCompaniesForDefaulting);
                    }
                }
                else if (EqualHelper.Equal((Enum)companyFilterDefaulting, (Enum)ExtensibleEnumValues.DLWIPCompanyFilterOptions_Values.CurrentCompany))
                {
                    if (hierarchySelectionEnabled)
                    {
                        string currentCompany = PredefinedFunctions.curext();
                        object[] container = new object[1];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(currentCompany), 0, container);
                        companies = container;
                    }
                    else
                    {
                        long companyRecId = CompanyInfo.current();
                        string currentCompany = PredefinedFunctions.curext();
                        object[] container = new object[2];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(currentCompany), 1, container);
                        PredefinedFunctions.AddToContainer(companyRecId, 0, container);
                        companies = container;
                    }
                }
                this.filterHelper = VendInvoiceListFilterHelper.construct(this.DLWIPInvoice_ds, this.CompanyFilterControl, this.VendInvoiceInfoTable_DataAreaId);
                this.filterHelper.addCompanyCriteria(companies);
                this.filterHelper.addSelectedCompaniesToDataSourceRange();
            }
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::applyCompanyFiltering", 155u);
        }
    }

    [DebuggerHidden]
    [SuppressBPWarning("BPDeprecatedClassMethod", "No other option than waiting on the menuFunction")]
    public virtual void openVendEditInvoice([In] SysAppCRUDOperation _crudMode)
    {
        if (DLWIPInvoice.DLWIPInvoiceCoCHelper.openVendEditInvoiceList.Count > 0)
        {
            Stack<int> stack = this.getChainOfCommandStack("openVendEditInvoice");
            try
            {
                stack.Push(0);
                DLWIPInvoice.DLWIPInvoiceCoCHelper.nextOpenVendEditInvoice(this, _crudMode);
                return;
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeChainOfCommandStack("openVendEditInvoice");
                }
            }
        }
        this.openVendEditInvoiceCore(_crudMode);
    }

    public void openVendEditInvoiceCore([In] SysAppCRUDOperation _crudMode)
    {
        XppPrePostArgs xppPrePostArgs = default;
        bool publisherScopeEntered = false;
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::openVendEditInvoice", 214u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.openVendEditInvoice", 1, "ixsalio");
            if (DLWIPInvoice.openVendEditInvoicePreEventHandler != null || DLWIPInvoice.openVendEditInvoicePostEventHandler != null)
            {
                xppPrePostArgs = new XppPrePostArgs(this);
                if (DLWIPInvoice.openVendEditInvoicePreEventHandler != null)
                {
                    xppPrePostArgs.addArg("_crudMode", _crudMode);
                    DLWIPInvoice.openVendEditInvoicePreEventHandler(xppPrePostArgs);
                    _crudMode = (SysAppCRUDOperation)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_crudMode"));
                }
            }
            if (_crudMode == SysAppCRUDOperation.CrudModeUpdate && TrueFalseHelper.TrueFalse((this.VendInvoiceJour_ds.cursor() != null) ? this.VendInvoiceJour_ds.cursor() : new Common
            {
                CursorType = CursorType.Null
            }))
            {
                ((Application)global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase.GetApplVar()).setDefaultCompany((this.VendInvoiceJour_ds.cursor() != null) ? this.VendInvoiceJour_ds.cursor().dataAreaId : new Common
                {
                    CursorType = CursorType.Null
                }.dataAreaId, false);
                this.openVendInvoiceJournal();
            }
            else
            {
                string curExt = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curext(), "DataAreaId");
                Args args = (Args)new Args().VerifyKernelClass();
                args.caller(this);
                if (!string.IsNullOrEmpty(this.DLWIPInvoiceRecord.InvoiceId) && _crudMode == SysAppCRUDOperation.CrudModeUpdate)
                {
                    ((Application)global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase.GetApplVar()).setDefaultCompany(this.DLWIPInvoiceRecord.DataArea, false);
                    args.record(DLWIPVendInvoiceInfoTableTable_Extension.DLWIPFindInvoiceId(this.DLWIPInvoiceRecord.InvoiceId));
                }
                args.parmEnumType(Global.enumName2Id("SysAppCRUDOperation"));
                args.parmEnum((int)_crudMode);
                MenuFunction menuFunction = (MenuFunction)new MenuFunction("VendInvoiceInfoListPage", MenuItemType.Display).VerifyKernelClass();
                menuFunction.run(args);
                menuFunction.wait();
                if (!EqualHelper.Equal(PredefinedFunctions.curext(), curExt))
                {
                    ((Application)global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase.GetApplVar()).setDefaultCompany(curExt, false);
                }
                this.DLWIPInvoice_ds.research(true);
            }
            if (DLWIPInvoice.openVendEditInvoicePostEventHandler != null)
            {
                xppPrePostArgs.setArg("_crudMode", _crudMode);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DLWIPInvoice.openVendEditInvoicePostEventHandler(xppPrePostArgs);
            }
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::openVendEditInvoice", 214u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.openVendEditInvoice", 1, "ixsalio");
            }
        }
    }

    private void openVendInvoiceJournal()
    {
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::openVendInvoiceJournal", 231u);
            using (PredefinedFunctions.changecompany(((this.VendInvoiceJour_ds.cursor() != null) ? this.VendInvoiceJour_ds.cursor() : new Common
            {
                CursorType = CursorType.Null
            }).dataAreaId))
            {
                Args args = (Args)new Args().VerifyKernelClass();
                args.record((this.VendInvoiceJour_ds.cursor() != null) ? this.VendInvoiceJour_ds.cursor() : new Common
                {
                    CursorType = CursorType.Null
                });
                MenuFunction menuFunction = (MenuFunction)new MenuFunction("VendInvoiceJournal", MenuItemType.Display).VerifyKernelClass();
                menuFunction.run(args);
                menuFunction.wait();
            }
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::openVendInvoiceJournal", 231u);
        }
    }

    [DebuggerHidden]
    public override void updateWorkflowControls()
    {
        if (DLWIPInvoice.DLWIPInvoiceCoCHelper.updateWorkflowControlsList.Count > 0)
        {
            Stack<int> stack = this.getChainOfCommandStack("updateWorkflowControls");
            try
            {
                stack.Push(0);
                DLWIPInvoice.DLWIPInvoiceCoCHelper.nextUpdateWorkflowControls(this);
                return;
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeChainOfCommandStack("updateWorkflowControls");
                }
            }
        }
        this.updateWorkflowControlsCore();
    }

    public void updateWorkflowControlsCore()
    {
        bool publisherScopeEntered = false;
        XppPrePostArgs xppPrePostArgs = default;
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::updateWorkflowControls", 238u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.updateWorkflowControls", 1, "ixsalio");
            if (DLWIPInvoice.updateWorkflowControlsPreEventHandler != null || DLWIPInvoice.updateWorkflowControlsPostEventHandler != null)
            {
                xppPrePostArgs = new XppPrePostArgs(this);
                if (DLWIPInvoice.updateWorkflowControlsPreEventHandler != null)
                {
                    DLWIPInvoice.updateWorkflowControlsPreEventHandler(xppPrePostArgs);
                }
            }
            base.updateWorkflowControls();
            this.workflowActionPaneGridControls.updateFormControls();
            if (DLWIPInvoice.updateWorkflowControlsPostEventHandler != null)
            {
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DLWIPInvoice.updateWorkflowControlsPostEventHandler(xppPrePostArgs);
            }
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::updateWorkflowControls", 238u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.updateWorkflowControls", 1, "ixsalio");
            }
        }
    }

    [DebuggerHidden]
    public override bool canSubmitToWorkflow()
    {
        if (DLWIPInvoice.DLWIPInvoiceCoCHelper.canSubmitToWorkflowList.Count > 0)
        {
            Stack<int> stack = this.getChainOfCommandStack("canSubmitToWorkflow");
            try
            {
                stack.Push(0);
                return DLWIPInvoice.DLWIPInvoiceCoCHelper.nextCanSubmitToWorkflow(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeChainOfCommandStack("canSubmitToWorkflow");
                }
            }
        }
        return this.canSubmitToWorkflowCore();
    }

    public bool canSubmitToWorkflowCore()
    {
        XppPrePostArgs xppPrePostArgs = default;
        bool publisherScopeEntered = false;
        bool canSubmit;
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::canSubmitToWorkflow", 243u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.canSubmitToWorkflow", 1, "ixsalio");
            if (DLWIPInvoice.canSubmitToWorkflowPreEventHandler != null || DLWIPInvoice.canSubmitToWorkflowPostEventHandler != null)
            {
                xppPrePostArgs = new XppPrePostArgs(this);
                if (DLWIPInvoice.canSubmitToWorkflowPreEventHandler != null)
                {
                    DLWIPInvoice.canSubmitToWorkflowPreEventHandler(xppPrePostArgs);
                }
            }
            canSubmit = this.VendInvoiceInfoTable.canSubmitToWorkflow();
            if (DLWIPInvoice.canSubmitToWorkflowPostEventHandler != null)
            {
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xppPrePostArgs.setReturnValue(canSubmit);
                DLWIPInvoice.canSubmitToWorkflowPostEventHandler(xppPrePostArgs);
                canSubmit = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
            }
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::canSubmitToWorkflow", 243u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.canSubmitToWorkflow", 1, "ixsalio");
            }
        }
        return canSubmit;
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    public override void __InitMember()
    {
        bool publisherScopeEntered = false;
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::__InitMember", 0u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.__InitMember", 1, "ixsalio");
            this.DLWIPInvoice_ds = (DLWIPInvoiceDataSource)base.dataSource("DLWIPInvoice");
            this.VendInvoiceInfoTable_ds = (VendInvoiceInfoTableDataSource)base.dataSource("VendInvoiceInfoTable");
            this.VendInvoiceJour_ds = (VendInvoiceJourDataSource)base.dataSource("VendInvoiceJour");
            this.VendInvoiceTotalAccountingDistributionSum_ds = (FormDataSource)base.dataSource("VendInvoiceTotalAccountingDistributionSum");
            this.VendTrans_ds = (FormDataSource)base.dataSource("VendTrans");
            this.VendInvoiceInfoListPageView_ds = (VendInvoiceInfoListPageViewDataSource)base.dataSource("VendInvoiceInfoListPageView");
            this.ApplicationBar = (FormActionPaneControl)base.control(this.controlId("ApplicationBar"));
            this.WorkflowButtonGroup = (FormButtonGroupControl)base.control(this.controlId("WorkflowButtonGroup"));
            this.VendorInvoiceWorkflowDropDialog = (FormDropDialogButtonControl)base.control(this.controlId("VendorInvoiceWorkflowDropDialog"));
            this.CompanyFilterControl = (CompanyFilter)base.control(this.controlId("CompanyFilter"));
            this.VendInvoiceInfoTable_DataAreaId = (FormStringControl)base.control(this.controlId("VendInvoiceInfoTable_DataAreaId"));
            this.InvoiceTotal = (FormRealControl)base.control(this.controlId("InvoiceTotal"));
            this.VendInvoiceJour_InvoiceAmount = (FormRealControl)base.control(this.controlId("VendInvoiceJour_InvoiceAmount"));
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::__InitMember", 0u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.__InitMember", 1, "ixsalio");
            }
        }
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    public override void __InitDataMethods()
    {
        bool publisherScopeEntered = false;
        try
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::__InitDataMethods", 0u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.__InitDataMethods", 1, "ixsalio");
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DLWIPInvoice", true);
            this.addDisplayMethod("checkIfLines", 1, 17, PredefinedFunctions.Typename2id("ImageRes"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("checkIfMatchedStatus", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("checkIfWorkflowCompletedIcon", 1, 17, PredefinedFunctions.Typename2id("ImageRes"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("creditCorrection", 2, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("deliveryAddress", 1, 16, PredefinedFunctions.Typename2id("LogisticsAddressing"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("deliveryCNPJCPFNUM_BR", 1, 16, PredefinedFunctions.Typename2id("CNPJCPFNum_BR"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("deliveryIENum_BR", 1, 16, PredefinedFunctions.Typename2id("IENum_BR"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayBudgetCheckResult", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayCashDisc", 1, 16, PredefinedFunctions.Typename2id("CashDiscCode"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayInvoiceStatus", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayInvoiceTotalsInMST", 1, 18, PredefinedFunctions.Typename2id("AmountMST"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayPaymTerms", 1, 16, PredefinedFunctions.Typename2id("PaymTermId"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayPurchID", 1, 16, PredefinedFunctions.Typename2id("PurchId"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayRemittanceAddress", 1, 16, PredefinedFunctions.Typename2id("RemittanceAddressing"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayVendIDAndName", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayAutomationWorkflowSubmissionStatus", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("editExchRate", 2, 18, PredefinedFunctions.Typename2id("ExchRate"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("editExchRateSecond", 2, 18, PredefinedFunctions.Typename2id("VendExchrateSecondary"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("editReportingCurrencyFixedExchangeRate", 2, 18, PredefinedFunctions.Typename2id("ReportingCurrencyExchRate"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("editIsVendorAdvance", 2, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("editPurchID", 2, 16, PredefinedFunctions.Typename2id("PurchId"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("getLastFailedAutoSubmissionTime", 1, 6, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("getLastFailedAutoSubmissionError", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayWorkflowPendingTime", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayWorkflowLastApprover", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayWorkflowErrorMessage", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayWorkflowRejectedReason", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("showAccept", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("showApprove", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("showComplete", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("showReject", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("showRequestChange", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("showDelegate", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("showRecall", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("showResubmit", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("inUseDuration", 1, 16, PredefinedFunctions.Typename2id("VendInvoiceInUseElapsedTime"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("numberOfLines", 1, 17, PredefinedFunctions.Typename2id("Lines"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("packingSlipId", 3, 16, PredefinedFunctions.Typename2id("PackingSlipId"), VendInvoiceInfoTable.__k_VendInvoiceInfoTableId, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("processingTime", 1, 50, PredefinedFunctions.Typename2id("SysInt64"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("totalPriceVarianceAmount", 1, 18, PredefinedFunctions.Typename2id("TotalPriceVarianceAmount"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("isNfeNotIssuingNorReversing_BR", 1, 4, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayPaymSchedDueDate", 1, 19, PredefinedFunctions.Typename2id("PurchFixedDueDate"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("editFixedDueDate", 2, 19, PredefinedFunctions.Typename2id("PurchFixedDueDate"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayTax1099ForeignIndicator", 1, 20, PredefinedFunctions.Typename2id("Tax1099ForeignEntityIndicator"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("displayAutomationMatchingStatus", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPVendInvoiceAmount", 1, 18, PredefinedFunctions.Typename2id("VendInvoiceAmount"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPTaxAmount", 1, 18, PredefinedFunctions.Typename2id("TaxAmountCur"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPInvoiceAmountDeviation", 1, 18, PredefinedFunctions.Typename2id("DLWIPVendInvoiceAmountDeviation"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPTaxAmountDeviation", 1, 18, PredefinedFunctions.Typename2id("DLWIPVendInvoiceTaxAmountDeviation"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("DLWIPVendInvoiceInfoTableTable_Extension.DLWIPBankIbanNumber", 1, 16, PredefinedFunctions.Typename2id("BankIBAN"), 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "VendInvoiceInfoTable", true);
            this.addDisplayMethod("cashDiscTxt", 1, 16, PredefinedFunctions.Typename2id("CashDiscFreeTxt"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("costValue", 1, 18, PredefinedFunctions.Typename2id("CostAmount"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("debitCreditNoteReasonCode_MY", 1, 16, PredefinedFunctions.Typename2id("ReasonCode"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("deliveryAddress", 1, 16, PredefinedFunctions.Typename2id("LogisticsAddressing"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayInvoiceDate", 1, 19, PredefinedFunctions.Typename2id("TransDate"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayInvoiceStatus", 1, 4, 0, 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayIsVendorAdvance", 1, 4, 0, 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayLedgerVoucher", 1, 16, PredefinedFunctions.Typename2id("Voucher"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayOnHold", 1, 4, 0, 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayOrderAccountName", 1, 16, PredefinedFunctions.Typename2id("Name"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayPackingSlipId", 1, 16, PredefinedFunctions.Typename2id("PackingSlipId"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayRemittanceAddress", 1, 16, PredefinedFunctions.Typename2id("RemittanceAddressing"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayRemittanceLocation", 1, 16, PredefinedFunctions.Typename2id("RemittanceLocationName"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayTaxBranchDimension", 1, 16, PredefinedFunctions.Typename2id("TaxBranchCode"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("netAmount", 1, 18, PredefinedFunctions.Typename2id("AmountCurNet"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("notClosed_RU", 1, 20, PredefinedFunctions.Typename2id("CustVendNotClosed_RU"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("paymentCondition", 1, 16, PredefinedFunctions.Typename2id("PaymTxt"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("salesTaxNumber_IN", 1, 16, PredefinedFunctions.Typename2id("TaxRegistrationNumber_IN"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("showExchRate", 1, 18, PredefinedFunctions.Typename2id("VendExchRate"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("taxableBalance", 3, 18, PredefinedFunctions.Typename2id("TaxTaxableAmountCur"), TmpTaxWorkTrans.__k_TmpTaxWorkTransId, "VendInvoiceJour", true);
            this.addDisplayMethod("taxFreeBalance", 3, 18, PredefinedFunctions.Typename2id("TaxTaxFreeAmountCur"), TmpTaxWorkTrans.__k_TmpTaxWorkTransId, "VendInvoiceJour", true);
            this.addDisplayMethod("tinNumber_IN", 1, 16, PredefinedFunctions.Typename2id("TaxRegistrationNumber_IN"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("vatDueDate_W", 1, 19, PredefinedFunctions.Typename2id("VatDueDate_W"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("vendAddress", 1, 16, PredefinedFunctions.Typename2id("Addressing"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("vendName", 1, 16, PredefinedFunctions.Typename2id("Name"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("venInvoiceJourListPreviewPaneTitle", 1, 16, PredefinedFunctions.Typename2id("Caption"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("displayGrossInvoiceAmount", 1, 18, PredefinedFunctions.Typename2id("AmountCur"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("getLatestRelatedCorrectionFacture", 1, 16, PredefinedFunctions.Typename2id("FactureExternalId_RU"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("VendInvoiceJour_INTax_Extension.displayInvoiceAmount", 1, 18, PredefinedFunctions.Typename2id("AmountCur"), 0, "VendInvoiceJour", true);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "VendInvoiceJour", true);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "VendInvoiceTotalAccountingDistributionSum", true);
            this.addDisplayMethod("absRemainAmountMST", 1, 18, PredefinedFunctions.Typename2id("AmountMST"), 0, "VendTrans", true);
            this.addDisplayMethod("agreementDocumentTitle_RU", 1, 16, PredefinedFunctions.Typename2id("AgreementDocumentTitle"), 0, "VendTrans", true);
            this.addDisplayMethod("agreementId_RU", 1, 16, PredefinedFunctions.Typename2id("AgreementId_RU"), 0, "VendTrans", true);
            this.addDisplayMethod("amountExchAdj", 1, 18, PredefinedFunctions.Typename2id("AmountMST"), 0, "VendTrans", true);
            this.addDisplayMethod("amountExchAdjReportingCurrency", 1, 18, PredefinedFunctions.Typename2id("AmountMSTSecondary"), 0, "VendTrans", true);
            this.addDisplayMethod("clearingPeriod", 1, 16, PredefinedFunctions.Typename2id("ClearingPeriod"), 0, "VendTrans", true);
            this.addDisplayMethod("commPrepaymUsedAmount_RU", 1, 18, PredefinedFunctions.Typename2id("AmountMST"), 0, "VendTrans", true);
            this.addDisplayMethod("dispConsId_JP", 1, 16, PredefinedFunctions.Typename2id("CustVendConsId_JP"), 0, "VendTrans", true);
            this.addDisplayMethod("displayAccountingExchangeRate", 1, 18, PredefinedFunctions.Typename2id("ExchRate"), 0, "VendTrans", true);
            this.addDisplayMethod("displayApprover", 1, 16, PredefinedFunctions.Typename2id("DirPartyName"), 0, "VendTrans", true);
            this.addDisplayMethod("displayDiscountDate", 1, 19, PredefinedFunctions.Typename2id("CashDiscdate"), 0, "VendTrans", true);
            this.addDisplayMethod("displayDiscountUsed", 1, 18, PredefinedFunctions.Typename2id("DiscAmount"), 0, "VendTrans", true);
            this.addDisplayMethod("displayInvoiceDate_TH", 1, 19, PredefinedFunctions.Typename2id("TaxUnrealizedPurchInvoiceDate"), 0, "VendTrans", true);
            this.addDisplayMethod("displayInvoiceReceiptDate_TH", 1, 19, PredefinedFunctions.Typename2id("TaxUnrealizedPurchInvoiceReceiptDate"), 0, "VendTrans", true);
            this.addDisplayMethod("displayPaymentHold", 1, 4, 0, 0, "VendTrans", true);
            this.addDisplayMethod("displayPersonnelNumber", 1, 16, PredefinedFunctions.Typename2id("HcmPersonnelNumberId"), 0, "VendTrans", true);
            this.addDisplayMethod("displayRealVendName_TH", 1, 16, PredefinedFunctions.Typename2id("TaxUnrealizedPurchRealVendName"), 0, "VendTrans", true);
            this.addDisplayMethod("displayReason", 1, 16, PredefinedFunctions.Typename2id("ReasonCode"), 0, "VendTrans", true);
            this.addDisplayMethod("displayReasonComment", 1, 16, PredefinedFunctions.Typename2id("ReasonComment"), 0, "VendTrans", true);
            this.addDisplayMethod("displayRemittanceAddress", 1, 16, PredefinedFunctions.Typename2id("RemittanceAddressing"), 0, "VendTrans", true);
            this.addDisplayMethod("displayRemittanceLocationDescription", 1, 16, PredefinedFunctions.Typename2id("LogisticsDescription"), 0, "VendTrans", true);
            this.addDisplayMethod("displayTax1099Box", 1, 16, PredefinedFunctions.Typename2id("Tax1099Box"), 0, "VendTrans", true);
            this.addDisplayMethod("displayTaxBranchDimension", 1, 16, PredefinedFunctions.Typename2id("TaxBranchCode"), 0, "VendTrans", true);
            this.addDisplayMethod("displayTaxInvoiceReceiptDate_TH", 1, 19, PredefinedFunctions.Typename2id("TaxUnrealizedPurchTaxInvoiceRcptDate"), 0, "VendTrans", true);
            this.addDisplayMethod("displayTaxWithholdAmount_IN", 1, 18, PredefinedFunctions.Typename2id("AmountCur"), 0, "VendTrans", true);
            this.addDisplayMethod("displayTransactionCurAmountCredit_JP", 1, 18, PredefinedFunctions.Typename2id("LedgerAmountCurCredit_CN"), 0, "VendTrans", true);
            this.addDisplayMethod("displayTransactionCurAmountDebit_JP", 1, 18, PredefinedFunctions.Typename2id("LedgerAmountCurDebit_CN"), 0, "VendTrans", true);
            this.addDisplayMethod("fiscalEstablishmentId_BR", 1, 16, PredefinedFunctions.Typename2id("FiscalEstablishmentId_BR"), 0, "VendTrans", true);
            this.addDisplayMethod("hasPendingInvoice", 1, 4, 0, 0, "VendTrans", true);
            this.addDisplayMethod("languageId", 1, 16, PredefinedFunctions.Typename2id("LanguageId"), 0, "VendTrans", true);
            this.addDisplayMethod("open", 1, 20, PredefinedFunctions.Typename2id("OpenPosting"), 0, "VendTrans", true);
            this.addDisplayMethod("possibleCashDisc", 1, 18, PredefinedFunctions.Typename2id("VendCashDiscAmount"), 0, "VendTrans", true);
            this.addDisplayMethod("psaPaymTermId", 1, 16, PredefinedFunctions.Typename2id("PaymTermId"), 0, "VendTrans", true);
            this.addDisplayMethod("psaProjId", 1, 16, PredefinedFunctions.Typename2id("ProjId"), 0, "VendTrans", true);
            this.addDisplayMethod("remainAmountCur", 1, 18, PredefinedFunctions.Typename2id("AmountCur"), 0, "VendTrans", true);
            this.addDisplayMethod("remainAmountMST", 1, 18, PredefinedFunctions.Typename2id("AmountMST"), 0, "VendTrans", true);
            this.addDisplayMethod("remainAmountReportingCurrency", 1, 18, PredefinedFunctions.Typename2id("AmountMSTSecondary"), 0, "VendTrans", true);
            this.addDisplayMethod("reversed", 1, 4, 0, 0, "VendTrans", true);
            this.addDisplayMethod("traceNum", 1, 16, PredefinedFunctions.Typename2id("TraceNum"), 0, "VendTrans", true);
            this.addDisplayMethod("vendTableName", 1, 16, PredefinedFunctions.Typename2id("VendName"), 0, "VendTrans", true);
            this.addDisplayMethod("displayTaxAmountToPost", 1, 18, PredefinedFunctions.Typename2id("AmountCur"), 0, "VendTrans", true);
            this.addDisplayMethod("displayTaxAmountReverse", 1, 18, PredefinedFunctions.Typename2id("AmountCur"), 0, "VendTrans", true);
            this.addDisplayMethod("originalInvoiceRegisterVoucher", 3, 16, PredefinedFunctions.Typename2id("Voucher"), VendTrans.__k_VendTransId, "VendTrans", true);
            this.addDisplayMethod("displayTax1099ForeignIndicator", 1, 20, PredefinedFunctions.Typename2id("Tax1099ForeignEntityIndicator"), 0, "VendTrans", true);
            this.addDisplayMethod("deEcritureLib_FR", 1, 16, PredefinedFunctions.Typename2id("TransTxt"), 0, "VendTrans", true);
            this.addDisplayMethod("deJournalLib_FR", 1, 16, PredefinedFunctions.Typename2id("TransTxt"), 0, "VendTrans", true);
            this.addDisplayMethod("deLedgerAccount_FR", 1, 16, PredefinedFunctions.Typename2id("LedgerAccount"), 0, "VendTrans", true);
            this.addDisplayMethod("deLedgerAccountName_FR", 1, 16, PredefinedFunctions.Typename2id("AccountName"), 0, "VendTrans", true);
            this.addDisplayMethod("displayPayeeName", 1, 16, PredefinedFunctions.Typename2id("PayeeName"), 0, "VendTrans", true);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "VendTrans", true);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "VendInvoiceInfoListPageView", true);
            if (DLWIPInvoice.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
            {
                DLWIPInvoice.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWIPInvoice");
            }
            DLWIPInvoice.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
        }
        finally
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice::__InitDataMethods", 0u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.__InitDataMethods", 1, "ixsalio");
            }
        }
    }

    private Stack<int> getChainOfCommandStack(string methodName)
    {
        if (this.chainOfCommandStacks == null)
        {
            this.chainOfCommandStacks = new Dictionary<string, Stack<int>>();
        }
        Stack<int> stack;
        if (this.chainOfCommandStacks.TryGetValue(methodName, out stack))
        {
            return stack;
        }
        stack = new Stack<int>();
        this.chainOfCommandStacks.Add(methodName, stack);
        return stack;
    }

    private void removeChainOfCommandStack(string methodName)
    {
        this.chainOfCommandStacks.Remove(methodName);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dynamics.AX.Application.DLWIPInvoice _DLWIPInvoice;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _DLWIPInvoice_q;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _DLWIPInvoice_qr;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private VendInvoiceInfoTable _VendInvoiceInfoTable;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _VendInvoiceInfoTable_q;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _VendInvoiceInfoTable_qr;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private VendInvoiceJour _VendInvoiceJour;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _VendInvoiceJour_q;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _VendInvoiceJour_qr;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private VendInvoiceTotalAccountingDistributionSum _VendInvoiceTotalAccountingDistributionSum;

    public FormDataSource VendInvoiceTotalAccountingDistributionSum_ds;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _VendInvoiceTotalAccountingDistributionSum_q;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _VendInvoiceTotalAccountingDistributionSum_qr;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private VendTrans _VendTrans;

    public FormDataSource VendTrans_ds;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _VendTrans_q;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _VendTrans_qr;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private VendInvoiceInfoListPageView _VendInvoiceInfoListPageView;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _VendInvoiceInfoListPageView_q;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _VendInvoiceInfoListPageView_qr;

    public FormActionPaneControl ApplicationBar;

    public FormButtonGroupControl WorkflowButtonGroup;

    public FormDropDialogButtonControl VendorInvoiceWorkflowDropDialog;

    public FormStringControl VendInvoiceInfoTable_DataAreaId;

    public FormRealControl InvoiceTotal;

    public FormRealControl VendInvoiceJour_InvoiceAmount;

    public delegate bool CanSubmitToWorkflowDelegate(DLWIPInvoice p0);

    public delegate void InitDelegate(DLWIPInvoice p0);

    public delegate void OpenVendEditInvoiceDelegate(DLWIPInvoice p0, SysAppCRUDOperation p1);

    public delegate void UpdateWorkflowControlsDelegate(DLWIPInvoice p0);

    public Form form;

    public DLWIPInvoice element;

    private xArgs xArgs;

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
        get
        {
            return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPInvoice), this);
        }
    }

    private Dynamics.AX.Application.DLWIPInvoice DLWIPInvoiceRecord
    {
        get
        {
            if (this._DLWIPInvoice == null)
            {
                FormObjectSet formObjectSet = this.dataSource("DLWIPInvoice");
                if (formObjectSet == null)
                {
                    return new Dynamics.AX.Application.DLWIPInvoice();
                }
                this._DLWIPInvoice = (formObjectSet.cursor() as Dynamics.AX.Application.DLWIPInvoice);
            }
            return this._DLWIPInvoice;
        }
        set
        {
            this._DLWIPInvoice = value;
        }
    }

    private Query DLWIPInvoice_q
    {
        get
        {
            if (this._DLWIPInvoice_q == null)
            {
                FormObjectSet formObjectSet = this.dataSource("DLWIPInvoice");
                this._DLWIPInvoice_q = (((FormDataSource)formObjectSet).query() as Query);
            }
            return this._DLWIPInvoice_q;
        }
        set
        {
            this._DLWIPInvoice_q = value;
        }
    }

    private QueryRun DLWIPInvoice_qr
    {
        get
        {
            if (this._DLWIPInvoice_qr == null)
            {
                FormObjectSet formObjectSet = this.dataSource("DLWIPInvoice");
                this._DLWIPInvoice_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
            }
            return this._DLWIPInvoice_qr;
        }
        set
        {
            this._DLWIPInvoice_qr = value;
        }
    }

    private VendInvoiceInfoTable VendInvoiceInfoTable
    {
        get
        {
            if (this._VendInvoiceInfoTable == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceInfoTable");
                if (formObjectSet == null)
                {
                    return new VendInvoiceInfoTable();
                }
                this._VendInvoiceInfoTable = (formObjectSet.cursor() as VendInvoiceInfoTable);
            }
            return this._VendInvoiceInfoTable;
        }
        set
        {
            this._VendInvoiceInfoTable = value;
        }
    }

    private Query VendInvoiceInfoTable_q
    {
        get
        {
            if (this._VendInvoiceInfoTable_q == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceInfoTable");
                this._VendInvoiceInfoTable_q = (((FormDataSource)formObjectSet).query() as Query);
            }
            return this._VendInvoiceInfoTable_q;
        }
        set
        {
            this._VendInvoiceInfoTable_q = value;
        }
    }

    private QueryRun VendInvoiceInfoTable_qr
    {
        get
        {
            if (this._VendInvoiceInfoTable_qr == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceInfoTable");
                this._VendInvoiceInfoTable_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
            }
            return this._VendInvoiceInfoTable_qr;
        }
        set
        {
            this._VendInvoiceInfoTable_qr = value;
        }
    }

    private VendInvoiceJour VendInvoiceJour
    {
        get
        {
            if (this._VendInvoiceJour == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceJour");
                if (formObjectSet == null)
                {
                    return new VendInvoiceJour();
                }
                this._VendInvoiceJour = (formObjectSet.cursor() as VendInvoiceJour);
            }
            return this._VendInvoiceJour;
        }
        set
        {
            this._VendInvoiceJour = value;
        }
    }

    private Query VendInvoiceJour_q
    {
        get
        {
            if (this._VendInvoiceJour_q == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceJour");
                this._VendInvoiceJour_q = (((FormDataSource)formObjectSet).query() as Query);
            }
            return this._VendInvoiceJour_q;
        }
        set
        {
            this._VendInvoiceJour_q = value;
        }
    }

    private QueryRun VendInvoiceJour_qr
    {
        get
        {
            if (this._VendInvoiceJour_qr == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceJour");
                this._VendInvoiceJour_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
            }
            return this._VendInvoiceJour_qr;
        }
        set
        {
            this._VendInvoiceJour_qr = value;
        }
    }

    private VendInvoiceTotalAccountingDistributionSum VendInvoiceTotalAccountingDistributionSum
    {
        get
        {
            if (this._VendInvoiceTotalAccountingDistributionSum == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceTotalAccountingDistributionSum");
                if (formObjectSet == null)
                {
                    return new VendInvoiceTotalAccountingDistributionSum();
                }
                this._VendInvoiceTotalAccountingDistributionSum = (formObjectSet.cursor() as VendInvoiceTotalAccountingDistributionSum);
            }
            return this._VendInvoiceTotalAccountingDistributionSum;
        }
        set
        {
            this._VendInvoiceTotalAccountingDistributionSum = value;
        }
    }

    private Query VendInvoiceTotalAccountingDistributionSum_q
    {
        get
        {
            if (this._VendInvoiceTotalAccountingDistributionSum_q == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceTotalAccountingDistributionSum");
                this._VendInvoiceTotalAccountingDistributionSum_q = (((FormDataSource)formObjectSet).query() as Query);
            }
            return this._VendInvoiceTotalAccountingDistributionSum_q;
        }
        set
        {
            this._VendInvoiceTotalAccountingDistributionSum_q = value;
        }
    }

    private QueryRun VendInvoiceTotalAccountingDistributionSum_qr
    {
        get
        {
            if (this._VendInvoiceTotalAccountingDistributionSum_qr == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceTotalAccountingDistributionSum");
                this._VendInvoiceTotalAccountingDistributionSum_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
            }
            return this._VendInvoiceTotalAccountingDistributionSum_qr;
        }
        set
        {
            this._VendInvoiceTotalAccountingDistributionSum_qr = value;
        }
    }

    private VendTrans VendTrans
    {
        get
        {
            if (this._VendTrans == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendTrans");
                if (formObjectSet == null)
                {
                    return new VendTrans();
                }
                this._VendTrans = (formObjectSet.cursor() as VendTrans);
            }
            return this._VendTrans;
        }
        set
        {
            this._VendTrans = value;
        }
    }

    private Query VendTrans_q
    {
        get
        {
            if (this._VendTrans_q == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendTrans");
                this._VendTrans_q = (((FormDataSource)formObjectSet).query() as Query);
            }
            return this._VendTrans_q;
        }
        set
        {
            this._VendTrans_q = value;
        }
    }

    private QueryRun VendTrans_qr
    {
        get
        {
            if (this._VendTrans_qr == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendTrans");
                this._VendTrans_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
            }
            return this._VendTrans_qr;
        }
        set
        {
            this._VendTrans_qr = value;
        }
    }

    private VendInvoiceInfoListPageView VendInvoiceInfoListPageView
    {
        get
        {
            if (this._VendInvoiceInfoListPageView == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceInfoListPageView");
                if (formObjectSet == null)
                {
                    return new VendInvoiceInfoListPageView();
                }
                this._VendInvoiceInfoListPageView = (formObjectSet.cursor() as VendInvoiceInfoListPageView);
            }
            return this._VendInvoiceInfoListPageView;
        }
        set
        {
            this._VendInvoiceInfoListPageView = value;
        }
    }

    private Query VendInvoiceInfoListPageView_q
    {
        get
        {
            if (this._VendInvoiceInfoListPageView_q == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceInfoListPageView");
                this._VendInvoiceInfoListPageView_q = (((FormDataSource)formObjectSet).query() as Query);
            }
            return this._VendInvoiceInfoListPageView_q;
        }
        set
        {
            this._VendInvoiceInfoListPageView_q = value;
        }
    }

    private QueryRun VendInvoiceInfoListPageView_qr
    {
        get
        {
            if (this._VendInvoiceInfoListPageView_qr == null)
            {
                FormObjectSet formObjectSet = this.dataSource("VendInvoiceInfoListPageView");
                this._VendInvoiceInfoListPageView_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
            }
            return this._VendInvoiceInfoListPageView_qr;
        }
        set
        {
            this._VendInvoiceInfoListPageView_qr = value;
        }
    }

    private void __SetupArgs(xArgs args)
    {
        this.xArgs = args;
        if (this.xArgs.@object() == null)
        {
            this.xArgs.name("DLWIPInvoice");
        }
        this.element = this;
        base.@new(this.xArgs);
        this.form = base.form();
        base.RegisterXppILImplementation("Forms.DLWIPInvoice");
    }

    private class DLWIPInvoiceDataSource : FormDataSource
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public DLWIPInvoiceDataSource(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public DLWIPInvoiceDataSource()
        {
        }

        public DLWIPInvoiceDataSource(IntPtr _handle) : base(_handle)
        {
        }

        [DebuggerHidden]
        public override int active()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "DLWIPInvoice", "DLWIPInvoice"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "DLWIPInvoice", "DLWIPInvoice");
                return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", new object[]
                {
                    this
                }));
            }
            return this.__nc17c2e91d92137fa308bd418();
        }

        public override int __nc17c2e91d92137fa308bd418()
        {
            bool publisherScopeEntered = false;
            int result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+DLWIPInvoice::active", 258u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.active", 1, "ixsalio");
                int ret = 0;
                ret = base.active();
                result = ret;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+DLWIPInvoice::active", 258u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.active", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override void executeQuery()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DLWIPInvoice", "DLWIPInvoice"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DLWIPInvoice", "DLWIPInvoice");
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", new object[]
                {
                    this
                });
                return;
            }
            this.__n995b7d92b48676e535db934e();
        }

        public override void __n995b7d92b48676e535db934e()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+DLWIPInvoice::executeQuery", 272u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.executeQuery", 1, "ixsalio");
                int position = ((FormObjectSet)this).getPosition();
                base.executeQuery();
                if (position > 0)
                {
                    ((FormObjectSet)this).setPosition(position);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+DLWIPInvoice::executeQuery", 272u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.executeQuery", 1, "ixsalio");
                }
            }
        }
    }

    private class InvoiceId : FormDataObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public InvoiceId(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public InvoiceId()
        {
        }

        public InvoiceId(IntPtr _handle) : base(_handle)
        {
        }

        public override void jumpRef()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+InvoiceId::jumpRef", 284u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.jumpRef", 1, "ixsalio");
                this.element.openVendEditInvoice(SysAppCRUDOperation.CrudModeUpdate);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+InvoiceId::jumpRef", 284u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.jumpRef", 1, "ixsalio");
                }
            }
        }
    }

    private class VendInvoiceInfoTableDataSource : FormDataSource
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public VendInvoiceInfoTableDataSource(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public VendInvoiceInfoTableDataSource()
        {
        }

        public VendInvoiceInfoTableDataSource(IntPtr _handle) : base(_handle)
        {
        }

        [DebuggerHidden]
        public override int active()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "VendInvoiceInfoTable", "DLWIPInvoice"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "VendInvoiceInfoTable", "DLWIPInvoice");
                return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", new object[]
                {
                    this
                }));
            }
            return this.__nc17c2e91d92137fa308bd418();
        }

        public override int __nc17c2e91d92137fa308bd418()
        {
            bool publisherScopeEntered = false;
            int result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceInfoTable::active", 305u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.active", 1, "ixsalio");
                int ret = 0;
                if (!string.IsNullOrEmpty(this.form.VendInvoiceInfoTable.dataAreaId) && !EqualHelper.Equal(this.form.VendInvoiceInfoTable.dataAreaId, PredefinedFunctions.curext()))
                {
                    ((Application)global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase.GetApplVar()).setDefaultCompany(this.form.VendInvoiceInfoTable.dataAreaId, false);
                }
                ret = base.active();
                result = ret;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceInfoTable::active", 305u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.active", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override void selectionChanged()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("selectionChanged", "VendInvoiceInfoTable", "DLWIPInvoice"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "selectionChanged", "VendInvoiceInfoTable", "DLWIPInvoice");
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("selectionChanged", new object[]
                {
                    this
                });
                return;
            }
            this.__n416a95b7536fb2a20e03c9e0();
        }

        public override void __n416a95b7536fb2a20e03c9e0()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceInfoTable::selectionChanged", 311u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.selectionChanged", 1, "ixsalio");
                base.selectionChanged();
                this.element.updateWorkflowControls();
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceInfoTable::selectionChanged", 311u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.selectionChanged", 1, "ixsalio");
                }
            }
        }
    }

    private class Num : FormDataObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public Num(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public Num()
        {
        }

        public Num(IntPtr _handle) : base(_handle)
        {
        }

        public override void jumpRef()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+Num::jumpRef", 323u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.jumpRef", 1, "ixsalio");
                this.element.openVendEditInvoice(SysAppCRUDOperation.CrudModeUpdate);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+Num::jumpRef", 323u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.jumpRef", 1, "ixsalio");
                }
            }
        }
    }

    private class VendInvoiceJourDataSource : FormDataSource
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public VendInvoiceJourDataSource(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public VendInvoiceJourDataSource()
        {
        }

        public VendInvoiceJourDataSource(IntPtr _handle) : base(_handle)
        {
        }

        [DebuggerHidden]
        public override bool validateWrite()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("validateWrite", "VendInvoiceJour", "DLWIPInvoice"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "validateWrite", "VendInvoiceJour", "DLWIPInvoice");
                return CastHelper.ToBoolean(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("validateWrite", new object[]
                {
                    this
                }));
            }
            return this.__na49bab703ea80748792ed031();
        }

        public override bool __na49bab703ea80748792ed031()
        {
            bool publisherScopeEntered = false;
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceJour::validateWrite", 338u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.validateWrite", 1, "ixsalio");
                result = true;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceJour::validateWrite", 338u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.validateWrite", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override void write()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("write", "VendInvoiceJour", "DLWIPInvoice"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "write", "VendInvoiceJour", "DLWIPInvoice");
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("write", new object[]
                {
                    this
                });
                return;
            }
            this.__n844c8953813173cd205a812c();
        }

        public override void __n844c8953813173cd205a812c()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceJour::write", 347u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.write", 1, "ixsalio");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceJour::write", 347u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.write", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public override void delete()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("delete", "VendInvoiceJour", "DLWIPInvoice"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "delete", "VendInvoiceJour", "DLWIPInvoice");
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("delete", new object[]
                {
                    this
                });
                return;
            }
            this.__nfeab8fa564988ffbd87ee622();
        }

        public override void __nfeab8fa564988ffbd87ee622()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceJour::delete", 356u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.delete", 1, "ixsalio");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceJour::delete", 356u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.delete", 1, "ixsalio");
                }
            }
        }
    }

    private class VendInvoiceInfoListPageViewDataSource : FormDataSource
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public VendInvoiceInfoListPageViewDataSource(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public VendInvoiceInfoListPageViewDataSource()
        {
        }

        public VendInvoiceInfoListPageViewDataSource(IntPtr _handle) : base(_handle)
        {
        }

        [DebuggerHidden]
        public override void init()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "VendInvoiceInfoListPageView", "DLWIPInvoice"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "VendInvoiceInfoListPageView", "DLWIPInvoice");
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", new object[]
                {
                    this
                });
                return;
            }
            this.__nedf5550e2b3a412e32b4d4bc();
        }

        public override void __nedf5550e2b3a412e32b4d4bc()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceInfoListPageView::init", 376u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.init", 1, "ixsalio");
                base.init();
                QueryBuildDataSource queryBuildDataSource = this.queryBuildDataSource();
                queryBuildDataSource.addLink(VendInvoiceInfoTable.__k_TableRefId_ID, VendInvoiceInfoListPageView.__k_TableRefId_ID);
                queryBuildDataSource.addLink(VendInvoiceInfoTable.__k_ParmId_ID, VendInvoiceInfoListPageView.__k_ParmId_ID);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+VendInvoiceInfoListPageView::init", 376u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.init", 1, "ixsalio");
                }
            }
        }
    }

    private class Create : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public Create()
        {
        }

        public Create(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public Create(IntPtr _handle) : base(_handle)
        {
        }

        public override void clicked()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+Create::clicked", 389u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.clicked", 1, "ixsalio");
                this.element.openVendEditInvoice(SysAppCRUDOperation.CrudModeCreate);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+Create::clicked", 389u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.clicked", 1, "ixsalio");
                }
            }
        }
    }

    private class Open : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public Open()
        {
        }

        public Open(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public Open(IntPtr _handle) : base(_handle)
        {
        }

        public override void clicked()
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+Open::clicked", 402u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.clicked", 1, "ixsalio");
                this.element.openVendEditInvoice(SysAppCRUDOperation.CrudModeUpdate);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+Open::clicked", 402u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.clicked", 1, "ixsalio");
                }
            }
        }
    }

    private class CompanyFilter : FormStringControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DLWIPInvoice _element;

        private DLWIPInvoice form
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

        private DLWIPInvoice element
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

        public CompanyFilter(IntPtr _handle, object __frm) : base(_handle)
        {
            this.form = (DLWIPInvoice)__frm;
            this.element = this.form;
        }

        public CompanyFilter(IntPtr _handle) : base(_handle)
        {
        }

        public override bool modified()
        {
            bool publisherScopeEntered = false;
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+CompanyFilter::modified", 420u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DLWIPInvoice.modified", 1, "ixsalio");
                bool ret = base.modified();
                if (ret)
                {
                    this.form.filterHelper?.addSelectedCompaniesToDataSourceRange();
                    this.form.DLWIPInvoice_ds.executeQuery();
                }
                result = ret;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPInvoice.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoice+CompanyFilter::modified", 420u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DLWIPInvoice.modified", 1, "ixsalio");
                }
            }
            return result;
        }
    }

    public class DLWIPInvoiceCoCHelper
    {
        [DebuggerHidden]
        public static void nextInit(DLWIPInvoice instance)
        {
            Stack<int> stack = instance.getChainOfCommandStack("init");
            Stack<int> stack2 = stack;
            if (stack != null && DLWIPInvoice.DLWIPInvoiceCoCHelper.initList != null && stack2.Count != 0)
            {
                int index;
                if ((index = stack2.Peek()) < DLWIPInvoice.DLWIPInvoiceCoCHelper.initList.Count)
                {
                    while (index < DLWIPInvoice.DLWIPInvoiceCoCHelper.initTypeList.Count && !object.ReferenceEquals(instance.GetType(), DLWIPInvoice.DLWIPInvoiceCoCHelper.initTypeList[index]) && !instance.GetType().IsSubclassOf(DLWIPInvoice.DLWIPInvoiceCoCHelper.initTypeList[index]))
                    {
                        index++;
                    }
                    if (index >= DLWIPInvoice.DLWIPInvoiceCoCHelper.initList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(index);
                    }
                    else
                    {
                        DLWIPInvoice.InitDelegate next = DLWIPInvoice.DLWIPInvoiceCoCHelper.initList[index];
                        DLWIPInvoice dLWIPInvoice = instance;
                        Stack<int> stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(index + 1);
                        next(dLWIPInvoice);
                        return;
                    }
                }
            }
            instance.initCore();
        }

        [DebuggerHidden]
        public static void nextOpenVendEditInvoice(DLWIPInvoice instance, SysAppCRUDOperation arg0)
        {
            Stack<int> stack = instance.getChainOfCommandStack("openVendEditInvoice");
            Stack<int> stack2 = stack;
            if (stack != null && DLWIPInvoice.DLWIPInvoiceCoCHelper.openVendEditInvoiceList != null && stack2.Count != 0)
            {
                int index;
                if ((index = stack2.Peek()) < DLWIPInvoice.DLWIPInvoiceCoCHelper.openVendEditInvoiceList.Count)
                {
                    while (index < DLWIPInvoice.DLWIPInvoiceCoCHelper.openVendEditInvoiceTypeList.Count && !object.ReferenceEquals(instance.GetType(), DLWIPInvoice.DLWIPInvoiceCoCHelper.openVendEditInvoiceTypeList[index]) && !instance.GetType().IsSubclassOf(DLWIPInvoice.DLWIPInvoiceCoCHelper.openVendEditInvoiceTypeList[index]))
                    {
                        index++;
                    }
                    if (index >= DLWIPInvoice.DLWIPInvoiceCoCHelper.openVendEditInvoiceList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(index);
                    }
                    else
                    {
                        DLWIPInvoice.OpenVendEditInvoiceDelegate next = DLWIPInvoice.DLWIPInvoiceCoCHelper.openVendEditInvoiceList[index];
                        DLWIPInvoice dLWIPInvoice = instance;
                        SysAppCRUDOperation sysAppCRUDOperation = arg0;
                        Stack<int> stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(index + 1);
                        next(dLWIPInvoice, sysAppCRUDOperation);
                        return;
                    }
                }
            }
            instance.openVendEditInvoiceCore(arg0);
        }

        [DebuggerHidden]
        public static void nextUpdateWorkflowControls(DLWIPInvoice instance)
        {
            Stack<int> stack = instance.getChainOfCommandStack("updateWorkflowControls");
            Stack<int> stack2 = stack;
            if (stack != null && DLWIPInvoice.DLWIPInvoiceCoCHelper.updateWorkflowControlsList != null && stack2.Count != 0)
            {
                int index;
                if ((index = stack2.Peek()) < DLWIPInvoice.DLWIPInvoiceCoCHelper.updateWorkflowControlsList.Count)
                {
                    while (index < DLWIPInvoice.DLWIPInvoiceCoCHelper.updateWorkflowControlsTypeList.Count && !object.ReferenceEquals(instance.GetType(), DLWIPInvoice.DLWIPInvoiceCoCHelper.updateWorkflowControlsTypeList[index]) && !instance.GetType().IsSubclassOf(DLWIPInvoice.DLWIPInvoiceCoCHelper.updateWorkflowControlsTypeList[index]))
                    {
                        index++;
                    }
                    if (index >= DLWIPInvoice.DLWIPInvoiceCoCHelper.updateWorkflowControlsList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(index);
                    }
                    else
                    {
                        DLWIPInvoice.UpdateWorkflowControlsDelegate next = DLWIPInvoice.DLWIPInvoiceCoCHelper.updateWorkflowControlsList[index];
                        DLWIPInvoice dLWIPInvoice = instance;
                        Stack<int> stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(index + 1);
                        next(dLWIPInvoice);
                        return;
                    }
                }
            }
            instance.updateWorkflowControlsCore();
        }

        [DebuggerHidden]
        public static bool nextCanSubmitToWorkflow(DLWIPInvoice instance)
        {
            Stack<int> stack = instance.getChainOfCommandStack("canSubmitToWorkflow");
            Stack<int> stack2 = stack;
            if (stack != null && DLWIPInvoice.DLWIPInvoiceCoCHelper.canSubmitToWorkflowList != null && stack2.Count != 0)
            {
                int index;
                if ((index = stack2.Peek()) < DLWIPInvoice.DLWIPInvoiceCoCHelper.canSubmitToWorkflowList.Count)
                {
                    while (index < DLWIPInvoice.DLWIPInvoiceCoCHelper.canSubmitToWorkflowTypeList.Count && !object.ReferenceEquals(instance.GetType(), DLWIPInvoice.DLWIPInvoiceCoCHelper.canSubmitToWorkflowTypeList[index]) && !instance.GetType().IsSubclassOf(DLWIPInvoice.DLWIPInvoiceCoCHelper.canSubmitToWorkflowTypeList[index]))
                    {
                        index++;
                    }
                    if (index >= DLWIPInvoice.DLWIPInvoiceCoCHelper.canSubmitToWorkflowList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(index);
                    }
                    else
                    {
                        DLWIPInvoice.CanSubmitToWorkflowDelegate next = DLWIPInvoice.DLWIPInvoiceCoCHelper.canSubmitToWorkflowList[index];
                        DLWIPInvoice dLWIPInvoice = instance;
                        Stack<int> stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(index + 1);
                        return next(dLWIPInvoice);
                    }
                }
            }
            return instance.canSubmitToWorkflowCore();
        }

        public static List<DLWIPInvoice.InitDelegate> initList = new List<DLWIPInvoice.InitDelegate>(4);

        public static List<Type> initTypeList = new List<Type>(4);

        public static List<DLWIPInvoice.OpenVendEditInvoiceDelegate> openVendEditInvoiceList = new List<DLWIPInvoice.OpenVendEditInvoiceDelegate>(4);

        public static List<Type> openVendEditInvoiceTypeList = new List<Type>(4);

        public static List<DLWIPInvoice.UpdateWorkflowControlsDelegate> updateWorkflowControlsList = new List<DLWIPInvoice.UpdateWorkflowControlsDelegate>(4);

        public static List<Type> updateWorkflowControlsTypeList = new List<Type>(4);

        public static List<DLWIPInvoice.CanSubmitToWorkflowDelegate> canSubmitToWorkflowList = new List<DLWIPInvoice.CanSubmitToWorkflowDelegate>(4);

        public static List<Type> canSubmitToWorkflowTypeList = new List<Type>(4);
    }
}
}
