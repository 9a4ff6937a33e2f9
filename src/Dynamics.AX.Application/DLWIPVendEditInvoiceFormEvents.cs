using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;


namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public sealed class DLWIPVendEditInvoiceFormEvents : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static public readonly int __k_DLWIPVendEditInvoiceFormEventsId;
        public static XppPrePostDelegate LedgerDimension_OnModifiedPre;
        public static XppPrePostDelegate LedgerDimension_OnModifiedPost;
        public static XppPrePostDelegate PurchParmTable_PurchId_OnModifiedPre;
        public static XppPrePostDelegate PurchParmTable_PurchId_OnModifiedPost;
        public static XppPrePostDelegate DLWIPPAddEmptyLine_OnClickedPre;
        public static XppPrePostDelegate DLWIPPAddEmptyLine_OnClickedPost;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;

        
        [System.Diagnostics.DebuggerHidden]
        public DLWIPVendEditInvoiceFormEvents()
        {
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        static DLWIPVendEditInvoiceFormEvents()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPVendEditInvoiceFormEvents");

                __k_DLWIPVendEditInvoiceFormEventsId = PredefinedFunctions.ClassName2Id("DLWIPVendEditInvoiceFormEvents");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public override int handle() { return __k_DLWIPVendEditInvoiceFormEventsId; }

        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.FormDataFieldEventHandlerAttribute(@"LedgerDimension", FormDataFieldEventType.Modified)]
        [Dynamics.AX.Application.Attributes.SuppressBPWarningAttribute(@"BPParameterNotUsed", @"The event parameter is not needed")]
        [Dynamics.AX.Application.Attributes.SuppressBPWarningAttribute(@"BPUpgradeCodeLateBoundCall", @"Microsoft has not yet implemented a workaround for this warning")]
        public static void LedgerDimension_OnModified([In] FormDataObject sender, [In] FormDataFieldEventArgs e )
        {
            if (DLWIPVendEditInvoiceFormEventsCoCHelper.LedgerDimension_OnModifiedList.Count > 0)
            {
                // coc-chain method for wrapper call
                try
                {
                    if (GetLedgerDimensionChainStack() == null)
                        SetLedgerDimensionChainStack(new System.Collections.Generic.Stack<int>());
                    GetLedgerDimensionChainStack().Push(0);
                    DLWIPVendEditInvoiceFormEventsCoCHelper.CallNextLedgerDimension_OnModified(null, sender, e);
                    return;
                }
                finally
                {
                    GetLedgerDimensionChainStack().Pop();
                    if (GetLedgerDimensionChainStack().Count <= 0)
                        SetLedgerDimensionChainStack(null);
                }
            }
            else
            {
                LedgerDimension_OnModifiedCore(sender, e);
            }
        }

        public static void LedgerDimension_OnModifiedCore([In] FormDataObject sender, [In] FormDataFieldEventArgs e )
        {
            bool managedSessionEnter = false;
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoiceFormEvents.xpp", @"Dynamics.AX.Application.DLWIPVendEditInvoiceFormEvents::LedgerDimension_OnModified", 22U);

                managedSessionEnter = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendEditInvoiceFormEvents.LedgerDimension_OnModified", 1, @"ixsalio");
                if (LedgerDimension_OnModifiedPre != null || LedgerDimension_OnModifiedPost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (LedgerDimension_OnModifiedPre != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        LedgerDimension_OnModifiedPre(xppPrePostArgs);
                        sender = (FormDataObject)xppPrePostArgs.getArg("sender");
                        e = (FormDataFieldEventArgs)xppPrePostArgs.getArg("e");
                    }
                }

                FormDataSource formDataSource = sender.datasource();
                if (formDataSource != null &&
                    formDataSource.formRun() != null &&
                    EqualHelper.Equal(formDataSource.formRun().name(), "VendEditInvoice") &&
                    Global.formHasMethod((FormRun)(formDataSource.formRun() as System.Object), @"DLWIPledgerDimensionModified"))
                {
                    XppObjectBase formRun = formDataSource.formRun();
                    XppObjectBase.MakeReflectionCallOnObjectType(formRun, @"DLWIPledgerDimensionModified", new object[0]);
                }
                if (LedgerDimension_OnModifiedPost != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LedgerDimension_OnModifiedPost(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoiceFormEvents.xpp", @"Dynamics.AX.Application.DLWIPVendEditInvoiceFormEvents::LedgerDimension_OnModified", 22U);
                if (managedSessionEnter)
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendEditInvoiceFormEvents.LedgerDimension_OnModified", 1, @"ixsalio");
            }
        }
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.FormControlEventHandlerAttribute(@"PurchParmTable_PurchId", FormControlEventType.Modified)]
        [Dynamics.AX.Application.Attributes.SuppressBPWarningAttribute(@"BPParameterNotUsed", @"The event parameter is not needed")]
        public static void PurchParmTable_PurchId_OnModified([In] FormControl sender, [In] FormControlEventArgs e )
        {
            if (DLWIPVendEditInvoiceFormEventsCoCHelper.PurchParmTable_PurchId_OnModifiedList.Count > 0)
            {
                // coc-chain method for wrapper call
                try
                {
                    if (GetPurchIdChainStack() == null)
                        SetPurchIdChainStack(new System.Collections.Generic.Stack<int>());
                    GetPurchIdChainStack().Push(0);
                    DLWIPVendEditInvoiceFormEventsCoCHelper.CallNextPurchParmTable_PurchId_OnModified(null, sender, e);
                    return;
                }
                finally
                {
                    GetPurchIdChainStack().Pop();
                    if (GetPurchIdChainStack().Count <= 0)
                        SetPurchIdChainStack(null);
                }
            }
            else
            {
                PurchParmTable_PurchId_OnModifiedCore(sender, e);
            }
        }

        public static void PurchParmTable_PurchId_OnModifiedCore([In] FormControl sender, [In] FormControlEventArgs e )
        {
            bool managedSessionEnter = false;
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoiceFormEvents.xpp", @"Dynamics.AX.Application.DLWIPVendEditInvoiceFormEvents::PurchParmTable_PurchId_OnModified", 33U);

                managedSessionEnter = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendEditInvoiceFormEvents.PurchParmTable_PurchId_OnModified", 1, @"ixsalio");
                if (PurchParmTable_PurchId_OnModifiedPre != null || PurchParmTable_PurchId_OnModifiedPost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (PurchParmTable_PurchId_OnModifiedPre != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        PurchParmTable_PurchId_OnModifiedPre(xppPrePostArgs);
                        sender = (FormControl)xppPrePostArgs.getArg("sender");
                        e = (FormControlEventArgs)xppPrePostArgs.getArg("e");
                    }
                }

                FormDataSource fds = (FormDataSource)((xFormRun)(FormRun)sender.formRun()).dataSource("DLWIPAccountingDistribution");
                fds.research(true);
                fds.active();
                if (PurchParmTable_PurchId_OnModifiedPost != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    PurchParmTable_PurchId_OnModifiedPost(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoiceFormEvents.xpp", @"Dynamics.AX.Application.DLWIPVendEditInvoiceFormEvents::PurchParmTable_PurchId_OnModified", 33U);
                if (managedSessionEnter)
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendEditInvoiceFormEvents.PurchParmTable_PurchId_OnModified", 1, @"ixsalio");
            }
        }
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.FormControlEventHandlerAttribute(@"DLWIPPAddEmptyLine", FormControlEventType.Clicked)]
        [Dynamics.AX.Application.Attributes.SuppressBPWarningAttribute(@"BPParameterNotUsed", @"The event parameter is not needed")]
        public static void DLWIPPAddEmptyLine_OnClicked([In] FormControl sender, [In] FormControlEventArgs e )
        {
            if (DLWIPVendEditInvoiceFormEventsCoCHelper.DLWIPPAddEmptyLine_OnClickedList.Count > 0)
            {
                // coc-chain method for wrapper call
                try
                {
                    if (GetAddEmptyLineChainStack() == null)
                        SetAddEmptyLineChainStack(new System.Collections.Generic.Stack<int>());
                    GetAddEmptyLineChainStack().Push(0);
                    DLWIPVendEditInvoiceFormEventsCoCHelper.CallNextDLWIPPAddEmptyLine_OnClicked(null, sender, e);
                    return;
                }
                finally
                {
                    GetAddEmptyLineChainStack().Pop();
                    if (GetAddEmptyLineChainStack().Count <= 0)
                        SetAddEmptyLineChainStack(null);
                }
            }
            else
            {
                DLWIPPAddEmptyLine_OnClickedCore(sender, e);
            }
        }

        public static void DLWIPPAddEmptyLine_OnClickedCore([In] FormControl sender, [In] FormControlEventArgs e )
        {
            bool managedSessionEnter = false;
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoiceFormEvents.xpp", @"Dynamics.AX.Application.DLWIPVendEditInvoiceFormEvents::DLWIPPAddEmptyLine_OnClicked", 44U);

                managedSessionEnter = ManagedSessionState.EnterPublisherScope(@"class:DLWIPVendEditInvoiceFormEvents.DLWIPPAddEmptyLine_OnClicked", 1, @"ixsalio");
                if (DLWIPPAddEmptyLine_OnClickedPre != null || DLWIPPAddEmptyLine_OnClickedPost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DLWIPPAddEmptyLine_OnClickedPre != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        DLWIPPAddEmptyLine_OnClickedPre(xppPrePostArgs);
                        sender = (FormControl)xppPrePostArgs.getArg("sender");
                        e = (FormControlEventArgs)xppPrePostArgs.getArg("e");
                    }
                }

                XppObjectBase xppObjectBase = sender.formRun();
                if (Global.formHasMethod((FormRun)xppObjectBase, @"DLWIPCreateEmptyLine"))
                {
                    XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, @"DLWIPCreateEmptyLine", new object[0]);
                }
                if (DLWIPPAddEmptyLine_OnClickedPost != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DLWIPPAddEmptyLine_OnClickedPost(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoiceFormEvents.xpp", @"Dynamics.AX.Application.DLWIPVendEditInvoiceFormEvents::DLWIPPAddEmptyLine_OnClicked", 44U);
                if (managedSessionEnter)
                    ManagedSessionState.LeavePublisherScope(@"class:DLWIPVendEditInvoiceFormEvents.DLWIPPAddEmptyLine_OnClicked", 1, @"ixsalio");
            }
        }

        private Stack<int> GetChainStack(string key)
        {
            if (chainStacks == null)
                chainStacks =
                    new Dictionary<string, Stack<int>>();
            Stack<int> stack;
            if (chainStacks.TryGetValue(key, out stack))
                return stack;
            stack = new System.Collections.Generic.Stack<int>();
            chainStacks.Add(key, stack);
            return stack;
        }

        private void RemoveChainStack(string key)
        {
            chainStacks.Remove(key);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> GetLedgerDimensionChainStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendEditInvoiceFormEvents).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void SetLedgerDimensionChainStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendEditInvoiceFormEvents).TypeHandle.Value, 1), stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> GetPurchIdChainStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendEditInvoiceFormEvents).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void SetPurchIdChainStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendEditInvoiceFormEvents).TypeHandle.Value, 2), stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> GetAddEmptyLineChainStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendEditInvoiceFormEvents).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void SetAddEmptyLineChainStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPVendEditInvoiceFormEvents).TypeHandle.Value, 3), stack);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DLWIPVendEditInvoiceFormEvents), this);
            }
        }


        #region "Chain of command helpers"

        public class DLWIPVendEditInvoiceFormEventsCoCHelper
        {
            static public System.Collections.Generic.List<LedgerDimensionModifiedHandler> LedgerDimension_OnModifiedList = new System.Collections.Generic.List<LedgerDimensionModifiedHandler>(4);
            static public System.Collections.Generic.List<PurchIdModifiedHandler> PurchParmTable_PurchId_OnModifiedList = new System.Collections.Generic.List<PurchIdModifiedHandler>(4);
            static public System.Collections.Generic.List<AddEmptyLineClickedHandler> DLWIPPAddEmptyLine_OnClickedList = new System.Collections.Generic.List<AddEmptyLineClickedHandler>(4);
            
            
            [System.Diagnostics.DebuggerHidden]
            static public void CallNextLedgerDimension_OnModified(DLWIPVendEditInvoiceFormEvents instance, FormDataObject arg0, FormDataFieldEventArgs arg1)
            {
                var stack = DLWIPVendEditInvoiceFormEvents.GetLedgerDimensionChainStack();
                var chainStack = stack;
                if (stack != null && LedgerDimension_OnModifiedList != null && chainStack.Count != 0)
                {
                    int index;
                    if ((index = chainStack.Peek()) < LedgerDimension_OnModifiedList.Count)
                    {
                        var next = LedgerDimension_OnModifiedList[index];
                        var sender = arg0;
                        var args = arg1;
                        var positions = chainStack;
                        positions.Pop();
                        positions.Push(index + 1);
                        next(sender, args);
                        return;
                    }
                }

                DLWIPVendEditInvoiceFormEvents.LedgerDimension_OnModifiedCore(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            static public void CallNextPurchParmTable_PurchId_OnModified(DLWIPVendEditInvoiceFormEvents instance, FormControl arg0, FormControlEventArgs arg1)
            {
                var stack = DLWIPVendEditInvoiceFormEvents.GetPurchIdChainStack();
                var chainStack = stack;
                if (stack != null && PurchParmTable_PurchId_OnModifiedList != null && chainStack.Count != 0)
                {
                    int index;
                    if ((index = chainStack.Peek()) < PurchParmTable_PurchId_OnModifiedList.Count)
                    {
                        var next = PurchParmTable_PurchId_OnModifiedList[index];
                        var sender = arg0;
                        var args = arg1;
                        var positions = chainStack;
                        positions.Pop();
                        positions.Push(index + 1);
                        next(sender, args);
                        return;
                    }
                }

                DLWIPVendEditInvoiceFormEvents.PurchParmTable_PurchId_OnModifiedCore(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            static public void CallNextDLWIPPAddEmptyLine_OnClicked(DLWIPVendEditInvoiceFormEvents instance, FormControl arg0, FormControlEventArgs arg1)
            {
                var stack = DLWIPVendEditInvoiceFormEvents.GetAddEmptyLineChainStack();
                var chainStack = stack;
                if (stack != null && DLWIPPAddEmptyLine_OnClickedList != null && chainStack.Count != 0)
                {
                    int index;
                    if ((index = chainStack.Peek()) < DLWIPPAddEmptyLine_OnClickedList.Count)
                    {
                        var next = DLWIPPAddEmptyLine_OnClickedList[index];
                        var sender = arg0;
                        var args = arg1;
                        var positions = chainStack;
                        positions.Pop();
                        positions.Push(index + 1);
                        next(sender, args);
                        return;
                    }
                }

                DLWIPVendEditInvoiceFormEvents.DLWIPPAddEmptyLine_OnClickedCore(arg0, arg1);
            }

        }

        #endregion

        public delegate void AddEmptyLineClickedHandler(FormControl p0, FormControlEventArgs p1);

        public delegate void PurchIdModifiedHandler(FormControl p0, FormControlEventArgs p1);

        public delegate void LedgerDimensionModifiedHandler(FormDataObject p0, FormDataFieldEventArgs p1);

    }
}
