using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BlobBrowser.Model;
using BlobBrowser.UIControls;
using Xunit;

namespace BlobBrowser.Tests
{
    public class FileExplorerTests
    {
        [Fact]
        public void FoldersComeFirstByNameThenFilesAndHiddenEntriesAreLeftOut()
        {
            string folder = StandIn.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "b-folder"));
            Directory.CreateDirectory(Path.Combine(folder, "A-folder"));
            Directory.CreateDirectory(Path.Combine(folder, ".hidden-folder"));
            File.WriteAllText(Path.Combine(folder, "z.txt"), "abc");
            File.WriteAllText(Path.Combine(folder, ".hidden.txt"), "");

            // GetFileExplorerItems is private and static, so it is reached by reflection, with the
            // folder path as its only argument.
            var items = ((IEnumerable<ExplorerGridItem>)typeof(FileExplorerControl)
                .GetMethod("GetFileExplorerItems", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { folder })).ToList();

            // Folders come first, ordered by name, then files. Dot-named entries are the hidden
            // ones here and must not appear.
            Assert.Equal(new[] { "A-folder", "b-folder", "z.txt" }, items.Select(i => i.Name));
            Assert.All(items.Take(2), i => Assert.IsType<DirectoryGridItem>(i));
            var file = Assert.IsType<FileGridItem>(items[2]);
            // 3 is the byte count of "abc".
            Assert.Equal(3, file.Length);
            Assert.Equal(Path.Combine(folder, "z.txt"), file.FullName);
        }

        [Fact]
        public void ExplorerListsTheLastDriveEntersAFolderAndRefreshShowsANewFile()
        {
            StandIn.UseWindowsFormsContext();
            string folder = StandIn.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "inner"));
            using (var form = new Form())
            {
                var explorer = new FileExplorerControl { Dock = DockStyle.Fill };
                form.Controls.Add(explorer);
                form.Show();
                var drives = StandIn.Field<ComboBox>(explorer, "cbDrives");
                var list = StandIn.Field<ListView>(explorer, "lvFiles");
                // With no folder set yet, the explorer starts on the last drive that GetDrives
                // returns.
                Assert.Equal(FileUtils.GetDrives().Last().Name, explorer.CurrentDirectory);
                Assert.All(FileUtils.GetDrives(), d => Assert.Contains(d.DriveType, new[] { DriveType.Fixed, DriveType.Network }));

                explorer.CurrentDirectory = folder;
                // "inner" is the folder's only entry, so it is row 0.
                list.Items[0].Selected = true;
                StandIn.Raise(explorer, "lvFiles_DoubleClick");
                Assert.Equal(Path.Combine(folder, "inner"), explorer.CurrentDirectory);
                // inner is empty, so the list is empty once it has been entered.
                Assert.Empty(list.Items);

                File.WriteAllText(Path.Combine(folder, "inner", "new.txt"), "x");
                // The file was written after the folder was entered; RefreshExplorer reads the
                // folder again.
                explorer.RefreshExplorer();
                Assert.Equal(new[] { "new.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void AFolderThatCannotBeListedIsRefusedAndTheCurrentFolderStays()
        {
            StandIn.UseWindowsFormsContext();
            string folder = StandIn.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "gone"));
            using (var form = new Form())
            {
                var explorer = new FileExplorerControl { Dock = DockStyle.Fill };
                form.Controls.Add(explorer);
                form.Show();
                var list = StandIn.Field<ListView>(explorer, "lvFiles");
                explorer.CurrentDirectory = folder;
                // Removed by someone else after it was listed.
                Directory.Delete(Path.Combine(folder, "gone"));
                list.Items[0].Selected = true;

                // Exactly one message box is expected, and it names the folder.
                var shown = StandIn.AnswerMessageBoxes(1, () => StandIn.Raise(explorer, "lvFiles_DoubleClick"));

                Assert.Contains("gone", shown[0]);
                // A failed entry leaves both the current folder and the listing as they were.
                Assert.Equal(folder, explorer.CurrentDirectory);
                Assert.Equal(new[] { "gone" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void ExplorerButtonOpensTheCurrentFolderInTheFileManager()
        {
            StandIn.UseWindowsFormsContext();
            string folder = StandIn.NewFolder();
            // An explorer.exe of the test's own, first on PATH, records the folder it is given.
            string bin = StandIn.NewFolder();
            string opened = Path.Combine(bin, "opened");
            // The script writes its first argument and a newline. The wait below looks for that
            // newline so that a half-written file is never read.
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Put first on PATH so this script is found before any other. PATH is restored in
            // finally so that later tests see the usual one.
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
            try
            {
                using (var form = new Form())
                {
                    var explorer = new FileExplorerControl { Dock = DockStyle.Fill };
                    form.Controls.Add(explorer);
                    form.Show();
                    explorer.CurrentDirectory = folder;
                    StandIn.Field<ToolStripButton>(explorer, "btnExplorer").PerformClick();
                    StandIn.Pump(() => File.Exists(opened) && File.ReadAllText(opened).EndsWith("\n"));
                    Assert.Equal(folder + "\n", File.ReadAllText(opened));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
