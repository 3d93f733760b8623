/*
 * Drives the real MainForm through its private controls, reached by name with StandIn.Field, to
 * check account tabs, container lists, error dialogs, folder navigation, the properties dialog and
 * the AzCopy output tabs. OpenMainForm requires an empty configuration, adds and saves the
 * accounts, then shows the form, so each test starts from exactly the accounts it passes. Lists
 * fill while messages are pumped, so every check on them waits with StandIn.Pump until a condition
 * holds rather than asserting at once. Private handlers are invoked with StandIn.Raise where a
 * user would click.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BlobBrowser.UIControls;
using BlobBrowser.UIForms;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;

namespace BlobBrowser.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each one gets a fresh configuration and a
        /// Windows Forms context.
        /// </summary>
        public MainFormTests()
        {
            StandIn.UseFreshConfiguration();
            StandIn.UseWindowsFormsContext();
        }

        /// <summary>
        /// Only CloudBlobContainer items in the combo box are counted, as names.
        /// </summary>
        private static IEnumerable<string> ContainerNames(BlobExplorerControl blobExplorer)
        {
            return StandIn.Field<ComboBox>(blobExplorer, "cbContainers").Items.OfType<CloudBlobContainer>().Select(c => c.Name);
        }

        /// <summary>
        /// The empty check guards the precondition that nothing is left from another test; accounts
        /// are saved before MainForm is built, so its tabs reflect them.
        /// </summary>
        private static MainForm OpenMainForm(out BlobExplorerControl blobExplorer, params Model.Account[] accounts)
        {
            Assert.Empty(UserConfigurationManager.UserConfiguration.Accounts);
            foreach (var account in accounts)
                UserConfigurationManager.AddAccount(account);
            UserConfigurationManager.Save();
            var form = new MainForm();
            form.Show();
            blobExplorer = StandIn.Field<BlobExplorerControl>(form, "_blobExplorer");
            return form;
        }

        /// <summary>
        /// Waits until the container appears in the combo box, then selects the combo's own item
        /// for it, matched by name rather than by the test's object.
        /// </summary>
        private static void ChooseContainer(BlobExplorerControl blobExplorer, CloudBlobContainer container)
        {
            var containers = StandIn.Field<ComboBox>(blobExplorer, "cbContainers");
            StandIn.Pump(() => containers.Items.OfType<CloudBlobContainer>().Any(c => c.Name == container.Name));
            containers.SelectedItem = containers.Items.OfType<CloudBlobContainer>().First(c => c.Name == container.Name);
        }

        [Fact]
        public void MainWindowHasATabPerAccountAndEachTabListsItsOwnContainers()
        {
            var first = StandIn.Account(1);
            first.DisplayName = "First";
            var second = StandIn.Account(2);
            second.DisplayName = "Second";
            var firstContainer = StandIn.NewContainer(first);
            var secondContainer = StandIn.NewContainer(second);
            BlobExplorerControl blobExplorer;

            using (var form = OpenMainForm(out blobExplorer, first, second))
            {
                var tabs = StandIn.Field<TabControl>(form, "tabAccounts");
                // The first tab is active on opening, so the first account's containers load
                // before the tab titles are checked.
                StandIn.Pump(() => ContainerNames(blobExplorer).Contains(firstContainer.Name));
                Assert.Equal(new[] { "First", "Second" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));

                // Selecting the second tab switches UserContext.CurrentAccount and reloads the
                // container list from that account alone.
                tabs.SelectedIndex = 1;
                StandIn.Pump(() => ContainerNames(blobExplorer).Contains(secondContainer.Name));
                Assert.Equal(second.Id, UserContext.CurrentAccount.Id);
                Assert.DoesNotContain(firstContainer.Name, ContainerNames(blobExplorer));

                // Going back must reload the first account's containers.
                tabs.SelectedIndex = 0;
                StandIn.Pump(() => ContainerNames(blobExplorer).Contains(firstContainer.Name));
            }
            firstContainer.Delete();
            secondContainer.Delete();
        }

        [Fact]
        public void FailedListingsShowTheirErrorAndStopTheProgressBar()
        {
            var account = StandIn.Account(1);
            var wrongKey = StandIn.Account(2);
            // Replacing the key makes this account's listing fail with 403, the second error case
            // below.
            wrongKey.Key = "d3Jvbmcga2V5";
            var container = StandIn.NewContainer(account, "a.txt");
            BlobExplorerControl blobExplorer;

            using (var form = OpenMainForm(out blobExplorer, account, wrongKey))
            {
                var progressBar = StandIn.Field<ToolStripProgressBar>(form, "progressBar");
                var list = StandIn.Field<ListView>(blobExplorer, "lvFiles");
                StandIn.Pump(() => ContainerNames(blobExplorer).Contains(container.Name));
                // Deleted after the list was read, so the combo still offers it and selecting it
                // gets 404.
                container.Delete();

                // A container deleted by someone else since the list was read.
                var shown = StandIn.AnswerMessageBoxes(1, () => ChooseContainer(blobExplorer, container));
                // The single message box's text carries the service's status code.
                Assert.Contains("(404)", shown[0]);
                // The progress bar has to hide again after a failed listing too, and the file list
                // stays empty.
                StandIn.Pump(() => !progressBar.Visible);
                Assert.Empty(list.Items);

                // An account whose key the service refuses.
                shown = StandIn.AnswerMessageBoxes(1, () => StandIn.Field<TabControl>(form, "tabAccounts").SelectedIndex = 1);
                Assert.Contains("(403)", shown[0]);
                StandIn.Pump(() => !progressBar.Visible);
                // The refused account leaves the container list empty instead of keeping the first
                // account's containers.
                Assert.Empty(ContainerNames(blobExplorer));
            }
        }

        [Fact]
        public void BlobExplorerEntersAFolderGoesBackByPathButtonAndListsAllFilesFlat()
        {
            var account = StandIn.Account(1);
            var container = StandIn.NewContainer(account, "a.txt", "top/b.txt", "top/sub/c.txt");
            BlobExplorerControl blobExplorer;

            using (var form = OpenMainForm(out blobExplorer, account))
            {
                var list = StandIn.Field<ListView>(blobExplorer, "lvFiles");
                var status = StandIn.Field<ToolStripStatusLabel>(form, "statusLabel");
                var pathButtons = StandIn.Field<Panel>(blobExplorer, "pnlCurrentRelativePath").Controls;
                // Names are read again on each call because the list changes as navigation
                // happens.
                System.Func<string[]> names = () => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                ChooseContainer(blobExplorer, container);
                // The one-level view lists folders before blobs, "top" then "a.txt", and the
                // status counts each kind.
                StandIn.Pump(() => names().SequenceEqual(new[] { "top", "a.txt" }));
                StandIn.Pump(() => status.Text.StartsWith("1 directories 1 blob(s)"));

                // The double-click handler acts on the selected item, so "top" is selected first.
                list.Items[0].Selected = true;
                StandIn.Raise(blobExplorer, "lvFiles_DoubleClick");
                StandIn.Pump(() => names().SequenceEqual(new[] { "sub", "b.txt" }));
                // CurrentRelativePath keeps the trailing slash.
                Assert.Equal("top/", blobExplorer.CurrentRelativePath);
                // The path panel has one button per level, the container URI then the folder name;
                // buttons with empty text are left out.
                Assert.Equal(new[] { container.Uri.ToString(), "top" }, pathButtons.OfType<Button>().Where(b => b.Text != "").Select(b => b.Text));

                // The first path button returns to the container root.
                StandIn.Raise(blobExplorer, "btnPath_Click", pathButtons[0]);
                StandIn.Pump(() => names().SequenceEqual(new[] { "top", "a.txt" }));

                // Choosing Files switches to a flat listing of full blob names, and the status
                // then counts blobs only.
                StandIn.Field<ToolStripComboBox>(blobExplorer, "cbView").SelectedItem = "Files";
                StandIn.Pump(() => names().SequenceEqual(new[] { "a.txt", "top/b.txt", "top/sub/c.txt" }));
                StandIn.Pump(() => status.Text.StartsWith("3 blob(s)"));
            }
            container.Delete();
        }

        [Fact]
        public void FilesViewChosenBeforeAContainerListsItFlat()
        {
            var account = StandIn.Account(1);
            var container = StandIn.NewContainer(account, "a.txt", "top/b.txt");
            BlobExplorerControl blobExplorer;

            using (var form = OpenMainForm(out blobExplorer, account))
            {
                var list = StandIn.Field<ListView>(blobExplorer, "lvFiles");
                // The view is chosen before any container, so the very first listing must already
                // be flat.
                StandIn.Field<ToolStripComboBox>(blobExplorer, "cbView").SelectedItem = "Files";
                ChooseContainer(blobExplorer, container);
                StandIn.Pump(() => list.Items.Count > 0);
                Assert.Equal(new[] { "a.txt", "top/b.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
            container.Delete();
        }

        [Fact]
        public void PropertiesButtonShowsTheSelectedBlobsOwnValues()
        {
            var account = StandIn.Account(1);
            var container = StandIn.NewContainer(account, "a.txt", "bb.txt");
            BlobExplorerControl blobExplorer;

            using (var form = OpenMainForm(out blobExplorer, account))
            {
                var list = StandIn.Field<ListView>(blobExplorer, "lvFiles");
                ChooseContainer(blobExplorer, container);
                StandIn.Pump(() => list.Items.Count == 2);
                // The second item, bb.txt, is selected, so a dialog showing a.txt would not match.
                list.Items[1].Selected = true;
                // The dialog is modal: a timer on the same thread reads it and closes it.
                var shown = new List<string>();
                // This is the Windows Forms Timer, whose Tick is delivered by the modal dialog's
                // message loop; PerformClick returns once the dialog closes, and ToList copies
                // OpenForms before Close changes it.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var dialog in Application.OpenForms.OfType<BlobPropertiesForm>().ToList())
                        {
                            shown.AddRange(new[] { "tbName", "tbUri", "tbLength", "tbBlobType" }.Select(n => StandIn.Field<TextBox>(dialog, n).Text));
                            dialog.Close();
                        }
                    };
                    timer.Start();
                    StandIn.Field<ToolStripButton>(blobExplorer, "btnProperties").PerformClick();
                }
                var blob = container.GetBlockBlobReference("bb.txt");
                // 17 is the byte count of the blob's text "content of bb.txt", and the size string
                // repeats the exact bytes in parentheses.
                Assert.Equal(new[] { "bb.txt", blob.Uri.ToString(), "17 B (17 bytes)", "BlockBlob" }, shown);
            }
            container.Delete();
        }

        [Fact]
        public void EachCopyRunGetsAnOutputTabGreenOnSuccessRedOnFailure()
        {
            var account = StandIn.Account(1);
            var container = StandIn.NewContainer(account, "a.txt");
            string target = StandIn.NewFolder();
            BlobExplorerControl blobExplorer;

            using (var form = OpenMainForm(out blobExplorer, account))
            {
                ChooseContainer(blobExplorer, container);
                var output = StandIn.Field<OutPutControl>(form, "_outputWindow");
                var tabs = StandIn.Field<TabControl>(output, "commandTabBar");
                // _tabColors maps each command tab to its colour; the waits below treat
                // Transparent as a run that has not finished.
                var colors = StandIn.Field<Dictionary<TabPage, Color>>(output, "_tabColors");

                // Each RunAzCopyCommand call adds a new tab, so tab 0 belongs to this run and tab
                // 1 to the next.
                output.RunAzCopyCommand(string.Format("/sourceKey:{0} \"{1}\" \"{2}\" \"a.txt\"", account.Key, container.Uri, target));
                StandIn.Pump(() => colors[tabs.TabPages[0]] != Color.Transparent);
                // missing.txt is not in the container, so this run is expected to fail and its tab
                // to turn red.
                output.RunAzCopyCommand(string.Format("/sourceKey:{0} \"{1}\" \"{2}\" \"missing.txt\"", account.Key, container.Uri, target));
                StandIn.Pump(() => colors[tabs.TabPages[1]] != Color.Transparent);

                Assert.Equal(new[] { Color.Green, Color.Red }, tabs.TabPages.Cast<TabPage>().Select(t => colors[t]));
                Assert.True(File.Exists(Path.Combine(target, "a.txt")));
                // The first control on a tab holds the tbOutput text box with that run's output.
                var text = StandIn.Field<TextBox>(tabs.TabPages[0].Controls[0], "tbOutput");
                StandIn.Pump(() => text.Text.Contains("a.txt"));
            }
            container.Delete();
        }
    }
}
