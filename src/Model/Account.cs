using System;

namespace BlobBrowser.Model
{
    /// <summary>
    /// A saved storage account; written to and read from the configuration XML.
    /// </summary>
    public class Account
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Key { get; set; }

        public string DisplayName { get; set; }

        public bool UseChinaEndpoint { get; set; }

        public bool UserHttps { get; set; }
    }
}
