/*
 * Attaches the DLWIP handler classes to extension points in the application. The single static
 * method, InitMethod, either adds each handler to a static delegate field on the class that raises
 * the event, or registers it with a form event manager by form, control, data source and field
 * name. The method keeps no state of its own: the delegate fields and the managers hold the
 * registrations, and each handler runs when its owner raises that event.
 */
using System;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.EventHandler
{
    public class EventHandlersInitializeClass
    {
        /// <summary>
        /// The debugger neither stops in nor steps into this method, so put breakpoints in the
        /// handlers instead.
        /// </summary>
        [DebuggerHidden]
        [DebuggerStepThrough]
        public static void InitMethod()
        {
            // Delegate.Combine adds the handler to the invocation list already in the field, or
            // returns the handler alone when the field is null. The cast restores the field's own
            // delegate type. A second call to InitMethod would add each handler again, so it would
            // run twice per event.
            NumberSeqGlobal.__ne8c09c1275094e0747d17290 = (NumberSeqGlobal.buildModulesMapDelegateType)Delegate.Combine(NumberSeqGlobal.__ne8c09c1275094e0747d17290, new NumberSeqGlobal.buildModulesMapDelegateType(DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciber));
            Docu.__n59422de7f60c3d2c50d998cd = (Docu.OnCopyType)Delegate.Combine(Docu.__n59422de7f60c3d2c50d998cd, new Docu.OnCopyType(DLWIPDocuClassEvents.additionalCopyActions));
            WorkflowHierarchyProviderHelper.__nae6466a7b028287f059f5b44 = (WorkflowHierarchyProviderHelper.addAdditonalSupportedDataTypesDelegateType)Delegate.Combine(WorkflowHierarchyProviderHelper.__nae6466a7b028287f059f5b44, new WorkflowHierarchyProviderHelper.addAdditonalSupportedDataTypesDelegateType(DLWIPWorkflowHierarchyProviderHelperClassEvents.WorkflowHierarchyProviderHelper_addAdditonalSupportedDataTypesDelegate));
            WorkflowHierarchyProviderHelper.__na16b83e7cfa8e351e0b3811f = (WorkflowHierarchyProviderHelper.getPersonnelNumberIdBySysDictTypeDelegateType)Delegate.Combine(WorkflowHierarchyProviderHelper.__na16b83e7cfa8e351e0b3811f, new WorkflowHierarchyProviderHelper.getPersonnelNumberIdBySysDictTypeDelegateType(DLWIPWorkflowHierarchyProviderHelperClassEvents.WorkflowHierarchyProviderHelper_getPersonnelNumberIdBySysDictType));
            // The += operator also combines delegates, here of type XppPrePostDelegate, for the
            // handlers named for the form's init and closeOk.
            Dynamics.AX.Application.Forms.ERImportFormatSourceSettings.__nb7f0741db7730d1be1933d7f += new XppPrePostDelegate(DLWIPERImportFormatSourceSettingsFormEvents.ERImportFormatSourceSettings_Post_init);
            Dynamics.AX.Application.Forms.ERImportFormatSourceSettings.__nab97c2a0350b8245cfbb44b3 += new XppPrePostDelegate(DLWIPERImportFormatSourceSettingsFormEvents.ERFormatDestinationSettings_Pre_closeOk);
            // These subscriptions are keyed by strings, so the form and control names must match
            // the names used on the form exactly.
            FormControlEventManager.Subscribe("VendEditInvoice", "PurchParmTable_PurchId", FormControlEventType.Modified, new FormControlEventHandler(DLWIPVendEditInvoiceFormEvents.PurchParmTable_PurchId_OnModified));
            FormControlEventManager.Subscribe("VendEditInvoice", "DLWIPPAddEmptyLine", FormControlEventType.Clicked, new FormControlEventHandler(DLWIPVendEditInvoiceFormEvents.DLWIPPAddEmptyLine_OnClicked));
            FormControlEventManager.Subscribe("ERImportFormatSourceSettings", "AzureBlobStorageTestConnectionButton", FormControlEventType.Clicked, new FormControlEventHandler(DLWIPERImportFormatSourceSettingsFormEvents.AzureBlobStorageTestConnectionButton_OnClicked));
            // This subscription hooks a data source rather than a control, and it fires while the
            // WorkflowWorkItemTable query executes.
            FormDataSourceEventManager.Subscribe("WorkflowWorkList", "WorkflowWorkItemTable", FormDataSourceEventType.QueryExecuting, new FormDataSourceEventHandler(DLWIPWorkflowWorkListFormEvents.WorkflowWorkItemTable_OnQueryExecuting));
            // A field subscription takes both the data source and the field name, so this fires
            // when LedgerDimension on DLWIPAccountingDistribution is modified.
            FormDataFieldEventManager.Subscribe("VendEditInvoice", "DLWIPAccountingDistribution", "LedgerDimension", FormDataFieldEventType.Modified, new FormDataFieldEventHandler(DLWIPVendEditInvoiceFormEvents.LedgerDimension_OnModified));

        }
    }
}
