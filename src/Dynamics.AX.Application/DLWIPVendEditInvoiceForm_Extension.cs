/*
 * Extends the vendor invoice editing form with invoice-processing behaviour. Each public method
 * first calls the form's own version through the VendEditInvoiceCoCHelper next_ call, and then
 * adds its own work. That work links an accounting-distribution data source to the selected
 * invoice line and makes sure every opened invoice header has a DLWIP invoice number and a
 * DLWIPInvoice record. It also keeps the DLWIPDocu viewer pointed at the current header and
 * switches custom views when the invoice category changes. Per-form state lives in an extension
 * instance created lazily for each form object. init must run before DLWIPcategoryChanged, because
 * only init assigns the custom view manager.
 */
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.Forms;
using XppTraces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ExtensionOf binds these static methods to the VendEditInvoice form. Each public method takes
    /// that form instance as _this, which is also the key for the per-form state.
    /// </summary>
    [ExtensionOf("VendEditInvoice")]
    public sealed class DLWIPVendEditInvoiceForm_Extension : XppObjectBase
    {
        /// <summary>
        /// Used only as the source label passed to the enter and exit trace events of every method.
        /// </summary>
        private const string SourceFile = "xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoiceForm_Extension.xpp";

        /// <summary>
        /// Assigned once in the static constructor from the class name and returned by handle().
        /// </summary>
        public static readonly int __k_DLWIPVendEditInvoiceForm_ExtensionId;
        /// <summary>
        /// The table is keyed on the form object. Each extension instance therefore lives exactly
        /// as long as its form and needs no explicit removal when the form goes away.
        /// </summary>
        private static ConditionalWeakTable<VendEditInvoice, DLWIPVendEditInvoiceForm_Extension> hostToExtensionMap;

        /// <summary>
        /// Built in init from the form. DLWIPcategoryChanged uses it to switch views, so it stays
        /// null until init has run for this form.
        /// </summary>
        private DLWIPCustomViewManager customViewManager;
        /// <summary>
        /// Starts false in a new extension instance and is written only by
        /// DLWIPSetIsAccountingDistributionControlEnabled. It is read by the public getter and
        /// decides whether DLWIPledgerDimensionModified copies dimensions.
        /// </summary>
        private bool dlwipAccountingDistributionControlEnabled;
        /// <summary>
        /// Set to true only around the line create() call in DLWIPCreateEmptyLine. Other code reads
        /// it through DLWIPGetSkipItemDefaulting while that create is in progress.
        /// </summary>
        private bool skipItemDefaulting;

        /// <summary>
        /// Each method publishes a pre and post delegate pair. When both are null, no
        /// XppPrePostArgs is built and the method runs without handler overhead.
        /// </summary>
        public static XppPrePostDelegate init_PreHandlers;
        public static XppPrePostDelegate init_PostHandlers;
        public static XppPrePostDelegate close_PreHandlers;
        public static XppPrePostDelegate close_PostHandlers;
        public static XppPrePostDelegate DLWIPCreateEmptyLine_PreHandlers;
        public static XppPrePostDelegate DLWIPCreateEmptyLine_PostHandlers;
        public static XppPrePostDelegate DLWIPGetSkipItemDefaulting_PreHandlers;
        public static XppPrePostDelegate DLWIPGetSkipItemDefaulting_PostHandlers;
        public static XppPrePostDelegate DLWIPcategoryChanged_PreHandlers;
        public static XppPrePostDelegate DLWIPcategoryChanged_PostHandlers;
        public static XppPrePostDelegate updateFormState_PreHandlers;
        public static XppPrePostDelegate updateFormState_PostHandlers;
        public static XppPrePostDelegate DLWIPledgerDimensionModified_PreHandlers;
        public static XppPrePostDelegate DLWIPledgerDimensionModified_PostHandlers;
        public static XppPrePostDelegate DLWIPGetIsAccountingDistributionControlEnabled_PreHandlers;
        public static XppPrePostDelegate DLWIPGetIsAccountingDistributionControlEnabled_PostHandlers;
        public static XppPrePostDelegate updateSpecQty_PreHandlers;
        public static XppPrePostDelegate updateSpecQty_PostHandlers;
        public static XppPrePostDelegate run_PreHandlers;
        public static XppPrePostDelegate run_PostHandlers;
        public static XppPrePostDelegate checkForDefaultAttachment_PreHandlers;
        public static XppPrePostDelegate checkForDefaultAttachment_PostHandlers;

        /// <summary>
        /// Any failure while creating the map, initializing the type or resolving the class id is
        /// rethrown as an ApplicationException. The type cannot be used after that.
        /// </summary>
        static DLWIPVendEditInvoiceForm_Extension()
        {
            try
            {
                // The map is created before anything else, so __GetExtensionFromHost__ has a table
                // to use as soon as the type is initialized.
                hostToExtensionMap = new ConditionalWeakTable<VendEditInvoice, DLWIPVendEditInvoiceForm_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPVendEditInvoiceForm_Extension");
                __k_DLWIPVendEditInvoiceForm_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPVendEditInvoiceForm_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// <summary>
        /// Returns the runtime class id resolved in the static constructor rather than computing it
        /// per call.
        /// </summary>
        public override int handle()
        {
            return __k_DLWIPVendEditInvoiceForm_ExtensionId;
        }

        /// <summary>
        /// GetOrCreateValue builds an instance with the parameterless constructor on the first
        /// lookup for a form, so its fields start at null and false. Later calls with the same form
        /// return that same instance, which is how flags set in one method are seen by another.
        /// </summary>
        public static DLWIPVendEditInvoiceForm_Extension __GetExtensionFromHost__(VendEditInvoice _host)
        {
            return hostToExtensionMap.GetOrCreateValue(_host);
        }

        /// <summary>
        /// Converts a form data source cursor to a concrete table buffer. A null cursor, or one
        /// whose runtime type is exactly the base Common type, is treated as "no record".
        /// </summary>
        private static T DLWIPCursorAs<T>(Microsoft.Dynamics.Ax.Xpp.Common _cursor) where T : Microsoft.Dynamics.Ax.Xpp.Common, new()
        {
            // sometimes the data source can return nothing
            if (_cursor == null || _cursor.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                // The fallback is a fresh T marked as a null cursor rather than a null reference.
                // Callers can therefore test it with TrueFalseHelper.TrueFalse, or read fields
                // from it, without a null check.
                T table = new T();
                table.SetNullCursor();
                return table;
            }
            // The mapped table must really be a T. A cursor of another table type fails this cast
            // with an InvalidCastException.
            return (T)_cursor.GetMapTable();
        }

        /// <summary>
        /// Registers the financial-tag reference group control, but only when financial tag
        /// configuration is set for the current company returned by curext. Otherwise nothing is
        /// registered.
        /// </summary>
        private static void DLWIPinitFinancialTags(VendEditInvoice _this)
        {
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPinitFinancialTags", 52u);
                FinTagReferenceGroupControllerContract control;
                if (FinTagConfiguration.isFinTagConfigurationSet(PredefinedFunctions.curext()))
                {
                    // Looks up the control by its design name and wraps it in a controller
                    // contract before registering it.
                    control = FinTagReferenceGroupControllerContract.construct((FormReferenceGroupControl)_this.design().controlName("DLWIPAccountingDistribution_FinTag"));
                    FinTagReferenceGroupController.registerReferenceGroup(control);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPinitFinancialTags", 52u);
            }
        }

        /// <summary>
        /// Runs the form's own init, then creates the custom view manager and restricts the
        /// accounting-distribution data source to distributions of the selected invoice line.
        /// </summary>
        public static void init(VendEditInvoice _this)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::init", 37u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.init", 1, "ixsalio");
                // The args object is created only when at least one handler exists. This is why
                // the post branch below can use args without a null check.
                if ((DLWIPVendEditInvoiceForm_Extension.init_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.init_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.init_PreHandlers != null)
                    {
                        DLWIPVendEditInvoiceForm_Extension.init_PreHandlers.Invoke(args);
                    }
                }
                // The base init runs first, so the form's data sources and query objects exist
                // before they are read and changed below.
                VendEditInvoice.VendEditInvoiceCoCHelper.next_init(_this);
                // The manager is built per form and stored in that form's extension instance.
                // DLWIPcategoryChanged depends on this step having happened.
                __GetExtensionFromHost__(_this).customViewManager = DLWIPCustomViewManager.construct(_this);
                FormDataSource sourceDocLineAccDist_DS = (FormDataSource)_this.dataSource("DLWIPAccountingDistribution");
                // The accounting-distribution data source may be missing from the form. The query
                // changes are then skipped instead of failing.
                if (TrueFalseHelper.TrueFalse(sourceDocLineAccDist_DS))
                {
                    QueryBuildDataSource qbds_parent = sourceDocLineAccDist_DS.queryBuildDataSource();
                    // Links AccountingDistribution.SourceDocumentLine to
                    // VendInvoiceInfoLine.SourceDocumentLine on the line data source. Moving to
                    // another invoice line therefore reloads that line's distributions.
                    qbds_parent.addLink(VendInvoiceInfoLine.__k_SourceDocumentLine_ID, AccountingDistribution.__k_SourceDocumentLine_ID, ((FormDataSource)_this.dataSource("VendInvoiceInfoLine")).name());
                    // With these two ranges only distributions whose AllocationFactor is 1 and
                    // whose ParentDistribution is 0 are shown. For example, a child distribution
                    // with a nonzero parent is filtered out.
                    qbds_parent.addRange(AccountingDistribution.__k_AllocationFactor_ID).value(Global.queryValue(1));
                    qbds_parent.addRange(AccountingDistribution.__k_ParentDistribution_ID).value(Global.queryValue(0));
                }
                // A non-null post delegate means args was created above, so the post stage can
                // reuse it after marking it as Post.
                if (DLWIPVendEditInvoiceForm_Extension.init_PostHandlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.init_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::init", 37u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.init", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Runs the form's own run, then sets up financial tags, makes sure the header is tracked
        /// as a DLWIP invoice, refreshes the DLWIPInvoice data source and points the document
        /// viewer at this form.
        /// </summary>
        public static void run(VendEditInvoice _this)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::run", 66u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.run", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.run_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.run_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.run_PreHandlers != null)
                    {
                        DLWIPVendEditInvoiceForm_Extension.run_PreHandlers.Invoke(args);
                    }
                }
                // Base run comes first so the controls and cursors used by the following steps are
                // active.
                VendEditInvoice.VendEditInvoiceCoCHelper.next_run(_this);
                DLWIPinitFinancialTags(_this);
                // Tracking runs before the DLWIPInvoice research below. A DLWIPInvoice record
                // created here is therefore picked up by the refresh, which keeps the current
                // position through research(true).
                DLWIPEnsureInvoiceTracked(_this);
                ((FormDataSource)_this.dataSource("DLWIPInvoice")).research(true);
                // The viewer is a shared instance. It is first bound to this form and then told
                // which VendInvoiceInfoTable record is current. close clears the binding again.
                DLWIPDocu viewer = DLWIPDocu.instance();
                viewer.setForm_viewee(_this);
                viewer.notifyRecordChange(((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor());
                if (DLWIPVendEditInvoiceForm_Extension.run_PostHandlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.run_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::run", 66u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.run", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// After the form's own default-attachment check, notifies the shared document viewer of
        /// the current VendInvoiceInfoTable record so the viewer follows the checked invoice.
        /// </summary>
        public static void checkForDefaultAttachment(VendEditInvoice _this)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::checkForDefaultAttachment", 229u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.checkForDefaultAttachment", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.checkForDefaultAttachment_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.checkForDefaultAttachment_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.checkForDefaultAttachment_PreHandlers != null)
                    {
                        DLWIPVendEditInvoiceForm_Extension.checkForDefaultAttachment_PreHandlers.Invoke(args);
                    }
                }
                VendEditInvoice.VendEditInvoiceCoCHelper.next_checkForDefaultAttachment(_this);
                // the invoice viewer shows the invoice whose default attachment was just checked
                DLWIPDocu.instance().notifyRecordChange(((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor());
                if (DLWIPVendEditInvoiceForm_Extension.checkForDefaultAttachment_PostHandlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.checkForDefaultAttachment_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::checkForDefaultAttachment", 229u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.checkForDefaultAttachment", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Adds a new invoice line through the VendInvoiceInfoLine data source while
        /// skipItemDefaulting is true. Code reached during that create can ask
        /// DLWIPGetSkipItemDefaulting and leave item defaulting out.
        /// </summary>
        public static void DLWIPCreateEmptyLine(VendEditInvoice _this)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPCreateEmptyLine", 87u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPCreateEmptyLine", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.DLWIPCreateEmptyLine_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.DLWIPCreateEmptyLine_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.DLWIPCreateEmptyLine_PreHandlers != null)
                    {
                        DLWIPVendEditInvoiceForm_Extension.DLWIPCreateEmptyLine_PreHandlers.Invoke(args);
                    }
                }
                // The flag is set before create() and cleared right after it, so it reads true
                // only while this line creation is in progress.
                __GetExtensionFromHost__(_this).skipItemDefaulting = true;
                ((FormDataSource)_this.dataSource("VendInvoiceInfoLine")).create();
                __GetExtensionFromHost__(_this).skipItemDefaulting = false;
                if (DLWIPVendEditInvoiceForm_Extension.DLWIPCreateEmptyLine_PostHandlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.DLWIPCreateEmptyLine_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPCreateEmptyLine", 87u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPCreateEmptyLine", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Returns the stored accounting-distribution flag of this form's extension. A post handler
        /// may replace the result.
        /// </summary>
        public static bool DLWIPGetIsAccountingDistributionControlEnabled(VendEditInvoice _this)
        {
            XppPrePostArgs args = null;
            bool scopeEntered = false;
            bool returnValue;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPGetIsAccountingDistributionControlEnabled", 183u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPGetIsAccountingDistributionControlEnabled", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.DLWIPGetIsAccountingDistributionControlEnabled_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.DLWIPGetIsAccountingDistributionControlEnabled_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.DLWIPGetIsAccountingDistributionControlEnabled_PreHandlers != null)
                    {
                        DLWIPVendEditInvoiceForm_Extension.DLWIPGetIsAccountingDistributionControlEnabled_PreHandlers.Invoke(args);
                    }
                }
                // Reads the per-form flag, which is false unless
                // DLWIPSetIsAccountingDistributionControlEnabled has set it for this form.
                returnValue = __GetExtensionFromHost__(_this).dlwipAccountingDistributionControlEnabled;
                if (DLWIPVendEditInvoiceForm_Extension.DLWIPGetIsAccountingDistributionControlEnabled_PostHandlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    DLWIPVendEditInvoiceForm_Extension.DLWIPGetIsAccountingDistributionControlEnabled_PostHandlers.Invoke(args);
                    // The post handler sees the original value through the args and may change it.
                    // Its value, converted to bool, is what callers receive.
                    returnValue = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPGetIsAccountingDistributionControlEnabled", 183u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPGetIsAccountingDistributionControlEnabled", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns whether line creation is currently in progress from DLWIPCreateEmptyLine. Post
        /// handlers can override the value through the args return slot.
        /// </summary>
        public static bool DLWIPGetSkipItemDefaulting(VendEditInvoice _this)
        {
            XppPrePostArgs args = null;
            bool scopeEntered = false;
            bool returnValue;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPGetSkipItemDefaulting", 92u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPGetSkipItemDefaulting", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.DLWIPGetSkipItemDefaulting_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.DLWIPGetSkipItemDefaulting_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.DLWIPGetSkipItemDefaulting_PreHandlers != null)
                    {
                        DLWIPVendEditInvoiceForm_Extension.DLWIPGetSkipItemDefaulting_PreHandlers.Invoke(args);
                    }
                }
                // Outside DLWIPCreateEmptyLine this reads false, the value the extension instance
                // starts with and the value reset after create().
                returnValue = __GetExtensionFromHost__(_this).skipItemDefaulting;
                if (DLWIPVendEditInvoiceForm_Extension.DLWIPGetSkipItemDefaulting_PostHandlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    DLWIPVendEditInvoiceForm_Extension.DLWIPGetSkipItemDefaulting_PostHandlers.Invoke(args);
                    returnValue = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPGetSkipItemDefaulting", 92u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPGetSkipItemDefaulting", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Reacts to a category change. It refreshes the DLWIPInvoice data source and, when a
        /// DLWIPInvoice record is loaded, switches the custom view to that invoice's Category.
        /// </summary>
        public static void DLWIPcategoryChanged(VendEditInvoice _this)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPcategoryChanged", 103u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPcategoryChanged", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.DLWIPcategoryChanged_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.DLWIPcategoryChanged_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.DLWIPcategoryChanged_PreHandlers != null)
                    {
                        DLWIPVendEditInvoiceForm_Extension.DLWIPcategoryChanged_PreHandlers.Invoke(args);
                    }
                }
                // send signal to the view to change form : workaround as form currently don't have access to the complex data source query
                ((FormDataSource)_this.dataSource("DLWIPInvoice")).research(true);
                // A RecId of 0 means no DLWIPInvoice record is loaded after the refresh. In that
                // case the view is left unchanged and only the handlers run.
                if (TrueFalseHelper.TrueFalse(((DLWIPInvoice)((FormDataSource)_this.dataSource("DLWIPInvoice")).cursor()).RecId))    // invoice created
                {
                    // force document detail unselection to avoid record being locked when dataSource refresh triggered by .research() in changeView
                    ((FormDataSource)_this.dataSource("vendInvoiceInfoTable")).leaveRecord(true);
                    // Reads the Category from the refreshed cursor and hands it to the view
                    // manager created in init. Calling this before init leaves customViewManager
                    // null.
                    __GetExtensionFromHost__(_this).customViewManager.changeView(((DLWIPInvoice)((FormDataSource)_this.dataSource("DLWIPInvoice")).cursor()).Category);
                }
                if (DLWIPVendEditInvoiceForm_Extension.DLWIPcategoryChanged_PostHandlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.DLWIPcategoryChanged_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPcategoryChanged", 103u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPcategoryChanged", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Makes sure the current invoice header has a DLWIP invoice id and a DLWIPInvoice record.
        /// Each step is skipped when there is no current header.
        /// </summary>
        private static void DLWIPEnsureInvoiceTracked(VendEditInvoice _this)
        {
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPEnsureInvoiceTracked", 129u);
                // DLWIPCursorAs yields a null-cursor buffer when the data source has no record, so
                // both checks below evaluate false and nothing is written.
                VendInvoiceInfoTable vendInvoiceInfoHeader = DLWIPCursorAs<VendInvoiceInfoTable>(((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor());

                // Only headers whose DLWIPInvoiceId is still empty receive a new id. A header that
                // already has one keeps it, so calling run again does not draw another number.
                if (TrueFalseHelper.TrueFalse(vendInvoiceInfoHeader) && !TrueFalseHelper.TrueFalse((string)vendInvoiceInfoHeader.getFieldValue("DLWIPInvoiceId")))
                {
                    // The number is drawn from the sequence referenced by
                    // DLWIPParameters.numRefInvoiceId and cut to the DLWIPInvoiceId field length.
                    // It is written to the header inside one transaction together with the update.
                    PredefinedFunctions.ttsbegin();
                    vendInvoiceInfoHeader.setFieldValue("dlwipInvoiceId", EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(DLWIPParameters.numRefInvoiceId()).num(), "DLWIPInvoiceId"));       // force track vendInvoice
                    vendInvoiceInfoHeader.update();
                    PredefinedFunctions.ttscommit();
                }
                // create invoice if no invoice
                if (TrueFalseHelper.TrueFalse(vendInvoiceInfoHeader) && !DLWIPInvoice.existsForInvoice(vendInvoiceInfoHeader))
                {
                    DLWIPInvoiceCreate.construct(vendInvoiceInfoHeader).run();
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPEnsureInvoiceTracked", 129u);
            }
        }

        /// <summary>
        /// Runs the form's own state update for the given source document line, then re-applies the
        /// dimension push from the selected accounting distribution.
        /// </summary>
        public static void updateFormState(VendEditInvoice _this, long _sourceDocumentLineRecId)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::updateFormState", 143u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.updateFormState", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.updateFormState_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.updateFormState_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.updateFormState_PreHandlers != null)
                    {
                        // Pre handlers receive the record id as a named argument and may replace
                        // it. The possibly changed value is what the base method receives.
                        args.addArg("_sourceDocumentLineRecId", _sourceDocumentLineRecId);
                        DLWIPVendEditInvoiceForm_Extension.updateFormState_PreHandlers.Invoke(args);
                        _sourceDocumentLineRecId = CastHelper.ObjectToInt64(args.getArg("_sourceDocumentLineRecId"));
                    }
                }
                VendEditInvoice.VendEditInvoiceCoCHelper.next_updateFormState(_this, _sourceDocumentLineRecId);
                // Dimension syncing follows every form state update, so the selected line's
                // default dimension is re-derived after the base method has refreshed the form.
                DLWIPledgerDimensionModified(_this);
                if (DLWIPVendEditInvoiceForm_Extension.updateFormState_PostHandlers != null)
                {
                    args.setArg("_sourceDocumentLineRecId", _sourceDocumentLineRecId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.updateFormState_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::updateFormState", 143u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.updateFormState", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// When the per-form flag is set and the DLWIPParameters setting
        /// PushFinDimsFromAccountingDistribution is not No, copies the default dimension of the
        /// selected distribution's ledger account onto the selected invoice line.
        /// </summary>
        public static void DLWIPledgerDimensionModified(VendEditInvoice _this)
        {
            XppPrePostArgs args = null;
            bool scopeEntered = false;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPledgerDimensionModified", 172u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPledgerDimensionModified", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.DLWIPledgerDimensionModified_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.DLWIPledgerDimensionModified_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.DLWIPledgerDimensionModified_PreHandlers != null)
                    {
                        DLWIPVendEditInvoiceForm_Extension.DLWIPledgerDimensionModified_PreHandlers.Invoke(args);
                    }
                }
                // Both conditions must hold. With the flag false, or the parameter set to No, the
                // line's dimension is left alone and only the handlers run.
                if (__GetExtensionFromHost__(_this).dlwipAccountingDistributionControlEnabled && (DLWIPParameters.find().PushFinDimsFromAccountingDistribution != Microsoft.Dynamics.Ax.Xpp.NoYes.No))
                {
                    AccountingDistribution accountingDistribution = DLWIPCursorAs<AccountingDistribution>(((FormDataSource)_this.dataSource("DLWIPAccountingDistribution")).cursor());
                    VendInvoiceInfoLine vendInvoiceInfoLine = DLWIPCursorAs<VendInvoiceInfoLine>(((FormDataSource)_this.dataSource("VendInvoiceInfoLine")).cursor());

                    // Either cursor may be an empty null-cursor buffer from DLWIPCursorAs. If
                    // either is empty, nothing is copied.
                    if (TrueFalseHelper.TrueFalse(accountingDistribution) && TrueFalseHelper.TrueFalse(vendInvoiceInfoLine))
                    {
                        // Extracts the default-dimension part of the distribution's ledger
                        // dimension. This is the value the line should carry.
                        long defDim = LedgerDimensionFacade.getDefaultDimensionFromLedgerDimension(accountingDistribution.LedgerDimension);
                        // The line field is assigned only when it differs, so an unchanged line
                        // buffer is not touched. No update or write of the line is called here.
                        if (vendInvoiceInfoLine.DefaultDimension != defDim)
                        {
                            vendInvoiceInfoLine.DefaultDimension = defDim;
                        }
                    }
                }
                if (DLWIPVendEditInvoiceForm_Extension.DLWIPledgerDimensionModified_PostHandlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.DLWIPledgerDimensionModified_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPledgerDimensionModified", 172u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.DLWIPledgerDimensionModified", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Derives the accounting-distribution flag from the selected invoice line. A line with
        /// PurchLineRecId 0 sets it to true, and a line with any nonzero PurchLineRecId sets it to
        /// false.
        /// </summary>
        private static void DLWIPSetIsAccountingDistributionControlEnabled(VendEditInvoice _this)
        {
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPSetIsAccountingDistributionControlEnabled", 178u);
                // With no selected line, DLWIPCursorAs returns an empty buffer whose
                // PurchLineRecId reads 0, so the flag becomes true.
                VendInvoiceInfoLine vendInvoiceInfoLine = DLWIPCursorAs<VendInvoiceInfoLine>(((FormDataSource)_this.dataSource("VendInvoiceInfoLine")).cursor());

                // If PurchLineRecId is not set, it means this invoice is created manually in Invoice processing. In this case, we should not apply the validation to vendor on accounting distribution.
                __GetExtensionFromHost__(_this).dlwipAccountingDistributionControlEnabled = vendInvoiceInfoLine.PurchLineRecId == 0;
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::DLWIPSetIsAccountingDistributionControlEnabled", 178u);
            }
        }

        /// <summary>
        /// After the form's own quantity update, submits all source document lines of the current
        /// header as fully distributed, then reloads the accounting distributions shown on the
        /// form.
        /// </summary>
        public static void updateSpecQty(VendEditInvoice _this, PurchUpdate purchUpdate)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::updateSpecQty", 221u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.updateSpecQty", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.updateSpecQty_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.updateSpecQty_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.updateSpecQty_PreHandlers != null)
                    {
                        args.addArg("purchUpdate", purchUpdate);
                        DLWIPVendEditInvoiceForm_Extension.updateSpecQty_PreHandlers.Invoke(args);
                        // The update mode travels through the args as a value and is converted
                        // back through int to the PurchUpdate enum before the base call.
                        purchUpdate = (PurchUpdate)CastHelper.ObjectToInt(args.getArg("purchUpdate"));
                    }
                }
                VendEditInvoice.VendEditInvoiceCoCHelper.next_updateSpecQty(_this, purchUpdate);

                VendInvoiceInfoTable vendInvoiceInfoHeader = DLWIPCursorAs<VendInvoiceInfoTable>(((FormDataSource)_this.dataSource("VendInvoiceInfoTable")).cursor());

                // Treats the invoice header buffer as a source document header implementation,
                // which is what the processor facade accepts.
                SourceDocumentHeaderImplementation sourceDocumentHeader = CastHelper.CastCommon<SourceDocumentHeaderImplementation>(vendInvoiceInfoHeader, CommonCastMode.Implicit, CommonCastContext.Default);

                // Requests FullyDistributed status for every line of this header. Distributions
                // created or changed by this call only appear after the query is run again.
                SourceDocumentProcessorFacade.submitSourceDocumentLinesForHeader(sourceDocumentHeader, SourceDocumentLineAccountingStatus.FullyDistributed);

                ((FormDataSource)_this.dataSource("DLWIPAccountingDistribution")).executeQuery();
                if (DLWIPVendEditInvoiceForm_Extension.updateSpecQty_PostHandlers != null)
                {
                    args.setArg("purchUpdate", purchUpdate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.updateSpecQty_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::updateSpecQty", 221u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.updateSpecQty", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Runs the form's own close with an extra false argument, then detaches the shared
        /// document viewer from this form.
        /// </summary>
        public static void close(VendEditInvoice _this, bool _saveAndClose)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::close", 80u);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoiceForm_Extension.close", 1, "ixsalio");
                if ((DLWIPVendEditInvoiceForm_Extension.close_PreHandlers != null) || (DLWIPVendEditInvoiceForm_Extension.close_PostHandlers != null))
                {
                    args = new XppPrePostArgs(_this);
                    if (DLWIPVendEditInvoiceForm_Extension.close_PreHandlers != null)
                    {
                        args.addArg("_saveAndClose", _saveAndClose);
                        DLWIPVendEditInvoiceForm_Extension.close_PreHandlers.Invoke(args);
                        // Pre handlers may change the save-and-close choice. The changed value is
                        // what the base close receives and what post handlers see.
                        _saveAndClose = CastHelper.ToBoolean(args.getArg("_saveAndClose"));
                    }
                }
                VendEditInvoice.VendEditInvoiceCoCHelper.next_close(_this, _saveAndClose, false);
                // Clearing the viewer's form with null means the shared viewer no longer refers to
                // the form being closed. The next run binds it again.
                DLWIPDocu.instance().setForm_viewee(null);
                if (DLWIPVendEditInvoiceForm_Extension.close_PostHandlers != null)
                {
                    args.setArg("_saveAndClose", _saveAndClose);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPVendEditInvoiceForm_Extension.close_PostHandlers.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DLWIPVendEditInvoiceForm_Extension::close", 80u);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoiceForm_Extension.close", 1, "ixsalio");
                }
            }
        }
    }
}
