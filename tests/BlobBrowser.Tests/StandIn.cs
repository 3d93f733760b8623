using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
            // Constants.AzCopy looks for .\AzCopy\AzCopy.exe from the working folder; the test
            // command builds the AzCopy stand-in beside the tests.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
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

        /// <summary>
        /// Runs the window messages of forms shown by a test until the condition holds.
        /// </summary>
        public static void Pump(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out waiting on the window");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the action and the window messages until the program has shown that many message
        /// boxes; each is closed as a user would with OK. Gives back their texts.
        /// </summary>
        public static List<string> AnswerMessageBoxes(int count, Action action)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add(Field<string>(box, "msgbox_text"));
                        box.Close();
                    }
                };
                timer.Start();
                action();
                Pump(() => texts.Count >= count);
            }
            return texts;
        }

        /// <summary>
        /// Makes BackgroundWorker completions come back on the test's thread, as they do on the
        /// program's UI thread.
        /// </summary>
        public static void UseWindowsFormsContext()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Calls a control's event handler as the event would.
        /// </summary>
        public static void Raise(object owner, string handler, object sender = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(owner, new[] { sender ?? owner, EventArgs.Empty });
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
