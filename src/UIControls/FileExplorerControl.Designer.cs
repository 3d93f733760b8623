namespace BlobBrowser.UIControls
{
    partial class FileExplorerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fileExplorerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnUpload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExplorer = new System.Windows.Forms.ToolStripButton();
            this.cbDrives = new System.Windows.Forms.ComboBox();
            this.pnlCurrentDirectory = new System.Windows.Forms.Panel();
            this.tbCurrentDirectory = new System.Windows.Forms.TextBox();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.fileExplorerLayout.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlCurrentDirectory.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileExplorerLayout
            // 
            this.fileExplorerLayout.ColumnCount = 1;
            this.fileExplorerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fileExplorerLayout.Controls.Add(this.toolStrip, 0, 0);
            this.fileExplorerLayout.Controls.Add(this.cbDrives, 0, 1);
            this.fileExplorerLayout.Controls.Add(this.pnlCurrentDirectory, 0, 2);
            this.fileExplorerLayout.Controls.Add(this.lvFiles, 0, 3);
            this.fileExplorerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileExplorerLayout.Location = new System.Drawing.Point(0, 0);
            this.fileExplorerLayout.Name = "fileExplorerLayout";
            this.fileExplorerLayout.RowCount = 4;
            this.fileExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.fileExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.fileExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.fileExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fileExplorerLayout.Size = new System.Drawing.Size(416, 238);
            this.fileExplorerLayout.TabIndex = 0;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpload,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnExplorer});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(416, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnUpload
            // 
            this.btnUpload.Image = Properties.Resources.UploadIcon;
            this.btnUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(65, 22);
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.upload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Properties.Resources.RefreshIcon;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(66, 22);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.refresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExplorer
            // 
            this.btnExplorer.Image = Properties.Resources.ExplorerIcon;
            this.btnExplorer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExplorer.Name = "btnExplorer";
            this.btnExplorer.Size = new System.Drawing.Size(69, 22);
            this.btnExplorer.Text = "Explorer";
            this.btnExplorer.Click += new System.EventHandler(this.explorer_Click);
            // 
            // cbDrives
            // 
            this.cbDrives.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.cbDrives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDrives.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDrives.FormattingEnabled = true;
            this.cbDrives.Location = new System.Drawing.Point(3, 28);
            this.cbDrives.Name = "cbDrives";
            this.cbDrives.Size = new System.Drawing.Size(410, 21);
            this.cbDrives.TabIndex = 2;
            this.cbDrives.SelectedIndexChanged += new System.EventHandler(this.cbDrives_SelectedIndexChanged);
            // 
            // pnlCurrentDirectory
            // 
            this.pnlCurrentDirectory.Controls.Add(this.tbCurrentDirectory);
            this.pnlCurrentDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCurrentDirectory.Location = new System.Drawing.Point(3, 53);
            this.pnlCurrentDirectory.Name = "pnlCurrentDirectory";
            this.pnlCurrentDirectory.Size = new System.Drawing.Size(410, 19);
            this.pnlCurrentDirectory.TabIndex = 4;
            // 
            // tbCurrentDirectory
            // 
            this.tbCurrentDirectory.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbCurrentDirectory.Location = new System.Drawing.Point(342, 0);
            this.tbCurrentDirectory.Name = "tbCurrentDirectory";
            this.tbCurrentDirectory.Size = new System.Drawing.Size(68, 20);
            this.tbCurrentDirectory.TabIndex = 0;
            this.tbCurrentDirectory.Visible = false;
            // 
            // lvFiles
            // 
            this.lvFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.Location = new System.Drawing.Point(3, 75);
            this.lvFiles.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(410, 140);
            this.lvFiles.TabIndex = 0;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.DoubleClick += new System.EventHandler(this.lvFiles_DoubleClick);
            // 
            // FileExplorerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileExplorerLayout);
            this.Name = "FileExplorerControl";
            this.Size = new System.Drawing.Size(416, 238);
            this.Load += new System.EventHandler(this.FileExplorerControl_Load);
            this.fileExplorerLayout.ResumeLayout(false);
            this.fileExplorerLayout.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlCurrentDirectory.ResumeLayout(false);
            this.pnlCurrentDirectory.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fileExplorerLayout;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ComboBox cbDrives;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnUpload;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExplorer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel pnlCurrentDirectory;
        private System.Windows.Forms.TextBox tbCurrentDirectory;
    }
}
