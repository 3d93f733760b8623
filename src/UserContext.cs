/*
 * Holds the account the user works with and, on every read, derives a parsed storage account and a
 * new blob client from it; both come back null while no account is set.
 */
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace BlobBrowser
{
    using Model;
    static class UserContext
    {
        public static Account CurrentAccount { get; set; }
        
        public static CloudStorageAccount CurrentStorageAccount
        {
            get
            {
                CloudStorageAccount storageAccount = null;
                if(CurrentAccount != null)
                    CloudStorageUtils.TryParse(CurrentAccount, out storageAccount);
                return storageAccount;
            }
        }
        public static CloudBlobClient CurrentBlobClient
        {
            get
            {
                CloudBlobClient client = null;
                // Each read of CurrentStorageAccount parses the account again, so this check and
                // the next line parse it twice.
                if(CurrentStorageAccount!= null)
                {
                    client = CurrentStorageAccount.CreateCloudBlobClient();
                }
                return client;
            }
        }

    }
}
