using System;

namespace Dynamics.AX.Application
{
    [global::Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    public sealed class DLWIPInvoiceCreate : global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        public global::Dynamics.AX.Application.VendInvoiceInfoTable vendInvoiceInfoTable;
        public global::Dynamics.AX.Application.DLWIPInvoice invoice;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPInvoiceCreateId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.DLWIPInvoiceCreate), this);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public DLWIPInvoiceCreate()
        {
            __InitFields();
        }

        private void __InitFields()
        {
            vendInvoiceInfoTable = new global::Dynamics.AX.Application.VendInvoiceInfoTable();
            invoice = new global::Dynamics.AX.Application.DLWIPInvoice();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPInvoiceCreate()
        {
            try
            {
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPInvoiceCreate");
                __k_DLWIPInvoiceCreateId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"DLWIPInvoiceCreate");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_DLWIPInvoiceCreateId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static DLWIPInvoiceCreate construct([System.Runtime.InteropServices.In()] global::Dynamics.AX.Application.VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            if (DLWIPInvoiceCreate.DLWIPInvoiceCreateCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getCoCStack() == null)
                    {
                        setCoCStack(new System.Collections.Generic.Stack<int>());
                    }
                    getCoCStack().Push(0);
                    return DLWIPInvoiceCreate.DLWIPInvoiceCreateCoCHelper.constructNext(null, _vendInvoiceInfoTable);
                }
                finally
                {
                    getCoCStack().Pop();
                    if (getCoCStack().Count <= 0)
                    {
                        setCoCStack(null);
                    }
                }
            }
            return construct_Original(_vendInvoiceInfoTable);
        }
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPre; 
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPost; 
        public delegate DLWIPInvoiceCreate ConstructDelegate(VendInvoiceInfoTable p0); 
        public delegate void RunDelegate(DLWIPInvoiceCreate p0);

        public static DLWIPInvoiceCreate construct_Original([System.Runtime.InteropServices.In()] global::Dynamics.AX.Application.VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool flag = false;
            DLWIPInvoiceCreate retValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::construct", 12);
                flag = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPInvoiceCreate.construct", 1, @"ixsalio");
                if (((global::System.Delegate)constructPre) != null || ((global::System.Delegate)constructPost) != null)
                {
                    xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (((global::System.Delegate)constructPre) != null)
                    {
                        xppPrePostArgs.addArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        constructPre(xppPrePostArgs);
                        object argValue = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_vendInvoiceInfoTable"));
                        global::Microsoft.Dynamics.Ax.Xpp.Common argCommon = argValue as global::Microsoft.Dynamics.Ax.Xpp.Common;
                        if (argCommon != null && argCommon.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _vendInvoiceInfoTable = (global::Dynamics.AX.Application.VendInvoiceInfoTable)argCommon.GetMapTable();
                        }
                        else
                        {
                            _vendInvoiceInfoTable = new global::Dynamics.AX.Application.VendInvoiceInfoTable();
                            _vendInvoiceInfoTable.SetNullCursor();
                        }
                    }
                }
                DLWIPInvoiceCreate _retValue_ = new DLWIPInvoiceCreate();
                _retValue_.vendInvoiceInfoTable = _vendInvoiceInfoTable;
                retValue = _retValue_;
                if (((global::System.Delegate)constructPost) != null)
                {
                    xppPrePostArgs.setArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    xppPrePostArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(retValue);
                    constructPost(xppPrePostArgs);
                    retValue = (DLWIPInvoiceCreate)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::construct", 12);
                if (flag)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPInvoiceCreate.construct", 1, @"ixsalio");
                }
            }
            return retValue;
        }

        public class DLWIPInvoiceCreateCoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPInvoiceCreate.ConstructDelegate> constructList = new System.Collections.Generic.List<Dynamics.AX.Application.DLWIPInvoiceCreate.ConstructDelegate>(4);

            [System.Diagnostics.DebuggerHidden]
            public static global::Dynamics.AX.Application.DLWIPInvoiceCreate constructNext(global::Dynamics.AX.Application.DLWIPInvoiceCreate instance, global::Dynamics.AX.Application.VendInvoiceInfoTable arg0)
            {
                var localStack = DLWIPInvoiceCreate.getCoCStack();
                if (localStack != null && DLWIPInvoiceCreate.DLWIPInvoiceCreateCoCHelper.constructList != null && localStack.Count != 0)
                {
                    int index = localStack.Peek();
                    if (index < DLWIPInvoiceCreateCoCHelper.constructList.Count)
                    {
                        var next = DLWIPInvoiceCreateCoCHelper.constructList[index];
                        localStack.Pop();
                        localStack.Push(index + 1);
                        return next(arg0);
                    }
                }

                return DLWIPInvoiceCreate.construct_Original(arg0);
            }

            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPInvoiceCreate.RunDelegate> runList = new System.Collections.Generic.List<Dynamics.AX.Application.DLWIPInvoiceCreate.RunDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void runNext(global::Dynamics.AX.Application.DLWIPInvoiceCreate instance)
            {
                var localStack = instance.getInstanceCoCStack("run");
                if (localStack != null && DLWIPInvoiceCreate.DLWIPInvoiceCreateCoCHelper.runList != null && localStack.Count != 0)
                {
                    int index = localStack.Peek();
                    if (index < DLWIPInvoiceCreateCoCHelper.runList.Count)
                    {
                        while (index < DLWIPInvoiceCreateCoCHelper.runTypeList.Count && !(instance.GetType().Equals(DLWIPInvoiceCreateCoCHelper.runTypeList[index]) || instance.GetType().IsSubclassOf(DLWIPInvoiceCreateCoCHelper.runTypeList[index]))) 
                        {
                            index++;
                        }
                        if (index >= DLWIPInvoiceCreateCoCHelper.runList.Count)
                        {
                            localStack.Pop();
                            localStack.Push(index);
                        }
                        else
                        {
                            var next = DLWIPInvoiceCreateCoCHelper.runList[index];
                            localStack.Pop();
                            localStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                    }
                }

                instance.run_Original();
                return;
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public void run()
        {
            if (DLWIPInvoiceCreate.DLWIPInvoiceCreateCoCHelper.runList.Count > 0)
            {
                try
                {
                    var coCStack = getInstanceCoCStack(@"run");
                    coCStack.Push(0);
                    DLWIPInvoiceCreate.DLWIPInvoiceCreateCoCHelper.runNext(this);
                    return;
                }
                finally
                {
                    getInstanceCoCStack(@"run").Pop();
                    if (getInstanceCoCStack(@"run").Count <= 0)
                    {
                        removeInstanceCoCStack(@"run");
                    }
                }
            }

            run_Original();
            return;
        }
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPre; 
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPost;

        public void run_Original()
        {
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::run", 25);
                flag = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPInvoiceCreate.run", 1, @"ixsalio");
                if (((global::System.Delegate)runPre) != null || ((global::System.Delegate)runPost) != null)
                {
                    xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (((global::System.Delegate)runPre) != null)
                    {
                        runPre(xppPrePostArgs);
                    }
                }
                if (!invoiceAlreadyExists())
                {
                    global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    createInvoice();
                    setDefaultsOnVendInvoiceInfoTable();
                    global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                }
                if (((global::System.Delegate)runPost) != null)
                {
                    xppPrePostArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    runPost(xppPrePostArgs);
                }
                return;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::run", 25);
                if (flag)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPInvoiceCreate.run", 1, @"ixsalio");
                }
            }
        }

        private bool invoiceAlreadyExists()
        {

            try
            {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::invoiceAlreadyExists", 30);
                    return DLWIPInvoice.existsForInvoice(vendInvoiceInfoTable);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::invoiceAlreadyExists", 30);
            }
        }

        private void createInvoice()
        {

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::createInvoice", 45);
                invoice.Clear();
                invoice.Initvalue();
                invoice.initFromVendInvoiceInfoTable(vendInvoiceInfoTable);
                if (!invoice.Validatewrite())
                {
                    throw global::Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)global::Dynamics.AX.Application.Global.error(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(global::Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"DLWIP", "DLWIP0016"), new System.Object[]{vendInvoiceInfoTable.Num})));
                }
                invoice.Insert();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::createInvoice", 45);
            }
        }

        private void setDefaultsOnVendInvoiceInfoTable()
        {

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::setDefaultsOnVendInvoiceInfoTable", 51);
                DLWIPInvoice original_invoice = new global::Dynamics.AX.Application.DLWIPInvoice();
                DLWIPInvoiceSynchronize.constructFromDLWIPInvoice(invoice, original_invoice).run();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWInvoiceProcessing\AxClass_DLWIPInvoiceCreate.xpp", "Dynamics.AX.Application.DLWIPInvoiceCreate::setDefaultsOnVendInvoiceInfoTable", 51);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> m_CoCStacks; 
        private System.Collections.Generic.Stack<int> getInstanceCoCStack(string methodName)
        {
            if (m_CoCStacks == null)
            {
                m_CoCStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (m_CoCStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            m_CoCStacks.Add(methodName, stack);
            return stack;
        }

        private void removeInstanceCoCStack(string methodName)
        {
            m_CoCStacks.Remove(methodName);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getCoCStack()
        {
            return (System.Collections.Generic.Stack<int>)global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof (Dynamics.AX.Application.DLWIPInvoiceCreate).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCoCStack(System.Collections.Generic.Stack<int> stack)
        {
            global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof (Dynamics.AX.Application.DLWIPInvoiceCreate).TypeHandle.Value, 1), stack);
        }

    }
}
