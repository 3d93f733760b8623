using System.Collections.Generic;

namespace BlobBrowser.Model
{
    /// <summary>
    /// The user's saved settings, kept as XML in isolated storage.
    /// </summary>
    public class UserConfiguration
    {
        public List<Account> Accounts { get; set; }
    }
}
