using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using System.ComponentModel;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Microsoft.Dynamics.AX.Metadata.Providers;
using Microsoft.Dynamics.AX.Xpp.ExceptionHierarchy;

namespace Dynamics.AX
{
    namespace Application
    {
        using Dynamics.AX.Application.Attributes;
        [System.Serializable]
        [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
        [System.Diagnostics.DebuggerTypeProxy(typeof(DLWIPInvoiceStaging.DLWIPInvoiceStagingDebuggerProxy))]
        public class DLWIPInvoiceStaging : Microsoft.Dynamics.Ax.Xpp.Common
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_DLWIPInvoiceStagingId;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_DefinitionGroup_ID;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_ExecutionId_ID;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_IsSelected_ID;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_TransferStatus_ID;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_InvoiceId_ID;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_DataArea_ID;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_Category_ID;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_CategoryDataArea_ID;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_StagingIdx_Idx_ID;
            
            
            public DLWIPInvoiceStaging() : 
                    base(DLWIPInvoiceStaging.__k_DLWIPInvoiceStagingId)
            {
            }

            [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
            static DLWIPInvoiceStaging()
            {
                try
                {
                    __k_DLWIPInvoiceStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DLWIPInvoiceStaging");
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPInvoiceStaging");
                    __k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceStagingId, "DefinitionGroup");
                    __k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceStagingId, "ExecutionId");
                    __k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceStagingId, "IsSelected");
                    __k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceStagingId, "TransferStatus");
                    __k_InvoiceId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceStagingId, "InvoiceId");
                    __k_DataArea_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceStagingId, "DataArea");
                    __k_Category_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceStagingId, "Category");
                    __k_CategoryDataArea_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DLWIPInvoiceStagingId, "CategoryDataArea");
                    __k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DLWIPInvoiceStagingId, "StagingIdx");
                }
                catch (System.Exception exception)
                {
                    throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
                }
            }
            
            public DLWIPInvoiceStaging(System.Int32 _tableId) : 
                    base(_tableId)
            {
            }
            
            public DLWIPInvoiceStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                    base(_cursor)
            {
            }
            
            public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
            {
                return new DLWIPInvoiceStaging();
            }
            
            public System.String DefinitionGroup
            {
                
                get
                {
                    return (System.String)base.Field(DLWIPInvoiceStaging.__k_DefinitionGroup_ID);
                }
                
                set
                {
                    base.FieldSet(value, DLWIPInvoiceStaging.__k_DefinitionGroup_ID);
                }
            }
            
            public System.String ExecutionId
            {
                
                get
                {
                    return (System.String)base.Field(DLWIPInvoiceStaging.__k_ExecutionId_ID);
                }
                
                set
                {
                    base.FieldSet(value, DLWIPInvoiceStaging.__k_ExecutionId_ID);
                }
            }
            
            public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
            {
                
                get
                {
                    return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(DLWIPInvoiceStaging.__k_IsSelected_ID);
                }
                
                set
                {
                    base.FieldSet(value, DLWIPInvoiceStaging.__k_IsSelected_ID);
                }
            }
            
            public DMFTransferStatus TransferStatus
            {
                
                get
                {
                    return (Dynamics.AX.Application.DMFTransferStatus)base.Field(DLWIPInvoiceStaging.__k_TransferStatus_ID);
                }
                
                set
                {
                    base.FieldSet(value, DLWIPInvoiceStaging.__k_TransferStatus_ID);
                }
            }
            
            public System.String InvoiceId
            {
                
                get
                {
                    return (System.String)base.Field(DLWIPInvoiceStaging.__k_InvoiceId_ID);
                }
                
                set
                {
                    base.FieldSet(value, DLWIPInvoiceStaging.__k_InvoiceId_ID);
                }
            }
            
            public System.String DataArea
            {
                
                get
                {
                    return (System.String)base.Field(DLWIPInvoiceStaging.__k_DataArea_ID);
                }
                
                set
                {
                    base.FieldSet(value, DLWIPInvoiceStaging.__k_DataArea_ID);
                }
            }
            
            public System.String Category
            {
                
                get
                {
                    return (System.String)base.Field(DLWIPInvoiceStaging.__k_Category_ID);
                }
                
                set
                {
                    base.FieldSet(value, DLWIPInvoiceStaging.__k_Category_ID);
                }
            }
            
            public System.String CategoryDataArea
            {
                
                get
                {
                    return (System.String)base.Field(DLWIPInvoiceStaging.__k_CategoryDataArea_ID);
                }
                
                set
                {
                    base.FieldSet(value, DLWIPInvoiceStaging.__k_CategoryDataArea_ID);
                }
            }

            public override System.Int32 __tablehandle()
            {
                return DLWIPInvoiceStaging.__k_DLWIPInvoiceStagingId;
            }
            
            public DLWIPInvoiceStaging orig()
            {
                Microsoft.Dynamics.Ax.Xpp.Common common;
                common = base.orig();

                DLWIPInvoiceStaging retVal;
                if(common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    retVal = (DLWIPInvoiceStaging)common.GetMapTable();
                }
                else
                {
                    retVal = new DLWIPInvoiceStaging();
                    retVal.SetNullCursor();
                }
                return retVal;
            }
            
            public DLWIPInvoiceStaging data()
            {
                Microsoft.Dynamics.Ax.Xpp.Common common;
                common = base.data();

                DLWIPInvoiceStaging retVal;
                if(common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    retVal = (DLWIPInvoiceStaging)common.GetMapTable();
                }
                else
                {
                    retVal = new DLWIPInvoiceStaging();
                    retVal.SetNullCursor();
                }
                return retVal;
            }
            
            public DLWIPInvoiceStaging data(Microsoft.Dynamics.Ax.Xpp.Common _buf)
            {
                Microsoft.Dynamics.Ax.Xpp.Common common;
                common = base.data(_buf);

                DLWIPInvoiceStaging retVal;
                if(common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    retVal = (DLWIPInvoiceStaging)common.GetMapTable();
                }
                else
                {
                    retVal = new DLWIPInvoiceStaging();
                    retVal.SetNullCursor();
                }
                return retVal;
            }
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPInvoiceStaging), this);
                }
            }
            
            public class DLWIPInvoiceStagingDebuggerProxy
            {
                private DLWIPInvoiceStaging debuggedObject;

                public DLWIPInvoiceStagingDebuggerProxy(DLWIPInvoiceStaging obj)
                {
                    debuggedObject = obj;
                }

                public System.String DefinitionGroup
                {
                    
                    get
                    {
                        return (System.String)debuggedObject.GetDebuggerDisplay("DefinitionGroup");
                    }
                    
                    set
                    {
                        debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                    }
                }

                public System.String ExecutionId
                {
                    
                    get
                    {
                        return (System.String)debuggedObject.GetDebuggerDisplay("ExecutionId");
                    }
                    
                    set
                    {
                        debuggedObject.SetNullableFieldValue("ExecutionId", value);
                    }
                }

                public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> IsSelected
                {
                    
                    get
                    {
                        object displayValue;
                        displayValue = debuggedObject.GetDebuggerDisplay("IsSelected");
                        System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> nullableValue;
                        if (displayValue != null)
                        {
                            nullableValue = new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>((Microsoft.Dynamics.Ax.Xpp.NoYes)(int)displayValue);
                        }
                        else
                        {
                            System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> nullValue;
                            nullValue = default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
                            nullableValue = nullValue;
                        }
                        return nullableValue;
                    }
                    
                    set
                    {
                        debuggedObject.SetNullableFieldValue("IsSelected", value);
                    }
                }

                public System.Nullable<DMFTransferStatus> TransferStatus
                {
                    
                    get
                    {
                        object displayValue;
                        displayValue = debuggedObject.GetDebuggerDisplay("TransferStatus");
                        System.Nullable<DMFTransferStatus> nullableValue;
                        if (displayValue != null)
                        {
                            nullableValue = new System.Nullable<Dynamics.AX.Application.DMFTransferStatus>((DMFTransferStatus)(int)displayValue);
                        }
                        else
                        {
                            System.Nullable<DMFTransferStatus> nullValue;
                            nullValue = default(System.Nullable<Dynamics.AX.Application.DMFTransferStatus>);
                            nullableValue = nullValue;
                        }
                        return nullableValue;
                    }
                    
                    set
                    {
                        debuggedObject.SetNullableFieldValue("TransferStatus", value);
                    }
                }

                public System.String InvoiceId
                {
                    
                    get
                    {
                        return (System.String)debuggedObject.GetDebuggerDisplay("InvoiceId");
                    }
                    
                    set
                    {
                        debuggedObject.SetNullableFieldValue("InvoiceId", value);
                    }
                }

                public System.String DataArea
                {
                    
                    get
                    {
                        return (System.String)debuggedObject.GetDebuggerDisplay("DataArea");
                    }
                    
                    set
                    {
                        debuggedObject.SetNullableFieldValue("DataArea", value);
                    }
                }

                public System.String Category
                {
                    
                    get
                    {
                        return (System.String)debuggedObject.GetDebuggerDisplay("Category");
                    }
                    
                    set
                    {
                        debuggedObject.SetNullableFieldValue("Category", value);
                    }
                }

                public System.String CategoryDataArea
                {
                    
                    get
                    {
                        return (System.String)debuggedObject.GetDebuggerDisplay("CategoryDataArea");
                    }
                    
                    set
                    {
                        debuggedObject.SetNullableFieldValue("CategoryDataArea", value);
                    }
                }

                public object Base_Fields
                {
                    
                    get
                    {
                        Microsoft.Dynamics.Ax.Xpp.TableSystemFields fields;
                        fields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                        return fields;
                    }
                    
                }

                public object Extension_Fields
                {
                    
                    get
                    {
                        Microsoft.Dynamics.Ax.Xpp.TableExtensionFields fields;
                        fields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                        return fields;
                    }
                    
                }
            }
            
            public class DLWIPInvoiceStagingCoCHelper
            {
                static DLWIPInvoiceStagingCoCHelper()
                {
                }
            }
        }
    }
}
namespace Dynamics.AX
{
    namespace Application
    {
        using Dynamics.AX.Application.Attributes;
        [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
        public sealed class DLWIPNumberSeqGlobalClassEvents : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly System.Int32 __k_DLWIPNumberSeqGlobalClassEventsId;    
            [System.Diagnostics.DebuggerHidden]
            public DLWIPNumberSeqGlobalClassEvents()
            {
            }

            [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
            static DLWIPNumberSeqGlobalClassEvents()
            {
                try
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPNumberSeqGlobalClassEvents");
                    __k_DLWIPNumberSeqGlobalClassEventsId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPNumberSeqGlobalClassEvents");
                }
                catch (System.Exception exception)
                {
                    throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
                }
            }

            public override System.Int32 handle()
            {
                return __k_DLWIPNumberSeqGlobalClassEventsId;
            }
            
            public static XppPrePostDelegate buildModulesMapSubsciberPreHandler;
            
            public static XppPrePostDelegate buildModulesMapSubsciberPostHandler;

            [System.Diagnostics.DebuggerHidden]
            [SubscribesTo("NumberSeqGlobal", "buildModulesMapDelegate")]
            public static void buildModulesMapSubsciber([System.Runtime.InteropServices.In] Map numberSeqModuleNamesMap)
            {
                if (DLWIPNumberSeqGlobalClassEventsCoCHelper.buildModulesMapSubsciberList.Count > 0)
                {
                    Stack<Int32> cocStack;
                    cocStack = XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPNumberSeqGlobalClassEvents).TypeHandle.Value, 1)) as System.Collections.Generic.Stack<Int32>;
                    try
                    {
                        if (cocStack == null)
                        {
                            cocStack = new System.Collections.Generic.Stack<Int32>();
                            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPNumberSeqGlobalClassEvents).TypeHandle.Value, 1), cocStack);
                        }
                        cocStack.Push(0);
                        DLWIPNumberSeqGlobalClassEventsCoCHelper.nextBuildModulesMapSubsciber(null, numberSeqModuleNamesMap);
                    }
                    finally
                    {
                        cocStack.Pop();
                        if (cocStack.Count <= 0)
                        {
                            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPNumberSeqGlobalClassEvents).TypeHandle.Value, 1), null);
                        }
                    }
                }
                else
                {
                    DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberCore(numberSeqModuleNamesMap);
                }
            }
            
            public static void buildModulesMapSubsciberCore([System.Runtime.InteropServices.In] Map numberSeqModuleNamesMap)
            {
                System.Boolean publisherScopeEntered = false;
                XppPrePostArgs prePostArgs = null;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqGlobalClassEvents.xpp", "Dynamics.AX.Application.DLWIPNumberSeqGlobalClassEvents::buildModulesMapSubsciber", 7);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciber", 1, "ixsalio");
                    if ((DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberPreHandler != null || DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberPostHandler != null))
                    {
                        prePostArgs = new XppPrePostArgs(null);
                        if (DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberPreHandler != null)
                        {
                            prePostArgs.addArg("numberSeqModuleNamesMap", numberSeqModuleNamesMap);
                            DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberPreHandler(prePostArgs);
                            numberSeqModuleNamesMap = (Microsoft.Dynamics.Ax.Xpp.Map) prePostArgs.getArg("numberSeqModuleNamesMap");
                        }
                    }
                    NumberSeqGlobal.addModuleToMap(Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.__k_DLWIPNumberSeqModuleDLWIPInvoiceProcessingId, numberSeqModuleNamesMap);
                    if (DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberPostHandler != null)
                    {
                        prePostArgs.setArg("numberSeqModuleNamesMap", numberSeqModuleNamesMap);
                        prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberPostHandler(prePostArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqGlobalClassEvents.xpp", "Dynamics.AX.Application.DLWIPNumberSeqGlobalClassEvents::buildModulesMapSubsciber", 7);
                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciber", 1, "ixsalio");
                    }
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private System.Collections.Generic.Dictionary<string, Stack<int>> __handlerIdMaps;

            private System.Collections.Generic.Stack<Int32> GetOrCreateHandlerIdMap(string _eventName)
            {
                if (this.__handlerIdMaps == null)
                {
                    this.__handlerIdMaps = new Dictionary<string, Stack<int>>();
                }
                System.Collections.Generic.Stack<Int32> stack;
                if (this.__handlerIdMaps.TryGetValue(_eventName, out stack))
                {
                    return stack;
                }
                stack = new Stack<Int32>();
                this.__handlerIdMaps.Add(_eventName, stack);
                return stack;
            }

            private void DeleteHandlerIdMap(string _eventName)
            {
                this.__handlerIdMaps.Remove(_eventName);
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public static System.Collections.Generic.Stack<Int32> GetCurrentCoCHandlerIdMap_buildModulesMap()
            {
                return XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPNumberSeqGlobalClassEvents).TypeHandle.Value, 1)) as System.Collections.Generic.Stack<Int32>;
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public static void SetCurrentCoCHandlerIdMap_buildModulesMap(System.Collections.Generic.Stack<Int32> value)
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPNumberSeqGlobalClassEvents).TypeHandle.Value, 1), value);
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPNumberSeqGlobalClassEvents), this);
                }
            }
            
            public class DLWIPNumberSeqGlobalClassEventsCoCHelper
            {
                public static System.Collections.Generic.List<BuildModulesMapSubsciberDelegate> buildModulesMapSubsciberList = new System.Collections.Generic.List<DLWIPNumberSeqGlobalClassEvents.BuildModulesMapSubsciberDelegate>(4);
                
                [System.Diagnostics.DebuggerHidden]
                public static void nextBuildModulesMapSubsciber(DLWIPNumberSeqGlobalClassEvents instance, Microsoft.Dynamics.Ax.Xpp.Map _numberSeqModuleNamesMap)
                {
                    System.Collections.Generic.Stack<Int32> cocStack = DLWIPNumberSeqGlobalClassEvents.GetCurrentCoCHandlerIdMap_buildModulesMap();
                    if (cocStack != null && DLWIPNumberSeqGlobalClassEvents.DLWIPNumberSeqGlobalClassEventsCoCHelper.buildModulesMapSubsciberList != null && cocStack.Count != 0)
                    {
                        int index = cocStack.Peek();
                        if (index < DLWIPNumberSeqGlobalClassEvents.DLWIPNumberSeqGlobalClassEventsCoCHelper.buildModulesMapSubsciberList.Count)
                        {
                            DLWIPNumberSeqGlobalClassEvents.BuildModulesMapSubsciberDelegate handler = DLWIPNumberSeqGlobalClassEvents.DLWIPNumberSeqGlobalClassEventsCoCHelper.buildModulesMapSubsciberList[index];
                            Microsoft.Dynamics.Ax.Xpp.Map numberSeqModuleNamesMap = _numberSeqModuleNamesMap;
                            System.Collections.Generic.Stack<Int32> stack = cocStack;
                            stack.Pop();
                            stack.Push(index + 1);
                            handler(numberSeqModuleNamesMap);
                        }
                        else
                        {
                            DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberCore(_numberSeqModuleNamesMap);
                        }
                    }
                    else
                    {
                        DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberCore(_numberSeqModuleNamesMap);
                    }
                }
            }

            public delegate void BuildModulesMapSubsciberDelegate(Map numberSeqModuleNamesMap);
        }
    }
}
