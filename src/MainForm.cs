using BlobBrowser.Model;
using BlobBrowser.UIControls;
using BlobBrowser.UIForms;
using Microsoft.WindowsAzure.Storage.Blob;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BlobBrowser
{
    public partial class MainForm : Form
    {
        #region Private Fields

        /// <summary>
        /// Blob Explorer container control
        /// </summary>
        private BlobExplorerControl _blobExplorer;

        /// <summary>
        /// File Explorer container control
        /// </summary>
        private FileExplorerControl _fileExplorer;

        /// <summary>
        /// output window control
        /// </summary>
        private OutPutControl _outputWindow;

        #endregion

        public MainForm()
        {
            InitializeComponent();
        }

        #region UI Event Processors

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Runs on Load instead of in the constructor, so the account tabs and child controls
            // are built once the designer layout exists and the form has its real width.
            InitializeUIComponent();
        }

        private void manageStorageAccountMenuItem_Click(object sender, EventArgs e)
        {
            StorageAccountForm form = new StorageAccountForm();
            form.ShowDialog();
        }

        private void tabAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // need to refresh the blobs
            UserContext.CurrentAccount = tabAccounts.SelectedTab.Tag as Account;
            // Setting CurrentAccount before the refresh matters, because the blob explorer lists
            // containers for whatever account UserContext holds at that moment. The first tab is
            // selected while the tabs are built, before the blob explorer exists; it then lists
            // the containers itself when it loads.
            _blobExplorer?.RefreshContainers();
        }

        #endregion

        #region Other Event Processors

        /// <summary>
        /// Initialize UI components, like Account-Container-Blob explorer, File Explorer, etc.
        /// </summary>
        private void InitializeUIComponent()
        {
            // For now, let's take the first account as current account
            UserContext.CurrentAccount = UserConfigurationManager.UserConfiguration.Accounts[0];

            // Create a dynamic tab for each account
            foreach (var account in UserConfigurationManager.UserConfiguration.Accounts)
            {
                TabPage tp = new TabPage()
                {
                    Name = account.DisplayName,
                    Text = account.DisplayName,
                    Tag = account
                };
                // Each tab carries its Account in Tag, which the tab selection handler reads back
                // as the current account.
                tabAccounts.Controls.Add(tp);
            }

            // Halves the explorer split using the width known at load time; the designer value of
            // 303 is replaced here.
            explorerContainer.SplitterDistance = explorerContainer.Width / 2;

            // File Explorer
            _fileExplorer = new FileExplorerControl()
            {
                Dock = DockStyle.Fill
            };

            // Blob Explorer
            _blobExplorer = new BlobExplorerControl()
            {
                Dock = DockStyle.Fill
            };

            // Output Window
            _outputWindow = new OutPutControl()
            {
                Dock = DockStyle.Fill
            };

            explorerContainer.Panel1.Controls.Add(_fileExplorer);
            explorerContainer.Panel2.Controls.Add(_blobExplorer);
            formContainer.Panel2.Controls.Add(_outputWindow);
        }
        #endregion

        #region AzCopy

        /// <summary>
        /// Open a AzCopy options form and run the resulting command
        /// </summary>
        private void AzCopy(AzCopyParameter azCopyParam)
        {
            AzCopyOptionsForm form = new AzCopyOptionsForm(azCopyParam);
            DialogResult dialogResult = form.ShowDialog();
            // Any result other than OK, including closing the dialog, cancels the copy with no
            // command run.
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            string azCopyParamString = form.GetAzCopyParameterString();
            _outputWindow.RunAzCopyCommand(azCopyParamString);
        }
        #endregion

        #region Child Controls Invocation

        /// <summary>
        /// Set the status label in main window
        /// </summary>
        public void SetStatusLabel(string text)
        {
            // BeginInvoke marshals to the UI thread, so child controls may call this from worker
            // threads; the update is queued, not immediate.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                statusLabel.Text = text;
            }));
        }

        /// <summary>
        /// Show the progress bar
        /// </summary>
        public void SetProgressBar(bool isActive)
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                progressBar.Visible = isActive;
            }));
        }

        /// <summary>
        /// Download files / directories from Azure using AzCopy
        /// </summary>
        /// <param name="blobs"></param>
        public void Download(List<IListBlobItem> blobs)
        {
            if (blobs == null || blobs.Count == 0)
            {
                return;
            }

            AzCopyParameter azCopyParam = new AzCopyParameter()
            {
                Direction = AzCopyDirection.CloudToLocal,
                Source = _blobExplorer.GetContainerPath(),
                Destination = _fileExplorer.CurrentDirectory
            };

            // An empty source or destination means no container or local folder is selected, so
            // nothing is copied.
            if (String.IsNullOrEmpty(azCopyParam.Source) ||
                String.IsNullOrEmpty(azCopyParam.Destination))
            {
                return;
            }

            // It is possible select multiple blobs, so we need to check if the selected blobs are all files or directories or mix.
            // AzCopy doesn't support mix of file and directory. If you select multiple items, it needs to be all files or all directories
            if (String.Equals(_blobExplorer.GetBlobListType(), "Folder"))
            {
                // Both flags are needed because a selection can hold blobs and directories
                // together, and that case must be refused before anything runs.
                bool hasBlob = false, hasDirectory = false;
                foreach (var item in blobs) {
                    if (item is ICloudBlob) {
                        hasBlob = true;
                        azCopyParam.FilePatternList.Add((item as ICloudBlob).Name);
                    } else if (item is CloudBlobDirectory) {
                        hasDirectory = true;
                        // A directory is passed by its prefix so that its whole contents match the
                        // pattern.
                        azCopyParam.FilePatternList.Add((item as CloudBlobDirectory).Prefix);
                    }
                }

                if (hasBlob && hasDirectory) {
                    MessageBox.Show("Download mixed blobs and directories are not supported", Constants.MessageBoxTitle, MessageBoxButtons.OK);
                    return;
                }

                if (hasDirectory) {
                    // Any directory in the selection makes the copy recursive, or only top-level
                    // blobs would be fetched.
                    azCopyParam.Recursive = true;
                }
            }
            else
            {
                // Outside folder view every item is cast to ICloudBlob, so this branch expects the
                // list to hold only blobs.
                foreach (ICloudBlob blob in blobs)
                {
                    azCopyParam.FilePatternList.Add(blob.Name);
                }
            }
            AzCopy(azCopyParam);
        }

        /// <summary>
        /// Upload selected upload blobs to azure
        /// </summary>
        public void Upload(List<ExplorerGridItem> files)
        {
            if (files == null || files.Count == 0)
            {
                return;
            }

            AzCopyParameter azCopyParam = new AzCopyParameter()
            {
                Direction = AzCopyDirection.LocalToCloud,
                Source = _fileExplorer.CurrentDirectory,
                Destination = _blobExplorer.GetCurrentPath()
            };

            if (String.IsNullOrEmpty(azCopyParam.Source) ||
                String.IsNullOrEmpty(azCopyParam.Destination))
            {
                return;
            }

            foreach (var file in files) {
                if (file is DirectoryGridItem) {
                    azCopyParam.Recursive = true;
                    azCopyParam.FilePatternList.Add(file.Name + "/*");
                } else if (file is FileGridItem) {
                    azCopyParam.FilePatternList.Add(file.Name);
                }
            }
            AzCopy(azCopyParam);
        }

        /// <summary>
        /// Refresh both the File Explorer and BLOB Explorer
        /// </summary>
        public void RefreshExplorers()
        {
            // Both explorers are refreshed together on the UI thread, after a copy has changed
            // files on either side.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                _blobExplorer.RefreshBlobs();
                _fileExplorer.RefreshExplorer();
            }));
        }

        #endregion
    }
}
