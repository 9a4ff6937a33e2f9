namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public sealed class DLWIPVendInvoiceTemplateApply : Dynamics.AX.Application.DLWIPInvoiceApply
    {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> __XppCoCStackProtector;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceTemplateApplyId;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPreHandlers;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPostHandlers;
        
        public Dynamics.AX.Application.VendInvoiceTemplate vendInvoiceTemplate;
        
        public delegate Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply ConstructDelegate(Dynamics.AX.Application.VendInvoiceInfoTable p0, Dynamics.AX.Application.VendInvoiceTemplate p1);
        
        public delegate string GetPrefixDelegate(Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply p0);
        
        public delegate void CreateNewLinesDelegate(Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply p0);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceTemplateApply()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"DLWIPVendInvoiceTemplateApply");
                __k_DLWIPVendInvoiceTemplateApplyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"DLWIPVendInvoiceTemplateApply");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        private void __InitFields()
        {
            vendInvoiceTemplate = new Dynamics.AX.Application.VendInvoiceTemplate();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public DLWIPVendInvoiceTemplateApply()
        {
            __InitFields();
        }
        
        public override int handle()
        {
            return Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.__k_DLWIPVendInvoiceTemplateApplyId;
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply construct(
            [System.Runtime.InteropServices.In] Dynamics.AX.Application.VendInvoiceInfoTable _vendInvoiceInfoTable, 
            [System.Runtime.InteropServices.In] Dynamics.AX.Application.VendInvoiceTemplate _vendInvoiceTemplate)
        {
            if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.DLWIPVendInvoiceTemplateApplyCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (DLWIPVendInvoiceTemplateApply.getConstructProtectionStack() == null)
                    {
                        DLWIPVendInvoiceTemplateApply.setConstructProtectionStack(new System.Collections.Generic.Stack<int>());
                    }
                    DLWIPVendInvoiceTemplateApply.getConstructProtectionStack().Push(0);
                    return Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.DLWIPVendInvoiceTemplateApplyCoCHelper.invokeNextConstruct(null, _vendInvoiceInfoTable, _vendInvoiceTemplate);
                }
                finally
                {
                    DLWIPVendInvoiceTemplateApply.getConstructProtectionStack().Pop();
                    if (DLWIPVendInvoiceTemplateApply.getConstructProtectionStack().Count <= 0)
                    {
                        DLWIPVendInvoiceTemplateApply.setConstructProtectionStack(null);
                    }
                }
            }
            else
            {
                return Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.constructBase(_vendInvoiceInfoTable, _vendInvoiceTemplate);
            }
        }
        
        public static Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply constructBase(
            [System.Runtime.InteropServices.In] Dynamics.AX.Application.VendInvoiceInfoTable _vendInvoiceInfoTable, 
            [System.Runtime.InteropServices.In] Dynamics.AX.Application.VendInvoiceTemplate _vendInvoiceTemplate)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool disposeScope_ManagedSesionState = false;
            Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply __xpp_returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceTemplateApply.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply::construct", (int)(13));
                disposeScope_ManagedSesionState = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceTemplateApply.construct", 1, "ixsalio");

                if (null != Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.constructPreHandlers || null != Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.constructPostHandlers)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (null != Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.constructPreHandlers)
                    {
                        xppPrePostArgs.addArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                        xppPrePostArgs.addArg(@"_vendInvoiceTemplate", _vendInvoiceTemplate);
                        Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.constructPreHandlers(xppPrePostArgs);
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common localRecord;
                            localRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getArg(@"_vendInvoiceInfoTable"));
                            if (localRecord != null && ((object)localRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                            {
                                _vendInvoiceInfoTable = (Dynamics.AX.Application.VendInvoiceInfoTable)(object)(localRecord.GetMapTable());
                            }
                            else
                            {
                                localRecord = (Dynamics.AX.Application.VendInvoiceInfoTable)(new Dynamics.AX.Application.VendInvoiceInfoTable());
                                localRecord.SetNullCursor();
                                _vendInvoiceInfoTable = (Dynamics.AX.Application.VendInvoiceInfoTable)(localRecord);
                            }
                        }
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common localRecord;
                            localRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getArg(@"_vendInvoiceTemplate"));
                            if (localRecord != null && ((object)localRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                            {
                                _vendInvoiceTemplate = (Dynamics.AX.Application.VendInvoiceTemplate)(object)(localRecord.GetMapTable());
                            }
                            else
                            {
                                localRecord = (Dynamics.AX.Application.VendInvoiceTemplate)(new Dynamics.AX.Application.VendInvoiceTemplate());
                                localRecord.SetNullCursor();
                                _vendInvoiceTemplate = (Dynamics.AX.Application.VendInvoiceTemplate)(localRecord);
                            }
                        }
                    }
                }
                {
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply instance;
                    instance = new Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply();
                    instance.vendInvoiceInfoTable = _vendInvoiceInfoTable;
                    instance.vendInvoiceTemplate = _vendInvoiceTemplate;
                    __xpp_returnValue = instance;
                }
                if (null != Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.constructPostHandlers)
                {
                    xppPrePostArgs.setArg(@"_vendInvoiceInfoTable", _vendInvoiceInfoTable);
                    xppPrePostArgs.setArg(@"_vendInvoiceTemplate", _vendInvoiceTemplate);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(__xpp_returnValue);
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.constructPostHandlers(xppPrePostArgs);
                    __xpp_returnValue = (Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply)(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceTemplateApply.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply::construct", (int)(13));
                if (disposeScope_ManagedSesionState)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceTemplateApply.construct", 1, "ixsalio");
                }
            }
            return __xpp_returnValue;
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override string getPrefix()
        {
            if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.DLWIPVendInvoiceTemplateApplyCoCHelper.getPrefixList.Count > 0)
            {
                System.Collections.Generic.Stack<System.Int32> __xpp_protectionStack = default(System.Collections.Generic.Stack<System.Int32>);
                try
                {
                    __xpp_protectionStack = this.getCoCProtectionStack(@"getPrefix");
                    __xpp_protectionStack.Push(0);
                    return Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.DLWIPVendInvoiceTemplateApplyCoCHelper.invokeNextGetPrefix(this);
                }
                finally
                {
                    __xpp_protectionStack.Pop();
                    if (__xpp_protectionStack.Count <= 0)
                    {
                        this.removeCoCProtectionStack(@"getPrefix");
                    }
                }
            }
            else
            {
                return this.getPrefixBase();
            }
        }
        
        protected string getPrefixBase()
        {
            bool disposeScope_ManagedSesionState = false;
            string __xpp_returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceTemplateApply.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply::getPrefix", (int)(18));
                disposeScope_ManagedSesionState = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceTemplateApply.getPrefix", 1, "ixsalio");

                {
                    object[] fmtArgs;
                    string fmt;
                    fmt = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"DLWIP", @"DLWIP091");
                    fmtArgs = new object[2];
                    fmtArgs[0] = this.vendInvoiceTemplate.TemplateName;
                    fmtArgs[1] = this.vendInvoiceInfoTable.Num;
                    __xpp_returnValue = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(fmt, fmtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceTemplateApply.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply::getPrefix", (int)(18));
                if (disposeScope_ManagedSesionState)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceTemplateApply.getPrefix", 1, "ixsalio");
                }
            }
            return __xpp_returnValue;
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override void createNewLines()
        {
            if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.DLWIPVendInvoiceTemplateApplyCoCHelper.createNewLinesList.Count > 0)
            {
                System.Collections.Generic.Stack<System.Int32> __xpp_protectionStack = default(System.Collections.Generic.Stack<System.Int32>);
                try
                {
                    __xpp_protectionStack = this.getCoCProtectionStack(@"createNewLines");
                    __xpp_protectionStack.Push(0);
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.DLWIPVendInvoiceTemplateApplyCoCHelper.invokeNextCreateNewLines(this);
                }
                finally
                {
                    __xpp_protectionStack.Pop();
                    if (__xpp_protectionStack.Count <= 0)
                    {
                        this.removeCoCProtectionStack(@"createNewLines");
                    }
                }
            }
            else
            {
                this.createNewLinesBase();
            }
        }
        
        protected void createNewLinesBase()
        {
            bool disposeScope_ManagedSesionState = false;
            Dynamics.AX.Application.VendInvoiceDistributionTemplate templateAccountCodeQuery = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceTemplateApply.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply::createNewLines", (int)(38));
                disposeScope_ManagedSesionState = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendInvoiceTemplateApply.createNewLines", 1, "ixsalio");

                {
                    Dynamics.AX.Application.VendInvoiceStandardLineTemplate standardLineQuery;
                    standardLineQuery = new Dynamics.AX.Application.VendInvoiceStandardLineTemplate();
                    standardLineQuery.Search(standardLineQuery.__tablehandle());
                    Dynamics.AX.Application.VendInvoiceStandardLineTemplate vendInvoiceStandardLineTemplate;
                    vendInvoiceStandardLineTemplate = standardLineQuery;
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(vendInvoiceStandardLineTemplate, Dynamics.AX.Application.VendInvoiceLineTemplate.__k_VendInvoiceTemplate_ID)), (Microsoft.Dynamics.Ax.Xpp.exprNode)(new Microsoft.Dynamics.Ax.Xpp.valueNode(((Microsoft.Dynamics.Ax.Xpp.Common)(this.vendInvoiceTemplate)).RecId)), 18)), standardLineQuery);
                    while (standardLineQuery.NextRec())
                    {
                        Dynamics.AX.Application.VendInvoiceInfoLine vendInvoiceInfoLine;
                        vendInvoiceInfoLine = this.createLine(vendInvoiceStandardLineTemplate);
                        {
                            templateAccountCodeQuery = new Dynamics.AX.Application.VendInvoiceDistributionTemplate();
                            templateAccountCodeQuery.Find(templateAccountCodeQuery.__tablehandle());
                            templateAccountCodeQuery.FirstOnly();
                            Dynamics.AX.Application.VendInvoiceDistributionTemplate templateAccountCode;
                            templateAccountCode = templateAccountCodeQuery;
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(templateAccountCode, Dynamics.AX.Application.VendInvoiceDistributionTemplate.__k_VendInvoiceLineTemplate_ID)), (Microsoft.Dynamics.Ax.Xpp.exprNode)(new Microsoft.Dynamics.Ax.Xpp.valueNode(((Microsoft.Dynamics.Ax.Xpp.Common)(vendInvoiceStandardLineTemplate)).RecId)), 18)), templateAccountCodeQuery);
                            templateAccountCodeQuery.EndFind();
                            if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)templateAccountCode) && Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(templateAccountCode.Percentage, 100))
                            {
                                this.updateAccountingDistribution(vendInvoiceInfoLine, templateAccountCode.LedgerDimension);
                            }
                        }
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceTemplateApply.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply::createNewLines", (int)(38));
                if (disposeScope_ManagedSesionState)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendInvoiceTemplateApply.createNewLines", 1, "ixsalio");
                }
                if (templateAccountCodeQuery != null)
                {
                    ((Microsoft.Dynamics.Ax.Xpp.Common)templateAccountCodeQuery).dispose();
                }
            }
        }
        
        private Dynamics.AX.Application.VendInvoiceInfoLine createLine(
            [System.Runtime.InteropServices.In] Dynamics.AX.Application.VendInvoiceStandardLineTemplate _vendInvoiceStandardLineTemplate)
        {
            Dynamics.AX.Application.VendInvoiceInfoLine __xpp_returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceTemplateApply.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply::createLine", (int)(47));

                {
                    Dynamics.AX.Application.VendInvoiceInfoLine vendInvoiceInfoLine;
                    vendInvoiceInfoLine = new Dynamics.AX.Application.VendInvoiceInfoLine();
                    vendInvoiceInfoLine.insertFromVendInvoiceLineTemplate(_vendInvoiceStandardLineTemplate, this.vendInvoiceInfoTable);
                    __xpp_returnValue = vendInvoiceInfoLine;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxClass_DLWIPVendInvoiceTemplateApply.xpp", @"Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply::createLine", (int)(47));
            }
            return __xpp_returnValue;
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            [System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply), this);
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        private System.Collections.Generic.Stack<System.Int32> getCoCProtectionStack(string methodName)
        {
            if ((null == this.__XppCoCStackProtector))
            {
                this.__XppCoCStackProtector = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>>();
            }
            System.Collections.Generic.Stack<System.Int32>  __xpp_stack;
            if(this.__XppCoCStackProtector.TryGetValue(methodName, out __xpp_stack))
            {
                return __xpp_stack;
            }
            __xpp_stack = new System.Collections.Generic.Stack<System.Int32>();
            this.__XppCoCStackProtector.Add(methodName, __xpp_stack);
            return __xpp_stack;
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        private void removeCoCProtectionStack(string methodName)
        {
            this.__XppCoCStackProtector.Remove(methodName);
        }
        
        public class DLWIPVendInvoiceTemplateApplyCoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.ConstructDelegate> constructList = new List<Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.ConstructDelegate>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.GetPrefixDelegate> getPrefixList = new List<Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.GetPrefixDelegate>(4);

            public static System.Collections.Generic.List<System.Type> getPrefixTypeList = new List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.CreateNewLinesDelegate> createNewLinesList = new List<Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.CreateNewLinesDelegate>(4);

            public static System.Collections.Generic.List<System.Type> createNewLinesTypeList = new List<System.Type>(4);

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply invokeNextConstruct(Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply instance, Dynamics.AX.Application.VendInvoiceInfoTable arg0, Dynamics.AX.Application.VendInvoiceTemplate arg1)
            {
                System.Collections.Generic.Stack<System.Int32> __xpp_protectionStack = DLWIPVendInvoiceTemplateApply.getConstructProtectionStack();
                System.Collections.Generic.Stack<System.Int32> protectionStack = __xpp_protectionStack;
                if (null != __xpp_protectionStack && null != constructList && 0 != protectionStack.Count)
                {
                    int index;
                    index = protectionStack.Peek();
                    if (index < constructList.Count)
                    {
                        DLWIPVendInvoiceTemplateApply.ConstructDelegate del;
                        del = constructList[index];
                        Dynamics.AX.Application.VendInvoiceInfoTable args0;
                        args0 = arg0;
                        Dynamics.AX.Application.VendInvoiceTemplate args1;
                        args1 = arg1;
                        System.Collections.Generic.Stack<System.Int32> protectionStack1 = protectionStack;
                        protectionStack1.Pop();
                        protectionStack1.Push(index + 1);
                        return del(args0, args1);
                    }
                }
                return Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.constructBase(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string invokeNextGetPrefix(Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply instance)
            {
                System.Collections.Generic.Stack<System.Int32> __xpp_protectionStack = instance.getCoCProtectionStack(@"getPrefix");
                System.Collections.Generic.Stack<System.Int32> protectionStack = __xpp_protectionStack;
                if (null != __xpp_protectionStack && null != getPrefixList && 0 != protectionStack.Count)
                {
                    int index;
                    index = protectionStack.Peek();
                    if (index < getPrefixList.Count)
                    {
                        while (index < getPrefixTypeList.Count)
                        {
                            if (instance.GetType().Equals(getPrefixTypeList[index]) || instance.GetType().IsSubclassOf(getPrefixTypeList[index]))
                            {
                                break;
                            }
                            ++index;
                        }
                        if (index >= getPrefixList.Count)
                        {
                            protectionStack.Pop();
                            protectionStack.Push(index);
                        }
                        else
                        {
                            Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.GetPrefixDelegate del;
                            del = getPrefixList[index];
                            Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply args0;
                            args0 = instance;
                            System.Collections.Generic.Stack<System.Int32> protectionStack1 = protectionStack;
                            protectionStack1.Pop();
                            protectionStack1.Push(index + 1);
                            return del(args0);
                        }
                    }
                }
                return instance.getPrefixBase();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void invokeNextCreateNewLines(Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply instance)
            {
                System.Collections.Generic.Stack<System.Int32> __xpp_protectionStack = instance.getCoCProtectionStack(@"createNewLines");
                System.Collections.Generic.Stack<System.Int32> protectionStack = __xpp_protectionStack;
                if (null != __xpp_protectionStack && null != createNewLinesList && 0 != protectionStack.Count)
                {
                    int index;
                    index = protectionStack.Peek();
                    if (index < createNewLinesList.Count)
                    {
                        while (index < createNewLinesTypeList.Count)
                        {
                            if (instance.GetType().Equals(createNewLinesTypeList[index]) || instance.GetType().IsSubclassOf(createNewLinesTypeList[index]))
                            {
                                break;
                            }
                            ++index;
                        }
                        if (index >= createNewLinesList.Count)
                        {
                            protectionStack.Pop();
                            protectionStack.Push(index);
                        }
                        else
                        {
                            Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply.CreateNewLinesDelegate del;
                            del = createNewLinesList[index];
                            Dynamics.AX.Application.DLWIPVendInvoiceTemplateApply args0;
                            args0 = instance;
                            System.Collections.Generic.Stack<System.Int32> protectionStack1 = protectionStack;
                            protectionStack1.Pop();
                            protectionStack1.Push(index + 1);
                            del(args0);
                            return;
                        }
                    }
                }
                instance.createNewLinesBase();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getConstructProtectionStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)typeof(DLWIPVendInvoiceTemplateApply).TypeHandle.Value, 1)));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructProtectionStack(System.Collections.Generic.Stack<System.Int32> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)typeof(DLWIPVendInvoiceTemplateApply).TypeHandle.Value, 1), stack);
        }
    }
}
