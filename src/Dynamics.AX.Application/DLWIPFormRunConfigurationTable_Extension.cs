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
    [CompilerType(default(CompilerElementType)), ExtensionOf(nameof(FormRunConfiguration))]
    public sealed class DLWIPFormRunConfigurationTable_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPFormRunConfigurationTable_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<FormRunConfiguration, DLWIPFormRunConfigurationTable_Extension> __HostToExtensionMap__;
        [DebuggerHidden]
        public DLWIPFormRunConfigurationTable_Extension() { }
        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPFormRunConfigurationTable_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<FormRunConfiguration, DLWIPFormRunConfigurationTable_Extension>();
                ReflectionCallHelper.InitializeXppType("DLWIPFormRunConfigurationTable_Extension");
                __k_DLWIPFormRunConfigurationTable_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPFormRunConfigurationTable_Extension");
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public static XppPrePostDelegate DLWIPLegalEntitiesPreHandler;
        public static XppPrePostDelegate DLWIPLegalEntitiesPostHandler;
        public override int handle()
        {
            return  __k_DLWIPFormRunConfigurationTable_ExtensionId;
        }
        [DebuggerHidden]
        public static DLWIPFormRunConfigurationTable_Extension __GetExtensionFromHost__(FormRunConfiguration e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        [SysClientCacheDataMethodAttribute(true)]
        public static string DLWIPLegalEntities([In]FormRunConfiguration @this)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            FormRunConfigurationLegalEntity formRunConfigurationLegalEntity = null;
            bool publisherScopeEntered = false;
            string legalEntities;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPFormRunConfigurationTable_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPFormRunConfigurationTable_Extension::DLWIPLegalEntities",
                24u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope
                (@"class:DLWIPFormRunConfigurationTable_Extension.DLWIPLegalEntities"
                , 1,
                @"ixsalio");
                if (null != DLWIPLegalEntitiesPreHandler || null != DLWIPLegalEntitiesPostHandler)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (null != DLWIPLegalEntitiesPreHandler)
                    {
                        DLWIPLegalEntitiesPreHandler.Invoke(xppPrePostArgs);
                    }
                }
                formRunConfigurationLegalEntity = new FormRunConfigurationLegalEntity();
                List list = new List(Types.String);
                formRunConfigurationLegalEntity.Search(formRunConfigurationLegalEntity.__tablehandle());
                FieldList fieldList = new FieldList();
                fieldList.Add(FormRunConfigurationLegalEntity.__k_LegalEntity_ID, 0);
                formRunConfigurationLegalEntity.AggregationList(fieldList);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(formRunConfigurationLegalEntity, FormRunConfigurationLegalEntity.__k_Configuration_ID), new valueNode(@this.RecId), 18), formRunConfigurationLegalEntity);
                while (formRunConfigurationLegalEntity.NextRec())
                {
                    list.addEnd(formRunConfigurationLegalEntity.LegalEntity);
                }
                legalEntities = Global.strList2str(list, @",");
                if (!TrueFalseHelper.TrueFalse(legalEntities))
                {
                    legalEntities = @"";
                }
                if (null != DLWIPLegalEntitiesPostHandler)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.XppEventHandlerCalledWhen_Post);
                    xppPrePostArgs.setReturnValue(legalEntities);
                    DLWIPLegalEntitiesPostHandler.Invoke(xppPrePostArgs);
                    legalEntities = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPFormRunConfigurationTable_Extension.xpp",
                @"Dynamics.AX.Application.DLWIPFormRunConfigurationTable_Extension::DLWIPLegalEntities",
                24u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope
                    (@"class:DLWIPFormRunConfigurationTable_Extension.DLWIPLegalEntities"
                    , 1,
                    @"ixsalio");
                }
                formRunConfigurationLegalEntity?.dispose();
            }
            return legalEntities;
        }
    }
}
