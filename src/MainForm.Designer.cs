namespace BlobBrowser
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.formLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tabAccounts = new System.Windows.Forms.TabControl();
            this.formContainer = new System.Windows.Forms.SplitContainer();
            this.explorerContainer = new System.Windows.Forms.SplitContainer();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.storageAccountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageStorageAccountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formContainer)).BeginInit();
            this.formContainer.Panel1.SuspendLayout();
            this.formContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerContainer)).BeginInit();
            this.explorerContainer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // formLayout
            // 
            this.formLayout.ColumnCount = 1;
            this.formLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.formLayout.Controls.Add(this.tabAccounts, 0, 0);
            this.formLayout.Controls.Add(this.formContainer, 0, 1);
            this.formLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formLayout.Location = new System.Drawing.Point(0, 24);
            this.formLayout.Name = "formLayout";
            this.formLayout.RowCount = 2;
            this.formLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.formLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.formLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.formLayout.Size = new System.Drawing.Size(922, 384);
            this.formLayout.TabIndex = 0;
            // 
            // tabAccounts
            // 
            this.tabAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAccounts.Location = new System.Drawing.Point(3, 0);
            this.tabAccounts.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabAccounts.Name = "tabAccounts";
            this.tabAccounts.SelectedIndex = 0;
            this.tabAccounts.Size = new System.Drawing.Size(916, 22);
            this.tabAccounts.TabIndex = 3;
            this.tabAccounts.SelectedIndexChanged += new System.EventHandler(this.tabAccounts_SelectedIndexChanged);
            // 
            // formContainer
            // 
            this.formContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formContainer.Location = new System.Drawing.Point(3, 28);
            this.formContainer.Name = "formContainer";
            this.formContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // formContainer.Panel1
            // 
            this.formContainer.Panel1.Controls.Add(this.explorerContainer);
            this.formContainer.Size = new System.Drawing.Size(916, 353);
            this.formContainer.SplitterDistance = 240;
            this.formContainer.TabIndex = 4;
            // 
            // explorerContainer
            // 
            this.explorerContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerContainer.Location = new System.Drawing.Point(0, 0);
            this.explorerContainer.Name = "explorerContainer";
            this.explorerContainer.Size = new System.Drawing.Size(916, 240);
            this.explorerContainer.SplitterDistance = 303;
            this.explorerContainer.TabIndex = 0;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.progressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 408);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(922, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // progressBar
            // 
            this.progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBar.ForeColor = System.Drawing.Color.Blue;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Step = 5;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.storageAccountMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(922, 24);
            this.menu.TabIndex = 1;
            this.menu.Text = "menuStrip1";
            // 
            // storageAccountMenuItem
            // 
            this.storageAccountMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageStorageAccountMenuItem,
            this.optionsMenuItem});
            this.storageAccountMenuItem.Name = "storageAccountMenuItem";
            this.storageAccountMenuItem.Size = new System.Drawing.Size(48, 20);
            this.storageAccountMenuItem.Text = "Tools";
            // 
            // manageStorageAccountMenuItem
            // 
            this.manageStorageAccountMenuItem.Name = "manageStorageAccountMenuItem";
            this.manageStorageAccountMenuItem.Size = new System.Drawing.Size(208, 22);
            this.manageStorageAccountMenuItem.Text = "Manage Storage Account";
            this.manageStorageAccountMenuItem.Click += new System.EventHandler(this.manageStorageAccountMenuItem_Click);
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.Name = "optionsMenuItem";
            this.optionsMenuItem.Size = new System.Drawing.Size(208, 22);
            this.optionsMenuItem.Text = "Options";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 430);
            this.Controls.Add(this.formLayout);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Azure Blob Browser";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.formLayout.ResumeLayout(false);
            this.formContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formContainer)).EndInit();
            this.formContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerContainer)).EndInit();
            this.explorerContainer.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel formLayout;
        private System.Windows.Forms.SplitContainer explorerContainer;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.TabControl tabAccounts;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem storageAccountMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageStorageAccountMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
        private System.Windows.Forms.SplitContainer formContainer;
    }
}
