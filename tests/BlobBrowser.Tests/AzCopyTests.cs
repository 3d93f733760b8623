/*
 * Builds AzCopy command lines through the options form and checks their text, then runs AzCopy
 * with them against a live storage container and checks what was copied. GetArguments shows the
 * form and pumps messages once before reading its string. Run discards all output, so only the
 * exit code reaches the assertions. The last two tests call ProcessLauncher directly, with /bin/sh
 * and with a missing program, to pin down how it streams lines and reports exit codes. The copy
 * tests set the static UserContext.CurrentAccount before building arguments.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BlobBrowser.Model;
using BlobBrowser.UIForms;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;

namespace BlobBrowser.Tests
{
    public class AzCopyTests
    {
        /// <summary>
        /// The form is shown and one round of pending messages is processed before reading, so
        /// whatever it sets up on showing is in place when GetAzCopyParameterString runs; the using
        /// block disposes it after Close.
        /// </summary>
        private static string GetArguments(AzCopyParameter parameter)
        {
            using (var form = new AzCopyOptionsForm(parameter))
            {
                form.Show();
                Application.DoEvents();
                string arguments = form.GetAzCopyParameterString();
                form.Close();
                return arguments;
            }
        }

        /// <summary>
        /// Both line handlers and the exit callback are empty lambdas, so the caller learns only
        /// the exit code Run returns; the tests treat 0 as success.
        /// </summary>
        private static int Run(string arguments)
        {
            return new ProcessLauncher().Run(Constants.AzCopy, arguments, (s, e) => { }, (s, e) => { }, ret => { });
        }

        [Fact]
        public void UploadOfAFileAndAFolderCopiesThemIntoTheVirtualFolder()
        {
            var account = StandIn.Account(1);
            // The /destKey check below expects this account's key, which the parameter itself does
            // not carry.
            UserContext.CurrentAccount = account;
            var container = StandIn.NewContainer(account);
            string source = StandIn.NewFolder();
            Directory.CreateDirectory(Path.Combine(source, "pics", "inner"));
            File.WriteAllText(Path.Combine(source, "a.txt"), "a");
            // not-chosen.txt matches neither pattern, so its absence from the container shows that
            // only listed patterns are uploaded.
            File.WriteAllText(Path.Combine(source, "not-chosen.txt"), "n");
            File.WriteAllText(Path.Combine(source, "pics", "p.jpg"), "p");
            File.WriteAllText(Path.Combine(source, "pics", "inner", "i.jpg"), "i");
            // As MainForm.Upload fills it for a file and a folder selected in the file explorer.
            var parameter = new AzCopyParameter
            {
                Direction = AzCopyDirection.LocalToCloud,
                Source = source,
                Destination = container.Uri + "/virtual/",
                Recursive = true
            };
            parameter.FilePatternList.Add("a.txt");
            parameter.FilePatternList.Add("pics/*");

            string arguments = GetArguments(parameter);

            // For this upload the line opens with /blobtype:block, the key, then /S because
            // Recursive is true, and the order of these switches is part of the check.
            Assert.StartsWith("/blobtype:block /destKey:" + account.Key + " /S ", arguments);
            // Source, destination and each pattern are quoted and each is followed by a space, so
            // the line ends with a trailing space.
            Assert.EndsWith(string.Format("\"{0}\" \"{1}/virtual/\" \"a.txt\" \"pics/*\" ", source, container.Uri), arguments);
            Assert.Equal(0, Run(arguments));
            var names = CloudStorageUtils.GetBlobsSegmented(container).Cast<ICloudBlob>().Select(b => b.Name);
            // Blob listing is in lexical order, so virtual/pics/inner/i.jpg comes before
            // virtual/pics/p.jpg because 'i' sorts before 'p'.
            Assert.Equal(new[] { "virtual/a.txt", "virtual/pics/inner/i.jpg", "virtual/pics/p.jpg" }, names);
            container.Delete();
        }

        [Fact]
        public void DownloadOfBlobsAndOfAFolderCopiesThemIntoTheLocalFolder()
        {
            var account = StandIn.Account(1);
            UserContext.CurrentAccount = account;
            // dir/sub/y.txt sits two levels below the folder pattern, so the recursive run must
            // descend; c.txt is never asked for.
            var container = StandIn.NewContainer(account, "a.txt", "b.txt", "c.txt", "dir/x.txt", "dir/sub/y.txt");
            string blobsTarget = StandIn.NewFolder(), folderTarget = StandIn.NewFolder();
            // As MainForm.Download fills it for two blobs, and for a virtual folder.
            var blobs = new AzCopyParameter { Direction = AzCopyDirection.CloudToLocal, Source = container.Uri.ToString(), Destination = blobsTarget };
            // Without Recursive only the two named blobs are copied; c.txt and the dir blobs must
            // stay behind, as the file count checks.
            blobs.FilePatternList.AddRange(new[] { "a.txt", "b.txt" });
            var folder = new AzCopyParameter { Direction = AzCopyDirection.CloudToLocal, Source = container.Uri.ToString(), Destination = folderTarget, Recursive = true };
            // The trailing slash makes the pattern name the virtual folder's prefix.
            folder.FilePatternList.Add("dir/");

            string blobsArguments = GetArguments(blobs);
            string folderArguments = GetArguments(folder);

            // Nothing precedes /sourceKey when Recursive is false, while the folder line below
            // must start with /S.
            Assert.StartsWith("/sourceKey:" + account.Key + " ", blobsArguments);
            Assert.EndsWith(string.Format("\"{0}\" \"{1}\" \"a.txt\" \"b.txt\" ", container.Uri, blobsTarget), blobsArguments);
            Assert.StartsWith("/S /sourceKey:", folderArguments);
            Assert.Equal(0, Run(blobsArguments));
            Assert.Equal(0, Run(folderArguments));
            // Directory.GetFiles gives no fixed order, so names are sorted before comparing.
            Assert.Equal(new[] { "a.txt", "b.txt" }, Directory.GetFiles(blobsTarget).Select(Path.GetFileName).OrderBy(n => n));
            // Each blob holds the text "content of " followed by its own name, which is what this
            // read expects.
            Assert.Equal("content of dir/sub/y.txt", File.ReadAllText(Path.Combine(folderTarget, "dir", "sub", "y.txt")));
            // GetFiles is not recursive, so this counts only x.txt directly in dir; y.txt lives in
            // dir/sub.
            Assert.Single(Directory.GetFiles(Path.Combine(folderTarget, "dir")));
            container.Delete();
        }

        [Fact]
        public void ProcessLauncherReportsEachOutputAndErrorLineAndTheExitCode()
        {
            // Output and error handlers can run on different threads, hence the locks; e.Data is
            // null when a stream ends, and those calls are skipped.
            var output = new List<string>();
            var errors = new List<string>();
            // exited starts at int.MinValue so a callback that never fires cannot pass as exit
            // code 3; the two counts record how many lines had arrived when the exit callback ran.
            int exited = int.MinValue, outputAtExit = 0, errorsAtExit = 0;

            // Enough lines that the program has exited before they are all read.
            int ret = new ProcessLauncher().Run("/bin/sh", "-c \"seq 1 20000; echo three 1>&2; exit 3\"",
                (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); },
                (s, e) => { if (e.Data != null) lock (errors) errors.Add(e.Data); },
                code => { exited = code; outputAtExit = output.Count; errorsAtExit = errors.Count; });

            Assert.Equal(3, ret);
            Assert.Equal(3, exited);
            // Both counts must already be complete at exit time, so ProcessLauncher has to deliver
            // every remaining line before calling the exit callback.
            Assert.Equal(new[] { 20000, 1 }, new[] { outputAtExit, errorsAtExit });
            // Lines must arrive in the order the program wrote them.
            Assert.Equal(Enumerable.Range(1, 20000).Select(i => i.ToString()), output);
            Assert.Equal(new[] { "three" }, errors);
        }

        [Fact]
        public void ProcessLauncherReportsMinusTwoWhenTheProgramCannotStart()
        {
            int exited = 0;

            // A start failure is reported as code -2 through both the return value and the exit
            // callback, and Run does not throw.
            int ret = new ProcessLauncher().Run("/no/such/program", "", (s, e) => { }, (s, e) => { }, code => exited = code);

            Assert.Equal(-2, ret);
            Assert.Equal(-2, exited);
        }
    }
}
