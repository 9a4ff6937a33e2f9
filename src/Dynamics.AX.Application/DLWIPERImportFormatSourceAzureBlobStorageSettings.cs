using System.IO;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DLWIPERImportFormatSourceAzureBlobStorageSettings</c> class is a settings class that
    /// contains various configurations of the <c>DLWIPERFileSourceAzureBlobStorage</c> class.
    /// </summary>
    /// <remarks>
    /// An instance of the <c>DLWIPERFileSourceAzureBlobStorage</c> class, which represents a source for electronic reporting import operations, uses this class to modify how files
    /// for import operations are accessed and managed. Consider the following points:
    /// <list type="bullet">
    /// <item>
    /// <description>An instance of the <c>ERIImportFileSource</c> class uses the <c>DLWIPERImportFormatSourceAzureBlobStorageSettings</c> class to define how files are accessed and managed in an Azure blob storage.</description>
    /// </item>
    /// <item>
    /// <description>An instance of the <c>DLWIPERImportFormatSourceAzureBlobStorageSettings</c> class is typically created by the <c>DLWIPERFileSourceAzureBlobStorageBuilder</c> class.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public sealed class DLWIPERImportFormatSourceAzureBlobStorageSettings : XppObjectBase, SysPackable, ERIImportFileSourceSettings
    {
        /// <summary>
        /// Packed as element 6 of the container; create() leaves it false when the packed version
        /// does not match.
        /// </summary>
        bool            enabled;

        string          azureBlobStorageImportPathNew = "";

        string          azureBlobStorageImportPathSuccess = "";

        string          azureBlobStorageImportPathFailed = "";

        /// <summary>
        /// Holds the connection string in encrypted form; it is decrypted only in
        /// getAzureBlobStorageConnectionStringDisplay.
        /// </summary>
        object[]        azureBlobStorageConnectionString = ContainerHelper.connull;

        /// <summary>
        /// Returned by getKey and stamped on every file that
        /// DLWIPERFileSourceAzureBlobStorage.GetFiles yields, so changing it detaches those files
        /// and any stored user settings from this class.
        /// </summary>
        public static string SettingsKey
        {
            get { return "DLWIPERImportFormatSourceAzureBlobStorageSettings"; }
        }

        public static string Separator
        {
            get { return ";"; }
        }

        /// <summary>
        /// unpack accepts only a container whose first element equals this value; change it
        /// whenever the pack layout changes, otherwise a container with the old layout is read with
        /// the new positions.
        /// </summary>
        public static int CurrentVersion
        {
            get { return 1; }
        }

        /// <summary>
        /// Indicates the enabled status of a file source.
        /// </summary>
        /// <returns>The enabled status of a file source.</returns>
        /// <remarks>
        /// This method can be used as a getter or a setter for the enabled status of a file source.
        /// <br/> Usage of this method as a getter (by passing no arguments):
        /// <br/> <br/> <c>bool isEnabled = settings.parmIsEnabled();</c>
        /// <br/> <br/> Usage of this method as a setter:
        /// <br/> <br/> <c>bool isEnabledNew = settings.parmIsEnabled(_value);</c>
        /// <br/> or
        /// <br/> <c>settings.setEnabled(_value);</c>
        /// </remarks>
        public bool parmIsEnabled()
        {
            // The getter goes through the setter with the current value, so reading the status
            // also reassigns it unchanged.
            return this.parmIsEnabled(enabled);
        }

        /// <param name = "_value">The new value of the enabled status to be set.</param>
        public bool parmIsEnabled(bool _value)
        {
            enabled = _value;
            return enabled;
        }

        public void setEnabled(bool _value)
        {
            this.parmIsEnabled(_value);
        }

        /// <summary>
        /// Indicates the enabled status of a file source.
        /// </summary>
        /// <returns>The enabled status of a file source.</returns>
        /// <remarks>
        /// An instance of the <c>ERIImportFormatBaseSourceSettings</c> class uses this method to determine
        /// whether a file source can be used to import files in an electronic reporting operation.
        /// </remarks>
        public bool isEnabled()
        {
            return enabled;
        }

        /// <summary>
        /// Indicates the azureBlobStorageImportPathNew (where the new files are).
        /// </summary>
        /// <returns>The azureBlobStorageImportPathNew value.</returns>
        /// <remarks>
        /// An instance of the <c>ERIImportFormatBaseSourceSettings</c> class uses this method to determine
        /// the path of where new files lie in an electronic reporting import operation.
        /// </remarks>
        public string parmAzureBlobStorageImportPathNew()
        {
            // The getter reruns EDT truncation on the stored value; every assignment is already
            // truncated, so the result does not change.
            return this.parmAzureBlobStorageImportPathNew(azureBlobStorageImportPathNew);
        }

        /// <param name = "_azureBlobStorageImportPathNew">The new azureBlobStorageImportPathNew.</param>
        public string parmAzureBlobStorageImportPathNew(string _azureBlobStorageImportPathNew)
        {
            // Values longer than the EDT allows are cut silently rather than rejected.
            azureBlobStorageImportPathNew = EdtHelper.GetEdtStringTruncated(_azureBlobStorageImportPathNew,  "DLWIPAzureBlobStorageImportPathNew");
            return azureBlobStorageImportPathNew;
        }

        /// <summary>
        /// Indicates the azureBlobStorageImportPathSuccess (where files that succeed are moved to).
        /// </summary>
        /// <returns>The azureBlobStorageImportPathSuccess value.</returns>
        /// <remarks>
        /// An instance of the <c>ERIImportFormatBaseSourceSettings</c> class uses this method to determine
        /// the path of where files that are successful get moved to in an electronic reporting import operation.
        /// </remarks>
        public string parmAzureBlobStorageImportPathSuccess()
        {
            return this.parmAzureBlobStorageImportPathSuccess(azureBlobStorageImportPathSuccess);
        }

        /// <param name = "_azureBlobStorageImportPathSuccess">The new azureBlobStorageImportPathSuccess.</param>
        public string parmAzureBlobStorageImportPathSuccess(string _azureBlobStorageImportPathSuccess)
        {
            azureBlobStorageImportPathSuccess = EdtHelper.GetEdtStringTruncated(_azureBlobStorageImportPathSuccess,  "DLWIPAzureBlobStorageImportPathSuccess");
            return azureBlobStorageImportPathSuccess;
        }

        /// <summary>
        /// Indicates the azureBlobStorageImportPathFailed (where files that fail are moved to).
        /// </summary>
        /// <returns>The azureBlobStorageImportPathFailed value.</returns>
        /// <remarks>
        /// An instance of the <c>ERIImportFormatBaseSourceSettings</c> class uses this method to determine
        /// the path of where files that fail get moved to in an electronic reporting import operation.
        /// </remarks>
        public string parmAzureBlobStorageImportPathFailed()
        {
            return this.parmAzureBlobStorageImportPathFailed(azureBlobStorageImportPathFailed);
        }

        /// <param name = "_azureBlobStorageImportPathFailed">The new azureBlobStorageImportPathFailed.</param>
        public string parmAzureBlobStorageImportPathFailed(string _azureBlobStorageImportPathFailed)
        {
            azureBlobStorageImportPathFailed = EdtHelper.GetEdtStringTruncated(_azureBlobStorageImportPathFailed,  "DLWIPAzureBlobStorageImportPathFailed");
            return azureBlobStorageImportPathFailed;
        }

        /// <summary>
        /// Indicates the azureBlobStorageConnectionString (where files will be stored).
        /// </summary>
        /// <returns>The azureBlobStorageConnectionString value.</returns>
        /// <remarks>
        /// An instance of the <c>ERIImportFormatBaseSourceSettings</c> class uses this method to determine
        /// the connectionstring of where files that are uploaded/exported from AX .
        /// </remarks>
        public object[] parmAzureBlobStorageConnectionString()
        {
            return this.parmAzureBlobStorageConnectionString(azureBlobStorageConnectionString);
        }

        /// <param name = "_azureBlobStorageConnectionString">An encrypted connection string.</param>
        public object[] parmAzureBlobStorageConnectionString(object[] _azureBlobStorageConnectionString)
        {
            // Stored as given with no encryption or check; callers must pass a container that
            // Decrypt can read.
            azureBlobStorageConnectionString = _azureBlobStorageConnectionString;
            return azureBlobStorageConnectionString;
        }

        /// <summary>
        /// Indicates the azureBlobStorageConnectionString (where files will be stored).
        /// </summary>
        /// <returns>The decrypted azureBlobStorageConnectionString value.</returns>
        /// <remarks>
        /// An instance of the <c>ERIImportFormatBaseSourceSettings</c> class uses this method to determine
        /// the connectionstring of where files that are uploaded/exported from AX .
        /// </remarks>
        public string getAzureBlobStorageConnectionStringDisplay()
        {
            // Decrypts on every call, and createFileSource, moveToContainer and tryToDelete each
            // call it, so the plaintext is never kept in a field.
            return ((Application)XppObjectBase.GetApplVar()).Decrypt(this.parmAzureBlobStorageConnectionString());
        }

        /// <returns>
        /// The name of the setting to identify to the front end user
        /// </returns>
        public string getName()
        {
            return LabelHelper.GetLabel("DLWIP", "DLWIP2006");
        }

        /// <summary>
        /// Validates the settings.
        /// </summary>
        /// <returns>
        /// True (for now)
        /// </returns>
        /// <remarks>
        /// The <c>ERIImportFormatBaseSourceSettings</c> class uses the validateMethod to ensure that these settings are valid.
        /// </remarks>
        public bool validate()
        {
            return true;
        }

        /// <summary>
        /// Returns the value that is used to store these settings into user settings.
        /// </summary>
        /// <returns>
        /// The value that is used to store these settings into user settings.
        /// </returns>
        /// <remarks>
        /// A form that allows an end user to provide values for properties in these settings
        /// uses this method to store the values in the user settings. The form also uses
        /// this method to obtain the values stored in the user settings, and should restore
        /// the corresponding properties in these settings.
        /// </remarks>
        public string getKey()
        {
            return SettingsKey;
        }

        /// <summary>
        /// Returns this settings object as a container.
        /// </summary>
        /// <returns>
        /// This settings object as a container.
        /// </returns>
        public object[] pack()
        {
            object[]        data;

            // Layout is version, connection string, New path, Success path, Failed path, enabled
            // (positions 1 to 6); unpack reads the same positions, so both must change together.
            data = new object[]
            {
                CurrentVersion,

                PredefinedFunctions.ContainerPack(azureBlobStorageConnectionString),

                PredefinedFunctions.ContainerPack(azureBlobStorageImportPathNew),

                PredefinedFunctions.ContainerPack(azureBlobStorageImportPathSuccess),

                PredefinedFunctions.ContainerPack(azureBlobStorageImportPathFailed),

                enabled
            };
            return data;
        }

        /// <summary>
        /// Takes the container as input and unpacks the container to populate these settings.
        /// </summary>
        /// <param name = "packedClass">The packed container to unpack.</param>
        /// <returns>
        /// True when this class has been packed before and is still compatible with the packed container; otherwise, False.
        /// </returns>
        public bool unpack(object[] packedClass)
        {
            object[]        data = packedClass;

            // Reads the first element; any other version returns false and leaves every field as
            // it was.
            int version = RunBase.getVersion(data);

            if (version == CurrentVersion)
            {
                // Element 1 is the version already checked above, so this reassigns the same
                // value.
                version = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(data, 1));
                azureBlobStorageConnectionString = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(data, 2));
                azureBlobStorageImportPathNew = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(data, 3)), "DLWIPAzureBlobStorageImportPathNew");
                azureBlobStorageImportPathSuccess = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(data, 4)), "DLWIPAzureBlobStorageImportPathSuccess");
                azureBlobStorageImportPathFailed = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(data, 5)), "DLWIPAzureBlobStorageImportPathFailed");
                enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(data, 6));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates an instance of a file source.
        /// </summary>
        /// <param name = "_fileMask">A file mask that is used to select files that are imported in an electronic reporting import operation.</param>
        /// <returns>The instance of the created file source.</returns>
        /// <remarks>
        /// An instance of the <c>ERIImportFormat</c> class uses this method to create a file source that is used to get files for an electronic reporting import operation.
        /// </remarks>
        public Microsoft.Dynamics365.LocalizationFramework.ERIFileSource createFileSource(string _fileMask)
        {
            // Passes the decrypted connection string and only the New container, which the file
            // source lists in full including nested blob names.
            return DLWIPERFileSourceAzureBlobStorage.construct(this.getAzureBlobStorageConnectionStringDisplay(), azureBlobStorageImportPathNew);
        }

        /// <summary>
        /// Moves a file to one of other containers or deletes according to the state of an electronic reporting import operation.
        /// </summary>
        /// <param name = "_args">The file that is imported and the state of an electronic reporting import operation.</param>
        /// <remarks>
        /// An instance of the <c>ERIImportFormatPackage</c> class uses this method to move the file
        /// from inside of a file source to one of other containers or deletes the file when the electronic
        /// reporting operation is done or stopped.
        /// </remarks>
        public void fileImported(ERFileImportedArgs _args)
        {
            ERIImportFileSourceStateLogger logger;

            string containerMoveTo = "";

            // The outcome of the import picks the target container: Success on success, Failed
            // otherwise.
            if (_args.IsImportOperationSuccessful())
            {
                containerMoveTo = this.parmAzureBlobStorageImportPathSuccess();
            }
            else
            {
                containerMoveTo = this.parmAzureBlobStorageImportPathFailed();
            }

            // get file name
            Microsoft.Dynamics365.LocalizationFramework.ERIImportFile file = _args.getFile() as Microsoft.Dynamics365.LocalizationFramework.ERIImportFile;
            // Name of the blob we are currently operating on
            string name = (file == null) ? "" : file.Name;

            // The blob is copied first, and the source is deleted only after the copy is
            // confirmed; a failed copy leaves the blob in the New container and logs nothing.
            bool success = this.moveToContainer(_args, name, containerMoveTo);

            if (success)
            {
                // now, we need to log and remove the OLD copy of the file
                logger = _args.getState().getLogger();

                // The move log entry and the moved state are committed in one transaction so that
                // neither is recorded without the other.
                PredefinedFunctions.ttsbegin();
                logger.logMoved(!success, "",
                                 PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWIP", "DLWIP2013"), new object[] { name, containerMoveTo })
                                 );
                _args.getState().markAsMoved();
                PredefinedFunctions.ttscommit();

                // delete the file, assuming we were able to move
                bool skipForDeletion = this.tryToDelete(name);
                // tryToDelete returns true on every path, so this branch runs whenever the move
                // succeeded, including when the blob was already gone from the New container.
                if (skipForDeletion)
                {
                    // A separate transaction from the move, so the move stays recorded even if
                    // this part fails.
                    PredefinedFunctions.ttsbegin();
                    logger.logDeleted(!skipForDeletion, "", PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWIP", "DLWIP3003"), new object[] { name, this.parmAzureBlobStorageImportPathNew() }));

                    _args.getState().markAsDeleted();
                    PredefinedFunctions.ttscommit();
                }
            }
        }

        /// <summary>
        /// Creates an instance of these settings from a packed container.
        /// </summary>
        /// <param name = "_packedClass">The packed container to unpack.</param>
        /// <returns>The created settings.</returns>
        public static DLWIPERImportFormatSourceAzureBlobStorageSettings create(object[] _packedClass)
        {
            DLWIPERImportFormatSourceAzureBlobStorageSettings    settings;

            settings   = new DLWIPERImportFormatSourceAzureBlobStorageSettings();

            // The result of unpack is ignored, so an incompatible container yields settings with
            // defaults: disabled, empty paths and an empty connection string.
            settings.unpack(_packedClass);

            return settings;
        }

        /// <summary>
        /// Copies an imported file to one of other containers if the processing of the file is done.
        /// </summary>
        /// <param name = "_args">The file that is imported and the state of an electronic reporting import operation.</param>
        /// <param name = "_name">The name of the blob.</param>
        /// <param name = "_blobContainer">The container to copy the file to.</param>
        /// <returns>True when the blob exists in the target container after the upload; otherwise, False.</returns>
        private bool moveToContainer(ERFileImportedArgs    _args,
                                  string                  _name,
                                  string                  _blobContainer)
        {
            // The connection string is parsed again on each call; a malformed value throws here
            // before any blob is touched.
            var storageAccount = CloudStorageAccount.Parse(this.getAzureBlobStorageConnectionStringDisplay());
            var blobClient = storageAccount.CreateCloudBlobClient();
            var blobContainer = blobClient.GetContainerReference(_blobContainer);
            var blockBlob = blobContainer.GetBlockBlobReference(_name);

            // stream the blob now
            var blobStream = (MemoryStream)_args.getFileStream(); // overkill cast, yes but no more contract change
            // The stream is rewound before upload because import may have read it to the end, and
            // uploading from that position would write only the unread remainder. The cast above
            // throws InvalidCastException if the file stream is not a MemoryStream.
            if (blockBlob != null && blobStream != null)
            {
                // go and reupload the thing, byte 0 and everything
                blobStream.Position = 0;
                // Writes the whole stream under the same blob name in the target container.
                blockBlob.UploadFromStream(blobStream);
                // A fresh reference and Exists() make a separate call to the service, so true
                // means the blob was found after the upload, not only that the upload call
                // returned.
                blockBlob = blobContainer.GetBlockBlobReference(_name);
                if (blockBlob.Exists())
                {
                    return true;
                }
            }

            return false;
        }

        //[Delete from Azure]
        private bool tryToDelete(string _name)
        {
            // Deletion always targets the New container, never the container the blob was copied
            // to.
            var storageAccount = CloudStorageAccount.Parse(this.getAzureBlobStorageConnectionStringDisplay());
            var blobClient = storageAccount.CreateCloudBlobClient();
            var blobContainer = blobClient.GetContainerReference(azureBlobStorageImportPathNew);
            var blockBlob = blobContainer.GetBlockBlobReference(_name);
            // The blob is deleted only if it is found; a missing blob is skipped without error.
            if (blockBlob != null && blockBlob.Exists())
            {
                // only delete the blob if we actually could find it
                // Delete it
                blockBlob.DeleteIfExists(DeleteSnapshotsOption.None, new AccessCondition(), new BlobRequestOptions(), new OperationContext());
            }

            // Returns true whether or not a blob was found or deleted; an exception from the
            // storage calls above is the only way to avoid this result.
            return true;
        }
    }
}
