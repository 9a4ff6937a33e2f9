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
                catch (System.Exception __loc_e)
                {
                    throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __loc_e);
                }
            }
            
            public DLWIPInvoiceStaging(System.Int32 _id) : 
                    base(_id)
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
                Microsoft.Dynamics.Ax.Xpp.Common __localcmn;
                __localcmn = base.orig();

                DLWIPInvoiceStaging __loc_retVal;
                if(__localcmn.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    __loc_retVal = (DLWIPInvoiceStaging)__localcmn.GetMapTable();
                }
                else
                {
                    __loc_retVal = new DLWIPInvoiceStaging();
                    __loc_retVal.SetNullCursor();
                }
                return __loc_retVal;
            }
            
            public DLWIPInvoiceStaging data()
            {
                Microsoft.Dynamics.Ax.Xpp.Common __localcmn;
                __localcmn = base.data();

                DLWIPInvoiceStaging __loc_retVal;
                if(__localcmn.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    __loc_retVal = (DLWIPInvoiceStaging)__localcmn.GetMapTable();
                }
                else
                {
                    __loc_retVal = new DLWIPInvoiceStaging();
                    __loc_retVal.SetNullCursor();
                }
                return __loc_retVal;
            }
            
            public DLWIPInvoiceStaging data(Microsoft.Dynamics.Ax.Xpp.Common _x)
            {
                Microsoft.Dynamics.Ax.Xpp.Common __localcmn;
                __localcmn = base.data(_x);

                DLWIPInvoiceStaging __loc_retVal;
                if(__localcmn.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    __loc_retVal = (DLWIPInvoiceStaging)__localcmn.GetMapTable();
                }
                else
                {
                    __loc_retVal = new DLWIPInvoiceStaging();
                    __loc_retVal.SetNullCursor();
                }
                return __loc_retVal;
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
                        object __loc_value;
                        __loc_value = debuggedObject.GetDebuggerDisplay("IsSelected");
                        System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> __loc_tmpRetVal;
                        if (__loc_value != null)
                        {
                            __loc_tmpRetVal = new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>((Microsoft.Dynamics.Ax.Xpp.NoYes)(int)__loc_value);
                        }
                        else
                        {
                            System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> __loc_retVal;
                            __loc_retVal = default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
                            __loc_tmpRetVal = __loc_retVal;
                        }
                        return __loc_tmpRetVal;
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
                        object __loc_value;
                        __loc_value = debuggedObject.GetDebuggerDisplay("TransferStatus");
                        System.Nullable<DMFTransferStatus> __loc_tmpRetVal;
                        if (__loc_value != null)
                        {
                            __loc_tmpRetVal = new System.Nullable<Dynamics.AX.Application.DMFTransferStatus>((DMFTransferStatus)(int)__loc_value);
                        }
                        else
                        {
                            System.Nullable<DMFTransferStatus> __loc_retVal;
                            __loc_retVal = default(System.Nullable<Dynamics.AX.Application.DMFTransferStatus>);
                            __loc_tmpRetVal = __loc_retVal;
                        }
                        return __loc_tmpRetVal;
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
                        Microsoft.Dynamics.Ax.Xpp.TableSystemFields __loc_xppVirtualTable;
                        __loc_xppVirtualTable = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                        return __loc_xppVirtualTable;
                    }
                    
                }

                public object Extension_Fields
                {
                    
                    get
                    {
                        Microsoft.Dynamics.Ax.Xpp.TableExtensionFields __loc_xppVirtualTable;
                        __loc_xppVirtualTable = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                        return __loc_xppVirtualTable;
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
                catch (System.Exception __loc_e)
                {
                    throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __loc_e);
                }
            }

            public override System.Int32 handle()
            {
                return __k_DLWIPNumberSeqGlobalClassEventsId;
            }
            
            public static XppPrePostDelegate buildModulesMap_Pre;
            
            public static XppPrePostDelegate buildModulesMap_Post;

            [System.Diagnostics.DebuggerHidden]
            [SubscribesTo("NumberSeqGlobal", "buildModulesMapDelegate")]
            public static void buildModulesMapSubsciber([System.Runtime.InteropServices.In] Map numberSeqModuleNamesMap)
            {
                if (DLWIPNumberSeqGlobalClassEventsCoCHelper.buildModulesMapSubsciberList.Count > 0)
                {
                    Stack<Int32> __loc_previousHanlderIdMapStack;
                    __loc_previousHanlderIdMapStack = XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPNumberSeqGlobalClassEvents).TypeHandle.Value, 1)) as System.Collections.Generic.Stack<Int32>;
                    try
                    {
                        if (__loc_previousHanlderIdMapStack == null)
                        {
                            __loc_previousHanlderIdMapStack = new System.Collections.Generic.Stack<Int32>();
                            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPNumberSeqGlobalClassEvents).TypeHandle.Value, 1), __loc_previousHanlderIdMapStack);
                        }
                        __loc_previousHanlderIdMapStack.Push(0);
                        DLWIPNumberSeqGlobalClassEventsCoCHelper.Call_buildModulesMapSubsciber(null, numberSeqModuleNamesMap);
                    }
                    finally
                    {
                        __loc_previousHanlderIdMapStack.Pop();
                        if (__loc_previousHanlderIdMapStack.Count <= 0)
                        {
                            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPNumberSeqGlobalClassEvents).TypeHandle.Value, 1), null);
                        }
                    }
                }
                else
                {
                    DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberNoCoc(numberSeqModuleNamesMap);
                }
            }
            
            public static void buildModulesMapSubsciberNoCoc([System.Runtime.InteropServices.In] Map numberSeqModuleNamesMap)
            {
                System.Boolean __loc_profilerInitialized = false;
                XppPrePostArgs __loc_callHandlerArgs = null;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqGlobalClassEvents.xpp", "Dynamics.AX.Application.DLWIPNumberSeqGlobalClassEvents::buildModulesMapSubsciber", 7);
                    __loc_profilerInitialized = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciber", 1, "ixsalio");
                    if ((DLWIPNumberSeqGlobalClassEvents.buildModulesMap_Pre != null || DLWIPNumberSeqGlobalClassEvents.buildModulesMap_Post != null))
                    {
                        __loc_callHandlerArgs = new XppPrePostArgs(null);
                        if (DLWIPNumberSeqGlobalClassEvents.buildModulesMap_Pre != null)
                        {
                            __loc_callHandlerArgs.addArg("numberSeqModuleNamesMap", numberSeqModuleNamesMap);
                            DLWIPNumberSeqGlobalClassEvents.buildModulesMap_Pre(__loc_callHandlerArgs);
                            numberSeqModuleNamesMap = (Microsoft.Dynamics.Ax.Xpp.Map) __loc_callHandlerArgs.getArg("numberSeqModuleNamesMap");
                        }
                    }
                    NumberSeqGlobal.addModuleToMap(Dynamics.AX.Application.DLWIPNumberSeqModuleDLWIPInvoiceProcessing.__k_DLWIPNumberSeqModuleDLWIPInvoiceProcessingId, numberSeqModuleNamesMap);
                    if (DLWIPNumberSeqGlobalClassEvents.buildModulesMap_Post != null)
                    {
                        __loc_callHandlerArgs.setArg("numberSeqModuleNamesMap", numberSeqModuleNamesMap);
                        __loc_callHandlerArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        DLWIPNumberSeqGlobalClassEvents.buildModulesMap_Post(__loc_callHandlerArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPNumberSeqGlobalClassEvents.xpp", "Dynamics.AX.Application.DLWIPNumberSeqGlobalClassEvents::buildModulesMapSubsciber", 7);
                    if (__loc_profilerInitialized)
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
                System.Collections.Generic.Stack<Int32> __loc_handlerIdMap;
                if (this.__handlerIdMaps.TryGetValue(_eventName, out __loc_handlerIdMap))
                {
                    return __loc_handlerIdMap;
                }
                __loc_handlerIdMap = new Stack<Int32>();
                this.__handlerIdMaps.Add(_eventName, __loc_handlerIdMap);
                return __loc_handlerIdMap;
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
                public static System.Collections.Generic.List<buildModulesMap> buildModulesMapSubsciberList = new System.Collections.Generic.List<DLWIPNumberSeqGlobalClassEvents.buildModulesMap>(4);
                
                [System.Diagnostics.DebuggerHidden]
                public static void Call_buildModulesMapSubsciber(DLWIPNumberSeqGlobalClassEvents instance, Microsoft.Dynamics.Ax.Xpp.Map _numberSeqModuleNamesMap)
                {
                    System.Collections.Generic.Stack<Int32> __loc_previousHandlerIdMapStack = DLWIPNumberSeqGlobalClassEvents.GetCurrentCoCHandlerIdMap_buildModulesMap();
                    if (__loc_previousHandlerIdMapStack != null && DLWIPNumberSeqGlobalClassEvents.DLWIPNumberSeqGlobalClassEventsCoCHelper.buildModulesMapSubsciberList != null && __loc_previousHandlerIdMapStack.Count != 0)
                    {
                        int __loc_currentHandlerId = __loc_previousHandlerIdMapStack.Peek();
                        if (__loc_currentHandlerId < DLWIPNumberSeqGlobalClassEvents.DLWIPNumberSeqGlobalClassEventsCoCHelper.buildModulesMapSubsciberList.Count)
                        {
                            DLWIPNumberSeqGlobalClassEvents.buildModulesMap __loc_handler = DLWIPNumberSeqGlobalClassEvents.DLWIPNumberSeqGlobalClassEventsCoCHelper.buildModulesMapSubsciberList[__loc_currentHandlerId];
                            Microsoft.Dynamics.Ax.Xpp.Map __loc_TeeOfArg0 = _numberSeqModuleNamesMap;
                            System.Collections.Generic.Stack<Int32> __loc_handlerTrack = __loc_previousHandlerIdMapStack;
                            __loc_handlerTrack.Pop();
                            __loc_handlerTrack.Push(__loc_currentHandlerId + 1);
                            __loc_handler(__loc_TeeOfArg0);
                        }
                        else
                        {
                            DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberNoCoc(_numberSeqModuleNamesMap);
                        }
                    }
                    else
                    {
                        DLWIPNumberSeqGlobalClassEvents.buildModulesMapSubsciberNoCoc(_numberSeqModuleNamesMap);
                    }
                }
            }

            public delegate void buildModulesMap(Map numberSeqModuleNamesMap);
        }
    }
}
