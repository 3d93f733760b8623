using System;

namespace BlobBrowser.Model
{
    /// <summary>
    /// One row of the local file explorer.
    /// </summary>
    public abstract class ExplorerGridItem
    {
        public string Name { get; set; }

        public string FullName { get; set; }

        public DateTime LastModified { get; set; }

        public long Length { get; set; }
    }
}
