namespace BlobBrowser.UIControls
{
    partial class BlobExplorerControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lvFiles = new System.Windows.Forms.ListView();
            this.cbContainers = new System.Windows.Forms.ComboBox();
            this.blobExplorerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cbView = new System.Windows.Forms.ToolStripComboBox();
            this.lbView = new System.Windows.Forms.ToolStripLabel();
            this.pnlCurrentRelativePath = new System.Windows.Forms.Panel();
            this.tbCurrentRelativePath = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.blobExplorerLayout.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlCurrentRelativePath.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvFiles
            // 
            this.lvFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(3, 75);
            this.lvFiles.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(482, 147);
            this.lvFiles.TabIndex = 2;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.DoubleClick += new System.EventHandler(this.lvFiles_DoubleClick);
            // 
            // cbContainers
            // 
            this.cbContainers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(221)))));
            this.cbContainers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbContainers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContainers.FormattingEnabled = true;
            this.cbContainers.Location = new System.Drawing.Point(3, 28);
            this.cbContainers.Name = "cbContainers";
            this.cbContainers.Size = new System.Drawing.Size(482, 21);
            this.cbContainers.TabIndex = 0;
            this.cbContainers.SelectedIndexChanged += new System.EventHandler(this.cbContainers_SelectedIndexChanged);
            // 
            // blobExplorerLayout
            // 
            this.blobExplorerLayout.ColumnCount = 1;
            this.blobExplorerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.blobExplorerLayout.Controls.Add(this.toolStrip, 0, 0);
            this.blobExplorerLayout.Controls.Add(this.cbContainers, 0, 1);
            this.blobExplorerLayout.Controls.Add(this.lvFiles, 0, 3);
            this.blobExplorerLayout.Controls.Add(this.pnlCurrentRelativePath, 0, 2);
            this.blobExplorerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blobExplorerLayout.Location = new System.Drawing.Point(0, 0);
            this.blobExplorerLayout.Name = "blobExplorerLayout";
            this.blobExplorerLayout.RowCount = 4;
            this.blobExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.blobExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.blobExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.blobExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.blobExplorerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.blobExplorerLayout.Size = new System.Drawing.Size(488, 225);
            this.blobExplorerLayout.TabIndex = 0;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownload,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnDelete,
            this.toolStripSeparator3,
            this.btnProperties,
            this.toolStripSeparator4,
            this.cbView,
            this.lbView});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(488, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnDownload
            // 
            this.btnDownload.Image = global::BlobBrowser.Properties.Resources.DownloadIcon;
            this.btnDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(81, 22);
            this.btnDownload.Text = "Download";
            this.btnDownload.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDownload.Click += new System.EventHandler(this.download_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::BlobBrowser.Properties.Resources.RefreshIcon;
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
            // btnDelete
            // 
            this.btnDelete.Image = global::BlobBrowser.Properties.Resources.DeleteIcon;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 22);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnProperties
            // 
            this.btnProperties.Image = global::BlobBrowser.Properties.Resources.PropertiesIcon;
            this.btnProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Size = new System.Drawing.Size(80, 22);
            this.btnProperties.Text = "Properties";
            this.btnProperties.Click += new System.EventHandler(this.properties_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // cbView
            // 
            this.cbView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cbView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbView.Name = "cbView";
            this.cbView.Size = new System.Drawing.Size(75, 25);
            this.cbView.SelectedIndexChanged += new System.EventHandler(this.cbView_SelectedIndexChanged);
            // 
            // lbView
            // 
            this.lbView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lbView.Name = "lbView";
            this.lbView.Size = new System.Drawing.Size(35, 22);
            this.lbView.Text = "View:";
            // 
            // pnlCurrentRelativePath
            // 
            this.pnlCurrentRelativePath.Controls.Add(this.comboBox1);
            this.pnlCurrentRelativePath.Controls.Add(this.tbCurrentRelativePath);
            this.pnlCurrentRelativePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCurrentRelativePath.Location = new System.Drawing.Point(3, 53);
            this.pnlCurrentRelativePath.Name = "pnlCurrentRelativePath";
            this.pnlCurrentRelativePath.Size = new System.Drawing.Size(482, 19);
            this.pnlCurrentRelativePath.TabIndex = 4;
            // 
            // tbCurrentRelativePath
            // 
            this.tbCurrentRelativePath.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbCurrentRelativePath.Location = new System.Drawing.Point(382, 0);
            this.tbCurrentRelativePath.Name = "tbCurrentRelativePath";
            this.tbCurrentRelativePath.Size = new System.Drawing.Size(100, 20);
            this.tbCurrentRelativePath.TabIndex = 0;
            this.tbCurrentRelativePath.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Folder",
            "Files"});
            this.comboBox1.Location = new System.Drawing.Point(265, -2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // BlobExplorerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.blobExplorerLayout);
            this.Name = "BlobExplorerControl";
            this.Size = new System.Drawing.Size(488, 225);
            this.Load += new System.EventHandler(this.BlobExplorerControl_Load);
            this.blobExplorerLayout.ResumeLayout(false);
            this.blobExplorerLayout.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlCurrentRelativePath.ResumeLayout(false);
            this.pnlCurrentRelativePath.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ComboBox cbContainers;
        private System.Windows.Forms.TableLayoutPanel blobExplorerLayout;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnDownload;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripComboBox cbView;
        private System.Windows.Forms.ToolStripLabel lbView;
        private System.Windows.Forms.Panel pnlCurrentRelativePath;
        private System.Windows.Forms.TextBox tbCurrentRelativePath;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
