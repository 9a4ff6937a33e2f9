// Stand-in for the Dynamics 365 host: the Electronic Reporting file interfaces and results (Microsoft.Dynamics365.LocalizationFramework) that the ER import classes use.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Dynamics365.LocalizationFramework
{
    /// <summary>A file that ER reads or writes. Its name is the property Name, whose getter an X++ class writes as get_Name().</summary>
    public interface ERIFile
    {
        string get_Name();
        ERFileLoadResult Load();
        ERFileDeleteResult Delete();
    }

    /// <summary>A file that an ER import takes from a file source, with the key of the source settings it came through.</summary>
    public interface ERIImportFile : ERIFile
    {
        string get_SourceSettingsKey();
    }

    /// <summary>The files a file source offers to an import.</summary>
    public interface ERIFiles : IEnumerable<ERIFile>
    {
        int Count { get; }
    }

    public partial class ERFiles : ERIFiles
    {
        private readonly List<ERIFile> files = new List<ERIFile>();

        public void Add(ERIFile file) => files.Add(file);
        public int Count => files.Count;
        public IEnumerator<ERIFile> GetEnumerator() => files.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Where an ER import takes its files from.</summary>
    public interface ERIFileSource
    {
        ERIFiles GetFiles();
    }

    /// <summary>Where an ER export puts the file it produced.</summary>
    public interface ERIFileDestination
    {
        Stream newFileStream(string _filePath);
        Stream saveFile(Stream _stream, string _filePath);
    }

    /// <summary>The result of loading a file: its content, or why it could not be read.</summary>
    public partial class ERFileLoadResult
    {
        public bool IsSuccess { get; private set; }
        public Stream Stream { get; private set; }
        public string ErrorMessage { get; private set; } = "";

        public static ERFileLoadResult Success(Stream stream) => new ERFileLoadResult { IsSuccess = true, Stream = stream };
    }

    /// <summary>The result of deleting a file from its source.</summary>
    public partial class ERFileDeleteResult
    {
        public bool IsSuccess { get; private set; }
        public string ErrorMessage { get; private set; } = "";

        public static ERFileDeleteResult Success() => new ERFileDeleteResult { IsSuccess = true };
        public static ERFileDeleteResult Fail(string message) => new ERFileDeleteResult { IsSuccess = false, ErrorMessage = message ?? "" };
    }
}

namespace Microsoft.Dynamics365.LocalizationFramework.XppSupportLayer
{
    /// <summary>The X++ utcdatetime as the ER framework holds it.</summary>
    public partial struct utcdatetime
    {
        private readonly System.DateTime value;
        public utcdatetime(System.DateTime value) { this.value = System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc); }
        public System.DateTime ToDateTime() => value;
        public override string ToString() => value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
    }
}

/// <summary>
/// The property Name of an ER file. In the host the interface declares it as a property, and a class written in X++
/// implements its getter as get_Name(); C# cannot state that pairing in an interface, so the property is spelled here,
/// in the global namespace like the interface member it stands for, and reads get_Name().
/// </summary>
public static class ERIFileNameProperty
{
    extension(Microsoft.Dynamics365.LocalizationFramework.ERIFile file)
    {
        public string Name => file.get_Name();
    }
}
