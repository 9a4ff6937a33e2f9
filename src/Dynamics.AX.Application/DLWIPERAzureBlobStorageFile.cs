using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The DLWIPERAzureBlobStorageFile class represents an Electronic Reporting file content from container in a Azure Blob Storage.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class DLWIPERAzureBlobStorageFile :
        Microsoft.Dynamics.Ax.Xpp.XppObjectBase,
        Microsoft.Dynamics365.LocalizationFramework.ERIImportFile
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPERAzureBlobStorageFileId;
        // Fields

        private string folderPath;
        private System.IO.Stream fileContent;
        private string additionalInfo;
        private string fileId;
        private string name;
        private Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime createdDateTime;
        private Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime modifiedDateTime;
        private string sourceSettingsKey;
        private Microsoft.WindowsAzure.Storage.Blob.CloudBlockBlob blob;

        // Delegates

        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate loadPreHandler;
        public static XppPrePostDelegate loadPostHandler;
        public static XppPrePostDelegate deletePreHandler;
        public static XppPrePostDelegate deletePostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainOfCommandCallsByMethod;
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected DLWIPERAzureBlobStorageFile()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWIPERAzureBlobStorageFile()
        {
            try { Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWIPERAzureBlobStorageFile"); __k_DLWIPERAzureBlobStorageFileId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DLWIPERAzureBlobStorageFile"); } catch (System.Exception e_) { throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e_); }
        }

        private void __InitFields()
        {
            folderPath = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            additionalInfo = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            fileId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            name = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            sourceSettingsKey = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DLWIPERAzureBlobStorageFileId;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override bool __shouldCallNew(System.Type _type)
        {
            return _type == typeof(DLWIPERAzureBlobStorageFile);
        }

        /// <summary>
        /// Initializes a new instance of class.
        /// </summary>
        /// <param name ="_fileId">
        /// The file identifier.
        /// </param>
        /// <param name ="_name">
        /// The file name.
        /// </param>
        /// <param name ="_dateTime">
        /// The file date and time based on local time.
        /// </param>
        /// <param name ="_folderPath">
        /// The path to the folder where the file is placed.
        /// </param>
        /// <param name ="_fileContent">
        /// The stream of the file content.
        /// </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new(
            [System.Runtime.InteropServices.In] string _fileId,
            [System.Runtime.InteropServices.In] string _name,
            [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateTime,
            [System.Runtime.InteropServices.In] string _folderPath,
            [System.Runtime.InteropServices.In] System.IO.Stream _fileContent)
        {
            bool publisherCallStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::new", 32U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.new", 1, "ixsalio");
                fileId = _fileId;
                name = _name;
                createdDateTime = ERLFConvert.fromUtcdatetime(_dateTime);
                modifiedDateTime = ERLFConvert.fromUtcdatetime(_dateTime);
                folderPath = _folderPath;
                fileContent = _fileContent;

                set_SourceSettingsKey(DLWIPERImportFormatSourceAzureBlobStorageSettings.SettingsKey, false);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::new", 32U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.new", 1, "ixsalio");

                }
            }
        }

        protected DLWIPERAzureBlobStorageFile(string _fileId, string _name, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateTime, string _folderPath, System.IO.Stream _fileContent)
        {
            __InitFields();
            if (__shouldCallNew(typeof(DLWIPERAzureBlobStorageFile)))
            {
                @new(_fileId, _name, _dateTime, _folderPath, _fileContent);
            }
        }

        // Methods

        /// <summary>
        /// Gets the name of the setup from which the file instance was received.
        /// </summary>
        /// <returns>
        /// The setup name.
        /// </returns>
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual string get_SourceSettingsKey()
        {
            bool publisherCallStarted = false;
            string ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::get_SourceSettingsKey", 38U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.get_SourceSettingsKey", 1, "ixsalio");

                ERRETVAL = sourceSettingsKey;
                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::get_SourceSettingsKey", 38U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.get_SourceSettingsKey", 1, "ixsalio");

                }
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual void set_SourceSettingsKey(
            [System.Runtime.InteropServices.In] string _sourceSettingsKey,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _set_sourceSettingsKey)
        {
            bool publisherCallStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_SourceSettingsKey", 44U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.set_SourceSettingsKey", 1, "ixsalio");

                if (_set_sourceSettingsKey)
                    _sourceSettingsKey = sourceSettingsKey;
                sourceSettingsKey = _sourceSettingsKey;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_SourceSettingsKey", 44U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.set_SourceSettingsKey", 1, "ixsalio");

                }
            }
        }

        /// <summary>
        /// Sets the blob from which the file instance was received, the one that Delete deletes.
        /// </summary>
        public Microsoft.WindowsAzure.Storage.Blob.CloudBlockBlob parmBlob(Microsoft.WindowsAzure.Storage.Blob.CloudBlockBlob _blob)
        {
            blob = _blob;
            return blob;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual string parmAdditionalInfo(
            [System.Runtime.InteropServices.In] string _additionalInfo,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _set_additionalInfo)
        {
            bool publisherCallStarted = false;
            string ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::parmAdditionalInfo", 51U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.parmAdditionalInfo", 1, "ixsalio");

                if (_set_additionalInfo)
                    _additionalInfo = additionalInfo;
                additionalInfo = _additionalInfo;
                ERRETVAL = additionalInfo;

                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::parmAdditionalInfo", 51U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.parmAdditionalInfo", 1, "ixsalio");

                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static DLWIPERAzureBlobStorageFile construct(
            [System.Runtime.InteropServices.In] string _fileId,
            [System.Runtime.InteropServices.In] string _name,
            [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateTime,
            [System.Runtime.InteropServices.In] string _folderPath,
            [System.Runtime.InteropServices.In] System.IO.Stream _fileContent)
        {
            if (DLWIPERAzureBlobStorageFileCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (DLWIPERAzureBlobStorageFile.getConstructChainOfCommandCalls() == null)
                    {
                        DLWIPERAzureBlobStorageFile.setConstructChainOfCommandCalls(new System.Collections.Generic.Stack<int>());
                    }
                    DLWIPERAzureBlobStorageFile.getConstructChainOfCommandCalls().Push(0);
                    return DLWIPERAzureBlobStorageFileCoCHelper.nextConstruct(null, _fileId, _name, _dateTime, _folderPath, _fileContent);
                }
                finally
                {
                    DLWIPERAzureBlobStorageFile.getConstructChainOfCommandCalls().Pop();
                    if (DLWIPERAzureBlobStorageFile.getConstructChainOfCommandCalls().Count <= 0)
                    {
                        DLWIPERAzureBlobStorageFile.setConstructChainOfCommandCalls(null);
                    }
                }
            }
            else
            {
                return DLWIPERAzureBlobStorageFile.constructBase(_fileId, _name, _dateTime, _folderPath, _fileContent);
            }
        }

        public static DLWIPERAzureBlobStorageFile constructBase(
            [System.Runtime.InteropServices.In] string _fileId,
            [System.Runtime.InteropServices.In] string _name,
            [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateTime,
            [System.Runtime.InteropServices.In] string _folderPath,
            [System.Runtime.InteropServices.In] System.IO.Stream _fileContent)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherCallStarted = false;
            DLWIPERAzureBlobStorageFile ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::construct", 61U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.construct", 1, "ixsalio");

                if (DLWIPERAzureBlobStorageFile.constructPreHandler != null ||
                    DLWIPERAzureBlobStorageFile.constructPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DLWIPERAzureBlobStorageFile.constructPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_fileId", _fileId);
                        xppPrePostArgs.addArg("_name", _name);
                        xppPrePostArgs.addArg("_dateTime", _dateTime);
                        xppPrePostArgs.addArg("_folderPath", _folderPath);
                        xppPrePostArgs.addArg("_fileContent", _fileContent);
                        DLWIPERAzureBlobStorageFile.constructPreHandler(xppPrePostArgs);
                        _fileId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_fileId"));
                        _name = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_name"));
                        _dateTime = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(xppPrePostArgs.getArg("_dateTime"));
                        _folderPath = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_folderPath"));
                        _fileContent = (System.IO.Stream)xppPrePostArgs.getArg("_fileContent");
                    }
                }

                ERRETVAL = new DLWIPERAzureBlobStorageFile(_fileId, _name, _dateTime, _folderPath, _fileContent);

                if (DLWIPERAzureBlobStorageFile.constructPostHandler != null)
                {
                    xppPrePostArgs.setArg("_fileId", _fileId);
                    xppPrePostArgs.setArg("_name", _name);
                    xppPrePostArgs.setArg("_dateTime", _dateTime);
                    xppPrePostArgs.setArg("_folderPath", _folderPath);
                    xppPrePostArgs.setArg("_fileContent", _fileContent);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ERRETVAL);
                    DLWIPERAzureBlobStorageFile.constructPostHandler(xppPrePostArgs);
                    ERRETVAL = (DLWIPERAzureBlobStorageFile)xppPrePostArgs.getReturnValue();
                }

                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::construct", 61U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.construct", 1, "ixsalio");

                }
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual void set_FileId(
            [System.Runtime.InteropServices.In] string _fileId,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _set_fileId)
        {
            bool publisherCallStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_FileId", 67U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.set_FileId", 1, "ixsalio");
                if (_set_fileId)
                    _fileId = fileId;
                fileId = _fileId;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_FileId", 67U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.set_FileId", 1, "ixsalio");

                }
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual void set_Name(
            [System.Runtime.InteropServices.In] string _name,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _set_name)
        {
            bool publisherCallStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_Name", 73U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.set_Name", 1, "ixsalio");
                if (_set_name)
                    _name = name;
                name = _name;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_Name", 73U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.set_Name", 1, "ixsalio");

                }
            }
        }

        /// <summary>
        /// Returns the file name.
        /// </summary>
        /// <returns>
        /// The file name.
        /// </returns>
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual string get_Name()
        {
            bool publisherCallStarted = false;
            string ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::get_Name", 79U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.get_Name", 1, "ixsalio");

                ERRETVAL = name;
                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::get_Name", 79U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.get_Name", 1, "ixsalio");

                }
            }
        }

        /// <summary>
        /// Returns the create date and time of file.
        /// </summary>
        /// <returns>
        /// The create date and time.
        /// </returns>
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime get_CreatedDateTime()
        {
            bool publisherCallStarted = false;
            Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::get_CreatedDateTime", 85U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.get_CreatedDateTime", 1, "ixsalio");

                ERRETVAL = createdDateTime;
                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::get_CreatedDateTime", 85U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.get_CreatedDateTime", 1, "ixsalio");

                }
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual void set_CreatedDateTime(
            [System.Runtime.InteropServices.In] Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime _createdDateTime,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _set_createdDateTime)
        {
            bool publisherCallStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_CreatedDateTime", 91U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.set_CreatedDateTime", 1, "ixsalio");
                if (_set_createdDateTime)
                    _createdDateTime = createdDateTime;
                createdDateTime = _createdDateTime;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_CreatedDateTime", 91U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.set_CreatedDateTime", 1, "ixsalio");

                }
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual void set_ModifiedDateTime(
            [System.Runtime.InteropServices.In] Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime _modifiedDateTime,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _set_modifiedDateTime)
        {
            bool publisherCallStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_ModifiedDateTime", 97U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.set_ModifiedDateTime", 1, "ixsalio");
                if (_set_modifiedDateTime)
                    _modifiedDateTime = modifiedDateTime;
                modifiedDateTime = _modifiedDateTime;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::set_ModifiedDateTime", 97U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.set_ModifiedDateTime", 1, "ixsalio");

                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual Microsoft.Dynamics365.LocalizationFramework.ERFileLoadResult Load()
        {
            if (DLWIPERAzureBlobStorageFileCoCHelper.LoadList.Count > 0)
            {
                System.Collections.Generic.Stack<int> chainOfCommandCallsForThis = default(System.Collections.Generic.Stack<int>);
                try
                {
                    chainOfCommandCallsForThis = getChainOfCommandCalls("Load");
                    chainOfCommandCallsForThis.Push(0);
                    return DLWIPERAzureBlobStorageFileCoCHelper.nextLoad(this);
                }
                finally
                {
                    chainOfCommandCallsForThis.Pop();
                    if (chainOfCommandCallsForThis.Count <= 0)
                    {
                        removeChainOfCommandCalls("Load");
                    }
                }
            }
            else
            {
                return loadBase();
            }
        }

        public Microsoft.Dynamics365.LocalizationFramework.ERFileLoadResult loadBase()
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherCallStarted = false;
            Microsoft.Dynamics365.LocalizationFramework.ERFileLoadResult ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::Load", 102U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.Load", 1, "ixsalio");

                if (DLWIPERAzureBlobStorageFile.loadPreHandler != null ||
                    DLWIPERAzureBlobStorageFile.loadPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DLWIPERAzureBlobStorageFile.loadPreHandler != null)
                    {
                        DLWIPERAzureBlobStorageFile.loadPreHandler(xppPrePostArgs);
                    }
                }

                ERRETVAL = Microsoft.Dynamics365.LocalizationFramework.ERFileLoadResult.Success(fileContent);

                if (DLWIPERAzureBlobStorageFile.loadPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ERRETVAL);
                    DLWIPERAzureBlobStorageFile.loadPostHandler(xppPrePostArgs);
                    ERRETVAL = (Microsoft.Dynamics365.LocalizationFramework.ERFileLoadResult)xppPrePostArgs.getReturnValue();
                }

                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::Load", 102U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.Load", 1, "ixsalio");

                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual Microsoft.Dynamics365.LocalizationFramework.ERFileDeleteResult Delete()
        {
            if (DLWIPERAzureBlobStorageFileCoCHelper.DeleteList.Count > 0)
            {
                System.Collections.Generic.Stack<int> chainOfCommandCallsForThis = default(System.Collections.Generic.Stack<int>);
                try
                {
                    chainOfCommandCallsForThis = getChainOfCommandCalls("Delete");
                    chainOfCommandCallsForThis.Push(0);
                    return DLWIPERAzureBlobStorageFileCoCHelper.nextDelete(this);
                }
                finally
                {
                    chainOfCommandCallsForThis.Pop();
                    if (chainOfCommandCallsForThis.Count <= 0)
                    {
                        removeChainOfCommandCalls("Delete");
                    }
                }
            }
            else
            {
                return deleteBase();
            }
        }

        public Microsoft.Dynamics365.LocalizationFramework.ERFileDeleteResult deleteBase()
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherCallStarted = false;
            Microsoft.Dynamics365.LocalizationFramework.ERFileDeleteResult ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::Delete", 112U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.Delete", 1, "ixsalio");

                if (DLWIPERAzureBlobStorageFile.deletePreHandler != null ||
                    DLWIPERAzureBlobStorageFile.deletePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DLWIPERAzureBlobStorageFile.deletePreHandler != null)
                    {
                        DLWIPERAzureBlobStorageFile.deletePreHandler(xppPrePostArgs);
                    }
                }

                if (blob != null && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(blob.DeleteIfExists(Microsoft.WindowsAzure.Storage.Blob.DeleteSnapshotsOption.None, (Microsoft.WindowsAzure.Storage.AccessCondition)(null), (Microsoft.WindowsAzure.Storage.Blob.BlobRequestOptions)(null), (Microsoft.WindowsAzure.Storage.OperationContext)(null))))
                {
                    ERRETVAL = Microsoft.Dynamics365.LocalizationFramework.ERFileDeleteResult.Success();
                }
                else
                {
                    ERRETVAL = Microsoft.Dynamics365.LocalizationFramework.ERFileDeleteResult.Fail("");
                }

                if (DLWIPERAzureBlobStorageFile.deletePostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ERRETVAL);
                    DLWIPERAzureBlobStorageFile.deletePostHandler(xppPrePostArgs);
                    ERRETVAL = (Microsoft.Dynamics365.LocalizationFramework.ERFileDeleteResult)xppPrePostArgs.getReturnValue();
                }

                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::Delete", 112U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.Delete", 1, "ixsalio");

                }
            }
        }

        /// <summary>
        /// Returns the unique file identifier.
        /// </summary>
        /// <returns>
        /// The unique file identifier.
        /// </returns>
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual string GetFileId()
        {
            bool publisherCallStarted = false;
            string ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::GetFileId", 118U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.GetFileId", 1, "ixsalio");

                ERRETVAL = fileId;
                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::GetFileId", 118U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.GetFileId", 1, "ixsalio");

                }
            }
        }

        /// <summary>
        /// Returns the modified date and time of file.
        /// </summary>
        /// <returns>
        /// The modified date and time.
        /// </returns>
        [Dynamics.AX.Application.Attributes.HookableAttribute(false)]
        public virtual Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime GetModifiedDateTime()
        {
            bool publisherCallStarted = false;
            Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime ERRETVAL;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::GetModifiedDateTime", 124U);
                publisherCallStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPERAzureBlobStorageFile.GetModifiedDateTime", 1, "ixsalio");

                ERRETVAL = modifiedDateTime;
                return ERRETVAL;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERAzureBlobStorageFile.xpp", "Dynamics.AX.Application.DLWIPERAzureBlobStorageFile::GetModifiedDateTime", 124U);
                if (publisherCallStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPERAzureBlobStorageFile.GetModifiedDateTime", 1, "ixsalio");

                }
            }
        }

        private System.Collections.Generic.Stack<int> getChainOfCommandCalls(string _methodName)
        {
            if (chainOfCommandCallsByMethod == null)
            {
                chainOfCommandCallsByMethod = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> chainOfCommandCallsForThis;
            if (chainOfCommandCallsByMethod.TryGetValue(_methodName, out chainOfCommandCallsForThis))
            {
                return chainOfCommandCallsForThis;
            }
            chainOfCommandCallsForThis = new System.Collections.Generic.Stack<int>();
            chainOfCommandCallsByMethod.Add(_methodName, chainOfCommandCallsForThis);
            return chainOfCommandCallsForThis;
        }

        private void removeChainOfCommandCalls(string _methodName)
        {
            chainOfCommandCallsByMethod.Remove(_methodName);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPERAzureBlobStorageFile), this);
            }

        }

        public static System.Collections.Generic.Stack<int> getConstructChainOfCommandCalls()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DLWIPERAzureBlobStorageFile).TypeHandle.Value.ToInt64(),
                1));
        }

        public static void setConstructChainOfCommandCalls(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DLWIPERAzureBlobStorageFile).TypeHandle.Value.ToInt64(),
                1), value);
        }

        /// <summary>
        /// The CoC type to hold each event handler registration.
        /// </summary>
        public class DLWIPERAzureBlobStorageFileCoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.DeleteDelegate> DeleteList = new System.Collections.Generic.List<Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.DeleteDelegate>(4);
            public static System.Collections.Generic.List<System.Type> DeleteTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.LoadDelegate> LoadList = new System.Collections.Generic.List<Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.LoadDelegate>(4);
            public static System.Collections.Generic.List<System.Type> LoadTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.ConstructDelegate> constructList = new System.Collections.Generic.List<Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.ConstructDelegate>(4);

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Dynamics.AX.Application.DLWIPERAzureBlobStorageFile nextConstruct(Dynamics.AX.Application.DLWIPERAzureBlobStorageFile instance, string _fileId, string _name, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _dateTime, string _folderPath, System.IO.Stream _fileContent)
            {
                System.Collections.Generic.Stack<int> chainOfCommandCallsForBaseCall = DLWIPERAzureBlobStorageFile.getConstructChainOfCommandCalls();
                var chainOfCommandCallsForThis = chainOfCommandCallsForBaseCall;
                if (chainOfCommandCallsForBaseCall != null)
                {
                    if (DLWIPERAzureBlobStorageFileCoCHelper.constructList != null)
                    {
                        if (chainOfCommandCallsForThis.Count != 0)
                        {
                            int index = chainOfCommandCallsForThis.Peek();
                            if (index < DLWIPERAzureBlobStorageFileCoCHelper.constructList.Count)
                            {
                                Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.ConstructDelegate element = DLWIPERAzureBlobStorageFileCoCHelper.constructList[index];
                                string __aif_p0 = _fileId;
                                string __aif_p1 = _name;
                                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime __aif_p2 = _dateTime;
                                string __aif_p3 = _folderPath;
                                System.IO.Stream __aif_p4 = _fileContent;
                                var chainOfCommandCallsFurtherDown = chainOfCommandCallsForThis;
                                chainOfCommandCallsFurtherDown.Pop();
                                chainOfCommandCallsFurtherDown.Push(index + 1);

                                return element(__aif_p0, __aif_p1, __aif_p2, __aif_p3, __aif_p4);
                            }
                        }
                    }
                }
                return DLWIPERAzureBlobStorageFile.constructBase(_fileId, _name, _dateTime, _folderPath, _fileContent);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Microsoft.Dynamics365.LocalizationFramework.ERFileLoadResult nextLoad(Dynamics.AX.Application.DLWIPERAzureBlobStorageFile instance)
            {
                System.Collections.Generic.Stack<int> chainOfCommandCallsForBaseCall = instance.getChainOfCommandCalls("Load");
                var chainOfCommandCallsForThis = chainOfCommandCallsForBaseCall;
                if (chainOfCommandCallsForBaseCall != null)
                {
                    if (DLWIPERAzureBlobStorageFileCoCHelper.LoadList != null)
                    {
                        if (chainOfCommandCallsForThis.Count != 0)
                        {
                            int index = chainOfCommandCallsForThis.Peek();
                            if (index < DLWIPERAzureBlobStorageFileCoCHelper.LoadList.Count)
                            {
                                // Find a type that matches the current object type
                                while (index < DLWIPERAzureBlobStorageFileCoCHelper.LoadTypeList.Count && !instance.GetType().Equals(DLWIPERAzureBlobStorageFileCoCHelper.LoadTypeList[index]) && !instance.GetType().IsSubclassOf(DLWIPERAzureBlobStorageFileCoCHelper.LoadTypeList[index]))
                                    ++index;
                                if (index >= DLWIPERAzureBlobStorageFileCoCHelper.LoadList.Count)
                                {
                                    chainOfCommandCallsForThis.Pop();
                                    chainOfCommandCallsForThis.Push(index);
                                }
                                else
                                {
                                    Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.LoadDelegate element = DLWIPERAzureBlobStorageFileCoCHelper.LoadList[index];
                                    Dynamics.AX.Application.DLWIPERAzureBlobStorageFile __aif_p0 = instance;
                                    var chainOfCommandCallsFurtherDown = chainOfCommandCallsForThis;
                                    chainOfCommandCallsFurtherDown.Pop();
                                    chainOfCommandCallsFurtherDown.Push(index + 1);
                                    return element.Invoke(__aif_p0);
                                }
                            }
                        }
                    }
                }
                return instance.loadBase();
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Microsoft.Dynamics365.LocalizationFramework.ERFileDeleteResult nextDelete(Dynamics.AX.Application.DLWIPERAzureBlobStorageFile instance)
            {
                System.Collections.Generic.Stack<int> chainOfCommandCallsForBaseCall = instance.getChainOfCommandCalls("Delete");
                var chainOfCommandCallsForThis = chainOfCommandCallsForBaseCall;
                if (chainOfCommandCallsForBaseCall != null)
                {
                    if (DLWIPERAzureBlobStorageFileCoCHelper.DeleteList != null)
                    {
                        if (chainOfCommandCallsForThis.Count != 0)
                        {
                            int index = chainOfCommandCallsForThis.Peek();
                            if (index < DLWIPERAzureBlobStorageFileCoCHelper.DeleteList.Count)
                            {
                                // Find a type that matches the current object type
                                while (index < DLWIPERAzureBlobStorageFileCoCHelper.DeleteTypeList.Count && !instance.GetType().Equals(DLWIPERAzureBlobStorageFileCoCHelper.DeleteTypeList[index]) && !instance.GetType().IsSubclassOf(DLWIPERAzureBlobStorageFileCoCHelper.DeleteTypeList[index]))
                                    ++index;
                                if (index >= DLWIPERAzureBlobStorageFileCoCHelper.DeleteList.Count)
                                {
                                    chainOfCommandCallsForThis.Pop();
                                    chainOfCommandCallsForThis.Push(index);
                                }
                                else
                                {
                                    Dynamics.AX.Application.DLWIPERAzureBlobStorageFile.DeleteDelegate element = DLWIPERAzureBlobStorageFileCoCHelper.DeleteList[index];
                                    Dynamics.AX.Application.DLWIPERAzureBlobStorageFile __aif_p0 = instance;
                                    var chainOfCommandCallsFurtherDown = chainOfCommandCallsForThis;
                                    chainOfCommandCallsFurtherDown.Pop();
                                    chainOfCommandCallsFurtherDown.Push(index + 1);
                                    return element.Invoke(__aif_p0);
                                }
                            }
                        }
                    }
                }
                return instance.deleteBase();
            }
        }

        public delegate Microsoft.Dynamics365.LocalizationFramework.ERFileDeleteResult DeleteDelegate(Dynamics.AX.Application.DLWIPERAzureBlobStorageFile p0);
        public delegate Microsoft.Dynamics365.LocalizationFramework.ERFileLoadResult LoadDelegate(Dynamics.AX.Application.DLWIPERAzureBlobStorageFile p0);
        public delegate Dynamics.AX.Application.DLWIPERAzureBlobStorageFile ConstructDelegate(string p0, string p1, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime p2, string p3, System.IO.Stream p4);
    }
}
