/*
 * Shows one tab per AzCopy run, each holding an AzCopyOutputControl, and paints the tabs itself so
 * each can carry a status colour and a close icon. _tabColors maps every open page to its colour:
 * RunAzCopyCommand adds a page as Transparent, SetTabColor later sets it green for a zero result
 * or red otherwise, and closing a tab removes the entry. DrawItem looks pages up in that map, so a
 * page with no entry cannot be drawn. SetTabColor can be called off the UI thread and reposts
 * itself with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace BlobBrowser.UIControls
{
    public partial class OutPutControl : UserControl
    {
        /// <summary>
        /// Side of the square close icon in pixels; drawing and hit testing both use it.
        /// </summary>
        private const int CloseIconSize = 12;
        private readonly Dictionary<TabPage, Color> _tabColors = new Dictionary<TabPage, Color>();

        public OutPutControl()
        {
            InitializeComponent();
        }
        private void commandTabBar_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Rectangle r = e.Bounds;

            var tabColor = this._tabColors[this.commandTabBar.TabPages[e.Index]];
            int selectedIndex = this.commandTabBar.SelectedIndex;
            // Only these two exact colours are lightened on unselected tabs. Green, Red and
            // Transparent, set elsewhere in this class, never match them and draw unchanged.
            if(selectedIndex!= e.Index)
            {
                
                if(tabColor == Color.FromArgb(136, 209, 157))
                {
                    tabColor = Color.FromArgb(193, 240, 157);
                }
                else if(tabColor == Color.FromArgb(177, 127, 215))
                {
                    tabColor = Color.FromArgb(235, 202, 254);
                }
            }
            using (Brush brush = new SolidBrush(tabColor))
            {
                e.Graphics.FillRectangle(brush, r);
            }

            // Text starts 5 pixels in from the left and is centred vertically, one pixel lower.
            SizeF sz =
               e.Graphics.MeasureString(this.commandTabBar.TabPages[e.Index].Text, e.Font);
            e.Graphics.DrawString(
              this.commandTabBar.TabPages[e.Index].Text, e.Font,
              Brushes.Black,
              r.Left + 5,
              r.Top + (r.Height - sz.Height) / 2 + 1);

            // The y of 5 is absolute within the control, not an offset from r.Top.
            using (Bitmap img = Properties.Resources.DeleteIcon)
            {
                e.Graphics.DrawImage(
                    img,
                    r.X + r.Width - 18,
                    5,
                    CloseIconSize,
                    CloseIconSize);
            }
        }

        private void commandTabBar_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                     // The hit test uses only the selected tab's rectangle.
                     if (this.commandTabBar.SelectedIndex < 0)
                     {
                         break;
                     }
                     var rect = this.commandTabBar.GetTabRect(this.commandTabBar.SelectedIndex);
                     // The hit box is where DrawItem draws the close icon: 18 pixels in from the
                     // tab's right edge and 5 pixels from the top, as a 12 by 12 square. Edge
                     // pixels do not count because the comparisons are strict.
                     rect.Offset(rect.Width - 18, 5 - rect.Y);
                     rect.Width = CloseIconSize;
                     rect.Height = CloseIconSize;
                     // For a tab at x 0 with a width of 100, the box runs from 82 to 94 across and
                     // from 5 to 17 down, so presses at x 83 to 93 and y 6 to 16 close the tab.
                     var isActive = e.X > rect.X && e.X < rect.Right
                         && e.Y > rect.Y && e.Y < rect.Bottom;

                     if (isActive)
                     {
                         // The colour entry goes first so no colour is kept for a page that has
                         // already been removed. The page and its output control are disposed.
                         TabPage closedPage = this.commandTabBar.SelectedTab;
                         _tabColors.Remove(closedPage);
                         this.commandTabBar.TabPages.Remove(closedPage);
                         closedPage.Dispose();
                     }
                    break;

                default:
                    break;
            }
        }

        public void RunAzCopyCommand(string azCopyParameter)
        {
            // Name is the local timestamp in invariant format; the trailing spaces widen the text
            // on the right, where the close icon is drawn.
            var tabPage = new TabPage() {Name = DateTime.Now.ToLocalTime().ToString(CultureInfo.InvariantCulture),
                                         Width = 180,
                                         Text = DateTime.Now.ToShortTimeString() + "    "
            };
            // The colour entry is added before the page so any repaint finds it.
            this._tabColors.Add(tabPage, Color.Transparent);
            this.commandTabBar.Controls.Add(tabPage);
            // Each tab owns one output control, which is disposed along with the page when the tab
            // closes.
            AzCopyOutputControl cmdOutputControl = new AzCopyOutputControl(azCopyParameter)
            {
                Dock = DockStyle.Fill
            };
            tabPage.Controls.Add(cmdOutputControl);
            // Controls.Count equals the page count here, so the last index is the new page.
            this.commandTabBar.SelectedIndex = this.commandTabBar.Controls.Count - 1;
        }

        delegate void SetTabCallback(TabPage page, int ret);
        public void SetTabColor(TabPage page,int ret)
        {
            // Off the UI thread the call is reposted asynchronously; if BeginInvoke throws
            // InvalidOperationException, the colour change is dropped.
            if (this.commandTabBar.InvokeRequired)
            {
                SetTabCallback d = new SetTabCallback(SetTabColor);
                try
                {
                    this.BeginInvoke(d, new object[] { page, ret });
                }
                catch (InvalidOperationException)
                {
                    return;
                }
            }
            else
            {
                // Invalidate repaints the strip so DrawItem picks up the new colour.
                if (ret == 0)
                {
                    _tabColors[page] = Color.Green;
                }
                else
                {
                    _tabColors[page] = Color.Red;
                }
                this.commandTabBar.Invalidate();
            }
        }
    }
}
