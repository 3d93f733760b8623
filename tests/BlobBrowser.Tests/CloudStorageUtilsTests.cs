using System.Linq;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;

namespace BlobBrowser.Tests
{
    public class CloudStorageUtilsTests
    {
        [Fact]
        public void FolderListingShowsOneLevelAndFlatListingEveryBlob()
        {
            var container = StandIn.NewContainer(StandIn.Account(1), "a.txt", "top/b.txt", "top/sub/c.txt");

            var root = CloudStorageUtils.GetBlobsSegmented(container, "", false);
            var top = CloudStorageUtils.GetBlobsSegmented(container, "top/", false);
            var flat = CloudStorageUtils.GetBlobsSegmented(container, "", true);

            Assert.Equal(new[] { "top/" }, root.OfType<CloudBlobDirectory>().Select(d => d.Prefix));
            Assert.Equal(new[] { "a.txt" }, root.OfType<ICloudBlob>().Select(b => b.Name));
            Assert.Equal(new[] { "top/sub/" }, top.OfType<CloudBlobDirectory>().Select(d => d.Prefix));
            Assert.Equal(new[] { "top/b.txt" }, top.OfType<ICloudBlob>().Select(b => b.Name));
            Assert.Equal(new[] { "a.txt", "top/b.txt", "top/sub/c.txt" }, flat.Cast<ICloudBlob>().Select(b => b.Name));
        }
    }
}
