/*
 * Lists blob containers in a combo box, lists the blobs of the chosen container under a relative
 * path in a list view, and lets the user download, delete, view properties and move between
 * folders. Listing and deleting run on BackgroundWorkers: DoWork calls storage and passes its
 * result through e.Result, and RunWorkerCompleted fills the controls and switches the owning
 * MainForm's progress bar. The workers share _currentContainer, _currentRelativePath and
 * _listType. Setting CurrentRelativePath reloads the blobs and rebuilds the breadcrumb panel of
 * path buttons, so a container must be chosen before a path is set.
 */
using BlobBrowser.UIForms;
using Microsoft.WindowsAzure.Storage.Blob;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Etier.IconHelper;
using System.Drawing;
using System.Runtime.CompilerServices;
using BlobBrowser.Properties;

namespace BlobBrowser.UIControls
{
    public partial class BlobExplorerControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// A direct cast, so a parent form of another type throws InvalidCastException. Without a
        /// parent form it returns null. The workers use it for the progress bar, the status label
        /// and downloads.
        /// </summary>
        protected MainForm MainForm
        {
            get { return (MainForm) ParentForm; }
        }

        #region Properties

        /// <summary>
        /// Null until the user picks a real container in cbContainers_SelectedIndexChanged, which
        /// is the only place it is assigned.
        /// </summary>
        private CloudBlobContainer _currentContainer;

        /// <summary>
        /// Path inside the container; "" is the container root. Breadcrumb buttons store paths
        /// ending in "/", such as "a/b/".
        /// </summary>
        private string _currentRelativePath;
        public string CurrentRelativePath
        {
            get { return _currentRelativePath; }
            // The setter always notifies, starts an asynchronous reload and rebuilds the
            // breadcrumb, even when the value has not changed. That is how the container root gets
            // listed after a new container is picked.
            set
            {
                _currentRelativePath = value;
                this.NotifyPropertyChanged("CurrentRelativePath");

                LoadBlobs();
                RenderCurrentPathPanel();

            }

        }

        /// <summary>
        /// Set from cbView. Only the exact text "Files" selects the flat listing; any other value,
        /// including null, gives the folder view.
        /// </summary>
        private string _listType;
        #endregion Properties

        #region Event Handlers

        public BlobExplorerControl()      
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// InitializeUIComponent must run first: setting cbView.SelectedIndex there fires
        /// cbView_SelectedIndexChanged, which stores "Folder" in _listType before any blob listing
        /// can start.
        /// </summary>
        private void BlobExplorerControl_Load(object sender, EventArgs e)
        {
            InitializeUIComponent();
            LoadContainers();
        }

        /// <summary>
        /// The placeholder entry sits at the end of the list. Picking it is ignored, so the
        /// previous container and its listing stay in place.
        /// </summary>
        private void cbContainers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbContainers == null || cbContainers.SelectedItem.ToString() == Constants.DefaultComboBoxText)
                return;

            _currentContainer = cbContainers.SelectedItem as CloudBlobContainer;
            // Resetting the path to the root is what triggers the first listing of the new
            // container.
            CurrentRelativePath = "";
        }

        private void download_Click(object sender, EventArgs e)
        {
            if (!this.HasBlobsSelected())
                return;

            // Each row's Tag holds the storage item it shows, so the download receives directory
            // items as well as blobs, whatever the view.
            List<IListBlobItem> blobSelectedList = new List<IListBlobItem>();
            for (int i = 0; i < lvFiles.SelectedItems.Count; i++)
            {
                blobSelectedList.Add(lvFiles.SelectedItems[i].Tag as IListBlobItem);
            }

            this.MainForm.Download(blobSelectedList);          
        }

        private void refresh_Click(object sender, EventArgs e)
        {
            if (!HasContainerSelected())
                return;
            
            RefreshBlobs();
        }

        private void delete_Click(object sender, EventArgs e)
        {          
            if (!HasBlobsSelected())
                return;


            // The selection is read here on the UI thread. The worker receives only this list,
            // through RunWorkerAsync and then e.Argument, and never touches the ListView.
            List<IListBlobItem> blobSelectedList = new List<IListBlobItem>();
            foreach (ListViewItem selectedItem in lvFiles.SelectedItems)
            {
                blobSelectedList.Add(selectedItem.Tag as IListBlobItem);
            }

            BackgroundWorker deleteBlobsWorker = new BackgroundWorker();
            deleteBlobsWorker.DoWork += new DoWorkEventHandler(this.deleteBlobsWorker_DoWork);
            deleteBlobsWorker.RunWorkerCompleted
              += new RunWorkerCompletedEventHandler(this.deleteBlobsWorker_RunWorkerCompleted);

            deleteBlobsWorker.RunWorkerAsync(blobSelectedList);
        }

        private void properties_Click(object sender, EventArgs e)
        {
            if (!this.HasBlobsSelected())
                return;

            // Zero selections were already rejected by HasBlobsSelected, so this rejects only
            // multi-selections.
            if (lvFiles.SelectedItems.Count != 1)
            {
                MessageBox.Show("You can only view properties for one blob", Constants.MessageBoxTitle, 
                    MessageBoxButtons.OK);
                return;
            }

            var blobSelected = lvFiles.SelectedItems[0].Tag as ICloudBlob;
            BlobPropertiesForm blobPropertiesForm = new BlobPropertiesForm(blobSelected);
            blobPropertiesForm.ShowDialog();
        }

        private void cbView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The view is kept even while no container is chosen, so the first listing uses it.
            _listType = cbView.Text;
            // Only a real container selection triggers a reload. With no index or the placeholder
            // selected, only the stored view changes.
            if (cbContainers.SelectedIndex == -1 || cbContainers.Text == Constants.DefaultComboBoxText)
                return;

            RefreshBlobs();
        }

        private void lvFiles_DoubleClick(object sender, EventArgs e)
        {
            // SelectedItems[0] assumes the double-click left a row selected. Blob rows do nothing
            // here; only directory rows navigate.
            var selectedBlob = lvFiles.SelectedItems[0].Tag;
            if(selectedBlob is CloudBlobDirectory)
            {
                CloudBlobDirectory directory = lvFiles.SelectedItems[0].Tag as CloudBlobDirectory;
                // The directory's URI is turned into a path relative to the container URI.
                // Assigning that path reloads the listing and rebuilds the breadcrumb.
                CurrentRelativePath = StringUtils.GetRelativePath(directory.Uri.ToString(), _currentContainer.Uri.ToString());
            }
        }

        #endregion Event Handlers
        
        #region Background Workers
        private void loadContainerWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.MainForm.SetProgressBar(true);
            // Runs on a worker thread. The library's list is read only as it is walked, so it is
            // walked here, and a failure reaches RunWorkerCompleted as e.Error. The container list
            // is handed to RunWorkerCompleted through e.Result, which runs back on the UI thread.
            e.Result = UserContext.CurrentBlobClient.ListContainers().ToList();
        }
      
        /// <summary>
        /// Both the list view and the container combo are emptied first, so the previous container
        /// choices disappear even when the new listing fails.
        /// </summary>
        private void loadContainerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lvFiles.Items.Clear();
            cbContainers.Items.Clear();

            // A failed listing has no result; its error is shown.
            var resultList = e.Error == null ? e.Result as IEnumerable<CloudBlobContainer> : null;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, Constants.MessageBoxTitle, MessageBoxButtons.OK);
            }
            else if (resultList == null || resultList.Count() == 0)
            {
                // Shown for both a missing result and an empty container list.
                MessageBox.Show("Not containers found", Constants.MessageBoxTitle, 
                    MessageBoxButtons.OK);
            }
            else if (resultList.Count() > 0)
            {
                // Container objects are stored as items, and DisplayMember makes the combo show
                // their Name. The handler casts SelectedItem back to CloudBlobContainer.
                cbContainers.Items.AddRange(resultList.ToArray());
                cbContainers.DisplayMember = "Name";

                // The placeholder goes in after the containers and its text is shown. The guards
                // in the selection handlers and in HasContainerSelected compare against this text.
                cbContainers.Items.Add(Constants.DefaultComboBoxText);
                cbContainers.Text = Constants.DefaultComboBoxText;
            }

            this.MainForm.SetProgressBar(false);
        }

        private void loadBlobsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.MainForm.SetProgressBar(true);
            // The worker reads the fields as they are when it runs. The flag passed is true only
            // in "Files" mode, which asks for a flat listing.
            e.Result = CloudStorageUtils.GetBlobsSegmented(_currentContainer, _currentRelativePath, _listType == "Files");
        }
        
        private void loadBlobsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lvFiles.Items.Clear();

            // A failed listing has no result; it leaves the list empty and shows its error.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, Constants.MessageBoxTitle, MessageBoxButtons.OK);
                this.MainForm.SetProgressBar(false);
                return;
            }
            // A successful listing is expected to return an IList<IListBlobItem>.
            var resultList = e.Result as IList<IListBlobItem>;

            // Create an instance of the ImageList control.
            ImageList imageList = new ImageList
                {
                    ColorDepth = ColorDepth.Depth32Bit
                };

            // This class will take care of receiving icons for files and folders and adding them to ImageList
            IconListManager iconListManager = new IconListManager(imageList, IconReader.IconSize.Small);
       
            // A fresh ImageList is created for each load, so icon indexes from an earlier listing
            // are never reused; the earlier one is disposed.
            ImageList previousImageList = lvFiles.SmallImageList;
            // The new list is attached before the old one is disposed, so the ListView never keeps
            // a disposed ImageList.
            lvFiles.SmallImageList = imageList;
            previousImageList?.Dispose();
            String sizeLabel;
            // Files mode shows each blob's full Name, including any folder prefix, and sets no
            // icons. Folder mode shows only the last URI segment and gives directories an icon.
            if (_listType == "Files")
            {
                // Add files to the ListView
                int fileCount = 0;
                // Held as long so large totals do not overflow. For example, blobs of 1024 and
                // 2048 bytes give 3072, shown as "2 blob(s)  Total Size: " followed by
                // GetSizeString(3072) and "(3072 bytes)".
                long totalSize = 0;
                foreach (IListBlobItem blobItem in resultList)
                {
                    ListViewItem blobListViewItem = new ListViewItem();
               
                    if (blobItem is ICloudBlob)
                    {
                        ICloudBlob blobDetails = (blobItem as ICloudBlob);
                        blobListViewItem.Text = blobDetails.Name;
                        blobListViewItem.Tag = blobItem;

                        // The date column is filled only when the service returned a last-modified
                        // time.
                        if (blobDetails.Properties.LastModified.HasValue)
                            blobListViewItem.SubItems.Add(blobDetails.Properties.LastModified.Value.ToLocalTime().ToString());

                        blobListViewItem.SubItems.Add(StringUtils.GetSizeString(blobDetails.Properties.Length, "B", "Auto"));
                        blobListViewItem.SubItems.Add(blobDetails.BlobType.ToString());

                        fileCount++;
                        totalSize += blobDetails.Properties.Length;
                    }

                    lvFiles.Items.Add(blobListViewItem);
                }

                sizeLabel = String.Format("{0} blob(s)  Total Size: {1} ({2} bytes)", fileCount,
                                         StringUtils.GetSizeString(totalSize, "B", "Auto"), totalSize);
            }
            else
            {
                // Add folders and blobs to the ListView
                int blobCount = 0;
                // Counted for every directory item, including one whose Uri is null and so gets no
                // text, tag or icon.
                int directoryCount = 0;
                long totalSize = 0;
                foreach (IListBlobItem blobItem in resultList)
                {
                    ListViewItem blobListViewItem = new ListViewItem();
                    if (blobItem is CloudBlobDirectory)
                    {
                        CloudBlobDirectory directory = blobItem as CloudBlobDirectory;
                        if (directory.Uri != null)
                        {
                            blobListViewItem.Text = StringUtils.GetLastStringAfterSlash(directory.Uri.ToString());
                            blobListViewItem.Tag = blobItem;
                            // AddFileIcon adds the icon to imageList and returns its index. The
                            // index is valid because imageList was attached to lvFiles above.
                            blobListViewItem.ImageIndex = iconListManager.AddFileIcon(directory.Uri.ToString());
                        }

                        directoryCount++;
                    }
                    else if (blobItem is ICloudBlob)
                    {
                        ICloudBlob blobDetails = (blobItem as ICloudBlob);

                        blobListViewItem.Text = StringUtils.GetLastStringAfterSlash(blobDetails.Uri.ToString());
                        blobListViewItem.Tag = blobItem;

                        if (blobDetails.Properties.LastModified.HasValue)
                            blobListViewItem.SubItems.Add(blobDetails.Properties.LastModified.Value.ToLocalTime().ToString());

                        blobListViewItem.SubItems.Add(StringUtils.GetSizeString(blobDetails.Properties.Length, "B", "Auto"));
                        blobListViewItem.SubItems.Add(blobDetails.BlobType.ToString());

                        blobCount++;
                        totalSize += blobDetails.Properties.Length;
                    }

                    lvFiles.Items.Add(blobListViewItem);
                }

                sizeLabel = String.Format("{0} directories {1} blob(s)  Total Size: {2} ({3} bytes)", 
                                            directoryCount, blobCount, StringUtils.GetSizeString(totalSize, "B", "Auto"), totalSize);
            }

            // The summary replaces the MainForm status text before the progress bar is switched
            // off.
            this.MainForm.SetStatusLabel(sizeLabel);
            this.MainForm.SetProgressBar(false);
        }

        /// <summary>
        /// Deletes run one after another in selection order. Blobs are deleted by URI and
        /// directories through the overload that takes the directory; items of any other kind are
        /// skipped.
        /// </summary>
        private void deleteBlobsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.MainForm.SetProgressBar(true);

            List<IListBlobItem> blobSelectedList = e.Argument as List<IListBlobItem>;
            foreach (IListBlobItem blobItem  in blobSelectedList)
            {
                if (blobItem is ICloudBlob) 
                    CloudStorageUtils.DeleteBlob(_currentContainer, (blobItem as ICloudBlob).Uri);
                else if (blobItem is CloudBlobDirectory)
                    CloudStorageUtils.DeleteBlob(_currentContainer, blobItem as CloudBlobDirectory);
            }
        }
      
        private void deleteBlobsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The list is reloaded only after every delete has run, so removed rows disappear in
            // one refresh. A failed delete stops the rest, and its error is shown.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, Constants.MessageBoxTitle, MessageBoxButtons.OK);
            // Starts a new listing worker, which reloads the current path from the service.
            RefreshBlobs();
            this.MainForm.SetProgressBar(false);
        }

        /// <summary>
        /// Each breadcrumb button carries its cumulative path in Tag; the container button carries
        /// "", which returns to the root. The arrow buttons have no click handler.
        /// </summary>
        private void btnPath_Click(object sender, EventArgs e)
        {
            Button btnPath = sender as Button;
            if (btnPath != null)
            {
                CurrentRelativePath = btnPath.Tag as String;
            }
        }

        #endregion Background Workers

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by the CurrentRelativePath setter; the hidden tbCurrentRelativePath binding
        /// depends on it to refresh its text.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Display Methods

        private void InitializeUIComponent()
        {
            // One-way display of the current path in a hidden text box, through the
            // INotifyPropertyChanged event above.
            tbCurrentRelativePath.DataBindings.Add("Text", this, "CurrentRelativePath");

            // Widths come from the list width at load and are not recomputed on resize. At the
            // designer width of 482 the integer divisions give 241, 120, 60 and 60.
            lvFiles.Columns.Add("Name", lvFiles.Width / 2, HorizontalAlignment.Left);
            lvFiles.Columns.Add("Last Modified", lvFiles.Width / 4, HorizontalAlignment.Left);
            lvFiles.Columns.Add("Length", lvFiles.Width / 8, HorizontalAlignment.Right);
            lvFiles.Columns.Add("Type", lvFiles.Width / 8, HorizontalAlignment.Left);

            // The context menu reuses the toolbar handlers, so both paths run the same selection
            // checks.
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem downloadItem = new ToolStripMenuItem {Text = "Download"};
            downloadItem.Click += new EventHandler(download_Click);
            cms.Items.Add(downloadItem);
            ToolStripMenuItem deleteItem = new ToolStripMenuItem {Text = "Delete"};
            deleteItem.Click += new EventHandler(delete_Click);
            cms.Items.Add(deleteItem);
            ToolStripMenuItem propertiesItem = new ToolStripMenuItem {Text = "Properties"};
            propertiesItem.Click += new EventHandler(properties_Click);
            cms.Items.Add(propertiesItem);

            lvFiles.ContextMenuStrip = cms;

            cbView.Items.AddRange(new object[] { "Folder", "Files" });
            // Setting the index fires cbView_SelectedIndexChanged; at this point no container is
            // selected, so only _listType is set.
            cbView.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the panel from scratch after every path change. _currentContainer must be set,
        /// because its URI is read unguarded.
        /// </summary>
        private void RenderCurrentPathPanel()
        {
            pnlCurrentRelativePath.Controls.Clear();

            using (var graphic = CreateGraphics())
            {
                string directoryString = "";
                // x is the left edge of the next button. Each label button is its measured text
                // width plus 15 pixels, each arrow button is 13 pixels, and they sit in one row.
                int x = 0;

                string containerUriString = _currentContainer.Uri.ToString();
                Button btnContainer = new Button
                                          {
                                              Text = containerUriString,
                                              Width = (int)graphic.MeasureString(containerUriString, Control.DefaultFont).Width + 15,
                                              Location = new Point(x, 0),
                                              Tag = directoryString
                                          };
                btnContainer.Click += new EventHandler(btnPath_Click);
                x += btnContainer.Width;

                Button btnContainerArrow = new Button
                                   {Width = 13, Location = new Point(x, 0), Image = Resources.ArrowIcon};
                x += btnContainerArrow.Width;


                pnlCurrentRelativePath.Controls.Add(btnContainer);
                pnlCurrentRelativePath.Controls.Add(btnContainerArrow);

                // Any container URI text is stripped, leaving only the folder segments to split.
                string directoryPath = _currentRelativePath.Replace(containerUriString, "");
                // Empty pieces from leading, trailing or doubled slashes are skipped. For "a/b/"
                // the buttons "a" and "b" get Tags "a/" and "a/b/".
                foreach (string directory in directoryPath.Split('/'))
                {
                    if(!string.IsNullOrEmpty(directory))
                    {
                        directoryString = directoryString + directory + "/";
                        SizeF sizeF = graphic.MeasureString(directory, Control.DefaultFont);
                        Button btnPath = new Button
                                             {
                                                 Text = directory, 
                                                 Width = (int)sizeF.Width + 15,
                                                 Location = new Point(x, 0), 
                                                 Tag = directoryString
                                             };
                        btnPath.Click += new EventHandler(btnPath_Click);
                        x += btnPath.Width;

                        Button btnPathArrow = new Button
                                               {
                                                   Width = 13, 
                                                   Location = new Point(x, 0),
                                                   Image = Resources.ArrowIcon
                                               };
                        x += btnPathArrow.Width;

                        pnlCurrentRelativePath.Controls.Add(btnPath);
                        pnlCurrentRelativePath.Controls.Add(btnPathArrow);

                    }
                } 
            }
        }
        #endregion

        #region Loading Methods

        /// <summary>
        /// A new worker is created on each call, so calls made in quick succession run their
        /// listings independently.
        /// </summary>
        private void LoadContainers()
        {
            BackgroundWorker loadContainerWorker = new BackgroundWorker();
            loadContainerWorker.DoWork += new DoWorkEventHandler(this.loadContainerWorker_DoWork);
            loadContainerWorker.RunWorkerCompleted
              += new RunWorkerCompletedEventHandler(this.loadContainerWorker_RunWorkerCompleted);

            loadContainerWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs without arguments; loadBlobsWorker_DoWork reads the container, path and view from
        /// the fields.
        /// </summary>
        private void LoadBlobs()
        {
            BackgroundWorker loadBlobsWorker = new BackgroundWorker();
            loadBlobsWorker.DoWork += new DoWorkEventHandler(this.loadBlobsWorker_DoWork);
            loadBlobsWorker.RunWorkerCompleted
              += new RunWorkerCompletedEventHandler(this.loadBlobsWorker_RunWorkerCompleted);

            loadBlobsWorker.RunWorkerAsync();
        }
        #endregion

        #region Check Utils

        /// <summary>
        /// Judged by the combo text alone, so the placeholder or empty text counts as no selection;
        /// the user is told before false is returned.
        /// </summary>
        private bool HasContainerSelected()
        {
            if (cbContainers == null || cbContainers.Text == Constants.DefaultComboBoxText)
            {
                MessageBox.Show("No container selected", Constants.MessageBoxTitle, 
                    MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows a message and returns false when nothing is selected, so the callers only need to
        /// return.
        /// </summary>
        private bool HasBlobsSelected()
        {
            if (lvFiles.SelectedItems.Count == 0)
            {
                MessageBox.Show("No blob selected", Constants.MessageBoxTitle,
                    MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        #endregion Check Utils


        /// <summary>
        /// Public entry point that reloads the container list; the combo is rebuilt and the
        /// placeholder shown again.
        /// </summary>
        public void RefreshContainers()
        {
            LoadContainers();
        }

        /// <summary>
        /// Public entry point that reloads the current container and path with the current view.
        /// </summary>
        public void RefreshBlobs()
        {
            LoadBlobs();
        }

        public string GetCurrentPath()
        {
            // No container chosen yet: an empty path, which the caller takes as nothing to copy to.
            if (_currentContainer == null)
                return "";
            // For container URI U and path "a/" this gives "U/a/"; at the root it gives "U/" with
            // a trailing slash.
            return string.Format("{0}/{1}", _currentContainer.Uri, _currentRelativePath);
        }

        /// <summary>
        /// Unlike GetCurrentPath it does not check for null, so call it only after a container has
        /// been chosen.
        /// </summary>
        public string GetContainerPath()
        {
            return _currentContainer.Uri.ToString();
        }

        /// <summary>
        /// Returns "Folder" or "Files", the same text stored in _listType after each view change.
        /// </summary>
        public string GetBlobListType()
        {
            return cbView.Text;
        }
    }
}
