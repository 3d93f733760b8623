/*
 * A user control that browses local folders with a drive list, a path bar of folder buttons, and a
 * list of the current folder's visible subfolders and files with icons. Picking a drive,
 * double-clicking a folder row and clicking a path button all set CurrentDirectory, whose setter
 * notifies the binding, lists the folder through GetFileExplorerItems and LoadFiles, and then
 * rebuilds the path bar. Upload hands the selected items to the parent MainForm, so the control
 * has to sit on a MainForm. The first listing comes from the drive selection made at the end of
 * InitializeUIComponent, which runs on Load.
 */
using BlobBrowser.Model;
using Etier.IconHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace BlobBrowser.UIControls
{
    public partial class FileExplorerControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts null; LoadFiles, RenderCurrentPathPanel and explorer_Click read the field
        /// directly rather than through the property.
        /// </summary>
        private string _currentDirectory;

        /// <summary>
        /// Raised through NotifyPropertyChanged; the data binding on tbCurrentDirectory listens for
        /// the "CurrentDirectory" name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Setting this reloads the file list and rebuilds the path bar every time, even when the
        /// value is unchanged; a folder that can't be listed is refused with a message, and the
        /// current folder stays.
        /// </summary>
        public string CurrentDirectory
        {
            get
            {
                return _currentDirectory;
            }
            set
            {
                string previousDirectory = _currentDirectory;
                _currentDirectory = value;
                // The notification comes before the reload so the hidden bound text box is updated;
                // when listing the folder fails, the previous folder is set back.
                NotifyPropertyChanged("CurrentDirectory");
                try
                {
                    this.LoadFiles();
                }
                catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
                {
                    _currentDirectory = previousDirectory;
                    NotifyPropertyChanged("CurrentDirectory");
                    MessageBox.Show(ex.Message, Constants.MessageBoxTitle, MessageBoxButtons.OK);
                    return;
                }
                // Reached only after a successful listing; on failure the path bar keeps the
                // buttons of the folder that is still current.
                this.RenderCurrentPathPanel();
            }
        }
        /// <summary>
        /// A null ParentForm casts to null; a parent of any other form type makes this cast throw
        /// InvalidCastException.
        /// </summary>
        protected MainForm MainForm
        {
            get
            {
                return (MainForm)this.ParentForm;
            }
        }

        public FileExplorerControl()
        {
            InitializeComponent();
        }

        private void FileExplorerControl_Load(object sender, EventArgs e)
        {
            InitializeUIComponent();
        }
        private void cbDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With DisplayMember set to Name, the text is the drive's root, for example "C:\".
            CurrentDirectory = cbDrives.Text;
        }

        private void lvFiles_DoubleClick(object sender, EventArgs e)
        {
            var explorerGridItem = lvFiles.SelectedItems[0].Tag as ExplorerGridItem;
            // Only folder rows navigate; double-clicking a file row does nothing.
            if (explorerGridItem is DirectoryGridItem)
            {
                CurrentDirectory = explorerGridItem.FullName;
            }
        }

        private void upload_Click(object sender, EventArgs e)
        {
            // Gathers every selected row's item, folders included, and passes them all to
            // MainForm.Upload in one call.
            List<ExplorerGridItem> explorerGridItems = new List<ExplorerGridItem>();
            for (int i = 0; i < lvFiles.SelectedItems.Count; i++)
            {
                explorerGridItems.Add(lvFiles.SelectedItems[i].Tag as ExplorerGridItem);
            }
            this.MainForm.Upload(explorerGridItems);
        }
        private void refresh_Click(object sender, EventArgs e)
        {
            this.RefreshExplorer();
        }
        private void explorer_Click(object sender, EventArgs e)
        {
            // Opens Windows Explorer with the current folder as its argument.
            Process.Start("explorer.exe", this._currentDirectory);
        }

        private void btnPath_Click(object sender,EventArgs e)
        {
            // Each path button's Tag holds its cumulative path, so clicking "Data" on C:\Data\Logs
            // goes to "C:\Data\". Arrow buttons have no handler.
            var button = sender as Button;
            if(button!=null)
            {
                CurrentDirectory = button.Tag as string;
            }
        }

        private void InitializeUIComponent()
        {
            // The hidden text box follows CurrentDirectory through PropertyChanged.
            tbCurrentDirectory.DataBindings.Add("Text", this, "CurrentDirectory");

            // Widths are fractions of the list width at this moment; a 410-pixel list gives
            // columns of 136, 136 and 68.
            lvFiles.Columns.Add("Name", lvFiles.Width / 3, HorizontalAlignment.Left);
            lvFiles.Columns.Add("Last Modified", lvFiles.Width / 3, HorizontalAlignment.Left);
            lvFiles.Columns.Add("Length", lvFiles.Width / 6, HorizontalAlignment.Right);

            ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
            ToolStripMenuItem uploadMenu = new ToolStripMenuItem()
            {
                Text = "Upload"
            };
            uploadMenu.Click += this.upload_Click;
            contextMenuStrip.Items.Add(uploadMenu);
            ToolStripMenuItem explorerMenu = new ToolStripMenuItem()
            {
                Text = "Explorer"
            };
            explorerMenu.Click += this.explorer_Click;
            contextMenuStrip.Items.Add(explorerMenu);
            lvFiles.ContextMenuStrip = contextMenuStrip;

            // If this changes the selection, SelectedIndexChanged sets CurrentDirectory and
            // produces the first listing. With no drives the index becomes -1, meaning no
            // selection, and nothing is listed.
            cbDrives.DataSource = FileUtils.GetDrives();
            cbDrives.DisplayMember = "Name";
            cbDrives.SelectedIndex = cbDrives.Items.Count - 1;
        }

        private void RenderCurrentPathPanel()
        {
            // The bar is rebuilt from scratch on every successful navigation.
            pnlCurrentDirectory.Controls.Clear();

            using (Graphics g = this.CreateGraphics())
            {
                string pathname = "";
                int pos = 0;
                // "C:\Data\Logs" splits into "C:", "Data" and "Logs", which get the tags "C:\",
                // "C:\Data\" and "C:\Data\Logs\". The empty piece after a trailing backslash, as
                // in "C:\", is skipped.
                foreach (string str in _currentDirectory.Split(new char[] { '\\' }))
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        pathname += str + @"\";
                        // Each folder button is its text width in the default font plus 10 pixels
                        // and is followed by a 16-pixel arrow; pos adds both widths so the buttons
                        // line up left to right.
                        SizeF strSize = g.MeasureString(str, Control.DefaultFont);
                        Button btn = new Button()
                        {
                            Text = str,
                            Width = (int)strSize.Width + 10,
                            Location = new Point(pos, 0),
                            Tag = pathname
                        };
                        btn.Click += this.btnPath_Click;
                        pos += btn.Width;
                        Button arrow = new Button()
                        {
                            Width = 16,
                            Location = new Point(pos,0),
                            Image = Properties.Resources.ArrowIcon
                        };
                        pos += arrow.Width;
                        pnlCurrentDirectory.Controls.Add(btn);
                        pnlCurrentDirectory.Controls.Add(arrow);
                    }

                }
            }
        }

        private void LoadFiles()
        {
            // An unreadable folder throws here, before the image list or rows are touched, and the
            // CurrentDirectory setter catches that.
            IEnumerable<ExplorerGridItem> files = FileExplorerControl.GetFileExplorerItems(_currentDirectory);

            // A fresh image list per load keeps icon indices aligned with this listing only; the
            // previous list is replaced and disposed.
            ImageList imageList = new ImageList() { ColorDepth = ColorDepth.Depth32Bit };
            var iconManager = new IconListManager(imageList, IconReader.IconSize.Small);
            ImageList previousImageList = lvFiles.SmallImageList;
            lvFiles.SmallImageList = imageList;
            previousImageList?.Dispose();

            lvFiles.Items.Clear();
            foreach (var file in files)
            {
                var item = new ListViewItem()
                {
                    Text = file.Name,
                    ImageIndex = iconManager.AddFileIcon(file.FullName),
                    Tag = file
                };
                // The invariant culture gives month/day/year with 24-hour time.
                item.SubItems.Add(file.LastModified.ToString(CultureInfo.InvariantCulture));
                // Folder rows get no third cell, so their Length column stays blank.
                if (file is FileGridItem)
                {
                    item.SubItems.Add(StringUtils.GetSizeString(file.Length));
                }
                lvFiles.Items.Add(item);
            }
        }

        /// <summary>
        /// Folders come first, sorted by name, and then files in the order GetFiles returns them;
        /// any entry flagged hidden, system or temporary is left out.
        /// </summary>
        private static IEnumerable<ExplorerGridItem> GetFileExplorerItems(string path)
        {
            var items = new List<ExplorerGridItem>();

            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            var sortedDirectories = directoryInfo.GetDirectories().OrderBy(d => d.Name).ToArray();
            foreach (var subDirectory in sortedDirectories)
            {
                if ((subDirectory.Attributes & FileAttributes.Hidden) == 0
                    && (subDirectory.Attributes & FileAttributes.System) == 0
                    && (subDirectory.Attributes & FileAttributes.Temporary) == 0)
                {
                    items.Add(new DirectoryGridItem()
                    {
                        Name = subDirectory.Name,
                        FullName = subDirectory.FullName,
                        LastModified = subDirectory.LastWriteTime
                    });
                }
            }

            var fileInfos = directoryInfo.GetFiles();
            foreach (var fi in fileInfos)
            {
                if ((fi.Attributes & FileAttributes.Hidden) == 0
                    && (fi.Attributes & FileAttributes.System) == 0
                    && (fi.Attributes & FileAttributes.Temporary) == 0)
                {
                    items.Add(new FileGridItem()
                    {
                        Name = fi.Name,
                        FullName = fi.FullName,
                        LastModified = fi.LastWriteTime,
                        Length = fi.Length,
                    });
                }
            }
            return items;
        }

        /// <summary>
        /// Reloads the same folder without rebuilding the path bar or catching listing errors,
        /// unlike the CurrentDirectory setter.
        /// </summary>
        public void RefreshExplorer()
        {
            LoadFiles();
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null) 
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
