namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public sealed class DLWIPVendTransOverrideApproval : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendTransOverrideApprovalId;
        public VendInvoiceInfoTable vendInvoiceInfoTable;
        public VendInvoiceJour vendInvoiceJour;
        public VendTrans vendTrans;
        public static XppPrePostDelegate preOverrideApproval;
        public static XppPrePostDelegate postOverrideApproval;
        public static XppPrePostDelegate preMain;
        public static XppPrePostDelegate postMain;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> nestingStacks;

        [DebuggerHidden]
        protected DLWIPVendTransOverrideApproval()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendTransOverrideApproval()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPVendTransOverrideApproval");
                __k_DLWIPVendTransOverrideApprovalId = PredefinedFunctions.ClassName2Id("DLWIPVendTransOverrideApproval");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.vendTrans = new VendTrans();
            this.vendInvoiceInfoTable = new VendInvoiceInfoTable();
            this.vendInvoiceJour = new VendInvoiceJour();
        }

        public override int handle()
        {
            return __k_DLWIPVendTransOverrideApprovalId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type classType)
        {
            return (classType == typeof(DLWIPVendTransOverrideApproval));
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([In] VendTrans _vendTrans)
        {
            bool created = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::new", 10);
                created = ManagedSessionState.EnterPublisherScope("class:DLWIPVendTransOverrideApproval.new", 1, "ixsalio");
                this.vendTrans = _vendTrans;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::new", 10);
                if (created)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendTransOverrideApproval.new", 1, "ixsalio");
                }
            }
        }

        protected DLWIPVendTransOverrideApproval(VendTrans _vendTrans)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(DLWIPVendTransOverrideApproval)))
            {
                this.@new(_vendTrans);
            }
        }

        [DebuggerHidden]
        public static void overrideApproval([In] VendTrans _vendTrans)
        {
            if (DLWIPVendTransOverrideApprovalCoCHelper.overrideApprovalList.Count > 0)
            {
                try
                {
                    if (getOverrideApprovalStack() == null)
                    {
                        setOverrideApprovalStack(new System.Collections.Generic.Stack<int>());
                    }
                    getOverrideApprovalStack().Push(0);
                    DLWIPVendTransOverrideApprovalCoCHelper.callNextOverrideApproval(null, _vendTrans);
                }
                finally
                {
                    (getOverrideApprovalStack()).Pop();
                    if ((getOverrideApprovalStack()).Count <= 0)
                    {
                        setOverrideApprovalStack(null);
                    }
                }
            }
            else
            {
                overrideApprovalImpl(_vendTrans);
            }
        }

        public static void overrideApprovalImpl([In] VendTrans _vendTrans)
        {
            XppPrePostArgs args = null;
            bool created = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::overrideApproval", 15);
                created = ManagedSessionState.EnterPublisherScope("class:DLWIPVendTransOverrideApproval.overrideApproval", 1, "ixsalio");
                if ((preOverrideApproval != null) || (postOverrideApproval != null))
                {
                    args = new XppPrePostArgs(null);
                    if (preOverrideApproval != null)
                    {
                        args.addArg("_vendTrans", _vendTrans);
                        preOverrideApproval.Invoke(args);
                        object vendTransArg = CastHelper.ObjectToCommon(args.getArg("_vendTrans"));
                        VendTrans mappedVendTrans = null;
                        if ((vendTransArg != null) && (vendTransArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common common = vendTransArg as Microsoft.Dynamics.Ax.Xpp.Common;
                            if (common != null)
                            {
                                mappedVendTrans = (VendTrans) common.GetMapTable();
                            }
                        }
                        if (mappedVendTrans == null)
                        {
                            mappedVendTrans = new VendTrans();
                            mappedVendTrans.SetNullCursor();
                        }
                        _vendTrans = mappedVendTrans;
                    }
                }
                new DLWIPVendTransOverrideApproval(_vendTrans).run();
                if (postOverrideApproval != null)
                {
                    args.setArg("_vendTrans", _vendTrans);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postOverrideApproval.Invoke(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::overrideApproval", 15);
                if (created)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendTransOverrideApproval.overrideApproval", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (DLWIPVendTransOverrideApprovalCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (getMainStack() == null)
                    {
                        setMainStack(new System.Collections.Generic.Stack<int>());
                    }
                    getMainStack().Push(0);
                    DLWIPVendTransOverrideApprovalCoCHelper.callNextMain(null, _args);
                }
                finally
                {
                    (getMainStack()).Pop();
                    if ((getMainStack()).Count <= 0)
                    {
                        setMainStack(null);
                    }
                }
            }
            else
            {
                mainImpl(_args);
            }
        }

        public static void mainImpl([In] Args _args)
        {
            bool created = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::main", 27);
                created = ManagedSessionState.EnterPublisherScope("class:DLWIPVendTransOverrideApproval.main", 1, "ixsalio");
                if ((preMain != null) || (postMain != null))
                {
                    args = new XppPrePostArgs(null);
                    if (preMain != null)
                    {
                        args.addArg("_args", _args);
                        preMain.Invoke(args);
                        _args = (Args) args.getArg("_args");
                    }
                }
                if (TrueFalseHelper.TrueFalse(_args) && TrueFalseHelper.TrueFalse(_args.record()))
                {
                    if (_args.record().TableId != VendTrans.__k_VendTransId)
                    {
                        throw XppExceptions.Throw((int) Global.error(Error.missingRecord("DLWIPVendTransOverrideApproval::main")));
                    }
                }
                else
                {
                    throw XppExceptions.Throw((int) Global.error(Error.missingRecord("DLWIPVendTransOverrideApproval::main")));
                }
                Microsoft.Dynamics.Ax.Xpp.Common common = _args.record();
                VendTrans _vendTrans;
                if (((object) common).GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    _vendTrans = (VendTrans) common.GetMapTable();
                }
                else
                {
                    _vendTrans = new VendTrans();
                    _vendTrans.SetNullCursor();
                }
                overrideApproval(_vendTrans);
                if (postMain != null)
                {
                    args.setArg("_args", _args);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postMain.Invoke(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::main", 27);
                if (created)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPVendTransOverrideApproval.main", 1, "ixsalio");
                }
            }
        }

        private void run()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::run", 0x29);
                this.validate();
                PredefinedFunctions.ttsbegin();
                this.approveVendTrans();
                this.approveVendInvoiceInfoTable();
                PredefinedFunctions.ttscommit();
                Global.info(LabelHelper.GetLabel("DLWIP", "DLWIP00006"));
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::run", 0x29);
            }
        }

        private void validate()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::validate", 0x41);
                this.vendInvoiceJour = this.vendTrans.vendInvoiceJour();
                if (!TrueFalseHelper.TrueFalse(this.vendInvoiceJour))
                {
                    throw XppExceptions.Throw((int) Global.warning(LabelHelper.GetLabel("DLWIP", "DLWIP00003")));
                }
                this.vendInvoiceInfoTable = VendInvoiceInfoTable.findFromVendInvoiceJour(this.vendInvoiceJour.PurchId, this.vendInvoiceJour.InvoiceId, this.vendInvoiceJour.ParmId);
                if (!TrueFalseHelper.TrueFalse(this.vendInvoiceInfoTable) || (this.vendInvoiceInfoTable.RequestStatus == VendInvoiceRequestStatus.None))
                {
                    throw XppExceptions.Throw((int) Global.warning(LabelHelper.GetLabel("DLWIP", "DLWIP00005")));
                }
                if ((this.vendTrans.Approved != NoYes.No) && (this.vendInvoiceInfoTable.RequestStatus == VendInvoiceRequestStatus.Approved))
                {
                    throw XppExceptions.Throw((int) Global.warning(LabelHelper.GetLabel("DLWIP", "DLWIP00004")));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::validate", 0x41);
            }
        }

        private void approveVendTrans()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::approveVendTrans", 0x4f);
                this.vendTrans.selectForUpdate(true);
                this.vendTrans.Approved = NoYes.Yes;
                this.vendTrans.Approver = HcmWorker.findByPerson(DirPersonUser.find(PredefinedFunctions.curusrid()).PersonParty).RecId;
                if (!this.vendTrans.validateWrite())
                {
                    throw XppExceptions.Throw(3);
                }
                this.vendTrans.update();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::approveVendTrans", 0x4f);
            }
        }

        private void approveVendInvoiceInfoTable()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::approveVendInvoiceInfoTable", 0x5c);
                this.vendInvoiceInfoTable.selectForUpdate(true);
                this.vendInvoiceInfoTable.RequestStatus = VendInvoiceRequestStatus.Approved;
                if (!this.vendInvoiceInfoTable.validateWrite())
                {
                    throw XppExceptions.Throw(3);
                }
                this.vendInvoiceInfoTable.update();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendTransOverrideApproval.xpp", "Dynamics.AX.Application.DLWIPVendTransOverrideApproval::approveVendInvoiceInfoTable", 0x5c);
            }
        }

        private System.Collections.Generic.Stack<int> getNestingStack(string _methodName)
        {
            if (this.nestingStacks == null)
            {
                this.nestingStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (this.nestingStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            this.nestingStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeNestingStack(string _methodName)
        {
            this.nestingStacks.Remove(_methodName);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getOverrideApprovalStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendTransOverrideApproval).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setOverrideApprovalStack(System.Collections.Generic.Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendTransOverrideApproval).TypeHandle.Value, 1), _stack);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getMainStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendTransOverrideApproval).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setMainStack(System.Collections.Generic.Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWIPVendTransOverrideApproval).TypeHandle.Value, 2), _stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendTransOverrideApproval), this);
            }
        }

        public class DLWIPVendTransOverrideApprovalCoCHelper
        {
            public static System.Collections.Generic.List<overrideApprovalDelegate> overrideApprovalList = new System.Collections.Generic.List<overrideApprovalDelegate>(4);
            public static System.Collections.Generic.List<mainDelegate> mainList = new System.Collections.Generic.List<mainDelegate>(4);

            [DebuggerHidden]
            public static void callNextOverrideApproval(DLWIPVendTransOverrideApproval instance, VendTrans arg0)
            {
                System.Collections.Generic.Stack<int> localStack = DLWIPVendTransOverrideApproval.getOverrideApprovalStack();
                if ((localStack != null) && (overrideApprovalList != null) && (localStack.Count != 0))
                {
                    int index;
                    if ((index = localStack.Peek()) < overrideApprovalList.Count)
                    {
                        overrideApprovalDelegate next = overrideApprovalList[index];
                        localStack.Pop();
                        localStack.Push(index + 1);
                        next(arg0);
                        return;
                    }
                }
                DLWIPVendTransOverrideApproval.overrideApprovalImpl(arg0);
            }

            [DebuggerHidden]
            public static void callNextMain(DLWIPVendTransOverrideApproval instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> localStack = DLWIPVendTransOverrideApproval.getMainStack();
                if ((localStack != null) && (mainList != null) && (localStack.Count != 0))
                {
                    int index;
                    if ((index = localStack.Peek()) < mainList.Count)
                    {
                        mainDelegate next = mainList[index];
                        localStack.Pop();
                        localStack.Push(index + 1);
                        next(arg0);
                        return;
                    }
                }
                DLWIPVendTransOverrideApproval.mainImpl(arg0);
            }
        }

        public delegate void mainDelegate(Args _args);

        public delegate void overrideApprovalDelegate(VendTrans _vendTrans);
    }
}
