/*
 * Turns a saved Account into a CloudStorageAccount by building a connection string from its
 * fields, lists a container's blobs page by page into one list, and deletes either a single blob
 * by URI or every blob under a virtual directory. The methods share no state and can be called in
 * any order.
 */
using BlobBrowser.Model;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using System.Collections.Generic;

namespace BlobBrowser
{
    /// <summary>
    /// Helper methods to handle different types of Cloudxx concversions
    /// </summary>
    static class CloudStorageUtils
    {
        /// <summary>
        /// Try parsing CloudStorageAccount from a given account
        /// </summary>
        public static bool TryParse(Account account, out CloudStorageAccount storageAccount)
        {
            string protocol = account.UserHttps ? "https" : "http";
            string blobEndpoint = account.UseChinaEndpoint ? $"BlobEndpoint={protocol}://{account.Name}.blob.core.chinacloudapi.cn/;" : "";
            string connectionString = $"{blobEndpoint}DefaultEndpointsProtocol={protocol};AccountName={account.Name};AccountKey={account.Key}";
            // A malformed string makes this return false rather than throw.
            return CloudStorageAccount.TryParse(connectionString, out storageAccount);
        }

        /// <summary>
        /// Get blobs with segmentation
        /// </summary>
        public static IList<IListBlobItem> GetBlobsSegmented(CloudBlobContainer container, string directoryName = null, bool useFlatBlobListing = true)
        {
            IList<IListBlobItem> blobList = new List<IListBlobItem>();
            BlobContinuationToken continuationToken = null;
            // The do-while runs the first request with a null token, which starts at the beginning
            // of the listing.
            do
            {
                BlobResultSegment resultSegment;
                // A null or empty directoryName lists from the container root.
                if (!string.IsNullOrEmpty(directoryName))
                {
                    CloudBlobDirectory directory = container.GetDirectoryReference(directoryName);
                    // With flat listing every blob beneath the prefix comes back. Without it,
                    // subfolders come back as CloudBlobDirectory items.
                    resultSegment = directory.ListBlobsSegmented(useFlatBlobListing, BlobListingDetails.None, Constants.MaxListBlobResults, continuationToken, null, null);
                }
                else
                {
                    resultSegment = container.ListBlobsSegmented(null, useFlatBlobListing, BlobListingDetails.None, Constants.MaxListBlobResults, continuationToken, null, null);
                }

                foreach (IListBlobItem item in resultSegment.Results)
                {
                    blobList.Add(item);
                }
                // A null token marks the last page. Each page holds at most MaxListBlobResults
                // items, so 12000 blobs take three calls of 5000, 5000 and 2000.
                continuationToken = resultSegment.ContinuationToken;
            } while (continuationToken != null);
            // The whole listing is held in memory before returning.
            return blobList;
        }

        /// <summary>
        /// Delete a blob
        /// </summary>
        public static void DeleteBlob(CloudBlobContainer container, System.Uri blobUri)
        {
            // This asks the service for the blob's properties to learn its type before deleting.
            ICloudBlob blob = container.ServiceClient.GetBlobReferenceFromServer(blobUri);
            blob.DeleteIfExists(DeleteSnapshotsOption.None, null, null, null);
        }

        /// <summary>
        /// Delete blobs in a directory
        /// </summary>
        public static void DeleteBlob(CloudBlobContainer container, CloudBlobDirectory dir)
        {
            // Flat listing returns every blob under the directory, nested subdirectories
            // included, so the whole directory goes.
            var blobs = dir.ListBlobs(true);
            foreach (var blob in blobs) {
                // Filters out any item that is not a blob before deleting.
                if (blob is ICloudBlob) {
                    (blob as ICloudBlob).DeleteIfExists(DeleteSnapshotsOption.None, null, null, null);
                }
            }
        }
    }
}
