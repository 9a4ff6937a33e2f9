/*
 * Exposes rows of the DLWIPInvoice table as DLWIPInvoiceEntity records, whose four string fields
 * (InvoiceId, DataArea, Category, CategoryDataArea) map one-to-one onto fields of the same names
 * in that single backing table. Insert, update and delete each build a DataEntityRuntimeContext
 * around this record and a new nested persister, then hand it to persistEntity. The persister's
 * overrides are hooks that the base persister calls. Each hook sends data source id 1 to a "_DS1"
 * helper for DLWIPInvoice and passes any other id to an extension hook. Table, field and index ids
 * are resolved once in the static constructor and shared by both classes. Every method wraps its
 * work in execution-trace enter/exit events, and most also enter a publisher scope.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Record buffer for the entity. The DebuggerTypeProxy attribute makes the debugger show
	/// DLWIPInvoiceEntityDebuggerProxy, which lists the four named fields, instead of this object's
	/// raw members.
	/// </summary>
	[Serializable]
	[DebuggerTypeProxy(typeof(DLWIPInvoiceEntity.DLWIPInvoiceEntityDebuggerProxy))]
	public class DLWIPInvoiceEntity : Common
	{
		/// <summary>
		/// Source location reported by every trace enter and exit event in the outer class. The
		/// nested persister reports its own location instead.
		/// </summary>
		private const string XppSourceUri = @"xppSource://Source/BRALERIXInvoiceProcessing\AxDataEntityView_DLWIPInvoiceEntity.xpp";
		/// <summary>
		/// Publisher name passed to every EnterPublisherScope and LeavePublisherScope call in both
		/// classes, so each matching enter and leave pair uses the same name.
		/// </summary>
		private const string PublisherName = @"ixsalio";

		/// <summary>
		/// Runtime table id, assigned once in the static constructor. The other ids are looked up
		/// against it, and it is the value given to the parameterless constructor and returned by
		/// __tablehandle.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DLWIPInvoiceEntityId;
		/// <summary>
		/// Field and index ids are public so the persister can name entity fields as
		/// DLWIPInvoiceEntity.__k_*_ID when mapping, validating and checking whether fields are
		/// set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_InvoiceId_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DataArea_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_Category_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_CategoryDataArea_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_EntityKey_Idx_ID;

		/// <summary>
		/// Runs once per type before first use. Its order matters: the table id must be resolved
		/// first, because every Fieldname2id and Indexname2id call takes it as the table argument.
		/// </summary>
		static DLWIPInvoiceEntity()
		{
			try
			{
				__k_DLWIPInvoiceEntityId = PredefinedFunctions.Tablename2id(@"DLWIPInvoiceEntity");
				// Initializes the X++ type after the table id is known and before the field and
				// index ids are resolved.
				ReflectionCallHelper.InitializeXppType(@"DLWIPInvoiceEntity");
				__k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceEntityId, @"InvoiceId");
				__k_DataArea_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceEntityId, @"DataArea");
				__k_Category_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceEntityId, @"Category");
				__k_CategoryDataArea_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceEntityId, @"CategoryDataArea");
				// Resolves the EntityKey index id. Unlike the field ids, it is looked up with
				// Indexname2id.
				__k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(__k_DLWIPInvoiceEntityId, @"EntityKey");
			}
			catch (System.Exception e)
			{
				// Any failed lookup is wrapped with the original exception as inner. Because this
				// throw leaves a static constructor, callers receive it inside a
				// TypeInitializationException, and the type stays unusable afterwards.
				throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		/// <summary>
		/// Binds the buffer to this entity's statically resolved table id. makeRecord and toBuffer
		/// build empty buffers through this constructor.
		/// </summary>
		public DLWIPInvoiceEntity() : base(__k_DLWIPInvoiceEntityId)
		{
		}

		/// <summary>
		/// Lets the caller choose the table id the base buffer is bound to. __tablehandle still
		/// returns the entity's own id.
		/// </summary>
		public DLWIPInvoiceEntity(int _tableId) : base(_tableId)
		{
		}

		/// <summary>
		/// Wraps an existing cursor, so the buffer reads the row that cursor is positioned on.
		/// </summary>
		public DLWIPInvoiceEntity(ICursor _cursor) : base(_cursor)
		{
		}

		/// <summary>
		/// The <c>makeRecord</c> method constructs a new empty record buffer.
		/// </summary>
		public override Common makeRecord()
		{
			// The new buffer goes through the parameterless constructor, so it is tied to the
			// entity's table id, not to this instance's id.
			return new DLWIPInvoiceEntity();
		}

		/// <summary>
		/// Reads and writes go through the base Field and FieldSet calls, keyed by the cached field
		/// id. The getter casts the stored value to string. The other three properties follow the
		/// same pattern.
		/// </summary>
		public string InvoiceId
		{
			get
			{
				return (string)this.Field(__k_InvoiceId_ID);
			}
			set
			{
				this.FieldSet(value, __k_InvoiceId_ID);
			}
		}

		public string DataArea
		{
			get
			{
				return (string)this.Field(__k_DataArea_ID);
			}
			set
			{
				this.FieldSet(value, __k_DataArea_ID);
			}
		}

		public string Category
		{
			get
			{
				return (string)this.Field(__k_Category_ID);
			}
			set
			{
				this.FieldSet(value, __k_Category_ID);
			}
		}

		public string CategoryDataArea
		{
			get
			{
				return (string)this.Field(__k_CategoryDataArea_ID);
			}
			set
			{
				this.FieldSet(value, __k_CategoryDataArea_ID);
			}
		}

		/// <summary>
		/// Always returns the static entity id, whatever id the base was built with. For example, a
		/// buffer made with DLWIPInvoiceEntity(_tableId) for some other id still reports
		/// __k_DLWIPInvoiceEntityId here.
		/// </summary>
		public override int __tablehandle()
		{
			return __k_DLWIPInvoiceEntityId;
		}

		/// <summary>
		/// orig and the two data overloads re-type the base Common results through toBuffer. A
		/// result that is not already a typed buffer becomes an empty entity buffer instead of a
		/// raw Common.
		/// </summary>
		public DLWIPInvoiceEntity orig()
		{
			return toBuffer<DLWIPInvoiceEntity>(base.orig());
		}

		public DLWIPInvoiceEntity data()
		{
			return toBuffer<DLWIPInvoiceEntity>(base.data());
		}

		public DLWIPInvoiceEntity data(Common _rec)
		{
			return toBuffer<DLWIPInvoiceEntity>(base.data(_rec));
		}

		/// <summary>
		/// Returns the typed table buffer behind a record, or an empty buffer with a null cursor.
		/// </summary>
		private static T toBuffer<T>(Common _buffer) where T : Common, new()
		{
			// A null input is first replaced by a plain Common with a null cursor. That object's
			// type is exactly Common, so it falls through to the empty-T branch below: null in
			// gives an empty T with a null cursor out.
			if (_buffer == null)
			{
				_buffer = new Common();
				_buffer.SetNullCursor();
			}
			// Only a subclass of Common carries a concrete table, so only then is the mapped table
			// read and cast to T. The cast throws InvalidCastException if that table is not a T.
			if (_buffer.GetType() != typeof(Common))
			{
				return (T)_buffer.GetMapTable();
			}
			// Reached for a plain Common, whether passed in or made from null. The returned T is
			// new and has a null cursor, so it points at no row.
			T emptyBuffer = new T();
			emptyBuffer.SetNullCursor();
			return emptyBuffer;
		}

		/// <summary>
		/// The <c>__doInsert</c> method performs an immediate insertion on the underlying data store.
		/// </summary>
		public override void __doInsert()
		{
			// Set only once EnterPublisherScope has succeeded. If the trace write or the scope
			// entry throws first, the finally block skips LeavePublisherScope, so enter and leave
			// calls stay paired.
			bool enteredScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity::__doInsert", 13);
				enteredScope = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoiceEntity.__doInsert", 1, PublisherName);
				// Field tracking on this record is switched off before the runtime context
				// captures it. The update path does the same; the delete path does not call this.
				this.trackFieldExternallySet(false);
				// Each operation creates a new __Persister__, so its m_DLWIPInvoice buffer and any
				// persister state start new on every insert, update or delete. Nothing carries
				// over between calls. The operation kind given here is what distinguishes the
				// three methods.
				DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (DataEntityPersister)new __Persister__().VerifyKernelClass()).VerifyKernelClass();
				// The same two custom properties, with the same values, are set for insert, update
				// and delete before the context is persisted.
				entityRuntimeCtx.setCustomProperty(@"__HasDimensionDataSources__", false);
				entityRuntimeCtx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
				// Hands the context to the base class, which drives the persister's initialize,
				// map, validate, find and save hooks for this record.
				this.persistEntity(entityRuntimeCtx);
			}
			finally
			{
				// The exit event is written whether persisting succeeded or threw, so trace enter
				// and exit events always pair up.
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity::__doInsert", 13);
				if (enteredScope)
				{
					ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoiceEntity.__doInsert", 1, PublisherName);
				}
			}
		}

		/// <summary>
		/// Same steps as __doInsert, with DataEntityDatabaseOperation.Update as the operation.
		/// </summary>
		public override void __doUpdate()
		{
			bool enteredScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity::__doUpdate", 26);
				enteredScope = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoiceEntity.__doUpdate", 1, PublisherName);
				this.trackFieldExternallySet(false);
				DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (DataEntityPersister)new __Persister__().VerifyKernelClass()).VerifyKernelClass();
				entityRuntimeCtx.setCustomProperty(@"__HasDimensionDataSources__", false);
				entityRuntimeCtx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
				this.persistEntity(entityRuntimeCtx);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity::__doUpdate", 26);
				if (enteredScope)
				{
					ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoiceEntity.__doUpdate", 1, PublisherName);
				}
			}
		}

		/// <summary>
		/// The <c>__doDelete</c> method performs a delete on the underlying data store.
		/// </summary>
		public override void __doDelete()
		{
			// Same as insert and update, but with DataEntityDatabaseOperation.Delete and without
			// switching off field tracking first.
			bool enteredScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity::__doDelete", 36);
				enteredScope = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoiceEntity.__doDelete", 1, PublisherName);
				DataEntityRuntimeContext entityRuntimeCtx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (DataEntityPersister)new __Persister__().VerifyKernelClass()).VerifyKernelClass();
				entityRuntimeCtx.setCustomProperty(@"__HasDimensionDataSources__", false);
				entityRuntimeCtx.setCustomProperty(@"__NeedsCountryRegionCode__", true);
				this.persistEntity(entityRuntimeCtx);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity::__doDelete", 36);
				if (enteredScope)
				{
					ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoiceEntity.__doDelete", 1, PublisherName);
				}
			}
		}

		protected override string getDataEntityWritableDataSourceIds()
		{
			bool enteredScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity::getDataEntityWritableDataSourceIds", 41);
				enteredScope = ManagedSessionState.EnterPublisherScope(@"table:DLWIPInvoiceEntity.getDataEntityWritableDataSourceIds", 1, PublisherName);
				// The writable data source id "1" is the same id that every persister dispatch
				// method routes to its DLWIPInvoice helper.
				return @"1";
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity::getDataEntityWritableDataSourceIds", 41);
				if (enteredScope)
				{
					ManagedSessionState.LeavePublisherScope(@"table:DLWIPInvoiceEntity.getDataEntityWritableDataSourceIds", 1, PublisherName);
				}
			}
		}

		/// <summary>
		/// RootHidden shows the extension objects attached to this record inline in the debugger,
		/// with no extra node for this property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPInvoiceEntity), this);
			}
		}

		/// <summary>
		/// The class <c>DLWIPInvoiceEntity__Persister__</c> implements the persisting for the
		/// <c>DLWIPInvoiceEntity</c> entity.
		/// </summary>
		private class __Persister__ : SysDataEntityPersister
		{
			/// <summary>
			/// Source location reported by the persister's trace events, kept separate from the
			/// entity's XppSourceUri.
			/// </summary>
			private const string PersisterXppSourceUri = @"xppSource://Source/GeneratedXppSource/BRALERIXInvoiceProcessing/bin/GeneratedXppSource/DataEntityView_DLWIPInvoiceEntity+__Persister__.xpp";

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static readonly int __k___Persister__Id;
			/// <summary>
			/// Buffer for the single backing table. initializeDataSources registers it under the
			/// name DLWIPInvoice, and the save and delete paths later fetch its runtime context by
			/// that same name.
			/// </summary>
			public DLWIPInvoice m_DLWIPInvoice;

			public __Persister__()
			{
				// Fields are filled in the constructor, so the buffer exists before the base class
				// calls initializeDataSources.
				this.__InitFields();
			}

			private void __InitFields()
			{
				m_DLWIPInvoice = new DLWIPInvoice();
			}

			protected override void mapEntityToDataSources(DataEntityRuntimeContext _entityCtx)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapEntityToDataSources", 19);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.mapEntityToDataSources", 1, PublisherName);
					// The flag is cleared before mapping so a value left from an earlier call on
					// this persister is not reported again.
					validateFieldFailed = false;
					// Maps the entity onto the one data source, looked up by the name used in
					// initializeDataSources. Extensions then map their own sources.
					this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName(@"DLWIPInvoice"));
					mapEntityToDataSourcesExtensions(_entityCtx);
					// If mapping set the flag, the method throws, and nothing is saved after a
					// field failed validation during mapping.
					if (validateFieldFailed)
					{
						throw XppExceptions.Throw(18);
					}
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapEntityToDataSources", 19);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.mapEntityToDataSources", 1, PublisherName);
					}
				}
			}

			protected override bool saveDataSources(DataEntityRuntimeContext _entityCtx)
			{
				bool enteredScope = false;
				DataEntityDataSourceRuntimeContext ctx;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::saveDataSources", 45);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.saveDataSources", 1, PublisherName);
					// retVal is never changed, so the method returns true when every step succeeds
					// and false as soon as a step reports failure.
					bool retVal = true;

					// A false result from the pre-save step stops the save before the context is
					// fetched or anything is written.
					if (!preSaveDataSource(_entityCtx, @"DLWIPInvoice"))
						return false;
					ctx = _entityCtx.getRuntimeContextByName(@"DLWIPInvoice");
					// Extension foreign-key propagation runs before saveDataSource, so any key
					// values it sets on the data source are present when the row is written.
					foreignKeyPropagationExtensions(_entityCtx, ctx);
					if (!this.saveDataSource(_entityCtx, ctx))
						return false;
					postSaveDataSource();
					// Called again with an empty name after postSaveDataSource. Its result is not
					// checked, so it cannot change the return value.
					preSaveDataSource(_entityCtx, @"");
					return retVal;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::saveDataSources", 45);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.saveDataSources", 1, PublisherName);
					}
				}
			}

			/// <summary>
			/// Has the same shape as saveDataSources and goes through the same preSaveDataSource,
			/// saveDataSource and postSaveDataSource calls, but does not call
			/// foreignKeyPropagationExtensions.
			/// </summary>
			protected override bool deleteDataSources(DataEntityRuntimeContext _entityCtx)
			{
				bool enteredScope = false;
				DataEntityDataSourceRuntimeContext ctx;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::deleteDataSources", 69);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.deleteDataSources", 1, PublisherName);
					bool retVal = true;

					if (!preSaveDataSource(_entityCtx, @"DLWIPInvoice"))
						return false;
					ctx = _entityCtx.getRuntimeContextByName(@"DLWIPInvoice");
					if (!this.saveDataSource(_entityCtx, ctx))
						return false;
					postSaveDataSource();
					preSaveDataSource(_entityCtx, @"");
					return retVal;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::deleteDataSources", 69);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.deleteDataSources", 1, PublisherName);
					}
				}
			}

			/// <summary>
			/// Copies the entity's four fields into the DLWIPInvoice buffer field by field. Each
			/// source and target pair shares a name, such as InvoiceId to InvoiceId. The data
			/// source's current database operation is passed with every copy.
			/// </summary>
			private void mapToDataSource_DS1(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, DLWIPInvoice _dLWIPInvoice, DLWIPInvoiceEntity _dLWIPInvoiceEntity)
			{
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapToDataSource_DS1", 79);
					mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_InvoiceId_ID, _dLWIPInvoice, DLWIPInvoice.__k_InvoiceId_ID, 1);

					mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_DataArea_ID, _dLWIPInvoice, DLWIPInvoice.__k_DataArea_ID, 1);

					mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_Category_ID, _dLWIPInvoice, DLWIPInvoice.__k_Category_ID, 1);

					mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_CategoryDataArea_ID, _dLWIPInvoice, DLWIPInvoice.__k_CategoryDataArea_ID, 1);

					// Extension mappings run after the four base copies, so any extension write to
					// one of these fields lands last.
					mapToDataSourceExtensions(_dataSourceCtx, _dLWIPInvoice, _dLWIPInvoiceEntity);
					// Field tracking on the table buffer is switched off once every mapping, base
					// and extension, has run.
					_dLWIPInvoice.trackFieldExternallySet(false);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapToDataSource_DS1", 79);
				}
			}

			protected override void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::doMapEntityToDataSource", 91);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doMapEntityToDataSource", 1, PublisherName);
					// The data source id picks the handler. Id 1 is DLWIPInvoice, and both buffers
					// are re-typed through toBuffer before the DS1 helper runs.
					int id = _dataSourceCtx.id();

					switch (id)
					{
						case 1:
							this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, toBuffer<DLWIPInvoice>(_dataSourceCtx.getBuffer()), toBuffer<DLWIPInvoiceEntity>(_entityCtx.getEntityRecord()));
							break;

						// Any id other than 1 belongs to an extension data source and is left to
						// the extension hook.
						default:
							doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
							break;
					}
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::doMapEntityToDataSource", 91);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doMapEntityToDataSource", 1, PublisherName);
					}
				}
			}

			/// <summary>
			/// The reverse of mapToDataSource_DS1: copies the four DLWIPInvoice fields back into
			/// the entity record. The false flag is passed with every field.
			/// </summary>
			private void mapFromDataSource_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, DLWIPInvoice _dLWIPInvoice, DLWIPInvoiceEntity _dLWIPInvoiceEntity)
			{
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapFromDataSource_DS1", 101);
					mapDataSourceFieldToEntityField(_dLWIPInvoice, DLWIPInvoice.__k_InvoiceId_ID, _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_InvoiceId_ID, false);

					mapDataSourceFieldToEntityField(_dLWIPInvoice, DLWIPInvoice.__k_DataArea_ID, _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_DataArea_ID, false);

					mapDataSourceFieldToEntityField(_dLWIPInvoice, DLWIPInvoice.__k_Category_ID, _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_Category_ID, false);

					mapDataSourceFieldToEntityField(_dLWIPInvoice, DLWIPInvoice.__k_CategoryDataArea_ID, _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_CategoryDataArea_ID, false);

					mapFromDataSourceExtensions(_dataSourceCtx, _dLWIPInvoice, _dLWIPInvoiceEntity);
					// After base and extension fields are copied, the whole table buffer is passed
					// to the entity together with its data source id.
					_dLWIPInvoiceEntity.fromViewDataSource(_dataSourceCtx.id(), _dLWIPInvoice);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapFromDataSource_DS1", 101);
				}
			}

			protected override void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::doMapDataSourceToEntity", 113);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doMapDataSourceToEntity", 1, PublisherName);
					int id = _dataSourceCtx.id();

					switch (id)
					{
						case 1:
							this.mapFromDataSource_DS1(_dataSourceCtx, toBuffer<DLWIPInvoice>(_dataSourceCtx.getBuffer()), toBuffer<DLWIPInvoiceEntity>(_entityCtx.getEntityRecord()));
							break;

						default:
							doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
							break;
					}
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::doMapDataSourceToEntity", 113);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doMapDataSourceToEntity", 1, PublisherName);
					}
				}
			}

			protected override Common doFindDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool enteredScope = false;
				Common matchingCommon;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::doFindDataSource", 127);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.doFindDataSource", 1, PublisherName);
					// Starts from an empty Common with a null cursor. Both switch branches then
					// replace it with their own lookup result.
					matchingCommon = new Common();
					matchingCommon.SetNullCursor();
					int id = _dataSourceCtx.id();

					switch (id)
					{
						case 1:
							// For data source 1, the match is looked up by unique key from the
							// current DLWIPInvoice buffer.
							matchingCommon = this.LookForUniqueKeyMatch_DS1(toBuffer<DLWIPInvoiceEntity>(_entityCtx.getEntityRecord()), toBuffer<DLWIPInvoice>(_dataSourceCtx.getBuffer()));
							break;

						default:
							matchingCommon = doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
							break;
					}

					return matchingCommon;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::doFindDataSource", 127);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.doFindDataSource", 1, PublisherName);
					}
				}
			}

			/// <summary>
			/// Returns true as soon as one mapped entity field is set, checking InvoiceId,
			/// DataArea, Category and CategoryDataArea in that order. Only when none is set does it
			/// ask the extensions about the DLWIPInvoice source.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[OptionalParameterGeneratedMethodAttribute]
			protected virtual bool isAnyMappedDataSourceFieldSet_DS1(DLWIPInvoiceEntity _dLWIPInvoiceEntity, string disabledConfigKey = null, bool _useDefaultDisabledConfigKey = true)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 149);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, PublisherName);
					// With the default true flag, any key the caller passed is replaced by null.
					// For example, a call with "K" and no flag passes null to the extensions. A
					// given key is used only when _useDefaultDisabledConfigKey is false.
					if (_useDefaultDisabledConfigKey)
					{
						disabledConfigKey = null;
					}

					if (_dLWIPInvoiceEntity.isFieldSet(DLWIPInvoiceEntity.__k_InvoiceId_ID))
						return true;

					if (_dLWIPInvoiceEntity.isFieldSet(DLWIPInvoiceEntity.__k_DataArea_ID))
						return true;

					if (_dLWIPInvoiceEntity.isFieldSet(DLWIPInvoiceEntity.__k_Category_ID))
						return true;

					if (_dLWIPInvoiceEntity.isFieldSet(DLWIPInvoiceEntity.__k_CategoryDataArea_ID))
						return true;

					bool isAnyMappedFieldSetInExtensions = isAnyMappedDataSourceExtensionFieldSet(_dLWIPInvoiceEntity, @"DLWIPInvoice", disabledConfigKey);
					return isAnyMappedFieldSetInExtensions;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 149);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, PublisherName);
					}
				}
			}

			protected override bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::isAnyMappedDataSourceFieldSet", 163);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet", 1, PublisherName);
					int id = _dataSourceCtx.id();

					switch (id)
					{
						case 1:
							// Called with only the entity record, so the default flag applies and
							// a null disabled key reaches the extension check.
							return this.isAnyMappedDataSourceFieldSet_DS1(toBuffer<DLWIPInvoiceEntity>(_entityCtx.getEntityRecord()));
					}
					// Also reached for any id other than 1.
					return isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::isAnyMappedDataSourceFieldSet", 163);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.isAnyMappedDataSourceFieldSet", 1, PublisherName);
					}
				}
			}

			private bool validateDataSource_DS1(DataEntityRuntimeContext _entityCtx, DLWIPInvoiceEntity _dLWIPInvoiceEntity, DataEntityDataSourceRuntimeContext _dataSourceCtx, DLWIPInvoice _dLWIPInvoice)
			{
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::validateDataSource_DS1", 173);
					// Each check below can only turn retVal to false, never back to true. All four
					// field checks and the extension check therefore run even after an earlier one
					// fails, and any single failure makes the result false.
					bool retVal = true;

					// Validates the entity's InvoiceId against the mapped DLWIPInvoice field in
					// the data source's company, using the "DLWIPInvoiceEntity.InvoiceId" label.
					// Category, below, differs from the other three fields only in the second of
					// the three boolean flags.
					retVal = !validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", new Object[]{}, _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_InvoiceId_ID, @"DLWIPInvoiceEntity.InvoiceId", _dLWIPInvoice, DLWIPInvoice.__k_InvoiceId_ID, true, true, true, DataEntityLocale.RequiredCurrentLocale)
								? false : retVal;

					retVal = !validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", new Object[]{}, _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_DataArea_ID, @"DLWIPInvoiceEntity.DataArea", _dLWIPInvoice, DLWIPInvoice.__k_DataArea_ID, true, true, true, DataEntityLocale.RequiredCurrentLocale)
								? false : retVal;

					retVal = !validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", new Object[]{}, _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_Category_ID, @"DLWIPInvoiceEntity.Category", _dLWIPInvoice, DLWIPInvoice.__k_Category_ID, true, false, true, DataEntityLocale.RequiredCurrentLocale)
								? false : retVal;

					retVal = !validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", new Object[]{}, _dLWIPInvoiceEntity, DLWIPInvoiceEntity.__k_CategoryDataArea_ID, @"DLWIPInvoiceEntity.CategoryDataArea", _dLWIPInvoice, DLWIPInvoice.__k_CategoryDataArea_ID, true, true, true, DataEntityLocale.RequiredCurrentLocale)
								? false : retVal;

					retVal = !validateDataSourceExtensions(_entityCtx, _dLWIPInvoiceEntity, _dataSourceCtx, _dLWIPInvoice)
								? false : retVal;

					return retVal;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::validateDataSource_DS1", 173);
				}
			}

			protected override bool validateDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::validateDataSource", 187);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.validateDataSource", 1, PublisherName);
					int id = _dataSourceCtx.id();

					switch (id)
					{
						case 1:
							// Id 1 is validated field by field. Every other id goes to the
							// extension validator.
							return this.validateDataSource_DS1(_entityCtx, toBuffer<DLWIPInvoiceEntity>(_entityCtx.getEntityRecord()), _dataSourceCtx, toBuffer<DLWIPInvoice>(_dataSourceCtx.getBuffer()));
					}
					return validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::validateDataSource", 187);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.validateDataSource", 1, PublisherName);
					}
				}
			}

			/// <summary>
			/// Copies the four fields from the data-source buffer onto the matching record found by
			/// doFindDataSource. Both sides are DLWIPInvoice, so each copy uses the same field id
			/// on source and target.
			/// </summary>
			private void mapToMatchingRecord_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, DLWIPInvoice _dLWIPInvoice, DLWIPInvoice _matchingRecord)
			{
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapToMatchingRecord_DS1", 196);
					mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWIPInvoice, DLWIPInvoice.__k_InvoiceId_ID, _matchingRecord, DLWIPInvoice.__k_InvoiceId_ID, 1);

					mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWIPInvoice, DLWIPInvoice.__k_DataArea_ID, _matchingRecord, DLWIPInvoice.__k_DataArea_ID, 1);

					mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWIPInvoice, DLWIPInvoice.__k_Category_ID, _matchingRecord, DLWIPInvoice.__k_Category_ID, 1);

					mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dLWIPInvoice, DLWIPInvoice.__k_CategoryDataArea_ID, _matchingRecord, DLWIPInvoice.__k_CategoryDataArea_ID, 1);

					// Extension fields are copied after the four base fields. The entity name is
					// passed so extensions can tell which entity they are serving.
					mapToMatchingRecordExtensions(_dataSourceCtx, @"DLWIPInvoiceEntity", _dLWIPInvoice, _matchingRecord);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapToMatchingRecord_DS1", 196);
				}
			}

			protected override void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapDataSourceToMatchingRecord", 208);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.mapDataSourceToMatchingRecord", 1, PublisherName);
					int id = _dataSourceCtx.id();

					switch (id)
					{
						case 1:
							// Both the data-source buffer and the matching record are re-typed as
							// DLWIPInvoice before copying.
							this.mapToMatchingRecord_DS1(_dataSourceCtx, toBuffer<DLWIPInvoice>(_dataSourceCtx.getBuffer()), toBuffer<DLWIPInvoice>(_matchingRecord));
							break;

						default:
							mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
							break;
					}
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::mapDataSourceToMatchingRecord", 208);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.mapDataSourceToMatchingRecord", 1, PublisherName);
					}
				}
			}

			protected override void validateConfigurationKeys(DataEntityRuntimeContext _entityCtx)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::validateConfigurationKeys", 217);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.validateConfigurationKeys", 1, PublisherName);

					// The config key is resolved by name on each call. When it is disabled,
					// Global.error records the formatted message with the key name filled in, and
					// its result becomes the thrown X++ exception, so the operation stops here.
					if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id(@"DLWIP")))
						throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), new object[] { @"DLWIP" })));
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::validateConfigurationKeys", 217);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.validateConfigurationKeys", 1, PublisherName);
					}
				}
			}

			protected override void initializeDataSources(DataEntityRuntimeContext _entityCtx)
			{
				bool enteredScope = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::initializeDataSources", 222);
					enteredScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.initializeDataSources", 1, PublisherName);
					// Registers m_DLWIPInvoice as the data source named DLWIPInvoice, with its id
					// and runtime id looked up by that same name. The name must match the one used
					// by getRuntimeContextByName in the map, save and delete paths.
					this.initializeDataSource(_entityCtx, @"DLWIPInvoice", m_DLWIPInvoice, this.getDataSourceId(@"DLWIPInvoice"), this.getDataSourceRuntimeId(@"DLWIPInvoice"), false, false, false, false, false);

					initializeDataSourcesExtensions(_entityCtx);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::initializeDataSources", 222);
					if (enteredScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.initializeDataSources", 1, PublisherName);
					}
				}
			}

			private DLWIPInvoice LookForUniqueKeyMatch_DS1(DLWIPInvoiceEntity _dLWIPInvoiceEntity, DLWIPInvoice _dLWIPInvoice)
			{
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::LookForUniqueKeyMatch_DS1", 241);
					// Starts from a new buffer with a null cursor, then builds a select on
					// DLWIPInvoice's own table id.
					DLWIPInvoice lookupDLWIPInvoice = new DLWIPInvoice();
					lookupDLWIPInvoice.SetNullCursor();
					lookupDLWIPInvoice.Find(lookupDLWIPInvoice.__tablehandle());
					// The select is marked for update and first-only, so at most one row is
					// fetched even if several rows share the InvoiceId.
					lookupDLWIPInvoice.ForUpdate();
					lookupDLWIPInvoice.FirstOnly();
					// The where clause compares only the table's InvoiceId field with the
					// InvoiceId of the data-source buffer passed in. The entity record does not
					// enter the condition.
					PredefinedFunctions.Where(
						PredefinedFunctions.newBinNode(
							PredefinedFunctions.newFieldExpr(lookupDLWIPInvoice, DLWIPInvoice.__k_InvoiceId_ID),
							new valueNode(_dLWIPInvoice.InvoiceId),
							18),
						lookupDLWIPInvoice);
					// Runs the select. The same buffer is returned and holds whatever row the
					// select fetched.
					lookupDLWIPInvoice.EndFind();

					return lookupDLWIPInvoice;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterXppSourceUri, @"Dynamics.AX.Application.DLWIPInvoiceEntity+__Persister__::LookForUniqueKeyMatch_DS1", 241);
				}
			}

			/// <summary>
			/// Shows extension objects attached to the persister inline in the debugger, as
			/// __Extensions does for the entity.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
			internal object __Extensions
			{
				get
				{
					return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPInvoiceEntity.__Persister__), this);
				}
			}
		}

		public class DLWIPInvoiceEntityCoCHelper
		{
		}

		/// <summary>
		/// The debugger shows this proxy's members in place of the entity's own. Reads go through
		/// GetDebuggerDisplay and edits through SetNullableFieldValue, each by field name.
		/// </summary>
		public class DLWIPInvoiceEntityDebuggerProxy
		{
			private DLWIPInvoiceEntity debuggedObject;

			public DLWIPInvoiceEntityDebuggerProxy(DLWIPInvoiceEntity debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}

			/// <summary>
			/// The field-name string must match the entity field name exactly, because the value is
			/// looked up by name and not by the cached id. The other three properties follow the
			/// same rule.
			/// </summary>
			public string InvoiceId
			{
				get
				{
					return (string)debuggedObject.GetDebuggerDisplay("InvoiceId");
				}
				set
				{
					debuggedObject.SetNullableFieldValue("InvoiceId", value);
				}
			}

			public string DataArea
			{
				get
				{
					return (string)debuggedObject.GetDebuggerDisplay("DataArea");
				}
				set
				{
					debuggedObject.SetNullableFieldValue("DataArea", value);
				}
			}

			public string Category
			{
				get
				{
					return (string)debuggedObject.GetDebuggerDisplay("Category");
				}
				set
				{
					debuggedObject.SetNullableFieldValue("Category", value);
				}
			}

			public string CategoryDataArea
			{
				get
				{
					return (string)debuggedObject.GetDebuggerDisplay("CategoryDataArea");
				}
				set
				{
					debuggedObject.SetNullableFieldValue("CategoryDataArea", value);
				}
			}

			/// <summary>
			/// Each read builds a new TableSystemFields wrapper around the same record.
			/// Extension_Fields does the same with TableExtensionFields.
			/// </summary>
			public object Base_Fields
			{
				get
				{
					var _TableSystemFields = new TableSystemFields(debuggedObject);
					return _TableSystemFields;
				}
			}

			public object Extension_Fields
			{
				get
				{
					var _TableExtensionFields = new TableExtensionFields(debuggedObject);
					return _TableExtensionFields;
				}
			}
		}
	}
}
