using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.Dynamics365.LocalizationFramework;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Provides settings and functionality for reading Electronic Reporting (ER) format files from an Azure Blob Container.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class DLWIPERFileSourceAzureBlobStorage : Microsoft.Dynamics.Ax.Xpp.XppObjectBase, Microsoft.Dynamics365.LocalizationFramework.ERIFileSource
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPERFileSourceAzureBlobStorageId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainOfCommandStacks;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPreHandler = null;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPostHandler = null;
        /// <summary>
        /// Holds a value of the <c>DLWIPAzureBlobStorageConnectionStringDisplay</c> EDT.
        /// </summary>
        private string azureBlobStorageConnectionString;
        /// <summary>
        /// Holds a value of the <c>DLWIPAzureBlobStorageImportPathNew</c> EDT.
        /// </summary>
        private string azureBlobStorageImportPathNew;

        [System.Diagnostics.DebuggerHidden]
        protected DLWIPERFileSourceAzureBlobStorage()
        {
            __InitFields();
        }

        ///
        /// <summary>
        ///     Initializes static fields.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPERFileSourceAzureBlobStorage()
        {
            try
            {
                
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPERFileSourceAzureBlobStorage");
                
                
                __k_DLWIPERFileSourceAzureBlobStorageId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPERFileSourceAzureBlobStorage");
                
            }
            catch (System.Exception exDyn)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exDyn);
            }
        }

        ///
        /// <summary>
        ///     Initializes instance fields.
        /// </summary>
        private void __InitFields()
        {
            
            azureBlobStorageConnectionString = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            azureBlobStorageImportPathNew = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            
            
        }

        public override int handle()
        {
            return __k_DLWIPERFileSourceAzureBlobStorageId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type _originalConstructorReflectionCallType)
        {
            return ((object)typeof(DLWIPERFileSourceAzureBlobStorage) == _originalConstructorReflectionCallType);
        }

        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new(
		[System.Runtime.InteropServices.In]
		string          _azureBlobStorageConnectionString,
		[System.Runtime.InteropServices.In]
		string          _azureBlobStorageImportPathNew)
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileSourceAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileSourceAzureBlobStorage::new", 20u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERFileSourceAzureBlobStorage.new", 1, "ixsalio");
                
                
                _azureBlobStorageConnectionString = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_azureBlobStorageConnectionString,
                    "DLWIPAzureBlobStorageConnectionStringDisplay");
                
                
                _azureBlobStorageImportPathNew = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_azureBlobStorageImportPathNew,
                    "DLWIPAzureBlobStorageImportPathNew");
                
                
                azureBlobStorageConnectionString = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_azureBlobStorageConnectionString,
                    "DLWIPAzureBlobStorageConnectionStringDisplay");
                
                
                azureBlobStorageImportPathNew = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_azureBlobStorageImportPathNew,
                    "DLWIPAzureBlobStorageImportPathNew");
                
                return;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileSourceAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileSourceAzureBlobStorage::new", 20u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERFileSourceAzureBlobStorage.new", 1, "ixsalio");
                }
            }
        }

        protected DLWIPERFileSourceAzureBlobStorage(
        string _azureBlobStorageConnectionString
        ,
        string _azureBlobStorageImportPathNew
        )
        {
            __InitFields();
            if (__shouldCallNew(typeof(DLWIPERFileSourceAzureBlobStorage)))
            {
                @new(
_azureBlobStorageConnectionString
,
_azureBlobStorageImportPathNew
);
            }
        }

        
        [System.Diagnostics.DebuggerHidden]
        public static DLWIPERFileSourceAzureBlobStorage construct(
		[System.Runtime.InteropServices.In]
		string          _azureBlobStorageConnectionString,
		[System.Runtime.InteropServices.In]
		string          _azureBlobStorageImportPathNew)
        {
            
            if(DLWIPERFileSourceAzureBlobStorageCoCHelper.constructList.Count ==0)
            {
                return __Original_construct(
                
_azureBlobStorageConnectionString,
_azureBlobStorageImportPathNew);
            }

            try
            {
                if (getConstructChainStack() == null)
                {
                    setConstructChainStack(new System.Collections.Generic.Stack<int>());
                }
                getConstructChainStack().Push(0);
                return DLWIPERFileSourceAzureBlobStorageCoCHelper.nextConstruct(null,
                    _azureBlobStorageConnectionString,
                    _azureBlobStorageImportPathNew
                    );
            }
            finally
            {
                getConstructChainStack().Pop();
                if (getConstructChainStack().Count <= 0)
                {
                    setConstructChainStack(null);
                }
            }
        }

        
        public static DLWIPERFileSourceAzureBlobStorage __Original_construct(
		[System.Runtime.InteropServices.In]
		string          _azureBlobStorageConnectionString,
		[System.Runtime.InteropServices.In]
		string          _azureBlobStorageImportPathNew)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileSourceAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileSourceAzureBlobStorage::construct", 28u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERFileSourceAzureBlobStorage.construct", 1, "ixsalio");
                
                
                if (constructPreHandler != null || constructPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    
                    
                    if (constructPreHandler != null)
                    {
                        prePostArgs.addArg("_azureBlobStorageConnectionString", (object)Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_azureBlobStorageConnectionString,
                        "DLWIPAzureBlobStorageConnectionStringDisplay"));
                        
                        
                        prePostArgs.addArg("_azureBlobStorageImportPathNew", (object)Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_azureBlobStorageImportPathNew,
                        "DLWIPAzureBlobStorageImportPathNew"));
                        
                        
                        constructPreHandler(prePostArgs);
                        
                        
                        _azureBlobStorageConnectionString = (string)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_azureBlobStorageConnectionString"));
                        
                        
                        _azureBlobStorageImportPathNew = (string)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_azureBlobStorageImportPathNew"));
                        
                    }
                }
                
                _azureBlobStorageConnectionString = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_azureBlobStorageConnectionString,
                    "DLWIPAzureBlobStorageConnectionStringDisplay");
                
                
                _azureBlobStorageImportPathNew = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_azureBlobStorageImportPathNew,
                    "DLWIPAzureBlobStorageImportPathNew");
                
                
                DLWIPERFileSourceAzureBlobStorage retVal = new DLWIPERFileSourceAzureBlobStorage(_azureBlobStorageConnectionString,
                    _azureBlobStorageImportPathNew
                    );
                
                
                
                if (constructPostHandler != null)
                {
                    prePostArgs.setArg("_azureBlobStorageConnectionString", (object)_azureBlobStorageConnectionString);
                    
                    
                    prePostArgs.setArg("_azureBlobStorageImportPathNew", (object)_azureBlobStorageImportPathNew);
                    
                    
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    
                    
                    prePostArgs.setReturnValue((object)retVal);
                    
                    
                    constructPostHandler(prePostArgs);
                    
                    
                    retVal = (DLWIPERFileSourceAzureBlobStorage)prePostArgs.getReturnValue();
                    
                }
                return retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileSourceAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileSourceAzureBlobStorage::construct", 28u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERFileSourceAzureBlobStorage.construct", 1, "ixsalio");
                }
            }
        }
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual Microsoft.Dynamics365.LocalizationFramework.ERIFiles GetFiles()
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics365.LocalizationFramework.ERIFiles result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileSourceAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileSourceAzureBlobStorage::GetFiles", 55u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERFileSourceAzureBlobStorage.GetFiles", 1, "ixsalio");
                
                
                Microsoft.WindowsAzure.Storage.Blob.CloudBlobContainer blobContainer = getBlobContainer();
                
                
                System.Collections.Generic.IEnumerator<Microsoft.WindowsAzure.Storage.Blob.IListBlobItem> blobEnumerator = blobContainer.ListBlobs(@"", true, Microsoft.WindowsAzure.Storage.Blob.BlobListingDetails.None, (Microsoft.WindowsAzure.Storage.Blob.BlobRequestOptions)(null), (Microsoft.WindowsAzure.Storage.OperationContext)(null)).GetEnumerator();
                
                
                Microsoft.Dynamics365.LocalizationFramework.ERFiles eRIFiles = new Microsoft.Dynamics365.LocalizationFramework.ERFiles();
                
                
                
                while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(blobEnumerator.MoveNext()))
                {
                    Microsoft.WindowsAzure.Storage.Blob.CloudBlockBlob blob = (Microsoft.WindowsAzure.Storage.Blob.CloudBlockBlob)blobEnumerator.Current;
                    
                    
                    
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(blob))
                    {
                        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                        
                        
                        blob.DownloadToStream(memoryStream, (Microsoft.WindowsAzure.Storage.AccessCondition)(null), (Microsoft.WindowsAzure.Storage.Blob.BlobRequestOptions)(null), (Microsoft.WindowsAzure.Storage.OperationContext)(null));
                        
                        
                        memoryStream.Seek(0L, System.IO.SeekOrigin.Begin);
                        
                        
                        DLWIPERAzureBlobStorageFile erFile = (DLWIPERAzureBlobStorageFile)(DLWIPERAzureBlobStorageFile.construct(blob.Name,
                            blob.Name,
                            (System.DateTime)(DateTimeUtil.getSystemDateTime()),
                            (string)(@""),
                            memoryStream));
                        
                        
                        erFile.set_SourceSettingsKey((string)DLWIPERImportFormatSourceAzureBlobStorageSettings.SettingsKey, false);
                        erFile.parmBlob(blob);
                        
                        
                        eRIFiles.Add((Microsoft.Dynamics365.LocalizationFramework.ERIFile)erFile);
                        
                    }
                }

                
                result = eRIFiles;
                
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileSourceAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileSourceAzureBlobStorage::GetFiles", 55u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERFileSourceAzureBlobStorage.GetFiles", 1, "ixsalio");
                }
            }
        }

        
        private Microsoft.WindowsAzure.Storage.Blob.CloudBlobContainer getBlobContainer()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileSourceAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileSourceAzureBlobStorage::getBlobContainer", 64u);
                
                
                Microsoft.WindowsAzure.Storage.CloudStorageAccount storageAccount = Microsoft.WindowsAzure.Storage.CloudStorageAccount.Parse(@azureBlobStorageConnectionString);
                
                
                Microsoft.WindowsAzure.Storage.Blob.CloudBlobClient cloudBlobClient = storageAccount.CreateCloudBlobClient();
                
                
                Microsoft.WindowsAzure.Storage.Blob.CloudBlobContainer retVal = cloudBlobClient.GetContainerReference(@azureBlobStorageImportPathNew);
                
                
                return retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileSourceAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileSourceAzureBlobStorage::getBlobContainer", 64u);
            }
        }

        
        private System.Collections.Generic.Stack<int> getChainOfCommandStack(string _key)
        {
            if (chainOfCommandStacks == null)
            {
                chainOfCommandStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> retVal;
            if (chainOfCommandStacks.TryGetValue(_key, out retVal))
            {
                return retVal;
            }
            retVal = new System.Collections.Generic.Stack<int>();
            chainOfCommandStacks[_key] = retVal;
            return retVal;
        }
        
        private void removeChainOfCommandStack(string _key)
        {
            chainOfCommandStacks.Remove(_key);
        }

        
        public static System.Collections.Generic.Stack<int> getConstructChainStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DLWIPERFileSourceAzureBlobStorage).TypeHandle.Value.ToInt64(), 1));
        }
        public static void setConstructChainStack(System.Collections.Generic.Stack<int> _stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DLWIPERFileSourceAzureBlobStorage).TypeHandle.Value.ToInt64(), 1), _stack);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPERFileSourceAzureBlobStorage), this); } }
        
        public class DLWIPERFileSourceAzureBlobStorageCoCHelper
        {
            public static System.Collections.Generic.List<DLWIPERFileSourceAzureBlobStorage.ConstructDelegate> constructList =
                new System.Collections.Generic.List<DLWIPERFileSourceAzureBlobStorage.ConstructDelegate>(4);
            [System.Diagnostics.DebuggerHidden]
            public static  DLWIPERFileSourceAzureBlobStorage nextConstruct(DLWIPERFileSourceAzureBlobStorage instance,
                    string _azureBlobStorageConnectionString,
		    string _azureBlobStorageImportPathNew)
            {
                System.Collections.Generic.Stack<int> chainStack = DLWIPERFileSourceAzureBlobStorage.getConstructChainStack();
                
                var stack = chainStack;
                if (chainStack != null && constructList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < constructList.Count)
                    {
                    
                        DLWIPERFileSourceAzureBlobStorage.ConstructDelegate next = constructList[index];
                        string p0=(string)_azureBlobStorageConnectionString;
                        
                        string p1=(string)_azureBlobStorageImportPathNew;
                        
                        System.Collections.Generic.Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        return next(
                            
                           p0
                           ,
                           
                               p1
                        );
                    }
                }
                
                return DLWIPERFileSourceAzureBlobStorage.__Original_construct(
                        
                        _azureBlobStorageConnectionString
                        ,
                        
                        _azureBlobStorageImportPathNew
                        );
                }
        }
        
        public delegate DLWIPERFileSourceAzureBlobStorage ConstructDelegate(
		string          p0,
		string          p1
		);
    }
}
