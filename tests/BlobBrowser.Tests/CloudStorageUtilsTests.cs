/*
 * Checks CloudStorageUtils against live blob storage: how an account's HTTPS and China-endpoint
 * flags map to its blob endpoint, how GetBlobsSegmented lists one level of folders and blobs
 * versus every blob flat, and how DeleteBlob removes either a blob given by URI or a whole
 * directory. Each listing and deletion test builds its own container with named blobs and deletes
 * it at the end.
 */
using System.Linq;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;

namespace BlobBrowser.Tests
{
    public class CloudStorageUtilsTests
    {
        /// <summary>
        /// The four cases cover every combination of the two flags; {0} is filled with the account
        /// name.
        /// </summary>
        [Theory]
        [InlineData(false, false, "http://{0}.blob.core.windows.net/")]
        [InlineData(true, false, "https://{0}.blob.core.windows.net/")]
        [InlineData(false, true, "http://{0}.blob.core.chinacloudapi.cn/")]
        [InlineData(true, true, "https://{0}.blob.core.chinacloudapi.cn/")]
        public void AccountReachesTheEndpointAndProtocolItsOptionsName(bool https, bool china, string endpoint)
        {
            var account = StandIn.Account(2);
            account.UserHttps = https;
            account.UseChinaEndpoint = china;
            CloudStorageAccount storageAccount;

            // TryParse must succeed for each combination, and its BlobEndpoint carries both the
            // scheme and the host.
            Assert.True(CloudStorageUtils.TryParse(account, out storageAccount));
            Assert.Equal(string.Format(endpoint, account.Name), storageAccount.BlobEndpoint.ToString());

            UserContext.CurrentAccount = account;
            // Each case gets its own container name, e.g. https true and china false gives
            // "reachs", so the four cases never share one; CreateIfNotExists keeps a rerun from
            // failing on an existing container.
            var container = UserContext.CurrentBlobClient.GetContainerReference("reach" + (https ? "s" : "") + (china ? "c" : ""));
            container.CreateIfNotExists();
            // Listing through CurrentBlobClient shows that the client built for the current
            // account reaches the same storage.
            Assert.Contains(container.Name, UserContext.CurrentBlobClient.ListContainers().Select(c => c.Name));
        }

        [Fact]
        public void FolderListingShowsOneLevelAndFlatListingEveryBlob()
        {
            var container = StandIn.NewContainer(StandIn.Account(1), "a.txt", "top/b.txt", "top/sub/c.txt");

            // The third argument selects a flat listing; with false the prefix sets the level, so
            // "top/" yields top/b.txt and the sub folder but not top/sub/c.txt.
            var root = CloudStorageUtils.GetBlobsSegmented(container, "", false);
            var top = CloudStorageUtils.GetBlobsSegmented(container, "top/", false);
            var flat = CloudStorageUtils.GetBlobsSegmented(container, "", true);

            // Folders come back as CloudBlobDirectory items whose prefix keeps the trailing slash.
            Assert.Equal(new[] { "top/" }, root.OfType<CloudBlobDirectory>().Select(d => d.Prefix));
            Assert.Equal(new[] { "a.txt" }, root.OfType<ICloudBlob>().Select(b => b.Name));
            Assert.Equal(new[] { "top/sub/" }, top.OfType<CloudBlobDirectory>().Select(d => d.Prefix));
            Assert.Equal(new[] { "top/b.txt" }, top.OfType<ICloudBlob>().Select(b => b.Name));
            // A flat listing yields only blobs, so Cast succeeds; any directory item would make it
            // throw.
            Assert.Equal(new[] { "a.txt", "top/b.txt", "top/sub/c.txt" }, flat.Cast<ICloudBlob>().Select(b => b.Name));
            container.Delete();
        }

        [Fact]
        public void DeletingABlobAndAFolderRemovesThemWithTheFoldersNestedBlobs()
        {
            var container = StandIn.NewContainer(StandIn.Account(1), "keep.txt", "gone.txt", "top/b.txt", "top/sub/c.txt", "other/d.txt");

            // A single blob is deleted by its URI.
            CloudStorageUtils.DeleteBlob(container, container.GetBlockBlobReference("gone.txt").Uri);
            CloudStorageUtils.DeleteBlob(container, container.GetDirectoryReference("top"));

            // A flat listing is used so any nested leftover under top/ would show up.
            var left = CloudStorageUtils.GetBlobsSegmented(container, "", true).Cast<ICloudBlob>().Select(b => b.Name);
            Assert.Equal(new[] { "keep.txt", "other/d.txt" }, left);
            container.Delete();
        }
    }
}
