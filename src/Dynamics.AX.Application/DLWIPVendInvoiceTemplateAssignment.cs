using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
    [Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentDebuggerProxy))]
    public class DLWIPVendInvoiceTemplateAssignment : Microsoft.Dynamics.Ax.Xpp.Common
    {
        private const int EqualNodeType = 18;
        private const int AndNodeType = 13;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPVendInvoiceTemplateAssignmentId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_VendInvoiceTemplateName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_VendAccount_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_VendTableIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChain;

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWIPVendInvoiceTemplateAssignment()
        {
            try
            {
                __k_DLWIPVendInvoiceTemplateAssignmentId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DLWIPVendInvoiceTemplateAssignment");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceTemplateAssignment");
                __k_VendInvoiceTemplateName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPVendInvoiceTemplateAssignmentId, "VendInvoiceTemplateName");
                __k_VendAccount_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPVendInvoiceTemplateAssignmentId, "VendAccount");
                __k_VendTableIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DLWIPVendInvoiceTemplateAssignmentId, "VendTableIdx");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public DLWIPVendInvoiceTemplateAssignment() : base(__k_DLWIPVendInvoiceTemplateAssignmentId)
        {
        }

        public DLWIPVendInvoiceTemplateAssignment(int _cursor) : base(_cursor)
        {
        }

        public DLWIPVendInvoiceTemplateAssignment(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
        {
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DLWIPVendInvoiceTemplateAssignment();
        }

        public override bool HasOverridenDeleteMethod()
        {
            return true;
        }

        public override bool HasOverridenInsertMethod()
        {
            return true;
        }

        public string VendInvoiceTemplateName
        {
            get
            {
                return (string)this.Field(__k_VendInvoiceTemplateName_ID);
            }

            set
            {
                this.FieldSet(value, __k_VendInvoiceTemplateName_ID);
            }
        }

        public string VendAccount
        {
            get
            {
                return (string)this.Field(__k_VendAccount_ID);
            }

            set
            {
                this.FieldSet(value, __k_VendAccount_ID);
            }
        }

        public override int __tablehandle()
        {
            return Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.__k_DLWIPVendInvoiceTemplateAssignmentId;
        }

        public Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common c = base.orig();
            Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment r;
            if (c.GetType().Equals(typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                r = new Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment();
                r.SetNullCursor();
            }
            else
            {
                r = (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment)c.GetMapTable();
            }

            return r;
        }

        public Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common c = base.data();
            Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment r;
            if (c.GetType().Equals(typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                r = new Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment();
                r.SetNullCursor();
            }
            else
            {
                r = (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment)c.GetMapTable();
            }

            return r;
        }

        public Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment data(Microsoft.Dynamics.Ax.Xpp.Common _c)
        {
            Microsoft.Dynamics.Ax.Xpp.Common c = base.data(_c);
            Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment r;
            if (c.GetType().Equals(typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                r = new Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment();
                r.SetNullCursor();
            }
            else
            {
                r = (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment)c.GetMapTable();
            }

            return r;
        }
        #region Event delegates
        public delegate void InsertInvocationList(DLWIPVendInvoiceTemplateAssignment _instance);
        public delegate void DeleteInvocationList(DLWIPVendInvoiceTemplateAssignment _instance);
        public class DLWIPVendInvoiceTemplateAssignmentCoCHelper
        {
            public static List<InsertInvocationList> insertList = new List<InsertInvocationList>(4);
            public static List<Type> insertTypeList = new List<Type>(4);
            public static List<DeleteInvocationList> deleteList = new List<DeleteInvocationList>(4);
            public static List<Type> deleteTypeList = new List<Type>(4);
            [DebuggerHidden]
            public static void DLWIPVendInvoiceTemplateAssignmentCoCHelper_insert(DLWIPVendInvoiceTemplateAssignment _instance)
            {
                Stack<int> callChain = _instance.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChainGet("insert");
                
                if (callChain != null && DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.insertList != null && callChain.Count != 0) 
                {
                    var nextExtensionToCallIndicator = callChain.Peek();
                    if (nextExtensionToCallIndicator < DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.insertList.Count)
                    {
                        while(
                            nextExtensionToCallIndicator < DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.insertTypeList.Count && 
                            !(_instance.GetType().Equals(DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.insertTypeList[nextExtensionToCallIndicator]) || 
                                _instance.GetType().IsSubclassOf(DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.insertTypeList[nextExtensionToCallIndicator])))
                        {
                            nextExtensionToCallIndicator++;
                        }
                        if(nextExtensionToCallIndicator >= DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.insertList.Count)
                        {
                            callChain.Pop();
                            callChain.Push(nextExtensionToCallIndicator);
                        }
                        else
                        {
                            InsertInvocationList nextExtension = DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.insertList[nextExtensionToCallIndicator];
                            callChain.Pop();
                            callChain.Push(nextExtensionToCallIndicator + 1);
                            nextExtension(_instance);
                            return ;
                        }
                    }
                }
                _instance.insertCore();
            }
            [DebuggerHidden]
            public static void DLWIPVendInvoiceTemplateAssignmentCoCHelper_delete(DLWIPVendInvoiceTemplateAssignment _instance)
            {
                Stack<int> callChain = _instance.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChainGet("delete");
                if (callChain != null && DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.deleteList != null && callChain.Count != 0) 
                {
                    var nextExtensionToCallIndicator = callChain.Peek();
                    if (nextExtensionToCallIndicator < DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.deleteList.Count)
                    {
                        while(
                            nextExtensionToCallIndicator < DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.deleteTypeList.Count && 
                            !(_instance.GetType().Equals(DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.deleteTypeList[nextExtensionToCallIndicator]) || 
                                _instance.GetType().IsSubclassOf(DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.deleteTypeList[nextExtensionToCallIndicator])))
                        {
                            nextExtensionToCallIndicator++;
                        }
                        if(nextExtensionToCallIndicator >= DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.deleteList.Count)
                        {
                            callChain.Pop();
                            callChain.Push(nextExtensionToCallIndicator);
                        }
                        else
                        {
                            DeleteInvocationList nextExtension = DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.deleteList[nextExtensionToCallIndicator];
                            callChain.Pop();
                            callChain.Push(nextExtensionToCallIndicator + 1);
                            nextExtension(_instance);
                            return ;
                        }
                    }
                }
                _instance.deleteCore();
            }
        }
        #region Pre/Post handler delegates
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPVendInvoiceTemplateAssignment_Pre_insert;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPVendInvoiceTemplateAssignment_Post_insert;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPVendInvoiceTemplateAssignment_Pre_delete;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DLWIPVendInvoiceTemplateAssignment_Post_delete;
        #endregion
        #endregion
        #region Table method wrappers

        [DebuggerHidden]
        public override void insert()
        {
            if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.insertList.Count > 0)
            {
                Stack<int> activeCallChain = null;
                try
                {
                    activeCallChain = this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChainGet("insert");
                    activeCallChain.Push(0);
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.DLWIPVendInvoiceTemplateAssignmentCoCHelper_insert(this);
                }
                finally
                {
                    activeCallChain.Pop();
                    if(activeCallChain.Count <= 0)
                    {
                        this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChainRemove("insert");
                    }
                }
            }
            else
            {
                this.insertCore();
            }
        }

        public void insertCore()
        {
            bool XppPrePostSessionEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs XppPrePostArgs = null;
            DLWIPVendInvoiceTemplateAssignment masterTableRecord = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment::insert", 20u);
                XppPrePostSessionEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DLWIPVendInvoiceTemplateAssignment.insert", 1, "ixsalio");
                if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Pre_insert != null ||
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Post_insert != null)
                {
                    XppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Pre_insert != null)
                    {
                        Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Pre_insert(XppPrePostArgs);
                    }
                }

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                base.Insert();
                masterTableRecord = new Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment();
                masterTableRecord.Find(masterTableRecord.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList fieldList_1 = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                int fieldId_1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(masterTableRecord.__tablehandle(), "RecId");
                fieldList_1.Add(fieldId_1, 0);
                masterTableRecord.AggregationList(fieldList_1);
                masterTableRecord.FirstOnly();
                DLWIPVendInvoiceTemplateAssignment DLWIPVendInvoiceTemplateAssignment_1_ds = masterTableRecord;
                Microsoft.Dynamics.Ax.Xpp.binNode binNode_1 =
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(DLWIPVendInvoiceTemplateAssignment_1_ds, Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.__k_VendInvoiceTemplateName_ID),
                         new Microsoft.Dynamics.Ax.Xpp.valueNode(this.VendInvoiceTemplateName),
                         EqualNodeType);
                DLWIPVendInvoiceTemplateAssignment DLWIPVendInvoiceTemplateAssignment_2_ds = masterTableRecord;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode_1,
                            (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(DLWIPVendInvoiceTemplateAssignment_2_ds, Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.__k_VendAccount_ID), AndNodeType),
                        masterTableRecord);
                masterTableRecord.EndFind();
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(masterTableRecord))
                {
                    masterTableRecord.Find(masterTableRecord.__tablehandle());
                    DLWIPVendInvoiceTemplateAssignment DLWIPVendInvoiceTemplateAssignment_4_ds = masterTableRecord;
                    Microsoft.Dynamics.Ax.Xpp.binNode binNode_2 =
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(DLWIPVendInvoiceTemplateAssignment_4_ds, Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.__k_VendInvoiceTemplateName_ID),
                             new Microsoft.Dynamics.Ax.Xpp.valueNode(this.VendInvoiceTemplateName),
                             EqualNodeType);
                    DLWIPVendInvoiceTemplateAssignment DLWIPVendInvoiceTemplateAssignment_5_ds = masterTableRecord;
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode_2,
                                (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newNotNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(DLWIPVendInvoiceTemplateAssignment_5_ds, Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.__k_VendAccount_ID)),
                                AndNodeType),
                            masterTableRecord);
                    masterTableRecord.DeleteAll();
                }

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Post_insert != null)
                {
                    XppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Post_insert(XppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment::insert", 20u);
                if (XppPrePostSessionEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DLWIPVendInvoiceTemplateAssignment.insert", 1, "ixsalio");
                }

                if (masterTableRecord != null)
                {
                    masterTableRecord.dispose();
                }
            }
        }

        [DebuggerHidden]
        public override void delete()
        {
            if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.deleteList.Count > 0)
            {
                Stack<int> activeCallChain = null;
                try
                {
                    activeCallChain = this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChainGet("delete");
                    activeCallChain.Push(0);
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignmentCoCHelper.DLWIPVendInvoiceTemplateAssignmentCoCHelper_delete(this);
                }
                finally
                {
                    activeCallChain.Pop();
                    if(activeCallChain.Count <= 0)
                    {
                        this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChainRemove("delete");
                    }
                }
            }
            else
            {
                this.deleteCore();
            }
        }

        public void deleteCore()
        {
            bool XppPrePostSessionEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs XppPrePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment::delete", 37u);
                XppPrePostSessionEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DLWIPVendInvoiceTemplateAssignment.delete", 1, "ixsalio");
                if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Pre_delete != null ||
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Post_delete != null)
                {
                    XppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Pre_delete != null)
                    {
                        Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Pre_delete(XppPrePostArgs);
                    }
                }

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                base.Delete();
                Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment masterTableRecord = new Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment();
                masterTableRecord.Find(masterTableRecord.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList fieldList_1 = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                int fieldId_1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(masterTableRecord.__tablehandle(), "RecId");
                fieldList_1.Add(fieldId_1, 0);
                masterTableRecord.AggregationList(fieldList_1);
                masterTableRecord.FirstOnly();
                DLWIPVendInvoiceTemplateAssignment DLWIPVendInvoiceTemplateAssignment_1_ds = masterTableRecord;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(DLWIPVendInvoiceTemplateAssignment_1_ds, Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.__k_VendInvoiceTemplateName_ID),
                            new Microsoft.Dynamics.Ax.Xpp.valueNode(this.VendInvoiceTemplateName), EqualNodeType),
                        masterTableRecord);
                masterTableRecord.EndFind();
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(masterTableRecord))
                {
                    masterTableRecord.VendInvoiceTemplateName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.VendInvoiceTemplateName, "VendInvoiceTemplateName");
                    masterTableRecord.insert();
                }

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                if (Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Post_delete != null)
                {
                    XppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment.DLWIPVendInvoiceTemplateAssignment_Post_delete(XppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxTable_DLWIPVendInvoiceTemplateAssignment.xpp", "Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment::delete", 37u);
                if (XppPrePostSessionEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DLWIPVendInvoiceTemplateAssignment.delete", 1, "ixsalio");
                }
            }
        }
        #endregion
        #region CoC interop methods
        private Stack<int> DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChainGet(string coCMethodName)
        {
            if(this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChain == null)
            {
                this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChain = new Dictionary<string, Stack<int>>();
            }
            Stack<int> activeCallChain;
            if(this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChain.TryGetValue(coCMethodName, out activeCallChain))
            {
                return activeCallChain;
            }
            activeCallChain = new Stack<int>();
            this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChain.Add(coCMethodName, activeCallChain);
            return activeCallChain;
        }

        private void DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChainRemove(string coCMethodName)
        {
            this.DLWIPVendInvoiceTemplateAssignmentCoCHelper_activeCallChain.Remove(coCMethodName);
        }
        #endregion
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment), this);
            }
        }

        public class DLWIPVendInvoiceTemplateAssignmentDebuggerProxy
        {
            private Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment debuggedObject;
            public DLWIPVendInvoiceTemplateAssignmentDebuggerProxy(Dynamics.AX.Application.DLWIPVendInvoiceTemplateAssignment debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string VendInvoiceTemplateName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("VendInvoiceTemplateName");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("VendInvoiceTemplateName", value);
                }
            }

            public string VendAccount
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("VendAccount");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("VendAccount", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields systemFields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return systemFields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields extensionFields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return extensionFields;
                }
            }
        }
    }

}
