namespace BlobBrowser.UIForms
{
    partial class AzCopyOptionsForm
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
            this.gbBlobType = new System.Windows.Forms.GroupBox();
            this.rbPageBlock = new System.Windows.Forms.RadioButton();
            this.rbBlockBlob = new System.Windows.Forms.RadioButton();
            this.cbV = new System.Windows.Forms.CheckBox();
            this.cbZ = new System.Windows.Forms.CheckBox();
            this.cbL = new System.Windows.Forms.CheckBox();
            this.tbDestKey = new System.Windows.Forms.TextBox();
            this.cbMov = new System.Windows.Forms.CheckBox();
            this.tbNC = new System.Windows.Forms.TextBox();
            this.tbCommand = new System.Windows.Forms.TextBox();
            this.cbSnapshot = new System.Windows.Forms.CheckBox();
            this.cbXO = new System.Windows.Forms.CheckBox();
            this.cbXN = new System.Windows.Forms.CheckBox();
            this.cbS = new System.Windows.Forms.CheckBox();
            this.cbA = new System.Windows.Forms.CheckBox();
            this.lbCommand = new System.Windows.Forms.Label();
            this.tbFilePattern = new System.Windows.Forms.TextBox();
            this.tbDestination = new System.Windows.Forms.TextBox();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.lbZ = new System.Windows.Forms.Label();
            this.lbXO = new System.Windows.Forms.Label();
            this.lbXN = new System.Windows.Forms.Label();
            this.lbV = new System.Windows.Forms.Label();
            this.lbSnapshot = new System.Windows.Forms.Label();
            this.lbS = new System.Windows.Forms.Label();
            this.lbNC = new System.Windows.Forms.Label();
            this.lbMov = new System.Windows.Forms.Label();
            this.lbL = new System.Windows.Forms.Label();
            this.lbDestKey = new System.Windows.Forms.Label();
            this.lbBlobType = new System.Windows.Forms.Label();
            this.lbA = new System.Windows.Forms.Label();
            this.lbFilepattern = new System.Windows.Forms.Label();
            this.lbDestination = new System.Windows.Forms.Label();
            this.lbSource = new System.Windows.Forms.Label();
            this.topLayout = new System.Windows.Forms.TableLayoutPanel();
            this.bottomLayout = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.formLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gbBlobType.SuspendLayout();
            this.topLayout.SuspendLayout();
            this.bottomLayout.SuspendLayout();
            this.formLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBlobType
            // 
            this.gbBlobType.Controls.Add(this.rbPageBlock);
            this.gbBlobType.Controls.Add(this.rbBlockBlob);
            this.gbBlobType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBlobType.Location = new System.Drawing.Point(83, 103);
            this.gbBlobType.Name = "gbBlobType";
            this.gbBlobType.Size = new System.Drawing.Size(457, 29);
            this.gbBlobType.TabIndex = 33;
            this.gbBlobType.TabStop = false;
            // 
            // rbPageBlock
            // 
            this.rbPageBlock.AutoSize = true;
            this.rbPageBlock.Location = new System.Drawing.Point(100, 9);
            this.rbPageBlock.Name = "rbPageBlock";
            this.rbPageBlock.Size = new System.Drawing.Size(77, 17);
            this.rbPageBlock.TabIndex = 1;
            this.rbPageBlock.TabStop = true;
            this.rbPageBlock.Text = "PageBlock";
            this.rbPageBlock.UseVisualStyleBackColor = true;
            this.rbPageBlock.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // rbBlockBlob
            // 
            this.rbBlockBlob.AutoSize = true;
            this.rbBlockBlob.Location = new System.Drawing.Point(10, 9);
            this.rbBlockBlob.Name = "rbBlockBlob";
            this.rbBlockBlob.Size = new System.Drawing.Size(73, 17);
            this.rbBlockBlob.TabIndex = 0;
            this.rbBlockBlob.TabStop = true;
            this.rbBlockBlob.Text = "BlockBlob";
            this.rbBlockBlob.UseVisualStyleBackColor = true;
            this.rbBlockBlob.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // cbV
            // 
            this.cbV.AutoSize = true;
            this.cbV.Location = new System.Drawing.Point(83, 288);
            this.cbV.Name = "cbV";
            this.cbV.Size = new System.Drawing.Size(212, 17);
            this.cbV.TabIndex = 32;
            this.cbV.Text = "Display the transferring status verbosely";
            this.cbV.UseVisualStyleBackColor = true;
            this.cbV.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // cbZ
            // 
            this.cbZ.AutoSize = true;
            this.cbZ.Location = new System.Drawing.Point(83, 363);
            this.cbZ.Name = "cbZ";
            this.cbZ.Size = new System.Drawing.Size(109, 17);
            this.cbZ.TabIndex = 31;
            this.cbZ.Text = "Restartable mode";
            this.cbZ.UseVisualStyleBackColor = true;
            this.cbZ.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // cbL
            // 
            this.cbL.AutoSize = true;
            this.cbL.Location = new System.Drawing.Point(83, 138);
            this.cbL.Name = "cbL";
            this.cbL.Size = new System.Drawing.Size(129, 17);
            this.cbL.TabIndex = 30;
            this.cbL.Text = "List only: do not copy.";
            this.cbL.UseVisualStyleBackColor = true;
            this.cbL.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // tbDestKey
            // 
            this.tbDestKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDestKey.Location = new System.Drawing.Point(83, 163);
            this.tbDestKey.Name = "tbDestKey";
            this.tbDestKey.Size = new System.Drawing.Size(457, 20);
            this.tbDestKey.TabIndex = 29;
            this.tbDestKey.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // cbMov
            // 
            this.cbMov.AutoSize = true;
            this.cbMov.Location = new System.Drawing.Point(83, 188);
            this.cbMov.Name = "cbMov";
            this.cbMov.Size = new System.Drawing.Size(74, 17);
            this.cbMov.TabIndex = 28;
            this.cbMov.Text = "Move files";
            this.cbMov.UseVisualStyleBackColor = true;
            this.cbMov.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // tbNC
            // 
            this.tbNC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNC.Location = new System.Drawing.Point(83, 213);
            this.tbNC.Name = "tbNC";
            this.tbNC.Size = new System.Drawing.Size(457, 20);
            this.tbNC.TabIndex = 27;
            this.tbNC.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // tbCommand
            // 
            this.tbCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCommand.Location = new System.Drawing.Point(83, 388);
            this.tbCommand.Multiline = true;
            this.tbCommand.Name = "tbCommand";
            this.tbCommand.Size = new System.Drawing.Size(457, 106);
            this.tbCommand.TabIndex = 26;
            // 
            // cbSnapshot
            // 
            this.cbSnapshot.AutoSize = true;
            this.cbSnapshot.Location = new System.Drawing.Point(83, 263);
            this.cbSnapshot.Name = "cbSnapshot";
            this.cbSnapshot.Size = new System.Drawing.Size(244, 17);
            this.cbSnapshot.TabIndex = 25;
            this.cbSnapshot.Text = "Indicates whether to transfer snapshots or not.";
            this.cbSnapshot.UseVisualStyleBackColor = true;
            this.cbSnapshot.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // cbXO
            // 
            this.cbXO.AutoSize = true;
            this.cbXO.Location = new System.Drawing.Point(83, 338);
            this.cbXO.Name = "cbXO";
            this.cbXO.Size = new System.Drawing.Size(341, 17);
            this.cbXO.TabIndex = 23;
            this.cbXO.Text = "Exclude Older. Don't copy if source file is older than destination file.";
            this.cbXO.UseVisualStyleBackColor = true;
            this.cbXO.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // cbXN
            // 
            this.cbXN.AutoSize = true;
            this.cbXN.Location = new System.Drawing.Point(83, 313);
            this.cbXN.Name = "cbXN";
            this.cbXN.Size = new System.Drawing.Size(353, 17);
            this.cbXN.TabIndex = 22;
            this.cbXN.Text = "Exclude Newer. Don't copy if source file is newer than destination file.";
            this.cbXN.UseVisualStyleBackColor = true;
            this.cbXN.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // cbS
            // 
            this.cbS.AutoSize = true;
            this.cbS.Location = new System.Drawing.Point(83, 238);
            this.cbS.Name = "cbS";
            this.cbS.Size = new System.Drawing.Size(100, 17);
            this.cbS.TabIndex = 21;
            this.cbS.Text = "Recursive copy";
            this.cbS.UseVisualStyleBackColor = true;
            this.cbS.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // cbA
            // 
            this.cbA.AutoSize = true;
            this.cbA.Location = new System.Drawing.Point(83, 78);
            this.cbA.Name = "cbA";
            this.cbA.Size = new System.Drawing.Size(230, 17);
            this.cbA.TabIndex = 20;
            this.cbA.Text = "Copy only files with the Archive attribute set";
            this.cbA.UseVisualStyleBackColor = true;
            this.cbA.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // lbCommand
            // 
            this.lbCommand.AutoSize = true;
            this.lbCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCommand.Location = new System.Drawing.Point(3, 385);
            this.lbCommand.Name = "lbCommand";
            this.lbCommand.Size = new System.Drawing.Size(74, 112);
            this.lbCommand.TabIndex = 19;
            this.lbCommand.Text = "Command";
            this.lbCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFilePattern
            // 
            this.tbFilePattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFilePattern.Location = new System.Drawing.Point(83, 53);
            this.tbFilePattern.Name = "tbFilePattern";
            this.tbFilePattern.Size = new System.Drawing.Size(457, 20);
            this.tbFilePattern.TabIndex = 18;
            this.tbFilePattern.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // tbDestination
            // 
            this.tbDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDestination.Location = new System.Drawing.Point(83, 28);
            this.tbDestination.Name = "tbDestination";
            this.tbDestination.Size = new System.Drawing.Size(457, 20);
            this.tbDestination.TabIndex = 17;
            this.tbDestination.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // tbSource
            // 
            this.tbSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSource.Location = new System.Drawing.Point(83, 3);
            this.tbSource.Name = "tbSource";
            this.tbSource.Size = new System.Drawing.Size(457, 20);
            this.tbSource.TabIndex = 16;
            this.tbSource.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // lbZ
            // 
            this.lbZ.AutoSize = true;
            this.lbZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbZ.Location = new System.Drawing.Point(3, 360);
            this.lbZ.Name = "lbZ";
            this.lbZ.Size = new System.Drawing.Size(74, 25);
            this.lbZ.TabIndex = 15;
            this.lbZ.Text = "Z";
            this.lbZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbXO
            // 
            this.lbXO.AutoSize = true;
            this.lbXO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbXO.Location = new System.Drawing.Point(3, 335);
            this.lbXO.Name = "lbXO";
            this.lbXO.Size = new System.Drawing.Size(74, 25);
            this.lbXO.TabIndex = 13;
            this.lbXO.Text = "XO";
            this.lbXO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbXN
            // 
            this.lbXN.AutoSize = true;
            this.lbXN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbXN.Location = new System.Drawing.Point(3, 310);
            this.lbXN.Name = "lbXN";
            this.lbXN.Size = new System.Drawing.Size(74, 25);
            this.lbXN.TabIndex = 12;
            this.lbXN.Text = "XN";
            this.lbXN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbV
            // 
            this.lbV.AutoSize = true;
            this.lbV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbV.Location = new System.Drawing.Point(3, 285);
            this.lbV.Name = "lbV";
            this.lbV.Size = new System.Drawing.Size(74, 25);
            this.lbV.TabIndex = 11;
            this.lbV.Text = "V";
            this.lbV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSnapshot
            // 
            this.lbSnapshot.AutoSize = true;
            this.lbSnapshot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSnapshot.Location = new System.Drawing.Point(3, 260);
            this.lbSnapshot.Name = "lbSnapshot";
            this.lbSnapshot.Size = new System.Drawing.Size(74, 25);
            this.lbSnapshot.TabIndex = 10;
            this.lbSnapshot.Text = "Snapshot";
            this.lbSnapshot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbS
            // 
            this.lbS.AutoSize = true;
            this.lbS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbS.Location = new System.Drawing.Point(3, 235);
            this.lbS.Name = "lbS";
            this.lbS.Size = new System.Drawing.Size(74, 25);
            this.lbS.TabIndex = 9;
            this.lbS.Text = "S";
            this.lbS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNC
            // 
            this.lbNC.AutoSize = true;
            this.lbNC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNC.Location = new System.Drawing.Point(3, 210);
            this.lbNC.Name = "lbNC";
            this.lbNC.Size = new System.Drawing.Size(74, 25);
            this.lbNC.TabIndex = 8;
            this.lbNC.Text = "NC";
            this.lbNC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMov
            // 
            this.lbMov.AutoSize = true;
            this.lbMov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMov.Location = new System.Drawing.Point(3, 185);
            this.lbMov.Name = "lbMov";
            this.lbMov.Size = new System.Drawing.Size(74, 25);
            this.lbMov.TabIndex = 7;
            this.lbMov.Text = "Mov";
            this.lbMov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbL
            // 
            this.lbL.AutoSize = true;
            this.lbL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbL.Location = new System.Drawing.Point(3, 135);
            this.lbL.Name = "lbL";
            this.lbL.Size = new System.Drawing.Size(74, 25);
            this.lbL.TabIndex = 6;
            this.lbL.Text = "L";
            this.lbL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDestKey
            // 
            this.lbDestKey.AutoSize = true;
            this.lbDestKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDestKey.Location = new System.Drawing.Point(3, 160);
            this.lbDestKey.Name = "lbDestKey";
            this.lbDestKey.Size = new System.Drawing.Size(74, 25);
            this.lbDestKey.TabIndex = 5;
            this.lbDestKey.Text = "DestKey";
            this.lbDestKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBlobType
            // 
            this.lbBlobType.AutoSize = true;
            this.lbBlobType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBlobType.Location = new System.Drawing.Point(3, 100);
            this.lbBlobType.Name = "lbBlobType";
            this.lbBlobType.Size = new System.Drawing.Size(74, 35);
            this.lbBlobType.TabIndex = 4;
            this.lbBlobType.Text = "BlobType";
            this.lbBlobType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbA
            // 
            this.lbA.AutoSize = true;
            this.lbA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbA.Location = new System.Drawing.Point(3, 75);
            this.lbA.Name = "lbA";
            this.lbA.Size = new System.Drawing.Size(74, 25);
            this.lbA.TabIndex = 3;
            this.lbA.Text = "A";
            this.lbA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFilepattern
            // 
            this.lbFilepattern.AutoSize = true;
            this.lbFilepattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFilepattern.Location = new System.Drawing.Point(3, 50);
            this.lbFilepattern.Name = "lbFilepattern";
            this.lbFilepattern.Size = new System.Drawing.Size(74, 25);
            this.lbFilepattern.TabIndex = 2;
            this.lbFilepattern.Text = "Filepattern";
            this.lbFilepattern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDestination
            // 
            this.lbDestination.AutoSize = true;
            this.lbDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDestination.Location = new System.Drawing.Point(3, 25);
            this.lbDestination.Name = "lbDestination";
            this.lbDestination.Size = new System.Drawing.Size(74, 25);
            this.lbDestination.TabIndex = 1;
            this.lbDestination.Text = "Destination";
            this.lbDestination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSource.Location = new System.Drawing.Point(3, 0);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(74, 25);
            this.lbSource.TabIndex = 0;
            this.lbSource.Text = "Source";
            this.lbSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // topLayout
            // 
            this.topLayout.ColumnCount = 2;
            this.topLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.topLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.topLayout.Controls.Add(this.lbSource, 0, 0);
            this.topLayout.Controls.Add(this.lbDestination, 0, 1);
            this.topLayout.Controls.Add(this.lbFilepattern, 0, 2);
            this.topLayout.Controls.Add(this.lbA, 0, 3);
            this.topLayout.Controls.Add(this.lbBlobType, 0, 4);
            this.topLayout.Controls.Add(this.lbDestKey, 0, 6);
            this.topLayout.Controls.Add(this.lbL, 0, 5);
            this.topLayout.Controls.Add(this.lbMov, 0, 7);
            this.topLayout.Controls.Add(this.lbNC, 0, 8);
            this.topLayout.Controls.Add(this.lbS, 0, 9);
            this.topLayout.Controls.Add(this.lbSnapshot, 0, 10);
            this.topLayout.Controls.Add(this.lbV, 0, 11);
            this.topLayout.Controls.Add(this.lbXN, 0, 12);
            this.topLayout.Controls.Add(this.lbXO, 0, 13);
            this.topLayout.Controls.Add(this.lbZ, 0, 14);
            this.topLayout.Controls.Add(this.tbSource, 1, 0);
            this.topLayout.Controls.Add(this.tbDestination, 1, 1);
            this.topLayout.Controls.Add(this.tbFilePattern, 1, 2);
            this.topLayout.Controls.Add(this.lbCommand, 0, 15);
            this.topLayout.Controls.Add(this.cbA, 1, 3);
            this.topLayout.Controls.Add(this.cbS, 1, 9);
            this.topLayout.Controls.Add(this.cbXN, 1, 12);
            this.topLayout.Controls.Add(this.cbXO, 1, 13);
            this.topLayout.Controls.Add(this.cbSnapshot, 1, 10);
            this.topLayout.Controls.Add(this.tbCommand, 1, 15);
            this.topLayout.Controls.Add(this.tbNC, 1, 8);
            this.topLayout.Controls.Add(this.cbMov, 1, 7);
            this.topLayout.Controls.Add(this.tbDestKey, 1, 6);
            this.topLayout.Controls.Add(this.cbL, 1, 5);
            this.topLayout.Controls.Add(this.cbZ, 1, 14);
            this.topLayout.Controls.Add(this.cbV, 1, 11);
            this.topLayout.Controls.Add(this.gbBlobType, 1, 4);
            this.topLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topLayout.Location = new System.Drawing.Point(3, 3);
            this.topLayout.Name = "topLayout";
            this.topLayout.RowCount = 16;
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.topLayout.Size = new System.Drawing.Size(537, 497);
            this.topLayout.TabIndex = 0;
            // 
            // bottomLayout
            // 
            this.bottomLayout.ColumnCount = 4;
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.15789F));
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.78947F));
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.263158F));
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.78947F));
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.bottomLayout.Controls.Add(this.btnCancel, 3, 0);
            this.bottomLayout.Controls.Add(this.btnStart, 1, 0);
            this.bottomLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomLayout.Location = new System.Drawing.Point(3, 506);
            this.bottomLayout.Name = "bottomLayout";
            this.bottomLayout.RowCount = 1;
            this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bottomLayout.Size = new System.Drawing.Size(537, 29);
            this.bottomLayout.TabIndex = 34;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(454, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnStart.Location = new System.Drawing.Point(342, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(78, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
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
            this.formLayout.Size = new System.Drawing.Size(543, 538);
            this.formLayout.TabIndex = 35;
            // 
            // AzCopyOptionsForm
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(543, 538);
            this.Controls.Add(this.formLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AzCopyOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AzCopy Options";
            this.Load += new System.EventHandler(this.AzCopyOptions_Load);
            this.gbBlobType.ResumeLayout(false);
            this.gbBlobType.PerformLayout();
            this.topLayout.ResumeLayout(false);
            this.topLayout.PerformLayout();
            this.bottomLayout.ResumeLayout(false);
            this.formLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbBlobType;
        private System.Windows.Forms.RadioButton rbPageBlock;
        private System.Windows.Forms.RadioButton rbBlockBlob;
        private System.Windows.Forms.CheckBox cbV;
        private System.Windows.Forms.CheckBox cbZ;
        private System.Windows.Forms.CheckBox cbL;
        private System.Windows.Forms.TextBox tbDestKey;
        private System.Windows.Forms.CheckBox cbMov;
        private System.Windows.Forms.TextBox tbNC;
        private System.Windows.Forms.TextBox tbCommand;
        private System.Windows.Forms.CheckBox cbSnapshot;
        private System.Windows.Forms.CheckBox cbXO;
        private System.Windows.Forms.CheckBox cbXN;
        private System.Windows.Forms.CheckBox cbS;
        private System.Windows.Forms.CheckBox cbA;
        private System.Windows.Forms.Label lbCommand;
        private System.Windows.Forms.TextBox tbFilePattern;
        private System.Windows.Forms.TextBox tbDestination;
        private System.Windows.Forms.TextBox tbSource;
        private System.Windows.Forms.Label lbZ;
        private System.Windows.Forms.Label lbXO;
        private System.Windows.Forms.Label lbXN;
        private System.Windows.Forms.Label lbV;
        private System.Windows.Forms.Label lbSnapshot;
        private System.Windows.Forms.Label lbS;
        private System.Windows.Forms.Label lbNC;
        private System.Windows.Forms.Label lbMov;
        private System.Windows.Forms.Label lbL;
        private System.Windows.Forms.Label lbDestKey;
        private System.Windows.Forms.Label lbBlobType;
        private System.Windows.Forms.Label lbA;
        private System.Windows.Forms.Label lbFilepattern;
        private System.Windows.Forms.Label lbDestination;
        private System.Windows.Forms.Label lbSource;
        private System.Windows.Forms.TableLayoutPanel topLayout;
        private System.Windows.Forms.TableLayoutPanel bottomLayout;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel formLayout;
    }
}
