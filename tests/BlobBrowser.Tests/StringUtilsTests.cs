/*
 * Pins down StringUtils on container paths, where relative paths drop the container URL and names
 * are the last segment, and on size strings scaled by powers of 1024.
 */
using Xunit;

namespace BlobBrowser.Tests
{
    public class StringUtilsTests
    {
        /// <summary>
        /// A container URL; each path below is built on it.
        /// </summary>
        private const string Container = "http://standin1.blob.core.windows.net/photos";

        [Fact]
        public void PathsInsideTheContainerHaveNoLeadingSlashAndNamesAreTheLastSegment()
        {
            Assert.Equal("a/b/", StringUtils.GetRelativePath(Container + "/a/b/", Container));
            // The container URL itself yields an empty relative path.
            Assert.Equal("", StringUtils.GetRelativePath(Container, Container));
            // A trailing slash is ignored when taking the last segment.
            Assert.Equal("b", StringUtils.GetLastStringAfterSlash(Container + "/a/b/"));
            Assert.Equal("c.txt", StringUtils.GetLastStringAfterSlash(Container + "/a/b/c.txt"));
        }

        /// <summary>
        /// 1572864 bytes is 1.5 × 1024 × 1024, so Auto gives 1.5 MB and a forced KB gives 1572864 /
        /// 1024 = 1536 KB; 1023 stays in bytes since it is below 1024.
        /// </summary>
        [Theory]
        [InlineData(0, "B", "Auto", "0 B")]
        [InlineData(1023, "B", "Auto", "1023 B")]
        [InlineData(2048, "B", "Auto", "2 KB")]
        [InlineData(1572864, "B", "Auto", "1.5 MB")]
        [InlineData(3, "GB", "Auto", "3 GB")]
        [InlineData(1572864, "B", "KB", "1536 KB")]
        public void SizesUseTheLargestUnitThatKeepsOneOrMore(long length, string inputUnit, string outputUnit, string expected)
        {
            Assert.Equal(expected, StringUtils.GetSizeString(length, inputUnit, outputUnit));
        }
    }
}
