/*
 * Tests the Azure Blob Storage file source, its import settings and the file destination against a
 * local Azurite blob service. The Azurite fixture starts one node process for the test class, on a
 * port the operating system picks and with a throwaway data folder. Each test creates its own
 * randomly named containers, so tests never see each other's blobs. A file source is built either
 * directly through construct or through settings that hold an encrypted connection string. The
 * tests then list the files, read them and report an import result, which makes the settings move
 * the blob to the success or failed container.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics365.LocalizationFramework;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>Azurite's blob service from tests/node_modules (npm install in tests/), on 127.0.0.1 and a free port, with its data in a temporary folder.</summary>
    public sealed class Azurite : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// A new Guid per fixture keeps parallel or earlier runs from sharing blob data; Dispose
        /// removes the folder.
        /// </summary>
        private readonly string location = Path.Combine(Path.GetTempPath(), "azurite-" + Guid.NewGuid().ToString("N"));

        public string ConnectionString { get; }
        public CloudBlobClient Client { get; }

        public Azurite()
        {
            // Fails at once with an install hint rather than letting node start without a script.
            string main = FindUp(Path.Combine("node_modules", "azurite", "dist", "src", "blob", "main.js"))
                ?? throw new InvalidOperationException("Azurite is not installed: run npm install in tests/.");
            Directory.CreateDirectory(location);
            int port = FreePort();
            var start = new ProcessStartInfo("node") { UseShellExecute = false };
            foreach (var arg in new[] { main, "--silent", "--location", location, "--blobHost", "127.0.0.1", "--blobPort", port.ToString() })
                start.ArgumentList.Add(arg);
            // UseShellExecute is false so ArgumentList passes each argument unquoted and intact,
            // including a temp path with spaces.
            process = Process.Start(start);
            // Blocks until Azurite accepts connections; without it the first container creation
            // could race the server start.
            WaitForPort(port);
            // BlobEndpoint points the client at the chosen loopback port, with the account name in
            // the path as Azurite expects.
            ConnectionString = "DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;"
                + "AccountKey=Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==;"
                + "BlobEndpoint=http://127.0.0.1:" + port + "/devstoreaccount1;";
            Client = CloudStorageAccount.Parse(ConnectionString).CreateCloudBlobClient();
        }

        /// <summary>A new container with the given blobs (name -> text).</summary>
        public string Container(params (string name, string text)[] blobs)
        {
            // Container names must be lowercase and start with a letter or digit; "c" plus 32
            // lowercase hex digits gives a valid 33-character name.
            string name = "c" + Guid.NewGuid().ToString("N");
            var container = Client.GetContainerReference(name);
            // The storage client is asynchronous; the tests block on each call to stay
            // synchronous.
            container.CreateAsync().GetAwaiter().GetResult();
            foreach (var (blob, text) in blobs)
                container.GetBlockBlobReference(blob).UploadTextAsync(text).GetAwaiter().GetResult();
            return name;
        }

        /// <summary>The blobs of a container: name -> text.</summary>
        public Dictionary<string, string> Blobs(string container)
        {
            var result = new Dictionary<string, string>();
            var reference = Client.GetContainerReference(container);
            BlobContinuationToken token = null;
            do
            {
                // A flat listing (true) returns nested names such as "2024/invoice-2.xml" as
                // single blobs. The continuation token loop reads every page until the service
                // returns no token.
                var segment = reference.ListBlobsSegmentedAsync("", true, BlobListingDetails.None, null, token, null, null).GetAwaiter().GetResult();
                // The cast to CloudBlockBlob holds because Container uploads only block blobs.
                foreach (CloudBlockBlob blob in segment.Results)
                    result[blob.Name] = blob.DownloadTextAsync().GetAwaiter().GetResult();
                token = segment.ContinuationToken;
            }
            while (token != null);
            return result;
        }

        public void Dispose()
        {
            // Kill(true) also ends any child processes of node; the HasExited check skips killing
            // a process that already stopped.
            if (!process.HasExited)
            {
                process.Kill(true);
                process.WaitForExit();
            }
            process.Dispose();
            // Runs after the process is gone so Azurite no longer holds its data files open.
            Directory.Delete(location, true);
        }

        private static string FindUp(string relative)
        {
            // Each ancestor of the test binary folder is tried both directly and under a tests
            // subfolder, so the lookup works from the repository root or from tests.
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, relative);
                if (File.Exists(path)) return path;
                path = Path.Combine(dir.FullName, "tests", relative);
                if (File.Exists(path)) return path;
            }
            return null;
        }

        private static int FreePort()
        {
            // Port 0 asks the operating system for an unused loopback port, read back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void WaitForPort(int port)
        {
            // The exception filter retries every 100 ms only while the 30-second deadline has not
            // passed and node is still running; otherwise the SocketException surfaces instead of
            // the loop hanging.
            var until = DateTime.UtcNow.AddSeconds(30);
            while (true)
            {
                try
                {
                    using (var client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        return;
                    }
                }
                catch (SocketException) when (DateTime.UtcNow < until && !process.HasExited)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
    }

    /// <summary>
    /// IClassFixture shares one Azurite instance across all tests in the class, while xUnit builds
    /// a new ERImportTests for each test, so Start.Fresh runs before every test.
    /// </summary>
    public class ERImportTests : IClassFixture<Azurite>
    {
        private readonly Azurite azurite;

        public ERImportTests(Azurite azurite)
        {
            this.azurite = azurite;
            Start.Fresh();
        }

        private static string Text(ERIFile file)
        {
            // Asserts the load succeeded before reading, so a failed load shows up as a failed
            // assertion rather than a null stream error.
            var result = file.Load();
            Assert.True(result.IsSuccess);
            return new StreamReader(result.Stream, Encoding.UTF8).ReadToEnd();
        }

        private DLWIPERImportFormatSourceAzureBlobStorageSettings Settings(string newContainer, string success = "", string failed = "")
        {
            var settings = new DLWIPERImportFormatSourceAzureBlobStorageSettings();
            // The settings receive the connection string encrypted by the application object; the
            // pack round-trip test expects the display getter to return the plain text.
            settings.parmAzureBlobStorageConnectionString(((Dynamics.AX.Application.Application)XppObjectBase.GetApplVar()).Encrypt(azurite.ConnectionString));
            settings.parmAzureBlobStorageImportPathNew(newContainer);
            settings.parmAzureBlobStorageImportPathSuccess(success);
            settings.parmAzureBlobStorageImportPathFailed(failed);
            settings.setEnabled(true);
            return settings;
        }

        /// <summary>What the ER framework does with a file it took from the source: reads it, imports it, and tells the settings how it went.</summary>
        private static ERImportFileSourceState Import(DLWIPERImportFormatSourceAzureBlobStorageSettings settings, ERIFile file, bool successful)
        {
            var state = new ERImportFileSourceState();
            // The stream is read to the end, as an importer would, before the same stream is
            // handed to fileImported with the result flag.
            var stream = file.Load().Stream;
            new StreamReader(stream).ReadToEnd();
            settings.fileImported(new ERFileImportedArgs(file, stream, successful, state));
            return state;
        }

        [Fact]
        public void FileSourceHandsBackEachBlobOfTheContainerAsAnImportFile()
        {
            // The second container checks that only the chosen container is listed; the nested
            // name checks that the listing descends into virtual folders.
            string container = azurite.Container(("invoice-1.xml", "<Invoice>1</Invoice>"), ("2024/invoice-2.xml", "<Invoice>2</Invoice>"));
            azurite.Container(("elsewhere.xml", "<Invoice>3</Invoice>"));

            var files = DLWIPERFileSourceAzureBlobStorage.construct(azurite.ConnectionString, container).GetFiles().Cast<ERIImportFile>().ToList();

            // The listing order is not asserted, so names are sorted ordinally: "2024/..." sorts
            // before "invoice-1.xml" because '2' comes before 'i'.
            Assert.Equal(new[] { "2024/invoice-2.xml", "invoice-1.xml" }, files.Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal("<Invoice>1</Invoice>", Text(files.Single(f => f.Name == "invoice-1.xml")));
            Assert.Equal("<Invoice>2</Invoice>", Text(files.Single(f => f.Name == "2024/invoice-2.xml")));
            Assert.All(files, f => Assert.Equal(DLWIPERImportFormatSourceAzureBlobStorageSettings.SettingsKey, f.get_SourceSettingsKey()));
        }

        [Fact]
        public void EmptyContainerGivesNoFiles()
        {
            // An existing but empty container gives an empty collection, not an error.
            Assert.Equal(0, DLWIPERFileSourceAzureBlobStorage.construct(azurite.ConnectionString, azurite.Container()).GetFiles().Count);
        }

        [Fact]
        public void MissingContainerFailsTheListing()
        {
            // GetContainerReference makes no request to the service, so the missing container is
            // only reported when GetFiles lists it.
            Assert.Throws<StorageException>(() => DLWIPERFileSourceAzureBlobStorage.construct(azurite.ConnectionString, "nosuchcontainer").GetFiles());
        }

        [Fact]
        public void SettingsReadTheNewContainerWithTheDecryptedConnectionStringAndIgnoreTheMask()
        {
            string container = azurite.Container(("a.xml", "A"), ("b.txt", "B"));

            // The "*.xml" mask has no effect: b.txt is returned too.
            var files = Settings(container).createFileSource("*.xml").GetFiles();

            Assert.Equal(new[] { "a.xml", "b.txt" }, files.Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void SettingsPackAndCreateGiveTheSameSettingsBack()
        {
            var copy = DLWIPERImportFormatSourceAzureBlobStorageSettings.create(Settings("new", "done", "failed").pack());

            Assert.True(copy.isEnabled());
            Assert.Equal("new", copy.parmAzureBlobStorageImportPathNew());
            Assert.Equal("done", copy.parmAzureBlobStorageImportPathSuccess());
            Assert.Equal("failed", copy.parmAzureBlobStorageImportPathFailed());
            Assert.Equal(azurite.ConnectionString, copy.getAzureBlobStorageConnectionStringDisplay());
            Assert.Equal("Azure Blob Storage", copy.getName());
        }

        [Fact]
        public void SettingsOfAnotherVersionAreNotUnpacked()
        {
            var packed = Settings("new", "done", "failed").pack();
            // The first packed element is the version; with 2 there, unpack returns false and
            // leaves the settings at their defaults (empty path, disabled).
            packed[0] = 2;
            var settings = new DLWIPERImportFormatSourceAzureBlobStorageSettings();

            Assert.False(settings.unpack(packed));
            Assert.Equal("", settings.parmAzureBlobStorageImportPathNew());
            Assert.False(settings.isEnabled());
        }

        [Fact]
        public void SuccessfulImportMovesTheBlobToTheSuccessContainer()
        {
            string newContainer = azurite.Container(("invoice.xml", "<Invoice/>"), ("other.xml", "<Other/>"));
            string success = azurite.Container(), failed = azurite.Container();
            var settings = Settings(newContainer, success, failed);
            // other.xml stays behind so the test can show that only the imported blob leaves the
            // new container.
            var file = settings.createFileSource("").GetFiles().Single(f => f.Name == "invoice.xml");

            var state = Import(settings, file, true);

            Assert.Equal(new Dictionary<string, string> { ["invoice.xml"] = "<Invoice/>" }, azurite.Blobs(success));
            Assert.Equal(new[] { "other.xml" }, azurite.Blobs(newContainer).Keys);
            Assert.Empty(azurite.Blobs(failed));
            Assert.True(state.isMoved());
            Assert.True(state.isDeleted());
            var log = ((ERImportFileSourceStateLogger)state.getLogger()).getEntries();
            // The move is logged before the delete, since the blob is copied to the target
            // container and then removed from the source.
            Assert.Equal(new[] { "Moved", "Deleted" }, log.Select(e => e.Action));
            Assert.All(log, e => Assert.False(e.Failed));
            Assert.Equal("File invoice.xml was moved to container " + success + ".", log[0].Message);
            Assert.Equal("File invoice.xml was deleted from container " + newContainer + ".", log[1].Message);
        }

        [Fact]
        public void FailedImportMovesTheBlobToTheFailedContainer()
        {
            string newContainer = azurite.Container(("invoice.xml", "<Invoice/>"));
            string success = azurite.Container(), failed = azurite.Container();
            var settings = Settings(newContainer, success, failed);

            var state = Import(settings, settings.createFileSource("").GetFiles().Single(), false);

            Assert.Equal(new Dictionary<string, string> { ["invoice.xml"] = "<Invoice/>" }, azurite.Blobs(failed));
            Assert.Empty(azurite.Blobs(success));
            Assert.Empty(azurite.Blobs(newContainer));
            Assert.True(state.isMoved() && state.isDeleted());
        }

        [Fact]
        public void MoveToAMissingContainerFailsAndLeavesTheBlobInNew()
        {
            string newContainer = azurite.Container(("invoice.xml", "<Invoice/>"));
            // Neither target container exists, so the copy throws before anything is deleted. The
            // blob stays in new, the state is not moved and nothing is logged.
            var settings = Settings(newContainer, "nosuchsuccess", "nosuchfailed");
            var file = settings.createFileSource("").GetFiles().Single();

            var state = new ERImportFileSourceState();
            Assert.Throws<StorageException>(() => settings.fileImported(new ERFileImportedArgs(file, file.Load().Stream, true, state)));

            Assert.Equal(new[] { "invoice.xml" }, azurite.Blobs(newContainer).Keys);
            Assert.False(state.isMoved());
            Assert.Empty(((ERImportFileSourceStateLogger)state.getLogger()).getEntries());
        }

        [Fact]
        public void DeletingAnImportFileDeletesItsBlob()
        {
            string container = azurite.Container(("invoice.xml", "<Invoice/>"));
            var file = DLWIPERFileSourceAzureBlobStorage.construct(azurite.ConnectionString, container).GetFiles().Single();

            // The second delete reports failure through IsSuccess instead of throwing, because the
            // blob is already gone.
            Assert.True(file.Delete().IsSuccess);
            Assert.Empty(azurite.Blobs(container));
            Assert.False(file.Delete().IsSuccess);
        }

        [Fact]
        public void TestConnectionButtonReachesTheStorageAccount()
        {
            // The session from Start.Fresh collects the Infolog messages compared at the end.
            var session = Start.Fresh();
            var form = ModelLoadTests.SettingsForm();
            var button = (FormButtonControl)form.design().controlName("AzureBlobStorageTestConnectionButton");
            var connectionString = ModelLoadTests.Text(form, "AzureBlobStorageConnectionString");

            button.clicked();
            // Changing the first character of the account key keeps the string parseable, so the
            // click reaches the service and fails authentication.
            connectionString.text(azurite.ConnectionString.Replace("AccountKey=Eby8", "AccountKey=Xby8"));
            button.clicked();
            connectionString.text(azurite.ConnectionString);
            button.clicked();

            // The clicks run with the form's initial text, the altered key and the working string;
            // the expected Infolog has two warnings, then one info line, in that order.
            Assert.Equal(new[] { "Warning: " + LabelHelper.GetLabel("DLWIP", "DLWIP2008"), "Warning: " + LabelHelper.GetLabel("DLWIP", "DLWIP2009"), "Info: " + LabelHelper.GetLabel("DLWIP", "DLWIP2010") }, session.Infolog);
        }

        [Fact]
        public void FileDestinationWritesTheStreamToTheLocalPath()
        {
            var destination = new DLWIPERFileDestinationAzureBlobStorage();
            string folder = Path.Combine(Path.GetTempPath(), "dlwip-er-" + Guid.NewGuid().ToString("N"));
            string path = Path.Combine(Directory.CreateDirectory(folder).FullName, "export.xml");
            // The stream is written but not rewound; saveFile is expected to hand back the very
            // same stream object.
            var stream = destination.newFileStream(path);
            var bytes = Encoding.UTF8.GetBytes("<Export/>");
            stream.Write(bytes, 0, bytes.Length);

            try
            {
                // With overwrite on, the existing path gets the stream's content.
                destination.parmOverwrite(true, false);
                Assert.Same(stream, destination.saveFile(stream, path));
                Assert.Equal("<Export/>", File.ReadAllText(path));

                File.WriteAllText(path, "<Earlier/>");
                // With overwrite off, the earlier file is kept and the content goes to a new file
                // matching export_*.xml in the same folder.
                destination.parmOverwrite(false, false);
                destination.saveFile(stream, path);
                Assert.Equal("<Earlier/>", File.ReadAllText(path));
                Assert.Equal("<Export/>", File.ReadAllText(Directory.GetFiles(folder, "export_*.xml").Single()));
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary folder never outlives the
                // test.
                Directory.Delete(folder, true);
            }
        }
    }
}
