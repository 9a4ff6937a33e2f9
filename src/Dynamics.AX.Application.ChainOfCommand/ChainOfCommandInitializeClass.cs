/*
 * Attaches extension methods to invoice, vendor, workflow and form methods by filling static hook
 * collections and calling two registration managers. For class, table and whole-form methods, a
 * delegate is appended to a per-method list on the target's nested CoCHelper, usually followed by
 * the target type on a matching type list. Hooks placed on FormRun's helper also add the form type
 * to a subscribers set. Form data sources, controls and data fields are registered by name through
 * FormNestedElementsCoCSubscriptionsManager.Register, and a few table methods by type through
 * CommonChainOfCommandManager.Register. Neither method keeps state of its own; all effects land in
 * collections and managers owned by other types.
 */
namespace Dynamics.AX.Application.ChainOfCommand
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Dynamics.AX.Application;
    
    
    /// <summary>
    /// Has no fields. Entries are split between InitMethod and InitMethod1. Neither reads what the
    /// other adds, and neither depends on the other having run, so a caller needs both for the full
    /// set of hooks.
    /// </summary>
    public class ChainOfCommandInitializeClass
    {
        /// <summary>
        /// DebuggerHidden and DebuggerStepThrough stop the debugger from breaking in or stepping
        /// into this body, so a breakpoint here is not hit; to watch a hook being added, break in
        /// the collection or manager it calls. Nothing here checks for a second call, so each run
        /// appends its entries again; call it once unless the receiving collections are known to
        /// ignore repeats.
        /// </summary>
        [DebuggerHidden()]
        [DebuggerStepThrough()]
        public static void InitMethod()
        {
            // Each hook takes two steps: the delegate wrapping the extension's init goes in first,
            // then the form type goes on initTypeList. Both lists grow by one together, so the nth
            // delegate and the nth type come from the same registration. Keep such pairs adjacent
            // when adding or removing hooks, or that pairing stops holding.
            global::Dynamics.AX.Application.Forms.NumberSequenceTableListPage.NumberSequenceTableListPageCoCHelper.initList.Add(new global::Dynamics.AX.Application.Forms.NumberSequenceTableListPage.__nae808e9a855daeedbeec113b(@DLWIPNumberSequenceTableListPageForm_Extension.@init));
            global::Dynamics.AX.Application.Forms.NumberSequenceTableListPage.NumberSequenceTableListPageCoCHelper.initTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.NumberSequenceTableListPage));
            // Nested form elements are registered by name rather than by delegate. The arguments
            // are the form name, the extension class as a "TypeName,AssemblyName" string, the
            // element name inside the form, a numeric argument and the method name. Because the
            // class and method are given as strings, the compiler does not check them; renaming
            // the extension class or moving it to another assembly needs this string changed too.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendInvoiceInfoListPage", @"DLWIPVendInvoiceInfoListPage_VendInvoiceInfoTable_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoTable", 117, @"executeQuery");
            // This is the same delegate-then-type pair, here on a class method. Converting the
            // method group to the nested delegate type is checked at compile time, so the
            // extension's saveNumberSequenceGroupToTable must match that delegate's signature
            // exactly.
            TaxIntegrationVendInvoiceInfoTableDataPersistence.TaxIntegrationVendInvoiceInfoTableDataPersistenceCoCHelper.saveNumberSequenceGroupToTableList.Add(new TaxIntegrationVendInvoiceInfoTableDataPersistence.__n8a7fad75a92ba06dfb6f8578(@DLWIPTaxIntegrationVendInvoiceInfoTableDataPersistenceClass_Extension.@saveNumberSequenceGroupToTable));
            TaxIntegrationVendInvoiceInfoTableDataPersistence.TaxIntegrationVendInvoiceInfoTableDataPersistenceCoCHelper.saveNumberSequenceGroupToTableTypeList.Add(typeof(TaxIntegrationVendInvoiceInfoTableDataPersistence));
            // VendInvoiceInfoLine_Asset is registered as its own data source with its own
            // extension class, apart from the VendInvoiceInfoLine data source registered further
            // down on the same form.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLine_AssetFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine_Asset", 117, @"write");
            // Each target method has its own pair of lists, so insert and
            // insertFromVendInvoiceLineTemplate on the same table use separate lists. To hook
            // another method, add to that method's lists, not these.
            VendInvoiceInfoLine.VendInvoiceInfoLineCoCHelper.insertList.Add(new VendInvoiceInfoLine.__n43208a75275c789715c17c12(@DLWIPVendInvoiceInfoLineTable_Extension.@insert));
            VendInvoiceInfoLine.VendInvoiceInfoLineCoCHelper.insertTypeList.Add(typeof(VendInvoiceInfoLine));
            VendInvoiceInfoLine.VendInvoiceInfoLineCoCHelper.insertFromVendInvoiceLineTemplateList.Add(new VendInvoiceInfoLine.__nd40c7674a17abedef46a4679(@DLWIPVendInvoiceInfoLineTable_Extension.@insertFromVendInvoiceLineTemplate));
            VendInvoiceInfoLine.VendInvoiceInfoLineCoCHelper.insertFromVendInvoiceLineTemplateTypeList.Add(typeof(VendInvoiceInfoLine));
            // Each overridden method needs its own Register call, so the same extension class and
            // data source appear twice here, once for selectionChanged and once for write.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoTableFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoTable", 117, @"selectionChanged");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoTableFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoTable", 117, @"write");
            VendInvoiceStandardLineTemplate.VendInvoiceStandardLineTemplateCoCHelper.createFromVendInvoiceLineList.Add(new VendInvoiceStandardLineTemplate.__n43543e595919b2b4beb4bbf6(@DLWIPVendInvoiceStandardLineTemplateTable_Extension.@createFromVendInvoiceLine));
            // Unlike the list-based hooks, this registers by target type, extension type and a
            // method-name string ("insert"), so a mistyped or renamed method is not caught by the
            // compiler.
            global::Microsoft.Dynamics.Ax.Xpp.CommonChainOfCommandManager.Register(typeof(VendInvoiceInfoSubTable), typeof(@DLWIPVendInvoiceInfoSubTableTable_Extension), "insert");
            VendInvoiceInfoSubTable.VendInvoiceInfoSubTableCoCHelper.deleteIfNoLinesList.Add(new VendInvoiceInfoSubTable.__n0f0a2ad098a8185325da4ed2(@DLWIPVendInvoiceInfoSubTableTable_Extension.@deleteIfNoLines));
            // The DLWIPAccountingDistribution data source gets four calls, for validateWrite,
            // write, active and DLWIPCanEditAccountingDistribution. Method names are passed
            // exactly as given, whatever the method.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPAccountingDistribution", 117, @"validateWrite");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPAccountingDistribution", 117, @"write");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPAccountingDistribution", 117, @"active");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPAccountingDistribution", 117, @"DLWIPCanEditAccountingDistribution");
            // This is a control entry: the element is the button buttonRetrievePO and the method
            // is clicked. It passes 104, while entries naming data sources pass 117, so copy the
            // number from an entry of the same kind of element when adding one.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoiceFormButtonRetrievePOControl_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"buttonRetrievePO", 104, @"clicked");
            // VendInvoiceJournal's own init hook goes on the form's helper. Its
            // updateWorkflowControls hook, next, goes on FormRun's helper instead.
            global::Dynamics.AX.Application.Forms.VendInvoiceJournal.VendInvoiceJournalCoCHelper.initList.Add(new global::Dynamics.AX.Application.Forms.VendInvoiceJournal.__nae808e9a855daeedbeec113b(@DLWIPVendInvoiceJournalForm_Extension.@init));
            global::Dynamics.AX.Application.Forms.VendInvoiceJournal.VendInvoiceJournalCoCHelper.initTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendInvoiceJournal));
            // A hook on FormRun's helper changes three collections: the delegate list, the type
            // list and the subscribers set. The last two receive the VendInvoiceJournal type, so
            // entries that different forms add to this shared list stay tied to their form.
            FormRun.FormRunCoCHelper.updateWorkflowControlsList.Add(new FormRun.__n1993770933fad1d3ee423110(@DLWIPVendInvoiceJournalForm_Extension.@__n36525b4a728eb749a1a625e5));
            FormRun.FormRunCoCHelper.updateWorkflowControlsTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendInvoiceJournal));
            FormRun.FormRunCoCHelper.updateWorkflowControlsCoCSubscribersHashset.Add(typeof(global::Dynamics.AX.Application.Forms.VendInvoiceJournal));
            // PurchEditLinesForm_Invoice gets a single delegate-then-type pair, for
            // invoiceHeaderEditFull.
            PurchEditLinesForm_Invoice.PurchEditLinesForm_InvoiceCoCHelper.invoiceHeaderEditFullList.Add(new PurchEditLinesForm_Invoice.__n2ae6407c3b486983bbd8bb28(@DLWIPPurchEditLinesForm_InvoiceClass_Extension.@invoiceHeaderEditFull));
            PurchEditLinesForm_Invoice.PurchEditLinesForm_InvoiceCoCHelper.invoiceHeaderEditFullTypeList.Add(typeof(PurchEditLinesForm_Invoice));
            // PurchFormletterParmDataInvoice gets two independent hooks, one for the header query
            // and one for the field map. They use separate lists, so either can be removed without
            // touching the other.
            PurchFormletterParmDataInvoice.PurchFormletterParmDataInvoiceCoCHelper.buildCreateInvoiceHeaderFromTempTableFieldQueryList.Add(new PurchFormletterParmDataInvoice.__nede0236edba39cd47dfb639d(@DLWIPPurchFormletterParmDataInvoiceClass_Extension.@buildCreateInvoiceHeaderFromTempTableFieldQuery));
            PurchFormletterParmDataInvoice.PurchFormletterParmDataInvoiceCoCHelper.buildCreateInvoiceHeaderFromTempTableFieldQueryTypeList.Add(typeof(PurchFormletterParmDataInvoice));
            PurchFormletterParmDataInvoice.PurchFormletterParmDataInvoiceCoCHelper.buildCreateInvoiceHeaderFromTempTableFieldMapList.Add(new PurchFormletterParmDataInvoice.__nb1f906c945998a65847eb2a8(@DLWIPPurchFormletterParmDataInvoiceClass_Extension.@buildCreateInvoiceHeaderFromTempTableFieldMap));
            PurchFormletterParmDataInvoice.PurchFormletterParmDataInvoiceCoCHelper.buildCreateInvoiceHeaderFromTempTableFieldMapTypeList.Add(typeof(PurchFormletterParmDataInvoice));
            // This is a data-field entry: the element name joins data source and field with a dot,
            // and the number is 108, as with every dotted element name in this file.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLine_Asset_CreateFixedAsset_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine_Asset.CreateFixedAsset", 108, @"modified");
            // WorkflowHierarchyProviderHelper's getNextNode gets a delegate-then-type pair.
            WorkflowHierarchyProviderHelper.WorkflowHierarchyProviderHelperCoCHelper.getNextNodeList.Add(new WorkflowHierarchyProviderHelper.__nec2f2a68b301e90b6294d644(@DLWIPWorkflowHierarchyProviderHelperClass_Extension.@getNextNode));
            WorkflowHierarchyProviderHelper.WorkflowHierarchyProviderHelperCoCHelper.getNextNodeTypeList.Add(typeof(WorkflowHierarchyProviderHelper));
            WorkflowQueueDocumentView.WorkflowQueueDocumentViewCoCHelper.mainList.Add(new WorkflowQueueDocumentView.__n4bb13a9484bf781828068fe2(@DLWIPWorkflowQueueDocumentViewClass_Extension.@main));
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPInvoice_Category_FormDataField_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPInvoice.Category", 108, @"modified");
            // VendTmpInvoiceInfoTable here and VendTmpInvoiceInfoLine further down each hook a
            // method named initFromVendInvoiceInfoTable. They go to different tables' helpers from
            // different extension classes, so changing one leaves the other in place.
            VendTmpInvoiceInfoTable.VendTmpInvoiceInfoTableCoCHelper.initFromVendInvoiceInfoTableList.Add(new VendTmpInvoiceInfoTable.__nacd60a563b8971ddcedc6156(@DLWIPVendTmpInvoiceInfoTableTable_Extension.@initFromVendInvoiceInfoTable));
            VendTmpInvoiceInfoTable.VendTmpInvoiceInfoTableCoCHelper.initFromVendInvoiceInfoTableTypeList.Add(typeof(VendTmpInvoiceInfoTable));
            // Single method hooks on VendInvoiceApprovalEventHandler.completed and
            // VendTable.checkInvoice, each a delegate followed by its type.
            VendInvoiceApprovalEventHandler.VendInvoiceApprovalEventHandlerCoCHelper.completedList.Add(new VendInvoiceApprovalEventHandler.__n1dcfbb6f4666085cf781302a(@DLWIPVendInvoiceApprovalEventHandlerClass_Extension.@completed));
            VendInvoiceApprovalEventHandler.VendInvoiceApprovalEventHandlerCoCHelper.completedTypeList.Add(typeof(VendInvoiceApprovalEventHandler));
            VendTable.VendTableCoCHelper.checkInvoiceList.Add(new VendTable.__nc6ab028004937b24bd7a5454(@DLWIPVendTableTable_Extension.@checkInvoice));
            VendTable.VendTableCoCHelper.checkInvoiceTypeList.Add(typeof(VendTable));
            // This is another control entry with 104; PurchParmTable_PurchId is the control and
            // modified is its hooked method.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoiceFormPurchIdControl_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"PurchParmTable_PurchId", 104, @"modified");
            // VendUnpostedInvoiceJournal hooks init on its own helper. Then run, close,
            // updateWorkflowControls and canSubmitToWorkflow go on FormRun's helper, giving four
            // delegates, four type entries and four subscriber entries for this form.
            global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal.VendUnpostedInvoiceJournalCoCHelper.initList.Add(new global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal.__nae808e9a855daeedbeec113b(@DLWIPVendUnpostedInvoiceJournalForm_Extension.@init));
            global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal.VendUnpostedInvoiceJournalCoCHelper.initTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            FormRun.FormRunCoCHelper.runList.Add(new FormRun.__n16ff6ec001cec11a8172c877(@DLWIPVendUnpostedInvoiceJournalForm_Extension.@__n21fd2e7f81d1e5cd7a5134be));
            FormRun.FormRunCoCHelper.runTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            FormRun.FormRunCoCHelper.runCoCSubscribersHashset.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            FormRun.FormRunCoCHelper.closeList.Add(new FormRun.__n557b9f15a7b406dbc372484f(@DLWIPVendUnpostedInvoiceJournalForm_Extension.@__nb2f0d1fee7d9e6df767cc8dd));
            FormRun.FormRunCoCHelper.closeTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            FormRun.FormRunCoCHelper.closeCoCSubscribersHashset.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            // After this line, updateWorkflowControlsList holds two delegates, one from
            // VendInvoiceJournal and one from this form. Both wrap a method named
            // @__n36525b4a728eb749a1a625e5, but on different extension classes; the type entries
            // record which form each belongs to.
            FormRun.FormRunCoCHelper.updateWorkflowControlsList.Add(new FormRun.__n1993770933fad1d3ee423110(@DLWIPVendUnpostedInvoiceJournalForm_Extension.@__n36525b4a728eb749a1a625e5));
            FormRun.FormRunCoCHelper.updateWorkflowControlsTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            FormRun.FormRunCoCHelper.updateWorkflowControlsCoCSubscribersHashset.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            FormRun.FormRunCoCHelper.canSubmitToWorkflowList.Add(new FormRun.__n63e455974e567e45d23d8337(@DLWIPVendUnpostedInvoiceJournalForm_Extension.@__nc7671ebaf43f706998ffd6a8));
            FormRun.FormRunCoCHelper.canSubmitToWorkflowTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            FormRun.FormRunCoCHelper.canSubmitToWorkflowCoCSubscribersHashset.Add(typeof(global::Dynamics.AX.Application.Forms.VendUnpostedInvoiceJournal));
            // VendInvoiceCancelManager's updateDocumentWithinTransaction gets a delegate-then-type
            // pair.
            VendInvoiceCancelManager.VendInvoiceCancelManagerCoCHelper.updateDocumentWithinTransactionList.Add(new VendInvoiceCancelManager.__nd43e08d4eb775f236e9337bb(@DLWIPVendInvoiceCancelManagerClass_Extension.@updateDocumentWithinTransaction));
            VendInvoiceCancelManager.VendInvoiceCancelManagerCoCHelper.updateDocumentWithinTransactionTypeList.Add(typeof(VendInvoiceCancelManager));
            // The list page's run hook goes on its own helper, not FormRun's, so no subscribers
            // set changes. In this file only hooks on FormRun's helper add to such a set.
            global::Dynamics.AX.Application.Forms.VendInvoiceInfoListPage.VendInvoiceInfoListPageCoCHelper.runList.Add(new global::Dynamics.AX.Application.Forms.VendInvoiceInfoListPage.__n16ff6ec001cec11a8172c877(@DLWIPVendInvoiceInfoListPageForm_Extension.@run));
            global::Dynamics.AX.Application.Forms.VendInvoiceInfoListPage.VendInvoiceInfoListPageCoCHelper.runTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendInvoiceInfoListPage));
            // One extension class registers two methods, displayOption and active, on the
            // VendTmpInvoiceInfoLine data source of VendUnpostedInvoiceJournal.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendUnpostedInvoiceJournal", @"DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendTmpInvoiceInfoLine", 117, @"displayOption");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendUnpostedInvoiceJournal", @"DLWIPVendUnpostedInvoiceJournalForm_VendTmpInvoiceInfoLine_DS_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendTmpInvoiceInfoLine", 117, @"active");
            VendTmpInvoiceInfoLine.VendTmpInvoiceInfoLineCoCHelper.initFromVendInvoiceInfoTableList.Add(new VendTmpInvoiceInfoLine.__nacd60a563b8971ddcedc6156(@DLWIPVendTmpInvoiceInfoLineTable_Extension.@initFromVendInvoiceInfoTable));
            VendTmpInvoiceInfoLine.VendTmpInvoiceInfoLineCoCHelper.initFromVendInvoiceInfoTableTypeList.Add(typeof(VendTmpInvoiceInfoLine));
            // The VendInvoiceInfoTable data source on VendUnpostedInvoiceJournal gets active. It
            // uses a different extension class from the one that registers VendInvoiceInfoTable on
            // VendEditInvoice.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendUnpostedInvoiceJournal", @"DLWIPVendUnpostedInvoiceJournalForm_VendInvoiceInfoTable_DS_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoTable", 117, @"active");
            // The VendInvoiceInfoLine data source on VendEditInvoice gets the most registrations.
            // Write, initValue, DLWIPgetDefaultLedgerItem, create and active are here, and
            // modifiedField and DLWIPItemIdModified open InitMethod1, seven in all from the same
            // extension class.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine", 117, @"write");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine", 117, @"initValue");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine", 117, @"DLWIPgetDefaultLedgerItem");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine", 117, @"create");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine", 117, @"active");
        }

        /// <summary>
        /// Carries on with the same attributes and patterns as InitMethod. It does not call
        /// InitMethod or read anything InitMethod adds.
        /// </summary>
        [DebuggerHidden()]
        [DebuggerStepThrough()]
        public static void InitMethod1()
        {
            // These two complete the seven VendInvoiceInfoLine data-source entries that began at
            // the end of InitMethod.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine", 117, @"modifiedField");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLineFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine", 117, @"DLWIPItemIdModified");
            // The data entity VendorInvoiceHeaderEntity gets a delegate-then-type pair for
            // mapEntityToDataSource.
            VendorInvoiceHeaderEntity.VendorInvoiceHeaderEntityCoCHelper.mapEntityToDataSourceList.Add(new VendorInvoiceHeaderEntity.__n44a1f3cae69147729effcf98(@DLWIPVendorInvoiceHeaderEntityTable_Extension.@mapEntityToDataSource));
            VendorInvoiceHeaderEntity.VendorInvoiceHeaderEntityCoCHelper.mapEntityToDataSourceTypeList.Add(typeof(VendorInvoiceHeaderEntity));
            // The VendEditInvoice form gets six method hooks on its own helper: init, run, close,
            // updateFormState, checkForDefaultAttachment and updateSpecQty. Each is a delegate
            // followed by its type entry, and none goes to FormRun's helper, so no subscribers set
            // changes.
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.initList.Add(new global::Dynamics.AX.Application.Forms.VendEditInvoice.__nae808e9a855daeedbeec113b(@DLWIPVendEditInvoiceForm_Extension.@init));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.initTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendEditInvoice));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.runList.Add(new global::Dynamics.AX.Application.Forms.VendEditInvoice.__n16ff6ec001cec11a8172c877(@DLWIPVendEditInvoiceForm_Extension.@run));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.runTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendEditInvoice));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.closeList.Add(new global::Dynamics.AX.Application.Forms.VendEditInvoice.__n557b9f15a7b406dbc372484f(@DLWIPVendEditInvoiceForm_Extension.@close));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.closeTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendEditInvoice));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.updateFormStateList.Add(new global::Dynamics.AX.Application.Forms.VendEditInvoice.__n9eeb1d9eb401e5feab306977(@DLWIPVendEditInvoiceForm_Extension.@updateFormState));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.updateFormStateTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendEditInvoice));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.checkForDefaultAttachmentList.Add(new global::Dynamics.AX.Application.Forms.VendEditInvoice.__n08aac4998fa44cb6327efab7(@DLWIPVendEditInvoiceForm_Extension.@checkForDefaultAttachment));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.checkForDefaultAttachmentTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendEditInvoice));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.updateSpecQtyList.Add(new global::Dynamics.AX.Application.Forms.VendEditInvoice.__na8548cb2957d79ee7602a949(@DLWIPVendEditInvoiceForm_Extension.@updateSpecQty));
            global::Dynamics.AX.Application.Forms.VendEditInvoice.VendEditInvoiceCoCHelper.updateSpecQtyTypeList.Add(typeof(global::Dynamics.AX.Application.Forms.VendEditInvoice));
            // VendInvoiceInfoTable gets list hooks for validateWrite, insert, update,
            // determineAccessToWorkflowActions and modifiedField. Its initValue goes through
            // CommonChainOfCommandManager by name instead, with the same extension class serving
            // both routes.
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.validateWriteList.Add(new VendInvoiceInfoTable.__n842d714b8ab406aa412b94a8(@DLWIPVendInvoiceInfoTableTable_Extension.@validateWrite));
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.validateWriteTypeList.Add(typeof(VendInvoiceInfoTable));
            // initValue is registered by types and a method-name string, so it gets no entry in
            // VendInvoiceInfoTableCoCHelper's lists here.
            global::Microsoft.Dynamics.Ax.Xpp.CommonChainOfCommandManager.Register(typeof(VendInvoiceInfoTable), typeof(@DLWIPVendInvoiceInfoTableTable_Extension), "initValue");
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.insertList.Add(new VendInvoiceInfoTable.__n43208a75275c789715c17c12(@DLWIPVendInvoiceInfoTableTable_Extension.@insert));
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.insertTypeList.Add(typeof(VendInvoiceInfoTable));
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.updateList.Add(new VendInvoiceInfoTable.__nc0fe3d26205d515749671bea(@DLWIPVendInvoiceInfoTableTable_Extension.@update));
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.updateTypeList.Add(typeof(VendInvoiceInfoTable));
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.determineAccessToWorkflowActionsList.Add(new VendInvoiceInfoTable.__n6593f0328783d568804daa6d(@DLWIPVendInvoiceInfoTableTable_Extension.@determineAccessToWorkflowActions));
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.determineAccessToWorkflowActionsTypeList.Add(typeof(VendInvoiceInfoTable));
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.modifiedFieldList.Add(new VendInvoiceInfoTable.__n3c4a1879515ee6ff1f7caed7(@DLWIPVendInvoiceInfoTableTable_Extension.@modifiedField));
            VendInvoiceInfoTable.VendInvoiceInfoTableCoCHelper.modifiedFieldTypeList.Add(typeof(VendInvoiceInfoTable));
            // VendInvoiceTemplate's insert is registered by type and method name, like the
            // VendInvoiceInfoSubTable insert in InitMethod.
            global::Microsoft.Dynamics.Ax.Xpp.CommonChainOfCommandManager.Register(typeof(VendInvoiceTemplate), typeof(@DLWIPVendInvoiceTemplateTable_Extension), "insert");
            // This dotted entry with 108 names LedgerDimension under DLWIPAccountingDistribution.
            // It has its own extension class, separate from the one registering the
            // DLWIPAccountingDistribution data source in InitMethod.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_LedgerDimensionFormControl_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPAccountingDistribution.LedgerDimension", 108, @"modified");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_VendInvoiceInfoLine_ProjectFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceInfoLine_Project", 117, @"write");
            // This entry names the VendInvoiceJournal form and its VendInvoiceJour data source,
            // while most name-based entries here target VendEditInvoice.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendInvoiceJournal", @"DLWIPVendInvoiceJournalVendInvoiceJourFDS_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"VendInvoiceJour", 117, @"selectionChanged");
            // One extension class registers four methods on the DLWIPInvoice data source: init,
            // active, validateWrite and write.
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPInvoice", 117, @"init");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPInvoice", 117, @"active");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPInvoice", 117, @"validateWrite");
            global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register(@"VendEditInvoice", @"DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension,Dynamics.AX.BRALERIXInvoiceProcessing", @"DLWIPInvoice", 117, @"write");
            VendInvoiceWorkflow.VendInvoiceWorkflowCoCHelper.parmArgsList.Add(new VendInvoiceWorkflow.__n40392005eaf470f00687f199(@DLWIPVendInvoiceHeaderWorkflowClass_Extension.@parmArgsFromVendInvoiceWorkflow));
            VendInvoiceWorkflow.VendInvoiceWorkflowCoCHelper.parmArgsTypeList.Add(typeof(VendInvoiceHeaderWorkflow));
            // VendInvoiceHeaderWorkflow's submit and reSubmit come from the same extension class
            // that supplies parmArgsFromVendInvoiceWorkflow just above. Each gets its own
            // delegate-then-type pair.
            VendInvoiceHeaderWorkflow.VendInvoiceHeaderWorkflowCoCHelper.submitList.Add(new VendInvoiceHeaderWorkflow.__n80c1202dbf763c5d3dac4688(@DLWIPVendInvoiceHeaderWorkflowClass_Extension.@submit));
            VendInvoiceHeaderWorkflow.VendInvoiceHeaderWorkflowCoCHelper.submitTypeList.Add(typeof(VendInvoiceHeaderWorkflow));
            VendInvoiceHeaderWorkflow.VendInvoiceHeaderWorkflowCoCHelper.reSubmitList.Add(new VendInvoiceHeaderWorkflow.__n868489eca812ca3a0cb55fc6(@DLWIPVendInvoiceHeaderWorkflowClass_Extension.@reSubmit));
            VendInvoiceHeaderWorkflow.VendInvoiceHeaderWorkflowCoCHelper.reSubmitTypeList.Add(typeof(VendInvoiceHeaderWorkflow));
        }
    }
}
