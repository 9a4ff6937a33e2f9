// Stand-in for the Dynamics 365 host: the synchronous Azure Blob Storage members that the host's .NET Framework build of WindowsAzure.Storage has and its netstandard build lacks; each calls the asynchronous one.
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

/// <summary>In the global namespace, so that they are found wherever the instance members would be.</summary>
public static class WindowsAzureStorageSyncExtensions
{
    private static T Wait<T>(System.Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();
    private static void Wait(System.Func<Task> call) => Task.Run(call).GetAwaiter().GetResult();

    /// <summary>Lists the blobs of a container, a segment at a time, as the listing is read.</summary>
    public static IEnumerable<IListBlobItem> ListBlobs(this CloudBlobContainer container, string prefix, bool useFlatBlobListing,
        BlobListingDetails blobListingDetails, BlobRequestOptions options, OperationContext operationContext)
    {
        BlobContinuationToken token = null;
        do
        {
            var segment = Wait(() => container.ListBlobsSegmentedAsync(prefix, useFlatBlobListing, blobListingDetails, null, token, options, operationContext));
            foreach (var item in segment.Results)
                yield return item;
            token = segment.ContinuationToken;
        }
        while (token != null);
    }

    public static void DownloadToStream(this CloudBlob blob, Stream target, AccessCondition accessCondition, BlobRequestOptions options, OperationContext operationContext)
        => Wait(() => blob.DownloadToStreamAsync(target, accessCondition, options, operationContext));

    public static void UploadFromStream(this CloudBlockBlob blob, Stream source)
        => Wait(() => blob.UploadFromStreamAsync(source));

    public static ContainerResultSegment ListContainersSegmented(this CloudBlobClient client, BlobContinuationToken currentToken)
        => Wait(() => client.ListContainersSegmentedAsync(currentToken));

    public static bool Exists(this CloudBlob blob)
        => Wait(() => blob.ExistsAsync());

    public static bool DeleteIfExists(this CloudBlob blob, DeleteSnapshotsOption deleteSnapshotsOption, AccessCondition accessCondition, BlobRequestOptions options, OperationContext operationContext)
        => Wait(() => blob.DeleteIfExistsAsync(deleteSnapshotsOption, accessCondition, options, operationContext));
}
