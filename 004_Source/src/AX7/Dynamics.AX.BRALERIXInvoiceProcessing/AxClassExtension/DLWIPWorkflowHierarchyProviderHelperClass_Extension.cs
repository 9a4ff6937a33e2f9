using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType)), ExtensionOf(nameof(WorkflowHierarchyProviderHelper))]
    public sealed class DLWIPWorkflowHierarchyProviderHelperClass_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPWorkflowHierarchyProviderHelperClass_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<WorkflowHierarchyProviderHelper, DLWIPWorkflowHierarchyProviderHelperClass_Extension> __HostToExtensionMap__;
        [DebuggerHidden]
        public DLWIPWorkflowHierarchyProviderHelperClass_Extension() { }
        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPWorkflowHierarchyProviderHelperClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<WorkflowHierarchyProviderHelper, DLWIPWorkflowHierarchyProviderHelperClass_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPWorkflowHierarchyProviderHelperClass_Extension");
                __k_DLWIPWorkflowHierarchyProviderHelperClass_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPWorkflowHierarchyProviderHelperClass_Extension");
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public static XppPrePostDelegate mm;
        public static XppPrePostDelegate mn;
        public override int handle()
        {
            return  __k_DLWIPWorkflowHierarchyProviderHelperClass_ExtensionId;
        }
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type e)
        {
            bool res = false;
            {
                var rhsOp1 = e;
                var rhsOp2 = typeof(DLWIPWorkflowHierarchyProviderHelperClass_Extension);
                res = rhsOp1 == rhsOp2;
            }
            return res;
        }
        [DebuggerHidden]
        public static DLWIPWorkflowHierarchyProviderHelperClass_Extension __GetExtensionFromHost__(WorkflowHierarchyProviderHelper e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        private static string dlwipMainContactWorkerPositionId([In]WorkflowHierarchyProviderHelper @this, [In]object _nodeId, [In]int _level, [In]WorkflowContext _workflowContext)
        {
            string positionId = "";
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPWorkflowHierarchyProviderHelperClass_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPWorkflowHierarchyProviderHelperClass_Extension::dlwipMainContactWorkerPositionId",
                43u);
                if (_level == 0 && _workflowContext.parmTableId() == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
                {
                    VendInvoiceInfoTable vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId(_workflowContext.parmRecId());
                    HcmWorker hcmWorker = HcmWorker.find((long)vendInvoiceInfoTable.getFieldValue("DLWIPMainContactWorker"));
                    if (TrueFalseHelper.TrueFalse(hcmWorker) && EqualHelper.Equal(hcmWorker.PersonnelNumber, _nodeId))
                    {
                        positionId = HcmPosition.find(@this.getWorkerPosition(hcmWorker.RecId, _workflowContext)).PositionId;
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPWorkflowHierarchyProviderHelperClass_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPWorkflowHierarchyProviderHelperClass_Extension::dlwipMainContactWorkerPositionId",
                43u);
            }
            return positionId;
        }
        public class DLWIPWorkflowHierarchyProviderHelperClass_ExtensionCoCHelper
        {
            static DLWIPWorkflowHierarchyProviderHelperClass_ExtensionCoCHelper()
            {
            }
        }
    }
}
