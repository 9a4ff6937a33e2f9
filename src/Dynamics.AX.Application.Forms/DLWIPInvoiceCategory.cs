/*
 * Runs the form that edits invoice category records and shows the form run configuration each
 * category points to. The constructors pass their arguments through __SetupArgs. init then builds
 * the extension design, which adds a quick filter over the navigation grid, before the base
 * initialisation runs. __InitMember and __InitDataMethods bind the typed data sources and register
 * the display methods they use. Lazy properties cache each data source's cursor, query and query
 * run. Nested classes handle lookup and change of the FormRunConfigurationId field, and route the
 * configuration data source's init, write and validateWrite through extension subscriptions when
 * an extension defines them.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace Dynamics.AX.Application.Forms
{
	public partial class DLWIPInvoiceCategory : FormRun
	{
		/// <summary>
		/// Set once in the static constructor to the class id of FormRun, not of this form; handle
		/// and kernelhandle both return it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int formRunClassId;

		/// <summary>
		/// Backing cache for DLWIPInvoiceCategoryRecord; stays null until a read finds the data
		/// source and its cursor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dynamics.AX.Application.DLWIPInvoiceCategory _DLWIPInvoiceCategory;

		/// <summary>
		/// Assigned in __InitMember from the base data source of the same name, cast to
		/// FormDataSource.
		/// </summary>
		public FormDataSource DLWIPInvoiceCategory_ds;

		/// <summary>
		/// Backing cache for DLWIPInvoiceCategory_q, filled from the data source on first read.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Query _DLWIPInvoiceCategory_q;

		/// <summary>
		/// Backing cache for DLWIPInvoiceCategory_qr, filled from the data source on first read.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private QueryRun _DLWIPInvoiceCategory_qr;

		/// <summary>
		/// Backing cache for the FormRunConfiguration property, following the same lazy rules as
		/// the category record cache.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dynamics.AX.Application.FormRunConfiguration _FormRunConfiguration;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Query _FormRunConfiguration_q;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private QueryRun _FormRunConfiguration_qr;

		/// <summary>
		/// Set in __SetupArgs from base.form() once base.@new has run.
		/// </summary>
		public Form form;

		/// <summary>
		/// Points at this same instance and is set in __SetupArgs.
		/// </summary>
		public DLWIPInvoiceCategory element;

		/// <summary>
		/// Arguments given to the constructor; __SetupArgs keeps them and names them after the form
		/// when they carry no caller object.
		/// </summary>
		private xArgs xArgs;

		/// <summary>
		/// Static, so the delegate built on the first __InitDataMethods call is reused by every
		/// later instance of this form.
		/// </summary>
		private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

		/// <summary>
		/// Any failure resolving the FormRun id or initialising the form type is rethrown as an
		/// ApplicationException, with the original exception kept as the inner exception.
		/// </summary>
		static DLWIPInvoiceCategory()
		{
			try
			{
				formRunClassId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DLWIPInvoiceCategory");
			}
			catch (Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		/// <summary>
		/// Builds a fresh Args named after the form, so the form can be opened without caller
		/// arguments.
		/// </summary>
		public DLWIPInvoiceCategory()
		{
			Args args = new Args();
			args.name("DLWIPInvoiceCategory");
			__SetupArgs(args);
		}

		/// <summary>
		/// Uses the caller's arguments as given; __SetupArgs names them only when no caller object
		/// is attached.
		/// </summary>
		public DLWIPInvoiceCategory(xArgs args)
		{
			__SetupArgs(args);
		}

		public override int handle()
		{
			return formRunClassId;
		}

		public override int kernelhandle()
		{
			return formRunClassId;
		}

		/// <summary>
		/// Binds the two typed data source fields by name. A data source whose runtime object is
		/// not of the cast type throws an InvalidCastException here. The finally block writes the
		/// exit trace on success or failure.
		/// </summary>
		public override void __InitMember()
		{
			// Starts false so that, if tracing or EnterPublisherScope throws, the finally block
			// does not leave a scope that was never entered; each traced method below uses the
			// same pattern.
			bool publisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory::__InitMember", 0u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.__InitMember", 1, "ixsalio");
				FormDataSource invoiceCategoryDataSource = (FormDataSource)base.dataSource("DLWIPInvoiceCategory");
				DLWIPInvoiceCategory_ds = invoiceCategoryDataSource;
				FormRunConfigurationDataSource formRunConfigurationDataSource = (FormRunConfigurationDataSource)base.dataSource("FormRunConfiguration");
				FormRunConfiguration_ds = formRunConfigurationDataSource;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory::__InitMember", 0u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.__InitMember", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Registers the display methods used by the two data sources: changeState_MDCF on both,
		/// and DLWIPLegalEntities on FormRunConfiguration with the id of the DLWIPDataAreaList
		/// type. It then registers the data methods that form extensions use.
		/// </summary>
		public override void __InitDataMethods()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory::__InitDataMethods", 0u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.__InitDataMethods", 1, "ixsalio");
				addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DLWIPInvoiceCategory", true);
				addDisplayMethod("DLWIPFormRunConfigurationTable_Extension.DLWIPLegalEntities", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DLWIPDataAreaList"), 0, "FormRunConfiguration", true);
				addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "FormRunConfiguration", true);
				// The resolver runs only while the static delegate is null; later calls reuse the
				// stored delegate with the current instance.
				if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DLWIPInvoiceCategory");
				}
				CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory::__InitDataMethods", 0u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.__InitDataMethods", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Builds the extension design inside its trace event before calling base.init(), so the
		/// quick filter control is already on the design when base initialisation runs. The inner
		/// finally reports the end of initialisation even if either step throws.
		/// </summary>
		public override void init()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory::init", 0u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.init", 1, "ixsalio");
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
				try
				{
					using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
					{
						__InitializeExtDesign(this);
					}
					base.init();
				}
				finally
				{
					Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory::init", 0u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.init", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Exposes extension objects attached to this instance in the debugger; RootHidden shows
		/// their members inline instead of under this property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPInvoiceCategory), this);
			}
		}

		/// <summary>
		/// Reads the current category record lazily from the data source cursor. If the data source
		/// is missing it returns a new empty buffer and caches nothing, so the next read tries
		/// again. A cursor of another type yields null, which is also retried on the next read. The
		/// setter replaces the cache directly.
		/// </summary>
		private Dynamics.AX.Application.DLWIPInvoiceCategory DLWIPInvoiceCategoryRecord
		{
			get
			{
				if (_DLWIPInvoiceCategory == null)
				{
					FormObjectSet dataSource = this.dataSource("DLWIPInvoiceCategory");
					if (dataSource == null)
					{
						return new Dynamics.AX.Application.DLWIPInvoiceCategory();
					}
					_DLWIPInvoiceCategory = dataSource.cursor() as Dynamics.AX.Application.DLWIPInvoiceCategory;
				}
				return _DLWIPInvoiceCategory;
			}
			set
			{
				_DLWIPInvoiceCategory = value;
			}
		}

		/// <summary>
		/// Needs the DLWIPInvoiceCategory data source to exist. A null data source makes the call
		/// to query() throw rather than fall back to an empty value.
		/// </summary>
		private Query DLWIPInvoiceCategory_q
		{
			get
			{
				if (_DLWIPInvoiceCategory_q == null)
				{
					FormObjectSet dataSource = this.dataSource("DLWIPInvoiceCategory");
					_DLWIPInvoiceCategory_q = ((FormDataSource)dataSource).query() as Query;
				}
				return _DLWIPInvoiceCategory_q;
			}
			set
			{
				_DLWIPInvoiceCategory_q = value;
			}
		}

		/// <summary>
		/// Same rule as the query property: the data source must exist, and the first successful
		/// result is cached until the setter replaces it.
		/// </summary>
		private QueryRun DLWIPInvoiceCategory_qr
		{
			get
			{
				if (_DLWIPInvoiceCategory_qr == null)
				{
					FormObjectSet dataSource = this.dataSource("DLWIPInvoiceCategory");
					_DLWIPInvoiceCategory_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
				}
				return _DLWIPInvoiceCategory_qr;
			}
			set
			{
				_DLWIPInvoiceCategory_qr = value;
			}
		}

		/// <summary>
		/// Same lazy rules as DLWIPInvoiceCategoryRecord, applied to the FormRunConfiguration data
		/// source: a missing data source gives an uncached empty buffer.
		/// </summary>
		private Dynamics.AX.Application.FormRunConfiguration FormRunConfiguration
		{
			get
			{
				if (_FormRunConfiguration == null)
				{
					FormObjectSet dataSource = this.dataSource("FormRunConfiguration");
					if (dataSource == null)
					{
						return new Dynamics.AX.Application.FormRunConfiguration();
					}
					_FormRunConfiguration = dataSource.cursor() as Dynamics.AX.Application.FormRunConfiguration;
				}
				return _FormRunConfiguration;
			}
			set
			{
				_FormRunConfiguration = value;
			}
		}

		/// <summary>
		/// Needs the FormRunConfiguration data source to exist; the query is fetched once and then
		/// served from the cache.
		/// </summary>
		private Query FormRunConfiguration_q
		{
			get
			{
				if (_FormRunConfiguration_q == null)
				{
					FormObjectSet dataSource = this.dataSource("FormRunConfiguration");
					_FormRunConfiguration_q = ((FormDataSource)dataSource).query() as Query;
				}
				return _FormRunConfiguration_q;
			}
			set
			{
				_FormRunConfiguration_q = value;
			}
		}

		/// <summary>
		/// Needs the FormRunConfiguration data source to exist; the query run is fetched once and
		/// then served from the cache.
		/// </summary>
		private QueryRun FormRunConfiguration_qr
		{
			get
			{
				if (_FormRunConfiguration_qr == null)
				{
					FormObjectSet dataSource = this.dataSource("FormRunConfiguration");
					_FormRunConfiguration_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
				}
				return _FormRunConfiguration_qr;
			}
			set
			{
				_FormRunConfiguration_qr = value;
			}
		}

		/// <summary>
		/// Stores the arguments, sets element, and then runs base.@new with them. The form object
		/// is read only after that call and before the implementation is registered. With the
		/// parameterless constructor the name is set again to the same value, because its Args has
		/// no object.
		/// </summary>
		private void __SetupArgs(xArgs args)
		{
			this.xArgs = args;
			if (this.xArgs.@object() == null)
			{
				this.xArgs.name("DLWIPInvoiceCategory");
			}
			element = this;
			base.@new(this.xArgs);
			form = base.form();
			base.RegisterXppILImplementation("Forms.DLWIPInvoiceCategory");
		}

		/// <summary>
		/// Static, so it works on whatever FormRun it receives. It maps the FormRunConfigurationId
		/// field of the category data source to the nested FormRunConfigurationId class. It then
		/// adds a quick filter under the NavigationList control that targets NavigationListGrid and
		/// filters on its Category column by default. NavigationList must exist on the design, or
		/// the addControlEx call fails. The form is returned.
		/// </summary>
		internal static Form __InitializeExtDesign(FormRun formRun)
		{
			bool publisherScopeEntered = false;
			Form form;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory::__InitializeExtDesign", 83u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.__InitializeExtDesign", 1, "ixsalio");
				form = formRun.form();
				FormBuildDesign design = form.design();
				FormBuildDataSource invoiceCategoryDataSource = form.dataSource("DLWIPInvoiceCategory");
				invoiceCategoryDataSource.RegisterXppDataFieldILImplementation("FormRunConfigurationId", "Forms.DLWIPInvoiceCategory+FormDataField.DLWIPInvoiceCategory.FormRunConfigurationId");
				FormBuildControl navigationList = design.control("NavigationList") as FormBuildControl;
				QuickFilterControlBuild quickFilterControl = (QuickFilterControlBuild)navigationList.addControlEx("QuickFilterControl", "QuickFilterControl", null, true);
				quickFilterControl.name("QuickFilterControl");
				quickFilterControl.width(0, 3);
				quickFilterControl.targetControlName("NavigationListGrid");
				quickFilterControl.defaultColumnName("NavigationListGrid_Category");
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory::__InitializeExtDesign", 83u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.__InitializeExtDesign", 1, "ixsalio");
				}
			}
			return form;
		}

		/// <summary>
		/// Field-level override for FormRunConfigurationId on the category data source. Only the
		/// two-argument constructor sets form and element, which modified needs to reach the record
		/// and the configuration data source.
		/// </summary>
		private class FormRunConfigurationId : FormDataObject
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DLWIPInvoiceCategory _form;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DLWIPInvoiceCategory _element;

			private DLWIPInvoiceCategory form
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

			private DLWIPInvoiceCategory element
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

			public FormRunConfigurationId(IntPtr _xppHandle, object _parent)
				: base(_xppHandle)
			{
				this.form = (DLWIPInvoiceCategory)_parent;
				this.element = this.form;
			}

			public FormRunConfigurationId()
			{
			}

			public FormRunConfigurationId(IntPtr _xppHandle)
				: base(_xppHandle)
			{
			}

			/// <summary>
			/// Delegates the lookup to the static lookupFormRunConfiguration method of the table
			/// and passes only the control; the filter string is not passed on.
			/// </summary>
			public override void lookup(FormControl _formControl, string _filterStr)
			{
				bool publisherScopeEntered = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfigurationId::lookup", 13u);
					publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.lookup", 1, "ixsalio");
					Dynamics.AX.Application.DLWIPInvoiceCategory.lookupFormRunConfiguration(_formControl);
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfigurationId::lookup", 13u);
					if (publisherScopeEntered)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.lookup", 1, "ixsalio");
					}
				}
			}

			/// <summary>
			/// After the base handling, selects at most one FormRunConfiguration record by a
			/// condition on its RecId and the category's current FormRunConfigurationId. If nothing
			/// is found the field is reset to 0. Either way the configuration data source is set to
			/// the resulting buffer, which is empty when nothing was found. Example: id 42 with no
			/// such configuration leaves the field at 0 and an empty configuration shown.
			/// </summary>
			public override void modified()
			{
				bool publisherScopeEntered = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfigurationId::modified", 30u);
					publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.modified", 1, "ixsalio");
					base.modified();
					Dynamics.AX.Application.FormRunConfiguration formRunConfiguration = new Dynamics.AX.Application.FormRunConfiguration();
					formRunConfiguration.Find(formRunConfiguration.__tablehandle());
					formRunConfiguration.FirstOnly();
					Dynamics.AX.Application.FormRunConfiguration formRunConfiguration2 = formRunConfiguration;
					Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(formRunConfiguration2, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(formRunConfiguration2.__tablehandle(), "RecId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(form.DLWIPInvoiceCategoryRecord.FormRunConfigurationId), 18), formRunConfiguration);
					formRunConfiguration.EndFind();
					// The buffer tests false when the select found no record.
					if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRunConfiguration))
					{
						form.DLWIPInvoiceCategoryRecord.FormRunConfigurationId = 0L;
					}
					form.FormRunConfiguration_ds.setRecord(formRunConfiguration);
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfigurationId::modified", 30u);
					if (publisherScopeEntered)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.modified", 1, "ixsalio");
					}
				}
			}
		}

		/// <summary>
		/// Typed data source for FormRunConfiguration. Each overridden entry point checks for
		/// extension subscriptions for this data source on this form before running its own body.
		/// </summary>
		private class FormRunConfigurationDataSource : FormDataSource
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DLWIPInvoiceCategory _form;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DLWIPInvoiceCategory _element;

			private DLWIPInvoiceCategory form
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

			private DLWIPInvoiceCategory element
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

			public FormRunConfigurationDataSource(IntPtr _xppHandle, object _parent)
				: base(_xppHandle)
			{
				this.form = (DLWIPInvoiceCategory)_parent;
				this.element = this.form;
			}

			public FormRunConfigurationDataSource()
			{
			}

			public FormRunConfigurationDataSource(IntPtr _xppHandle)
				: base(_xppHandle)
			{
			}

			/// <summary>
			/// When an extension subscribes to init here, the subscription manager is initialised
			/// and called with this instance. Otherwise the local body runs directly.
			/// </summary>
			[DebuggerHidden]
			public override void init()
			{
				if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "FormRunConfiguration", "DLWIPInvoiceCategory"))
				{
					Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "FormRunConfiguration", "DLWIPInvoiceCategory");
					object[] array = new object[1];
					array[0] = this;
					Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", array);
				}
				else
				{
					__nedf5550e2b3a412e32b4d4bc();
				}
			}

			/// <summary>
			/// Runs the base init first so the query data source exists, then links it to the
			/// category table's FormRunConfigurationId field.
			/// </summary>
			public override void __nedf5550e2b3a412e32b4d4bc()
			{
				bool publisherScopeEntered = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfiguration::init", 45u);
					publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.init", 1, "ixsalio");
					base.init();
					QueryBuildDataSource queryBuildDataSource = this.queryBuildDataSource();
					queryBuildDataSource.addLink(Dynamics.AX.Application.DLWIPInvoiceCategory.__k_FormRunConfigurationId_ID, 65534);
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfiguration::init", 45u);
					if (publisherScopeEntered)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.init", 1, "ixsalio");
					}
				}
			}

			/// <summary>
			/// Same dispatch as init: a subscribed extension takes the call through the manager,
			/// otherwise the local body runs.
			/// </summary>
			[DebuggerHidden]
			public override void write()
			{
				if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("write", "FormRunConfiguration", "DLWIPInvoiceCategory"))
				{
					Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "write", "FormRunConfiguration", "DLWIPInvoiceCategory");
					object[] array = new object[1];
					array[0] = this;
					Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("write", array);
				}
				else
				{
					__n844c8953813173cd205a812c();
				}
			}

			/// <summary>
			/// The body holds only the trace and publisher-scope bracketing around no other
			/// statements.
			/// </summary>
			public override void __n844c8953813173cd205a812c()
			{
				bool publisherScopeEntered = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfiguration::write", 50u);
					publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.write", 1, "ixsalio");
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfiguration::write", 50u);
					if (publisherScopeEntered)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.write", 1, "ixsalio");
					}
				}
			}

			/// <summary>
			/// When an extension subscribes, the manager's object result is converted to bool.
			/// Otherwise the local body decides.
			/// </summary>
			[DebuggerHidden]
			public override bool validateWrite()
			{
				if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("validateWrite", "FormRunConfiguration", "DLWIPInvoiceCategory"))
				{
					Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "validateWrite", "FormRunConfiguration", "DLWIPInvoiceCategory");
					object[] array = new object[1];
					array[0] = this;
					return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("validateWrite", array));
				}
				return __na49bab703ea80748792ed031();
			}

			/// <summary>
			/// Returns true in every case; the finally block writes the exit trace and leaves the
			/// scope before the value is returned.
			/// </summary>
			public override bool __na49bab703ea80748792ed031()
			{
				bool publisherScopeEntered = false;
				bool result;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfiguration::validateWrite", 55u);
					publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DLWIPInvoiceCategory.validateWrite", 1, "ixsalio");
					result = true;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxForm_DLWIPInvoiceCategory.xpp", "Dynamics.AX.Application.Forms.DLWIPInvoiceCategory+FormRunConfiguration::validateWrite", 55u);
					if (publisherScopeEntered)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DLWIPInvoiceCategory.validateWrite", 1, "ixsalio");
					}
				}
				return result;
			}
		}
	}
}
