namespace BlobBrowser.UIForms
{
    partial class BlobPropertiesForm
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
            this.formLayout = new System.Windows.Forms.TableLayoutPanel();
            this.topLayout = new System.Windows.Forms.TabControl();
            this.generalPage = new System.Windows.Forms.TabPage();
            this.generalPageLayout = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbName = new System.Windows.Forms.Label();
            this.lbUri = new System.Windows.Forms.Label();
            this.lbBlobType = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbUri = new System.Windows.Forms.TextBox();
            this.tbBlobType = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbETag = new System.Windows.Forms.Label();
            this.lbLastModified = new System.Windows.Forms.Label();
            this.lbLength = new System.Windows.Forms.Label();
            this.lbSnapshotTime = new System.Windows.Forms.Label();
            this.tbETag = new System.Windows.Forms.TextBox();
            this.tbLength = new System.Windows.Forms.TextBox();
            this.tbLastModified = new System.Windows.Forms.TextBox();
            this.tbSnapshotTime = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.contentLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lbContentEncoding = new System.Windows.Forms.Label();
            this.lbCacheControl = new System.Windows.Forms.Label();
            this.lbContentLanguage = new System.Windows.Forms.Label();
            this.lbContentType = new System.Windows.Forms.Label();
            this.lbContentMD5 = new System.Windows.Forms.Label();
            this.tbEncoding = new System.Windows.Forms.TextBox();
            this.tbLanguage = new System.Windows.Forms.TextBox();
            this.tbMD5 = new System.Windows.Forms.TextBox();
            this.tbContentType = new System.Windows.Forms.TextBox();
            this.tbCacheControl = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.leaseLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lbLeaseStatus = new System.Windows.Forms.Label();
            this.lbLeaseState = new System.Windows.Forms.Label();
            this.tbLeaseStatus = new System.Windows.Forms.TextBox();
            this.tbLeaseState = new System.Windows.Forms.TextBox();
            this.tbLeaseDuration = new System.Windows.Forms.TextBox();
            this.lbLeaseDuration = new System.Windows.Forms.Label();
            this.previewPage = new System.Windows.Forms.TabPage();
            this.bottomLayout = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.formLayout.SuspendLayout();
            this.topLayout.SuspendLayout();
            this.generalPage.SuspendLayout();
            this.generalPageLayout.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contentLayout.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.leaseLayout.SuspendLayout();
            this.bottomLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // formLayout
            // 
            this.formLayout.ColumnCount = 1;
            this.formLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.formLayout.Controls.Add(this.topLayout, 0, 0);
            this.formLayout.Controls.Add(this.bottomLayout, 0, 1);
            this.formLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formLayout.Location = new System.Drawing.Point(0, 0);
            this.formLayout.Name = "formLayout";
            this.formLayout.RowCount = 2;
            this.formLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.formLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.formLayout.Size = new System.Drawing.Size(520, 517);
            this.formLayout.TabIndex = 5;
            // 
            // topLayout
            // 
            this.topLayout.Controls.Add(this.generalPage);
            this.topLayout.Controls.Add(this.previewPage);
            this.topLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topLayout.Location = new System.Drawing.Point(3, 3);
            this.topLayout.Name = "topLayout";
            this.topLayout.SelectedIndex = 0;
            this.topLayout.Size = new System.Drawing.Size(514, 476);
            this.topLayout.TabIndex = 3;
            // 
            // generalPage
            // 
            this.generalPage.Controls.Add(this.generalPageLayout);
            this.generalPage.Location = new System.Drawing.Point(4, 22);
            this.generalPage.Name = "generalPage";
            this.generalPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalPage.Size = new System.Drawing.Size(506, 450);
            this.generalPage.TabIndex = 0;
            this.generalPage.Text = "General";
            this.generalPage.UseVisualStyleBackColor = true;
            // 
            // generalPageLayout
            // 
            this.generalPageLayout.ColumnCount = 1;
            this.generalPageLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.generalPageLayout.Controls.Add(this.groupBox1, 0, 0);
            this.generalPageLayout.Controls.Add(this.groupBox2, 0, 1);
            this.generalPageLayout.Controls.Add(this.groupBox3, 0, 2);
            this.generalPageLayout.Controls.Add(this.groupBox4, 0, 3);
            this.generalPageLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalPageLayout.Location = new System.Drawing.Point(3, 3);
            this.generalPageLayout.Name = "generalPageLayout";
            this.generalPageLayout.RowCount = 5;
            this.generalPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.generalPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.generalPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.generalPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.generalPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.generalPageLayout.Size = new System.Drawing.Size(500, 444);
            this.generalPageLayout.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 84);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbUri, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbBlobType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbUri, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbBlobType, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(488, 65);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Location = new System.Drawing.Point(3, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(94, 20);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Name";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUri
            // 
            this.lbUri.AutoSize = true;
            this.lbUri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUri.Location = new System.Drawing.Point(3, 20);
            this.lbUri.Name = "lbUri";
            this.lbUri.Size = new System.Drawing.Size(94, 20);
            this.lbUri.TabIndex = 1;
            this.lbUri.Text = "Uri";
            this.lbUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBlobType
            // 
            this.lbBlobType.AutoSize = true;
            this.lbBlobType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBlobType.Location = new System.Drawing.Point(3, 40);
            this.lbBlobType.Name = "lbBlobType";
            this.lbBlobType.Size = new System.Drawing.Size(94, 25);
            this.lbBlobType.TabIndex = 2;
            this.lbBlobType.Text = "BlobType";
            this.lbBlobType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbName
            // 
            this.tbName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbName.Location = new System.Drawing.Point(103, 3);
            this.tbName.Name = "tbName";
            this.tbName.ReadOnly = true;
            this.tbName.Size = new System.Drawing.Size(382, 13);
            this.tbName.TabIndex = 3;
            this.tbName.TabStop = false;
            // 
            // tbUri
            // 
            this.tbUri.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbUri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUri.Location = new System.Drawing.Point(103, 23);
            this.tbUri.Name = "tbUri";
            this.tbUri.ReadOnly = true;
            this.tbUri.Size = new System.Drawing.Size(382, 13);
            this.tbUri.TabIndex = 4;
            this.tbUri.TabStop = false;
            // 
            // tbBlobType
            // 
            this.tbBlobType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBlobType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBlobType.Location = new System.Drawing.Point(103, 43);
            this.tbBlobType.Name = "tbBlobType";
            this.tbBlobType.ReadOnly = true;
            this.tbBlobType.Size = new System.Drawing.Size(382, 13);
            this.tbBlobType.TabIndex = 5;
            this.tbBlobType.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(494, 104);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lbETag, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbLastModified, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbLength, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbSnapshotTime, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tbETag, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbLength, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbLastModified, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tbSnapshotTime, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(488, 85);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // lbETag
            // 
            this.lbETag.AutoSize = true;
            this.lbETag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbETag.Location = new System.Drawing.Point(3, 0);
            this.lbETag.Name = "lbETag";
            this.lbETag.Size = new System.Drawing.Size(94, 20);
            this.lbETag.TabIndex = 9;
            this.lbETag.Text = "ETag";
            this.lbETag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLastModified
            // 
            this.lbLastModified.AutoSize = true;
            this.lbLastModified.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLastModified.Location = new System.Drawing.Point(3, 40);
            this.lbLastModified.Name = "lbLastModified";
            this.lbLastModified.Size = new System.Drawing.Size(94, 20);
            this.lbLastModified.TabIndex = 10;
            this.lbLastModified.Text = "Last Modified";
            this.lbLastModified.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLength
            // 
            this.lbLength.AutoSize = true;
            this.lbLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLength.Location = new System.Drawing.Point(3, 20);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(94, 20);
            this.lbLength.TabIndex = 20;
            this.lbLength.Text = "Length";
            this.lbLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSnapshotTime
            // 
            this.lbSnapshotTime.AutoSize = true;
            this.lbSnapshotTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSnapshotTime.Location = new System.Drawing.Point(3, 60);
            this.lbSnapshotTime.Name = "lbSnapshotTime";
            this.lbSnapshotTime.Size = new System.Drawing.Size(94, 25);
            this.lbSnapshotTime.TabIndex = 24;
            this.lbSnapshotTime.Text = "SnapshotTime";
            this.lbSnapshotTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbETag
            // 
            this.tbETag.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbETag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbETag.Location = new System.Drawing.Point(103, 3);
            this.tbETag.Name = "tbETag";
            this.tbETag.ReadOnly = true;
            this.tbETag.Size = new System.Drawing.Size(382, 13);
            this.tbETag.TabIndex = 25;
            this.tbETag.TabStop = false;
            // 
            // tbLength
            // 
            this.tbLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLength.Location = new System.Drawing.Point(103, 23);
            this.tbLength.Name = "tbLength";
            this.tbLength.ReadOnly = true;
            this.tbLength.Size = new System.Drawing.Size(382, 13);
            this.tbLength.TabIndex = 26;
            this.tbLength.TabStop = false;
            // 
            // tbLastModified
            // 
            this.tbLastModified.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLastModified.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLastModified.Location = new System.Drawing.Point(103, 43);
            this.tbLastModified.Name = "tbLastModified";
            this.tbLastModified.ReadOnly = true;
            this.tbLastModified.Size = new System.Drawing.Size(382, 13);
            this.tbLastModified.TabIndex = 27;
            this.tbLastModified.TabStop = false;
            // 
            // tbSnapshotTime
            // 
            this.tbSnapshotTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSnapshotTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSnapshotTime.Location = new System.Drawing.Point(103, 63);
            this.tbSnapshotTime.Name = "tbSnapshotTime";
            this.tbSnapshotTime.ReadOnly = true;
            this.tbSnapshotTime.Size = new System.Drawing.Size(382, 13);
            this.tbSnapshotTime.TabIndex = 28;
            this.tbSnapshotTime.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.contentLayout);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 203);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(494, 124);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            // 
            // contentLayout
            // 
            this.contentLayout.ColumnCount = 2;
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contentLayout.Controls.Add(this.lbContentEncoding, 0, 0);
            this.contentLayout.Controls.Add(this.lbCacheControl, 0, 4);
            this.contentLayout.Controls.Add(this.lbContentLanguage, 0, 1);
            this.contentLayout.Controls.Add(this.lbContentType, 0, 3);
            this.contentLayout.Controls.Add(this.lbContentMD5, 0, 2);
            this.contentLayout.Controls.Add(this.tbEncoding, 1, 0);
            this.contentLayout.Controls.Add(this.tbLanguage, 1, 1);
            this.contentLayout.Controls.Add(this.tbMD5, 1, 2);
            this.contentLayout.Controls.Add(this.tbContentType, 1, 3);
            this.contentLayout.Controls.Add(this.tbCacheControl, 1, 4);
            this.contentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentLayout.Location = new System.Drawing.Point(3, 16);
            this.contentLayout.Name = "contentLayout";
            this.contentLayout.RowCount = 5;
            this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.contentLayout.Size = new System.Drawing.Size(488, 105);
            this.contentLayout.TabIndex = 4;
            // 
            // lbContentEncoding
            // 
            this.lbContentEncoding.AutoSize = true;
            this.lbContentEncoding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbContentEncoding.Location = new System.Drawing.Point(3, 0);
            this.lbContentEncoding.Name = "lbContentEncoding";
            this.lbContentEncoding.Size = new System.Drawing.Size(94, 20);
            this.lbContentEncoding.TabIndex = 4;
            this.lbContentEncoding.Text = "Encoding";
            this.lbContentEncoding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCacheControl
            // 
            this.lbCacheControl.AutoSize = true;
            this.lbCacheControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCacheControl.Location = new System.Drawing.Point(3, 80);
            this.lbCacheControl.Name = "lbCacheControl";
            this.lbCacheControl.Size = new System.Drawing.Size(94, 25);
            this.lbCacheControl.TabIndex = 3;
            this.lbCacheControl.Text = "CacheControl";
            this.lbCacheControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbContentLanguage
            // 
            this.lbContentLanguage.AutoSize = true;
            this.lbContentLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbContentLanguage.Location = new System.Drawing.Point(3, 20);
            this.lbContentLanguage.Name = "lbContentLanguage";
            this.lbContentLanguage.Size = new System.Drawing.Size(94, 20);
            this.lbContentLanguage.TabIndex = 5;
            this.lbContentLanguage.Text = "Language";
            this.lbContentLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbContentType
            // 
            this.lbContentType.AutoSize = true;
            this.lbContentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbContentType.Location = new System.Drawing.Point(3, 60);
            this.lbContentType.Name = "lbContentType";
            this.lbContentType.Size = new System.Drawing.Size(94, 20);
            this.lbContentType.TabIndex = 7;
            this.lbContentType.Text = "ContentType";
            this.lbContentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbContentMD5
            // 
            this.lbContentMD5.AutoSize = true;
            this.lbContentMD5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbContentMD5.Location = new System.Drawing.Point(3, 40);
            this.lbContentMD5.Name = "lbContentMD5";
            this.lbContentMD5.Size = new System.Drawing.Size(94, 20);
            this.lbContentMD5.TabIndex = 6;
            this.lbContentMD5.Text = "MD5";
            this.lbContentMD5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEncoding
            // 
            this.tbEncoding.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbEncoding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbEncoding.Location = new System.Drawing.Point(103, 3);
            this.tbEncoding.Name = "tbEncoding";
            this.tbEncoding.ReadOnly = true;
            this.tbEncoding.Size = new System.Drawing.Size(382, 13);
            this.tbEncoding.TabIndex = 8;
            this.tbEncoding.TabStop = false;
            // 
            // tbLanguage
            // 
            this.tbLanguage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLanguage.Location = new System.Drawing.Point(103, 23);
            this.tbLanguage.Name = "tbLanguage";
            this.tbLanguage.ReadOnly = true;
            this.tbLanguage.Size = new System.Drawing.Size(382, 13);
            this.tbLanguage.TabIndex = 9;
            this.tbLanguage.TabStop = false;
            // 
            // tbMD5
            // 
            this.tbMD5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMD5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMD5.Location = new System.Drawing.Point(103, 43);
            this.tbMD5.Name = "tbMD5";
            this.tbMD5.ReadOnly = true;
            this.tbMD5.Size = new System.Drawing.Size(382, 13);
            this.tbMD5.TabIndex = 10;
            this.tbMD5.TabStop = false;
            // 
            // tbContentType
            // 
            this.tbContentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbContentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbContentType.Location = new System.Drawing.Point(103, 63);
            this.tbContentType.Name = "tbContentType";
            this.tbContentType.ReadOnly = true;
            this.tbContentType.Size = new System.Drawing.Size(382, 13);
            this.tbContentType.TabIndex = 11;
            this.tbContentType.TabStop = false;
            // 
            // tbCacheControl
            // 
            this.tbCacheControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCacheControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCacheControl.Location = new System.Drawing.Point(103, 83);
            this.tbCacheControl.Name = "tbCacheControl";
            this.tbCacheControl.ReadOnly = true;
            this.tbCacheControl.Size = new System.Drawing.Size(382, 13);
            this.tbCacheControl.TabIndex = 12;
            this.tbCacheControl.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.leaseLayout);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 333);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(494, 84);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            // 
            // leaseLayout
            // 
            this.leaseLayout.ColumnCount = 2;
            this.leaseLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.leaseLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.leaseLayout.Controls.Add(this.lbLeaseStatus, 0, 0);
            this.leaseLayout.Controls.Add(this.lbLeaseState, 0, 1);
            this.leaseLayout.Controls.Add(this.tbLeaseStatus, 1, 0);
            this.leaseLayout.Controls.Add(this.tbLeaseState, 1, 1);
            this.leaseLayout.Controls.Add(this.tbLeaseDuration, 1, 2);
            this.leaseLayout.Controls.Add(this.lbLeaseDuration, 0, 2);
            this.leaseLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leaseLayout.Location = new System.Drawing.Point(3, 16);
            this.leaseLayout.Name = "leaseLayout";
            this.leaseLayout.RowCount = 3;
            this.leaseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.leaseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.leaseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.leaseLayout.Size = new System.Drawing.Size(488, 65);
            this.leaseLayout.TabIndex = 6;
            // 
            // lbLeaseStatus
            // 
            this.lbLeaseStatus.AutoSize = true;
            this.lbLeaseStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLeaseStatus.Location = new System.Drawing.Point(3, 0);
            this.lbLeaseStatus.Name = "lbLeaseStatus";
            this.lbLeaseStatus.Size = new System.Drawing.Size(94, 20);
            this.lbLeaseStatus.TabIndex = 26;
            this.lbLeaseStatus.Text = "Lease Status";
            this.lbLeaseStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLeaseState
            // 
            this.lbLeaseState.AutoSize = true;
            this.lbLeaseState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLeaseState.Location = new System.Drawing.Point(3, 20);
            this.lbLeaseState.Name = "lbLeaseState";
            this.lbLeaseState.Size = new System.Drawing.Size(94, 20);
            this.lbLeaseState.TabIndex = 27;
            this.lbLeaseState.Text = "Lease State";
            this.lbLeaseState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLeaseStatus
            // 
            this.tbLeaseStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLeaseStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLeaseStatus.Location = new System.Drawing.Point(103, 3);
            this.tbLeaseStatus.Name = "tbLeaseStatus";
            this.tbLeaseStatus.ReadOnly = true;
            this.tbLeaseStatus.Size = new System.Drawing.Size(457, 13);
            this.tbLeaseStatus.TabIndex = 29;
            this.tbLeaseStatus.TabStop = false;
            // 
            // tbLeaseState
            // 
            this.tbLeaseState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLeaseState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLeaseState.Location = new System.Drawing.Point(103, 23);
            this.tbLeaseState.Name = "tbLeaseState";
            this.tbLeaseState.ReadOnly = true;
            this.tbLeaseState.Size = new System.Drawing.Size(457, 13);
            this.tbLeaseState.TabIndex = 30;
            this.tbLeaseState.TabStop = false;
            // 
            // tbLeaseDuration
            // 
            this.tbLeaseDuration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLeaseDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLeaseDuration.Location = new System.Drawing.Point(103, 43);
            this.tbLeaseDuration.Name = "tbLeaseDuration";
            this.tbLeaseDuration.ReadOnly = true;
            this.tbLeaseDuration.Size = new System.Drawing.Size(457, 13);
            this.tbLeaseDuration.TabIndex = 31;
            this.tbLeaseDuration.TabStop = false;
            // 
            // lbLeaseDuration
            // 
            this.lbLeaseDuration.AutoSize = true;
            this.lbLeaseDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLeaseDuration.Location = new System.Drawing.Point(3, 40);
            this.lbLeaseDuration.Name = "lbLeaseDuration";
            this.lbLeaseDuration.Size = new System.Drawing.Size(94, 25);
            this.lbLeaseDuration.TabIndex = 32;
            this.lbLeaseDuration.Text = "Lease Duration";
            this.lbLeaseDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // previewPage
            // 
            this.previewPage.Location = new System.Drawing.Point(4, 22);
            this.previewPage.Name = "previewPage";
            this.previewPage.Size = new System.Drawing.Size(506, 450);
            this.previewPage.TabIndex = 2;
            this.previewPage.Text = "Preview";
            this.previewPage.UseVisualStyleBackColor = true;
            // 
            // bottomLayout
            // 
            this.bottomLayout.ColumnCount = 2;
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.bottomLayout.Controls.Add(this.btnClose, 1, 0);
            this.bottomLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomLayout.Location = new System.Drawing.Point(3, 485);
            this.bottomLayout.Name = "bottomLayout";
            this.bottomLayout.RowCount = 1;
            this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bottomLayout.Size = new System.Drawing.Size(514, 29);
            this.bottomLayout.TabIndex = 23;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(414, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BlobPropertiesForm
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(520, 517);
            this.Controls.Add(this.formLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BlobPropertiesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BlobProperty";
            this.Load += new System.EventHandler(this.BlobPropertiesForm_Load);
            this.formLayout.ResumeLayout(false);
            this.topLayout.ResumeLayout(false);
            this.generalPage.ResumeLayout(false);
            this.generalPageLayout.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.contentLayout.ResumeLayout(false);
            this.contentLayout.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.leaseLayout.ResumeLayout(false);
            this.leaseLayout.PerformLayout();
            this.bottomLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel formLayout;
        private System.Windows.Forms.TableLayoutPanel bottomLayout;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl topLayout;
        private System.Windows.Forms.TabPage generalPage;
        private System.Windows.Forms.TableLayoutPanel generalPageLayout;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbUri;
        private System.Windows.Forms.Label lbBlobType;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbUri;
        private System.Windows.Forms.TextBox tbBlobType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbETag;
        private System.Windows.Forms.Label lbLastModified;
        private System.Windows.Forms.Label lbLength;
        private System.Windows.Forms.Label lbSnapshotTime;
        private System.Windows.Forms.TextBox tbETag;
        private System.Windows.Forms.TextBox tbLength;
        private System.Windows.Forms.TextBox tbLastModified;
        private System.Windows.Forms.TextBox tbSnapshotTime;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel contentLayout;
        private System.Windows.Forms.Label lbContentEncoding;
        private System.Windows.Forms.Label lbCacheControl;
        private System.Windows.Forms.Label lbContentLanguage;
        private System.Windows.Forms.Label lbContentType;
        private System.Windows.Forms.Label lbContentMD5;
        private System.Windows.Forms.TextBox tbEncoding;
        private System.Windows.Forms.TextBox tbLanguage;
        private System.Windows.Forms.TextBox tbMD5;
        private System.Windows.Forms.TextBox tbContentType;
        private System.Windows.Forms.TextBox tbCacheControl;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel leaseLayout;
        private System.Windows.Forms.Label lbLeaseStatus;
        private System.Windows.Forms.Label lbLeaseState;
        private System.Windows.Forms.TextBox tbLeaseStatus;
        private System.Windows.Forms.TextBox tbLeaseState;
        private System.Windows.Forms.TextBox tbLeaseDuration;
        private System.Windows.Forms.Label lbLeaseDuration;
        private System.Windows.Forms.TabPage previewPage;
    }
}
