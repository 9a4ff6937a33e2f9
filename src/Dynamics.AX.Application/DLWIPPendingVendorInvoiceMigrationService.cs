namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    public sealed class DLWIPPendingVendorInvoiceMigrationService : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPPendingVendorInvoiceMigrationServiceId;
        public Query query;
        public static XppPrePostDelegate runPreHandler;
        public static XppPrePostDelegate runPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPPendingVendorInvoiceMigrationService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPPendingVendorInvoiceMigrationService");
                DLWIPPendingVendorInvoiceMigrationService.__k_DLWIPPendingVendorInvoiceMigrationServiceId = PredefinedFunctions.ClassName2Id("DLWIPPendingVendorInvoiceMigrationService");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        [DebuggerHidden]
        public void run([In] DLWIPPendingVendorInvoiceMigrationDataContract _dataContract)
        {
            if (DLWIPPendingVendorInvoiceMigrationService.DLWIPPendingVendorInvoiceMigrationServiceCoCHelper.runList.Count != 0)
            {
                Stack<int> stack1 = null;
                try
                {
                    stack1 = this.getChainStack(@"run");
                    stack1.Push(0);
                    DLWIPPendingVendorInvoiceMigrationService.DLWIPPendingVendorInvoiceMigrationServiceCoCHelper.invokeRunChain(this, _dataContract);
                }
                finally
                {
                    stack1.Pop();
                    if (stack1.Count == 0)
                    {
                        this.removeChainStack(@"run");
                    }
                }
            }
            else
            {
                this.runOriginal(_dataContract);
            }
        }

        public void runOriginal([In] DLWIPPendingVendorInvoiceMigrationDataContract _dataContract)
        {
            SetPrefixGuard guard1 = SetPrefixGuard.CreateSetPrefixGuard();
            VendInvoiceInfoTable table2;
            int num1;
            int num2;
            nint num3 = 0;
            int num4;
            int num5;
            int num6 = 0;
            SetPrefixGuard guard2;
            VendInvoiceInfoTable table3 = null;
            bool flag1 = false;
            XppPrePostArgs args1 = default(XppPrePostArgs);
            try
            {
                flag1 = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPPendingVendorInvoiceMigrationService.xpp", @"Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationService::run", 42);
                    flag1 = ManagedSessionState.EnterPublisherScope(@"class:DLWIPPendingVendorInvoiceMigrationService.run", 1, @"ixsalio");
                    if ((DLWIPPendingVendorInvoiceMigrationService.runPreHandler != null) || (DLWIPPendingVendorInvoiceMigrationService.runPostHandler != null))
                    {
                        args1 = new XppPrePostArgs(this);
                        if (DLWIPPendingVendorInvoiceMigrationService.runPreHandler != null)
                        {
                            args1.addArg(@"_dataContract", _dataContract);
                            DLWIPPendingVendorInvoiceMigrationService.runPreHandler.Invoke(args1);
                            _dataContract = (DLWIPPendingVendorInvoiceMigrationDataContract)args1.getArg(@"_dataContract");
                        }
                    }
                    DLWCLicenseChecker.check(DLWIPConstants.PackageCode);
                    this.query = _dataContract.getQuery();
                    this.modifyQuery();
                    num1 = 0;
                    num2 = 0;
                    QueryRun run1 = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj(@"", new Args(null, this.query));
                    guard1.PushPrefix(LabelHelper.GetLabel(@"DLWIP", @"DLWIP0026"));
                    while (run1.next() != false)
                    {
                        Common common1 = run1.get(VendInvoiceInfoTable.__k_VendInvoiceInfoTableId);
                        if (common1 == null)
                        {
                            common1 = new Common();
                            common1.SetNullCursor();
                        }
                        VendInvoiceInfoTable table1;
                        if (common1.GetType() != typeof(Common))
                        {
                            table1 = (VendInvoiceInfoTable)common1.GetMapTable();
                        }
                        else
                        {
                            table1 = new VendInvoiceInfoTable();
                            table1.SetNullCursor();
                        }
                        table2 = table1;
                        num4 = PredefinedFunctions.SwapOutRetryCount();
                        num5 = PredefinedFunctions.TryStart(ref num3);
                        try
                        {
                            num6 = PredefinedFunctions.TryBlockLevelCount();
                            try
                            {
                                PredefinedFunctions.EnterTryBlock();
                                guard2 = SetPrefixGuard.CreateSetPrefixGuard();
                                try
                                {
                                    guard2.PushPrefix(PredefinedFunctions.int642str(table2.RecId));
                                    PredefinedFunctions.ttsbegin();
                                    table3 = new VendInvoiceInfoTable();
                                    table3.UpdateStart();
                                    PredefinedFunctions.Where(new valueNode(NumberSeq.newGetNum(DLWIPParameters.numRefInvoiceId()).num()), table3);
                                    table3.UpdateField(PredefinedFunctions.Fieldname2id(table3.__tablehandle(), @"DLWIPInvoiceId"));
                                    VendInvoiceInfoTable table4 = table3;
                                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(table4, PredefinedFunctions.Fieldname2id(table4.__tablehandle(), @"RecId")), new valueNode(table2.RecId), 18), table3);
                                    table3.UpdateAll();
                                    table2.Reread();
                                    DLWIPInvoiceCreate.construct(table2).run();
                                    PredefinedFunctions.ttscommit();
                                    num1++;
                                }
                                finally
                                {
                                    guard2.Dispose();
                                }
                            }
                            catch (Exception exception1)
                            {
                                PredefinedFunctions.SetTryBlockLevelCount(num6);
                                CLRInterop.setCLRException(exception1);
                                PredefinedFunctions.ttsabort();
                                if (num5 != 0)
                                {
                                    throw;
                                }
                                num2++;
                            }
                        }
                        finally
                        {
                            PredefinedFunctions.delprefix(num3);
                            PredefinedFunctions.SetTryBlockLevelCount(num6);
                            PredefinedFunctions.ReplaceRetryCount(num4);
                        }
                    }
                    Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"DLWIP", @"DLWIP0025"), new object[] {(object)(num1 + num2), (object)num1, (object)num2}));
                }
                finally
                {
                    guard1.Dispose();
                }
                if (DLWIPPendingVendorInvoiceMigrationService.runPostHandler != null)
                {
                    args1.setArg(@"_dataContract", _dataContract);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPPendingVendorInvoiceMigrationService.runPostHandler.Invoke(args1);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPPendingVendorInvoiceMigrationService.xpp", @"Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationService::run", 42);
                if (flag1)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPPendingVendorInvoiceMigrationService.run", 1, @"ixsalio");
                }
                if (table3 != null)
                {
                    table3.dispose();
                }
            }
        }

        private void modifyQuery()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPPendingVendorInvoiceMigrationService.xpp", @"Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationService::modifyQuery", 51);
                QueryBuildDataSource source1 = this.query.dataSourceTable(VendInvoiceInfoTable.__k_VendInvoiceInfoTableId);
                QueryBuildRange range1 = source1.addRange(PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id(@"VendInvoiceInfoTable"), @"DLWIPInvoiceId"));
                range1.value(SysQuery.valueEmptyString());
                range1.status(1);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPPendingVendorInvoiceMigrationService.xpp", @"Dynamics.AX.Application.DLWIPPendingVendorInvoiceMigrationService::modifyQuery", 51);
            }
        }

        private Stack<int> getChainStack(string _methodName)
        {
            Stack<int> stack2;
            if (this.chainStacks == null)
            {
                this.chainStacks = new Dictionary<string, Stack<int>>();
            }
            if (this.chainStacks.TryGetValue(_methodName, out stack2) != false)
            {
                return stack2;
            }
            stack2 = new Stack<int>();
            this.chainStacks.Add(_methodName, stack2);
            return stack2;
        }

        private void removeChainStack(string _methodName)
        {
            this.chainStacks.Remove(_methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPPendingVendorInvoiceMigrationService), this);
            }
        }

        public override int handle()
        {
            return DLWIPPendingVendorInvoiceMigrationService.__k_DLWIPPendingVendorInvoiceMigrationServiceId;
        }

        private void __InitFields()
        {
        }

        [DebuggerHidden]
        public DLWIPPendingVendorInvoiceMigrationService()
        {
            this.__InitFields();
        }
    
        public class DLWIPPendingVendorInvoiceMigrationServiceCoCHelper
        {
            public static List<RunDelegate> runList = new List<RunDelegate>(4);
            public static List<Type> runTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void invokeRunChain(DLWIPPendingVendorInvoiceMigrationService _instance, DLWIPPendingVendorInvoiceMigrationDataContract _dataContract)
            {
                Stack<int> stack1 = _instance.getChainStack(@"run");
                Stack<int> stack2 = stack1;
                if (((stack1 != null) && (DLWIPPendingVendorInvoiceMigrationService.DLWIPPendingVendorInvoiceMigrationServiceCoCHelper.runList != null)) && (stack2.Count > 0))
                {
                    int num1 = stack2.Peek();
                    while (num1 < DLWIPPendingVendorInvoiceMigrationService.DLWIPPendingVendorInvoiceMigrationServiceCoCHelper.runTypeList.Count)
                    {
                        if (_instance.GetType().Equals(DLWIPPendingVendorInvoiceMigrationService.DLWIPPendingVendorInvoiceMigrationServiceCoCHelper.runTypeList[num1]))
                        {
                            break;
                        }
                        if (_instance.GetType().IsSubclassOf(DLWIPPendingVendorInvoiceMigrationService.DLWIPPendingVendorInvoiceMigrationServiceCoCHelper.runTypeList[num1]))
                        {
                            break;
                        }
                        num1++;
                    }
                    if (num1 >= DLWIPPendingVendorInvoiceMigrationService.DLWIPPendingVendorInvoiceMigrationServiceCoCHelper.runList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(num1);
                    }
                    else
                    {
                        RunDelegate delegate1 = DLWIPPendingVendorInvoiceMigrationService.DLWIPPendingVendorInvoiceMigrationServiceCoCHelper.runList[num1];
                        DLWIPPendingVendorInvoiceMigrationService _obj1 = _instance;
                        DLWIPPendingVendorInvoiceMigrationDataContract _dataContract1 = _dataContract;
                        Stack<int> stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(num1 + 1);
                        delegate1.Invoke(_obj1, _dataContract1);
                        return;
                    }
                }
                _instance.runOriginal(_dataContract);
            }
        }
    
        public delegate void RunDelegate(DLWIPPendingVendorInvoiceMigrationService _obj, DLWIPPendingVendorInvoiceMigrationDataContract _dataContract);
    }
}
