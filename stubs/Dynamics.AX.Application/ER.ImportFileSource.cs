// Stand-in for the Dynamics 365 host: the X++ side of an Electronic Reporting import from a file source (settings interface, imported-file args, file state and its log), SysPackable and ERLFConvert.
using System.Collections.Generic;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics365.LocalizationFramework;

namespace Dynamics.AX.Application
{
    /// <summary>A class that packs itself into a container and unpacks itself from one.</summary>
    public interface SysPackable
    {
        object[] pack();
        bool unpack(object[] packedClass);
    }

    /// <summary>Settings of an ER import file source: the ER framework stores them under their key, builds the file source from them and tells them when a file has been imported.</summary>
    public interface ERIImportFileSourceSettings : SysPackable
    {
        string getKey();
        bool isEnabled();
        ERIFileSource createFileSource(string _fileMask);
        void fileImported(ERFileImportedArgs _args);
    }

    /// <summary>What the ER framework hands to the source settings after importing a file: the file, the stream it imported, whether the import succeeded, and the file's state.</summary>
    public partial class ERFileImportedArgs : XppObjectBase
    {
        private readonly ERIFile file;
        private readonly Stream fileStream;
        private readonly bool importOperationSuccessful;
        private readonly ERImportFileSourceState state;

        public ERFileImportedArgs(ERIFile _file, Stream _fileStream, bool _importOperationSuccessful, ERImportFileSourceState _state)
        {
            file = _file;
            fileStream = _fileStream;
            importOperationSuccessful = _importOperationSuccessful;
            state = _state;
        }

        public bool IsImportOperationSuccessful() => importOperationSuccessful;
        public ERIFile getFile() => file;
        public Stream getFileStream() => fileStream;
        public ERImportFileSourceState getState() => state;
    }

    /// <summary>The state of one imported file in its source (moved, deleted) and the log of what was done with it.</summary>
    public partial class ERImportFileSourceState : XppObjectBase
    {
        private readonly ERImportFileSourceStateLogger logger = new ERImportFileSourceStateLogger();
        private bool moved;
        private bool deleted;

        public ERIImportFileSourceStateLogger getLogger() => logger;
        public void markAsMoved() => moved = true;
        public void markAsDeleted() => deleted = true;
        public bool isMoved() => moved;
        public bool isDeleted() => deleted;
    }

    public interface ERIImportFileSourceStateLogger
    {
        void logMoved(bool _failed, string _details, string _message);
        void logDeleted(bool _failed, string _details, string _message);
    }

    /// <summary>One line of a file state log.</summary>
    public sealed partial class ERImportFileSourceStateLogEntry
    {
        public string Action { get; }
        public bool Failed { get; }
        public string Details { get; }
        public string Message { get; }

        public ERImportFileSourceStateLogEntry(string action, bool failed, string details, string message)
        {
            Action = action;
            Failed = failed;
            Details = details ?? "";
            Message = message ?? "";
        }
    }

    /// <summary>Keeps the log lines of a file's state in the order they were written.</summary>
    public partial class ERImportFileSourceStateLogger : XppObjectBase, ERIImportFileSourceStateLogger
    {
        private readonly List<ERImportFileSourceStateLogEntry> entries = new List<ERImportFileSourceStateLogEntry>();

        public void logMoved(bool _failed, string _details, string _message) => entries.Add(new ERImportFileSourceStateLogEntry("Moved", _failed, _details, _message));
        public void logDeleted(bool _failed, string _details, string _message) => entries.Add(new ERImportFileSourceStateLogEntry("Deleted", _failed, _details, _message));
        public IReadOnlyList<ERImportFileSourceStateLogEntry> getEntries() => entries;
    }

    /// <summary>Conversions between X++ values and the values of the ER framework.</summary>
    public partial class ERLFConvert : XppObjectBase
    {
        public static Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime fromUtcdatetime(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _value)
            => new Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer.utcdatetime(_value.ToDateTime());
    }
}
