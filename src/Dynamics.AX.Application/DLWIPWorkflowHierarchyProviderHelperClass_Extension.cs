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
        public static XppPrePostDelegate getNextNodePreHandler;
        public static XppPrePostDelegate getNextNodePostHandler;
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
        public static string getNextNode([In]WorkflowHierarchyProviderHelper @this, [In]object _nodeId, [In]int _level, [In]WorkflowContext _workflowContext)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            string nextNode;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPWorkflowHierarchyProviderHelperClass_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPWorkflowHierarchyProviderHelperClass_Extension::getNextNode",
                9u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope
                (@"class:DLWIPWorkflowHierarchyProviderHelperClass_Extension.getNextNode"
                , 1,
                @"ixsalio");
                if (null != getNextNodePreHandler || null != getNextNodePostHandler)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (null != getNextNodePreHandler)
                    {
                        xppPrePostArgs.addArg(@"_nodeId", _nodeId);
                        xppPrePostArgs.addArg(@"_level", _level);
                        xppPrePostArgs.addArg(@"_workflowContext", _workflowContext);
                        getNextNodePreHandler.Invoke(xppPrePostArgs);
                        _nodeId = xppPrePostArgs.getArg("_nodeId");
                        _level = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_level"));
                        _workflowContext = (WorkflowContext)xppPrePostArgs.getArg("_workflowContext");
                    }
                }
                string positionId = dlwipMainContactWorkerPositionId(@this, _nodeId, _level, _workflowContext);
                if (TrueFalseHelper.TrueFalse(positionId))
                {
                    _nodeId = positionId;
                }
                nextNode = WorkflowHierarchyProviderHelper.WorkflowHierarchyProviderHelperCoCHelper.__n0d1c4d6e22a37b6f5c5c3f11(@this, _nodeId, _level, _workflowContext);
                if (null != getNextNodePostHandler)
                {
                    xppPrePostArgs.setArg(@"_nodeId", _nodeId);
                    xppPrePostArgs.setArg(@"_level", _level);
                    xppPrePostArgs.setArg(@"_workflowContext", _workflowContext);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(nextNode);
                    getNextNodePostHandler.Invoke(xppPrePostArgs);
                    nextNode = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPWorkflowHierarchyProviderHelperClass_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPWorkflowHierarchyProviderHelperClass_Extension::getNextNode",
                9u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope
                    (@"class:DLWIPWorkflowHierarchyProviderHelperClass_Extension.getNextNode"
                    , 1,
                    @"ixsalio");
                }
            }
            return nextNode;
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
