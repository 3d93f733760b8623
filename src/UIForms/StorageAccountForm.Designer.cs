namespace BlobBrowser.UIForms
{
    partial class StorageAccountForm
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

        private void InitializeComponent()
        {
            this.lbAccountList = new System.Windows.Forms.Label();
            this.lbAccounts = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gbAccount = new System.Windows.Forms.GroupBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbKey = new System.Windows.Forms.Label();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.lbDisplayName = new System.Windows.Forms.Label();
            this.tbDisplayName = new System.Windows.Forms.TextBox();
            this.cbUseHttps = new System.Windows.Forms.CheckBox();
            this.cbUseChinaEndpoint = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAccountList
            // 
            this.lbAccountList.AutoSize = true;
            this.lbAccountList.Location = new System.Drawing.Point(12, 9);
            this.lbAccountList.Name = "lbAccountList";
            this.lbAccountList.Size = new System.Drawing.Size(52, 13);
            this.lbAccountList.TabIndex = 0;
            this.lbAccountList.Text = "Accounts";
            // 
            // lbAccounts
            // 
            this.lbAccounts.FormattingEnabled = true;
            this.lbAccounts.Location = new System.Drawing.Point(12, 28);
            this.lbAccounts.Name = "lbAccounts";
            this.lbAccounts.Size = new System.Drawing.Size(180, 160);
            this.lbAccounts.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 196);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gbAccount
            // 
            this.gbAccount.Controls.Add(this.lbName);
            this.gbAccount.Controls.Add(this.tbName);
            this.gbAccount.Controls.Add(this.lbKey);
            this.gbAccount.Controls.Add(this.tbKey);
            this.gbAccount.Controls.Add(this.lbDisplayName);
            this.gbAccount.Controls.Add(this.tbDisplayName);
            this.gbAccount.Controls.Add(this.cbUseHttps);
            this.gbAccount.Controls.Add(this.cbUseChinaEndpoint);
            this.gbAccount.Controls.Add(this.btnAdd);
            this.gbAccount.Location = new System.Drawing.Point(204, 22);
            this.gbAccount.Name = "gbAccount";
            this.gbAccount.Size = new System.Drawing.Size(368, 197);
            this.gbAccount.TabIndex = 3;
            this.gbAccount.TabStop = false;
            this.gbAccount.Text = "New account";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(10, 25);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(35, 13);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(95, 22);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(260, 20);
            this.tbName.TabIndex = 1;
            // 
            // lbKey
            // 
            this.lbKey.AutoSize = true;
            this.lbKey.Location = new System.Drawing.Point(10, 54);
            this.lbKey.Name = "lbKey";
            this.lbKey.Size = new System.Drawing.Size(25, 13);
            this.lbKey.TabIndex = 2;
            this.lbKey.Text = "Key";
            // 
            // tbKey
            // 
            this.tbKey.Location = new System.Drawing.Point(95, 51);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(260, 20);
            this.tbKey.TabIndex = 3;
            // 
            // lbDisplayName
            // 
            this.lbDisplayName.AutoSize = true;
            this.lbDisplayName.Location = new System.Drawing.Point(10, 83);
            this.lbDisplayName.Name = "lbDisplayName";
            this.lbDisplayName.Size = new System.Drawing.Size(70, 13);
            this.lbDisplayName.TabIndex = 4;
            this.lbDisplayName.Text = "Display name";
            // 
            // tbDisplayName
            // 
            this.tbDisplayName.Location = new System.Drawing.Point(95, 80);
            this.tbDisplayName.Name = "tbDisplayName";
            this.tbDisplayName.Size = new System.Drawing.Size(260, 20);
            this.tbDisplayName.TabIndex = 5;
            // 
            // cbUseHttps
            // 
            this.cbUseHttps.AutoSize = true;
            this.cbUseHttps.Location = new System.Drawing.Point(95, 110);
            this.cbUseHttps.Name = "cbUseHttps";
            this.cbUseHttps.Size = new System.Drawing.Size(79, 17);
            this.cbUseHttps.TabIndex = 6;
            this.cbUseHttps.Text = "Use HTTPS";
            this.cbUseHttps.UseVisualStyleBackColor = true;
            // 
            // cbUseChinaEndpoint
            // 
            this.cbUseChinaEndpoint.AutoSize = true;
            this.cbUseChinaEndpoint.Location = new System.Drawing.Point(95, 135);
            this.cbUseChinaEndpoint.Name = "cbUseChinaEndpoint";
            this.cbUseChinaEndpoint.Size = new System.Drawing.Size(119, 17);
            this.cbUseChinaEndpoint.TabIndex = 7;
            this.cbUseChinaEndpoint.Text = "Use China endpoint";
            this.cbUseChinaEndpoint.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(275, 162);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(406, 232);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(492, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // StorageAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 267);
            this.Controls.Add(this.lbAccountList);
            this.Controls.Add(this.lbAccounts);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.gbAccount);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "StorageAccountForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Storage Account";
            this.Load += new System.EventHandler(this.StorageAccountForm_Load);
            this.gbAccount.ResumeLayout(false);
            this.gbAccount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbAccountList;
        private System.Windows.Forms.ListBox lbAccounts;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox gbAccount;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbKey;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.Label lbDisplayName;
        private System.Windows.Forms.TextBox tbDisplayName;
        private System.Windows.Forms.CheckBox cbUseHttps;
        private System.Windows.Forms.CheckBox cbUseChinaEndpoint;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
