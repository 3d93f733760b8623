using System;
using System.IO;
using System.Linq;
using BlobBrowser.Model;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BlobBrowser.Tests
{
    /// <summary>
    /// The stand-in accounts of stubs/accounts.txt, served by the Azurite that stubs/setup.sh starts.
    /// </summary>
    static class StandIn
    {
        public static readonly string RepositoryRoot = FindRepositoryRoot();

        static StandIn()
        {
            // Isolated storage lives under XDG_CONFIG_HOME on Mono: keep the user's saved accounts
            // out of reach of the tests.
            UseFreshConfiguration();
        }

        public static void UseFreshConfiguration()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", NewFolder());
        }

        public static Account Account(int number)
        {
            string[] line = File.ReadAllLines(Path.Combine(RepositoryRoot, "stubs", "accounts.txt"))
                .Where(l => !l.StartsWith("#")).ElementAt(number - 1).Split(' ');
            return new Account { Name = line[0], Key = line[1], DisplayName = line[0] };
        }

        public static CloudBlobContainer NewContainer(Account account, params string[] blobNames)
        {
            CloudStorageAccount storageAccount;
            CloudStorageUtils.TryParse(account, out storageAccount);
            var container = storageAccount.CreateCloudBlobClient().GetContainerReference("test" + Guid.NewGuid().ToString("N"));
            container.Create();
            foreach (var name in blobNames)
            {
                container.GetBlockBlobReference(name).UploadText("content of " + name);
            }
            return container;
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "BlobBrowser.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string FindRepositoryRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "accounts.txt")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }
}
