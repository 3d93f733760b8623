using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace BlobBrowser.UIControls
{
    /// <summary>
    /// Runs one AzCopy command and shows its output; it sits in its own tab of the output window.
    /// </summary>
    public partial class AzCopyOutputControl : UserControl
    {
        private readonly string _azCopyParameter;

        private TabPage _tabPage;

        private OutPutControl _outputWindow;

        private MainForm _mainForm;

        public AzCopyOutputControl(string azCopyParameter)
        {
            _azCopyParameter = azCopyParameter;
            InitializeComponent();
        }

        private void AzCopyOutputControl_Load(object sender, EventArgs e)
        {
            // Looked up once the control is placed: tab page, then the output window's tab bar,
            // then the output window itself.
            _tabPage = Parent as TabPage;
            _outputWindow = _tabPage.Parent.Parent as OutPutControl;
            _mainForm = ParentForm as MainForm;

            BackgroundWorker azCopyWorker = new BackgroundWorker();
            azCopyWorker.DoWork += new DoWorkEventHandler(this.azCopyWorker_DoWork);
            azCopyWorker.RunWorkerAsync();
        }

        private void azCopyWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Run blocks until AzCopy exits, so it must stay off the UI thread.
            new ProcessLauncher().Run(Constants.AzCopy, _azCopyParameter, Process_DataReceived, Process_DataReceived, Process_Exited);
        }

        private void Process_DataReceived(object sender, DataReceivedEventArgs e)
        {
            // A null line marks the end of the stream.
            if (e.Data == null)
                return;

            try
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    tbOutput.AppendText(e.Data + Environment.NewLine);
                }));
            }
            catch (InvalidOperationException)
            {
                // The tab was closed while the command still ran.
            }
        }

        private void Process_Exited(int ret)
        {
            _outputWindow.SetTabColor(_tabPage, ret);
            _mainForm.RefreshExplorers();
        }
    }
}
