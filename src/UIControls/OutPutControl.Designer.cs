namespace BlobBrowser.UIControls
{
    partial class OutPutControl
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
            this.commandTabBar = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // commandTabBar
            // 
            this.commandTabBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandTabBar.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.commandTabBar.Location = new System.Drawing.Point(0, 0);
            this.commandTabBar.Name = "commandTabBar";
            this.commandTabBar.SelectedIndex = 0;
            this.commandTabBar.Size = new System.Drawing.Size(859, 379);
            this.commandTabBar.TabIndex = 0;
            this.commandTabBar.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.commandTabBar_DrawItem);
            this.commandTabBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.commandTabBar_MouseDown);
            // 
            // OutPutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.commandTabBar);
            this.Name = "OutPutControl";
            this.Size = new System.Drawing.Size(859, 379);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl commandTabBar;
    }
}
