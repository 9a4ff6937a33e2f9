using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application.Forms
{
/// <summary>
/// The form DLWIPVendInvoiceTemplateApply lets users choose a vendor invoice header template and apply it to the vendor invoice header.
/// </summary>
/// <remarks>
/// The form must be opened from the VendEditInvoice form with a vendor invoice header record. Only templates assigned to the invoice account of that invoice, or to no vendor, are shown.
/// </remarks>
[CompilerType(CompilerElementType.AxForm)]
public partial class DLWIPVendInvoiceTemplateApply : FormRun
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public static readonly int m_handle;
	public static XppPrePostDelegate initPreHandler;
	public static XppPrePostDelegate initPostHandler;
	public override int handle(){ return m_handle; }
	public override int kernelhandle(){ return m_handle; }
	public delegate void XppInitMethodDelegate(DLWIPVendInvoiceTemplateApply p_this);
	
	public class DLWIPVendInvoiceTemplateApplyCoCHelper
	{
		public static List<XppInitMethodDelegate> initList = new List<XppInitMethodDelegate>(4);
		public static List<Type> initTypeList = new List<Type>(4);
	
		[DebuggerHidden]
		public static void nextInit(DLWIPVendInvoiceTemplateApply instance)
		{
			Stack<int> initStack = instance.getCallStack("init");
			Stack < int > tempStack = initStack;
			if (initStack != null && initList != null && tempStack.Count > 0)
			{
				int curIdx;
				if ((curIdx = tempStack.Peek()) < initList.Count)
				{
					while (curIdx < initTypeList.Count)
					{
						if (instance.GetType().Equals((initTypeList[curIdx])) || instance.GetType().IsSubclassOf(initTypeList[curIdx]))
						{
							break;
						}
						curIdx++;
					}
					if (curIdx >= initList.Count)
					{
						tempStack.Pop();
						tempStack.Push(curIdx);
					}
					else
					{
						DLWIPVendInvoiceTemplateApply.XppInitMethodDelegate del = initList[curIdx];
						DLWIPVendInvoiceTemplateApply p_this = instance;
						Stack < int > localStack = tempStack;
						localStack.Pop();
						localStack.Push(curIdx + 1);
						del(p_this);
						return;
					}
				}
			}
			instance.initCore();
		}
	
	}

	private class DLWIPVendInvoiceTemplateAssignmentDataSource : FormDataSource
	{
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply _form = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply _element = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply form
		{
			get {return _form;}
			set {_form = value;}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply element
		{
			get {return _element;}
			set {_element = value;}
		}
		public DLWIPVendInvoiceTemplateAssignmentDataSource(IntPtr _tableId, object _elementobj) : base(_tableId)
		{
			this.form = (DLWIPVendInvoiceTemplateApply)_elementobj;
			element = this.form;
		}
	
		#region Constructors
		public DLWIPVendInvoiceTemplateAssignmentDataSource()
		{
		}
		public DLWIPVendInvoiceTemplateAssignmentDataSource(IntPtr _FormRun) : base(_FormRun)
		{
		}
		#endregion
		#region DLWIPVendInvoiceTemplateAssignmentDataSource Inits
		[DebuggerHidden()]
		public override void init()
		{
			if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "DLWIPVendInvoiceTemplateAssignment", "DLWIPVendInvoiceTemplateApply"))
			{
				FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "DLWIPVendInvoiceTemplateAssignment", "DLWIPVendInvoiceTemplateApply");
				FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", new object[] { this });
				return;
			}
			this.__nedf5550e2b3a412e32b4d4bc();
		}
		public override void __nedf5550e2b3a412e32b4d4bc()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply+DLWIPVendInvoiceTemplateAssignment::init", 38u);
	
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateApply.init", 1, "ixsalio");
				base.init();
				QueryBuildRange vendAccountRange = queryBuildDataSource().addRange(65534);
				vendAccountRange.value(PredefinedFunctions.strfmt("((%2.%3 == %1) || (%2.%3 == \"%4\"))", new object[] { Global.queryValue(""), this.name(), "VendAccount", Global.queryValue(form.vendInvoiceInfoTable.InvoiceAccount) }));
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply+DLWIPVendInvoiceTemplateAssignment::init", 38u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateApply.init", 1, "ixsalio");
				}
			}
		}
		#endregion
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment _DLWIPVendInvoiceTemplateAssignment;
	private Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment DLWIPVendInvoiceTemplateAssignment
	{
		get
		{
			if (_DLWIPVendInvoiceTemplateAssignment == null)
			{
				var formObjectSet = this.dataSource("DLWIPVendInvoiceTemplateAssignment");
				if (formObjectSet == null)
					return new Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment();
				else
					return _DLWIPVendInvoiceTemplateAssignment = formObjectSet.cursor() as Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment;
			}
			else
				return _DLWIPVendInvoiceTemplateAssignment;
		}
		set
		{
			_DLWIPVendInvoiceTemplateAssignment = value;
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Query _DLWIPVendInvoiceTemplateAssignment_q;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private QueryRun _DLWIPVendInvoiceTemplateAssignment_qr;
	private Query DLWIPVendInvoiceTemplateAssignment_q
	{
		get
		{
			if (_DLWIPVendInvoiceTemplateAssignment_q == null)
			{
				var formObjectSet = this.dataSource("DLWIPVendInvoiceTemplateAssignment");
				return _DLWIPVendInvoiceTemplateAssignment_q = ((FormDataSource)formObjectSet).query() as Query;
			}
			else
				return _DLWIPVendInvoiceTemplateAssignment_q;
		}
		set
		{
			_DLWIPVendInvoiceTemplateAssignment_q = value;
		}
	}
	private QueryRun DLWIPVendInvoiceTemplateAssignment_qr
	{
		get
		{
			if (_DLWIPVendInvoiceTemplateAssignment_qr == null)
			{
				var formObjectSet = this.dataSource("DLWIPVendInvoiceTemplateAssignment");
				return _DLWIPVendInvoiceTemplateAssignment_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
			}
			else
				return _DLWIPVendInvoiceTemplateAssignment_qr;
		}
		set
		{
			_DLWIPVendInvoiceTemplateAssignment_qr = value;
		}
	}

	public Form form;
	public DLWIPVendInvoiceTemplateApply element;
	private xArgs xArgs;

	private class OKButton : FormButtonControl
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply _form = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply _element = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply form
		{
			get {return _form;}
			set {_form = value;}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply element
		{
			get {return _element;}
			set {_element = value;}
		}
		#region Constructors
		
		public OKButton()
		{
		}
		public OKButton(IntPtr _formRun, object _elementObj) : base(_formRun)
		{
			this.form = (DLWIPVendInvoiceTemplateApply)_elementObj;
			element = this.form;
		}
		public OKButton(IntPtr _FormRun) : base(_FormRun)
		{
		}
		#endregion
		#region OKButton Actions
		public override void clicked()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply+OKButton::clicked", 55u);
	
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateApply.clicked", 1, "ixsalio");
				base.clicked();
				DLWIPInvoiceApply bralerixIPVendInvoiceTemplateApply;
				bralerixIPVendInvoiceTemplateApply = (DLWIPInvoiceApply)Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.construct(form.vendInvoiceInfoTable, Dynamics.AX.Application.VendInvoiceTemplate.findByTemplateName(form.VendInvoiceTemplate.TemplateName));
				bralerixIPVendInvoiceTemplateApply.run();
				element.closeOk();
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply+OKButton::clicked", 55u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateApply.clicked", 1, "ixsalio");
				}
			}
		}
		#endregion
	}
	public VendInvoiceInfoTable vendInvoiceInfoTable;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private VendInvoiceTemplate _VendInvoiceTemplate;
	public FormDataSource VendInvoiceTemplate_ds;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Query _VendInvoiceTemplate_q;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private QueryRun _VendInvoiceTemplate_qr;
	private VendInvoiceTemplate VendInvoiceTemplate
	{
		get
		{
			if (_VendInvoiceTemplate == null)
			{
				var formObjectSet = this.dataSource("VendInvoiceTemplate");
				if (formObjectSet == null)
					return new VendInvoiceTemplate();
				else
					return _VendInvoiceTemplate = formObjectSet.cursor() as VendInvoiceTemplate;
			}
			else
				return _VendInvoiceTemplate;
		}
		set
		{
			_VendInvoiceTemplate = value;
		}
	}
	private Query VendInvoiceTemplate_q
	{
		get
		{
			if (_VendInvoiceTemplate_q == null)
			{
				var formObjectSet = this.dataSource("VendInvoiceTemplate");
				return _VendInvoiceTemplate_q = ((FormDataSource)formObjectSet).query() as Query;
			}
			else
				return _VendInvoiceTemplate_q;
		}
		set
		{
			_VendInvoiceTemplate_q = value;
		}
	}
	private QueryRun VendInvoiceTemplate_qr
	{
		get
		{
			if (_VendInvoiceTemplate_qr == null)
			{
				var formObjectSet = this.dataSource("VendInvoiceTemplate");
				return _VendInvoiceTemplate_qr = ((FormDataSource)formObjectSet).queryRun() as  QueryRun;
			}
			else
				return _VendInvoiceTemplate_qr;
		}
		set
		{
			_VendInvoiceTemplate_qr = value;
		}
	}
	private class CancelButton : FormButtonControl
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply _form = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply _element = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply form
		{
			get {return _form;}
			set {_form = value;}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DLWIPVendInvoiceTemplateApply element
		{
			get {return _element;}
			set {_element = value;}
		}
		#region Constructors
		
		public CancelButton()
		{
		}
		public CancelButton(IntPtr _formRun, object _elementObj) : base(_formRun)
		{
			this.form = (DLWIPVendInvoiceTemplateApply)_elementObj;
			element = this.form;
		}
		public CancelButton(IntPtr _FormRun) : base(_FormRun)
		{
		}
		#endregion
		#region CancelButton Actions
		
		public override void clicked()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply+CancelButton::clicked", 67u);
	
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateApply.clicked", 1, "ixsalio");
				base.clicked();
				element.closeCancel();	
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply+CancelButton::clicked", 67u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateApply.clicked", 1, "ixsalio");
				}
			}
		}
		#endregion
	}
	public DLWIPVendInvoiceTemplateApply()
	{
		__InitFields();
		Args args = new  Args();
		args.name("DLWIPVendInvoiceTemplateApply");
		this.__SetupArgs(args);

	}
	private void __InitFields()
	{
		vendInvoiceInfoTable = new VendInvoiceInfoTable();
	}

	[GeneratedCode("xppc", "7.0.0.0")]
	static DLWIPVendInvoiceTemplateApply()
	{
		try
		{
			m_handle = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
			Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DLWIPVendInvoiceTemplateApply");
		}
		catch (System.Exception exception)
		{
			throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
		}
	}

	private Stack<int> getCallStack(string method)
	{
		if (callStacks == null)
		{
			callStacks = new Dictionary<string, Stack<int>>();
		}
		Stack < int > tempStack;
		if (callStacks.TryGetValue(method, out tempStack))
			return tempStack;
		tempStack = new Stack<int>();
		callStacks.Add(method, tempStack);
		return tempStack;
	}
	private void removeCallStack(string method)
	{
		callStacks.Remove(method);
	}
	[DebuggerHidden]
	[SuppressBPWarning("BPCheckInvalidInitFormMethodWarning", "Dynamics is wrong")]
	public override void init()
	{
		if (DLWIPVendInvoiceTemplateApplyCoCHelper.initList.Count <= 0)
		{
			initCore();
			return;
		}
		Stack<int> initStack = null;
		try
		{
			initStack = getCallStack("init");
			initStack.Push(0);
			DLWIPVendInvoiceTemplateApplyCoCHelper.nextInit(this);
		}
		finally
		{
			initStack.Pop();
			if (initStack.Count <= 0)
			{
				removeCallStack("init");
			}
		}
	}
	public void initCore()
	{
		bool publisherScopeEntered = false;
		XppPrePostArgs xppPrePostArgs = null;
		try
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply::init", 22u);
	
			publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateApply.init", 1, "ixsalio");
			Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted(@"`init", this);
			try
			{
				using (var initExtDesignEvent = Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
				{
					__InitializeExtDesign(this);
				}
				if (initPreHandler != null || initPostHandler != null)
				{
	                xppPrePostArgs = new XppPrePostArgs(this);
					if (initPreHandler != null)
					{
						initPreHandler(xppPrePostArgs);
					}
				}
				if (!TrueFalseHelper.TrueFalse(args())
					|| !TrueFalseHelper.TrueFalse(args().caller())
					|| !EqualHelper.Equal(args().callerName(), "VendEditInvoice")
					|| !TrueFalseHelper.TrueFalse(this.__argsRecord())
					|| this.__argsRecord().TableId != VendInvoiceInfoTable.__k_VendInvoiceInfoTableId
					|| this.__argsRecord().RecId == 0L)
				{
					throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Error.wrongUseOfFunction(@"init")));
				}
				Microsoft.Dynamics.Ax.Xpp.Common callerRecord = this.__argsRecord();
				if (callerRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					vendInvoiceInfoTable = (VendInvoiceInfoTable)callerRecord.GetMapTable();
				}
				else
				{
					vendInvoiceInfoTable = new VendInvoiceInfoTable();
					vendInvoiceInfoTable.SetNullCursor();
				}
				base.init();
				if (initPostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded(@"`init", this);
			}
		}
		finally
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply::init", 22u);
			if (publisherScopeEntered)
			{
				Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateApply.init", 1, "ixsalio");
			}
		}
	}
	/// <summary>
	/// Returns the record passed in the arguments, or an empty record when none was passed.
	/// </summary>
	private Microsoft.Dynamics.Ax.Xpp.Common __argsRecord()
	{
		Microsoft.Dynamics.Ax.Xpp.Common callerRecord = args().@record();
		if (callerRecord == null)
		{
			callerRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
			callerRecord.SetNullCursor();
		}
		return callerRecord;
	}
	/// <summary>
	/// Binds the data source members of this form.
	/// </summary>
	[GeneratedCode("xppc", "7.0.0.0")]
	public override void __InitMember()
	{
		bool publisherScopeEntered = false;
		try
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply::__InitMember", 0u);
	
			publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateApply.__InitMember", 1, "ixsalio");
			FormDataSource vendInvoiceTemplateDataSource = (FormDataSource)base.dataSource("VendInvoiceTemplate");
			VendInvoiceTemplate_ds = vendInvoiceTemplateDataSource;
			
			DLWIPVendInvoiceTemplateAssignmentDataSource assignmentDataSource = (DLWIPVendInvoiceTemplateAssignmentDataSource)base.dataSource("DLWIPVendInvoiceTemplateAssignment");
			DLWIPVendInvoiceTemplateAssignment_ds = assignmentDataSource;
	
		}
		finally
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply::__InitMember", 0u);
			if (publisherScopeEntered)
			{
				Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateApply.__InitMember", 1, "ixsalio");
			}
		}
	}
	
	/// <summary>
	/// Registers the display methods used by the form, including those of form extensions.
	/// </summary>
	[GeneratedCode("xppc", "7.0.0.0")]
	public override void __InitDataMethods()
	{
		bool publisherScopeEntered = false;
		try
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply::__InitDataMethods", 0u);
	
			publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateApply.__InitDataMethods", 1, "ixsalio");
			this.addDisplayMethod(@"displayTotalInvoiceMarkupTransAmount", 3, 18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id(@"AmountCur"), Dynamics.AX.Application.VendInvoiceTemplate.__k_VendInvoiceTemplateId, @"VendInvoiceTemplate", true);
			this.addDisplayMethod(@"DLWIPVendInvoiceTemplateTable_Extension.DLWIPAssignedToVend", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id(@"DLWIPAssignedToVend"), 0, @"VendInvoiceTemplate", true);
			this.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"VendInvoiceTemplate", true);
			this.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"DLWIPVendInvoiceTemplateAssignment", true);
			if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				   {
				        CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWIPVendInvoiceTemplateApply");
	
				   }
			
			CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
		}
		finally
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply::__InitDataMethods", 0u);
			if (publisherScopeEntered)
			{
				Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateApply.__InitDataMethods", 1, "ixsalio");
			}
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Dictionary<string, Stack<int>> callStacks;
	private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

	[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
	internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoiceTemplateApply), this);
	private void __SetupArgs(xArgs _xArgs)
	{
		this.xArgs = _xArgs;
		if (this.xArgs.@object() == null)
			this.xArgs.name("DLWIPVendInvoiceTemplateApply");
        element = this;
		base.@new(this.xArgs);
		form = base.form();
		base.RegisterXppILImplementation("Forms.DLWIPVendInvoiceTemplateApply");
	}
	public DLWIPVendInvoiceTemplateApply(xArgs _xArgs)
	{
		__InitFields();
		__SetupArgs(_xArgs);
	}

	static internal Form __InitializeExtDesign([In]FormRun formRun)
	{
		bool publisherScopeEntered = false;
		try {
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply::__InitializeExtDesign", 33u);
	
			publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPVendInvoiceTemplateApply.__InitializeExtDesign", 1, "ixsalio");
			Form form = formRun.form();
			FormBuildDesign design;
			FormBuildDataSource vendInvoiceTemplateDataSource;
			FormBuildDataSource assignmentDataSource;
			design = form.design();
			vendInvoiceTemplateDataSource = form.dataSource("VendInvoiceTemplate");
			assignmentDataSource = form.dataSource("DLWIPVendInvoiceTemplateAssignment");
			return form;
		}
		finally
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxForm_DLWIPVendInvoiceTemplateApply.xpp", "Dynamics.AX.Application.Forms.DLWIPVendInvoiceTemplateApply::__InitializeExtDesign", 33u);
			if (publisherScopeEntered)
			{
				Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPVendInvoiceTemplateApply.__InitializeExtDesign", 1, "ixsalio");
			}
		}
	}
}
}
