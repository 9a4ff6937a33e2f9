namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Cursor = Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor;

    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(DLWIPApprovalHistoryTmpDebuggerProxy))]
    public class DLWIPApprovalHistoryTmp : Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPApprovalHistoryTmpId;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Company_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InvoiceId_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_VendorAccount_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentType_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TrackingName_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TrackingAction_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ApproverUserId_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ApproverPersonnelNumber_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ApproverName_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ApprovalDateTime_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ApprovalComment_ID;

        public static XppPrePostDelegate preShouldThrowExceptionOnZeroDelete;
        public static XppPrePostDelegate postShouldThrowExceptionOnZeroDelete;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        public DLWIPApprovalHistoryTmp() : 
                base(__k_DLWIPApprovalHistoryTmpId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPApprovalHistoryTmp()
        {
            try
            {
                __k_DLWIPApprovalHistoryTmpId = PredefinedFunctions.Tablename2id("DLWIPApprovalHistoryTmp");
                ReflectionCallHelper.InitializeXppType("DLWIPApprovalHistoryTmp");
                __k_Company_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "Company");
                __k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "InvoiceId");
                __k_VendorAccount_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "VendorAccount");
                __k_DocumentType_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "DocumentType");
                __k_TrackingName_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "TrackingName");
                __k_TrackingAction_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "TrackingAction");
                __k_ApproverUserId_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "ApproverUserId");
                __k_ApproverPersonnelNumber_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "ApproverPersonnelNumber");
                __k_ApproverName_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "ApproverName");
                __k_ApprovalDateTime_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "ApprovalDateTime");
                __k_ApprovalComment_ID = PredefinedFunctions.Fieldname2id(__k_DLWIPApprovalHistoryTmpId, "ApprovalComment");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public DLWIPApprovalHistoryTmp(int _cursor) : 
                base(_cursor)
        {
        }

        public DLWIPApprovalHistoryTmp(Cursor _cursor) : 
                base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DLWIPApprovalHistoryTmp();
        }

        public System.String Company
        {
            get
            {
                return (System.String)this.Field(__k_Company_ID);
            }

            set
            {
                this.FieldSet(value, __k_Company_ID);
            }

        }

        public System.String InvoiceId
        {
            get
            {
                return (System.String)this.Field(__k_InvoiceId_ID);
            }

            set
            {
                this.FieldSet(value, __k_InvoiceId_ID);
            }

        }

        public System.String VendorAccount
        {
            get
            {
                return (System.String)this.Field(__k_VendorAccount_ID);
            }

            set
            {
                this.FieldSet(value, __k_VendorAccount_ID);
            }

        }

        public System.String DocumentType
        {
            get
            {
                return (System.String)this.Field(__k_DocumentType_ID);
            }

            set
            {
                this.FieldSet(value, __k_DocumentType_ID);
            }

        }

        public System.String TrackingName
        {
            get
            {
                return (System.String)this.Field(__k_TrackingName_ID);
            }

            set
            {
                this.FieldSet(value, __k_TrackingName_ID);
            }

        }

        public WorkflowTrackingType TrackingAction
        {
            get
            {
                return (WorkflowTrackingType)this.Field(__k_TrackingAction_ID);
            }

            set
            {
                this.FieldSet(value, __k_TrackingAction_ID);
            }

        }

        public System.String ApproverUserId
        {
            get
            {
                return (System.String)this.Field(__k_ApproverUserId_ID);
            }

            set
            {
                this.FieldSet(value, __k_ApproverUserId_ID);
            }

        }

        public System.String ApproverPersonnelNumber
        {
            get
            {
                return (System.String)this.Field(__k_ApproverPersonnelNumber_ID);
            }

            set
            {
                this.FieldSet(value, __k_ApproverPersonnelNumber_ID);
            }

        }

        public System.String ApproverName
        {
            get
            {
                return (System.String)this.Field(__k_ApproverName_ID);
            }

            set
            {
                this.FieldSet(value, __k_ApproverName_ID);
            }

        }

        public utcdatetime ApprovalDateTime
        {
            get
            {
                return (utcdatetime)this.Field(__k_ApprovalDateTime_ID);
            }

            set
            {
                this.FieldSet(value, __k_ApprovalDateTime_ID);
            }

        }

        public System.String ApprovalComment
        {
            get
            {
                return (System.String)this.Field(__k_ApprovalComment_ID);
            }

            set
            {
                this.FieldSet(value, __k_ApprovalComment_ID);
            }

        }

        public override int __tablehandle()
        {
            return __k_DLWIPApprovalHistoryTmpId;
        }
        public DLWIPApprovalHistoryTmp orig()
        {
            Common _call0 = base.orig();
            return toTypedBuffer(_call0);
        }

        public DLWIPApprovalHistoryTmp data()
        {
            Common _call0 = base.data();
            return toTypedBuffer(_call0);
        }

        public DLWIPApprovalHistoryTmp data(Common _buf)
        {
            Common _call0 = base.data(_buf);
            return toTypedBuffer(_call0);
        }

        private static DLWIPApprovalHistoryTmp toTypedBuffer(Common _buffer)
        {
            if (_buffer.GetType() != typeof(Common))
            {
                return (DLWIPApprovalHistoryTmp)_buffer.GetMapTable();
            }

            DLWIPApprovalHistoryTmp emptyBuffer = new DLWIPApprovalHistoryTmp();
            emptyBuffer.SetNullCursor();
            return emptyBuffer;
        }
        /// <summary>
        /// Represents a delegate for the <c>DLWIPApprovalHistoryTmp.shouldThrowExceptionOnZeroDelete</c> method
        /// defined on the table <c>DLWIPApprovalHistoryTmp</c>.
        /// </summary>
        /// <param name="_instance">
        /// The instance of the table <c>DLWIPApprovalHistoryTmp</c> for which the method is being called.
        /// </param>
        /// <returns>
        /// A value providing the result of the execution of the method.
        /// </returns>
        public delegate bool DLWIPApprovalHistoryTmpCIHDelegate(DLWIPApprovalHistoryTmp _instance);

        /// <summary>
        /// Provides static methods for <c>DLWIPApprovalHistoryTmp</c> assignable extension methods.
        /// </summary>
        /// <remarks>
        /// Use this static class to register methods that will override assignable extension methods of the same
        /// signature defined on the table <c>DLWIPApprovalHistoryTmp</c>.
        /// </remarks>
        public class DLWIPApprovalHistoryTmpCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPApprovalHistoryTmpCIHDelegate> shouldThrowExceptionOnZeroDeleteList = new System.Collections.Generic.List<DLWIPApprovalHistoryTmpCIHDelegate>(4);
            public static System.Collections.Generic.List<System.Type> shouldThrowExceptionOnZeroDeleteTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static bool callNextShouldThrowExceptionOnZeroDelete(DLWIPApprovalHistoryTmp _instance)
            {
                System.Collections.Generic.Stack<int> cocStack = ((DLWIPApprovalHistoryTmp)_instance).getCocStack("shouldThrowExceptionOnZeroDelete");
                System.Collections.Generic.Stack<int> cacheList = cocStack;
                if (cocStack != null && shouldThrowExceptionOnZeroDeleteList != null && cacheList.Count != 0)
                {
                    int i;
                    for (i = cacheList.Peek(); i < shouldThrowExceptionOnZeroDeleteTypeList.Count; i++)
                    {
                        if (_instance.GetType().Equals(shouldThrowExceptionOnZeroDeleteTypeList[i]) || _instance.GetType().IsSubclassOf(shouldThrowExceptionOnZeroDeleteTypeList[i]))
                        {
                            break;
                        }
                    }

                    if (i >= shouldThrowExceptionOnZeroDeleteList.Count)
                    {
                        cacheList.Pop();
                        cacheList.Push(i);
                    }
                    else
                    {
                        var handler = shouldThrowExceptionOnZeroDeleteList[i];
                        var instance = _instance;

                        var stackTop = cacheList;
                        stackTop.Pop();
                        stackTop.Push(i + 1);
                        return handler(instance);
                    }
                }

                return ((DLWIPApprovalHistoryTmp)_instance).shouldThrowExceptionOnZeroDeleteCore();
            }
        }
        [System.Diagnostics.DebuggerHidden()]
        public override bool shouldThrowExceptionOnZeroDelete()
        {
            if (DLWIPApprovalHistoryTmpCoCHelper.shouldThrowExceptionOnZeroDeleteList.Count > 0)
            {
                var cocMethodDispatcherStack = ((DLWIPApprovalHistoryTmp)this).getCocStack("shouldThrowExceptionOnZeroDelete");
                try
                {
                    cocMethodDispatcherStack.Push(0);
                    return DLWIPApprovalHistoryTmpCoCHelper.callNextShouldThrowExceptionOnZeroDelete((DLWIPApprovalHistoryTmp)this);
                }
                finally
                {
                    cocMethodDispatcherStack.Pop();
                    if (cocMethodDispatcherStack.Count <= 0)
                    {
                        ((DLWIPApprovalHistoryTmp)this).removeCocStack("shouldThrowExceptionOnZeroDelete");
                    }
                }
            }
            else
            {
                return this.shouldThrowExceptionOnZeroDeleteCore();
            }
        }

        public bool shouldThrowExceptionOnZeroDeleteCore()
        {
            XppPrePostArgs args = null;
            bool ret = false;
            bool enteredExecutionContext = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPApprovalHistoryTmp.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmp::shouldThrowExceptionOnZeroDelete", ((System.UInt32)10));
            try
            {
                enteredExecutionContext = ManagedSessionState.EnterPublisherScope(@"table:DLWIPApprovalHistoryTmp.shouldThrowExceptionOnZeroDelete", ((System.Int32)1), @"ixsalio");
                if (preShouldThrowExceptionOnZeroDelete != null || postShouldThrowExceptionOnZeroDelete != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preShouldThrowExceptionOnZeroDelete != null)
                    {
                        preShouldThrowExceptionOnZeroDelete(args);
                    }
                }

                ret = true;

                if (postShouldThrowExceptionOnZeroDelete != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    postShouldThrowExceptionOnZeroDelete(args);
                    ret = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXInvoiceProcessing\AxTable_DLWIPApprovalHistoryTmp.xpp", @"Dynamics.AX.Application.DLWIPApprovalHistoryTmp::shouldThrowExceptionOnZeroDelete", ((System.UInt32)10));
                if (enteredExecutionContext)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DLWIPApprovalHistoryTmp.shouldThrowExceptionOnZeroDelete", ((System.Int32)1), @"ixsalio");
                }
            }

            return ret;
        }

        private System.Collections.Generic.Stack<int> getCocStack(string _handlerName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> cocStack;
            if (this.cocStacks.TryGetValue(_handlerName, out cocStack))
            {
                return cocStack;
            }

            cocStack = new System.Collections.Generic.Stack<int>();
            this.cocStacks.Add(_handlerName, cocStack);
            return cocStack;
        }

        private void removeCocStack(string _handlerName)
        {
            this.cocStacks.Remove(_handlerName);
        }


        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPApprovalHistoryTmp), this);
            }
        }
        /// <summary>
        /// Provides a list of table fields and their values for debugging of <see cref="DLWIPApprovalHistoryTmp" />
        /// instance.
        /// </summary>
        public class DLWIPApprovalHistoryTmpDebuggerProxy
        {
            private DLWIPApprovalHistoryTmp debuggedObject;

            public DLWIPApprovalHistoryTmpDebuggerProxy(DLWIPApprovalHistoryTmp debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public System.String Company
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("Company");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Company", value);
                }
            }

            public System.String InvoiceId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("InvoiceId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("InvoiceId", value);
                }
            }

            public System.String VendorAccount
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("VendorAccount");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("VendorAccount", value);
                }
            }

            public System.String DocumentType
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("DocumentType");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocumentType", value);
                }
            }

            public System.String TrackingName
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("TrackingName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TrackingName", value);
                }
            }

            public WorkflowTrackingType? TrackingAction
            {
                get
                {
                    var value = this.debuggedObject.GetDebuggerDisplay("TrackingAction");
                    return value == null ? (WorkflowTrackingType?)null : (WorkflowTrackingType?)((int)value);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TrackingAction", value);
                }
            }

            public System.String ApproverUserId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("ApproverUserId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ApproverUserId", value);
                }
            }

            public System.String ApproverPersonnelNumber
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("ApproverPersonnelNumber");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ApproverPersonnelNumber", value);
                }
            }

            public System.String ApproverName
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("ApproverName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ApproverName", value);
                }
            }

            public utcdatetime? ApprovalDateTime
            {
                get
                {
                    return (utcdatetime?)this.debuggedObject.GetDebuggerDisplay("ApprovalDateTime");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ApprovalDateTime", value);
                }
            }

            public System.String ApprovalComment
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("ApprovalComment");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ApprovalComment", value);
                }
            }

            public System.Object Base_Fields
            {
                get
                {
                    TableSystemFields _data = new TableSystemFields((Common)this.debuggedObject);
                    return _data;
                }
            }

            public System.Object Extension_Fields
            {
                get
                {
                    TableExtensionFields _data = new TableExtensionFields((Common)this.debuggedObject);
                    return _data;
                }
            }
        }
    }
}
