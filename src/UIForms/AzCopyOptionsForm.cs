/*
 * Shows an AzCopy parameter set as editable controls and rebuilds the command line whenever any of
 * them changes. On load the fields are filled from the AzCopyParameter given to the constructor.
 * Each input's change event then regenerates the argument string and shows it after
 * Constants.AzCopy in tbCommand. The caller reads the result back through
 * GetAzCopyParameterString.
 */
using System;
using System.Windows.Forms;
using BlobBrowser.Model;
using System.Text;
using System.Globalization;

namespace BlobBrowser.UIForms
{
    public partial class AzCopyOptionsForm : Form
    {
        private readonly AzCopyParameter _azCopyParameter;
        /// <summary>
        /// Holds the arguments without the Constants.AzCopy prefix, as last built by
        /// GenerateAzCopyCommand.
        /// </summary>
        private string _azCopyParameterString;

        public AzCopyOptionsForm(AzCopyParameter azCopyParameter)
        {
            _azCopyParameter = azCopyParameter;
            InitializeComponent();
        }

        private void AzCopyOptions_Load(object sender, EventArgs e)
        {
            InitializeUIComponent();
        }

        private void InputChanged(object sender, EventArgs e)
        {
            GenerateAzCopyCommand();
        }

        private void InitializeUIComponent()
        {
            // Each assignment below raises InputChanged, so the command is rebuilt many times
            // while the fields are filled.
            tbSource.Text = _azCopyParameter.Source;
            tbDestination.Text = _azCopyParameter.Destination;

            var filePatternSb = new StringBuilder();
            // Each pattern is quoted and followed by a space, e.g. ["*.txt", "a b"] gives
            // "\"*.txt\" \"a b\" ". An empty list gives an empty box.
            foreach (var filePattern in _azCopyParameter.FilePatternList)
            {
                filePatternSb.Append("\"");
                filePatternSb.Append(filePattern);
                filePatternSb.Append("\" ");
            }
            tbFilePattern.Text = filePatternSb.ToString();
            cbA.Checked = _azCopyParameter.Archive;
            // Any BlobType other than "block" leaves rbBlockBlob unchecked, which the generator
            // emits as /blobtype:page.
            rbBlockBlob.Checked = _azCopyParameter.BlobType == "block";
            cbL.Checked = _azCopyParameter.ListOnly;
            tbDestKey.Text = _azCopyParameter.DestKey;
            cbMov.Checked = _azCopyParameter.Move;
            tbNC.Text = _azCopyParameter.NC.HasValue ? _azCopyParameter.NC.Value.ToString(CultureInfo.InvariantCulture) : "";
            cbS.Checked = _azCopyParameter.Recursive;
            cbSnapshot.Checked = _azCopyParameter.Snapshot;
            cbV.Checked = _azCopyParameter.Verbose;
            cbXN.Checked = _azCopyParameter.XN;
            cbXO.Checked = _azCopyParameter.XO;
            cbZ.Checked = _azCopyParameter.Restartable;

            // Needed because a setting may equal the control's default, in which case no change
            // event fires and the command would never be built.
            GenerateAzCopyCommand();
        }

        private void GenerateAzCopyCommand()
        {
            // The exported key is Base64-encoded and written into the command text in plain form.
            var key = Convert.ToBase64String(UserContext.CurrentStorageAccount.Credentials.ExportKey());
            if (_azCopyParameter.Direction == AzCopyDirection.LocalToCloud)
            {
                // Example: A and S checked, block blob, NC "4" gives "/A /blobtype:block
                // /destKey:K /NC:4 /S  /y /v /- ...". The NC text is inserted verbatim, and the
                // pattern text is appended unquoted.
                var keyParam = string.Format("/destKey:{0} ", key);
                _azCopyParameterString = string.Format(
                    "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11} /y /v /- \"{12}\" \"{13}\" {14}",
                    cbA.Checked ? "/A " : "",
                    rbBlockBlob.Checked ? "/blobtype:block " : "/blobtype:page ",
                    keyParam,
                    cbL.Checked ? "/L " : "",
                    cbMov.Checked ? "/MOV " : "",
                    string.IsNullOrEmpty(tbNC.Text) ? "" : string.Format("/NC:{0} ", tbNC.Text),
                    cbS.Checked ? "/S " : "",
                    cbSnapshot.Checked ? "/SNAPSHOT " : "",
                    cbV.Checked ? "/V " : "",
                    cbXN.Checked ? "/XN " : "",
                    cbXO.Checked ? "/XO " : "",
                    cbZ.Checked ? "/z " : "",
                    tbSource.Text,
                    tbDestination.Text,
                    tbFilePattern.Text);
            }
            else if (_azCopyParameter.Direction == AzCopyDirection.CloudToLocal)
            {
                var keyParam = string.Format("/sourceKey:{0} ", key);
                _azCopyParameterString = string.Format(
                    "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10} /y /v /- \"{11}\" \"{12}\" {13}",
                    cbA.Checked ? "/A " : "",
                    cbL.Checked ? "/L " : "",
                    cbMov.Checked ? "/MOV " : "",
                    string.IsNullOrEmpty(tbNC.Text) ? "" : string.Format("/NC:{0} ", tbNC.Text),
                    cbS.Checked ? "/S " : "",
                    cbSnapshot.Checked ? "/SNAPSHOT " : "",
                    keyParam,
                    cbV.Checked ? "/V " : "",
                    cbXN.Checked ? "/XN " : "",
                    cbXO.Checked ? "/XO " : "",
                    cbZ.Checked ? "/z " : "",
                    tbSource.Text,
                    tbDestination.Text,
                    tbFilePattern.Text);
            }
            // If Direction matches neither branch, the previous string is reused, which is null
            // before any match.
            tbCommand.Text = string.Format("{0} {1}", Constants.AzCopy, _azCopyParameterString);
        }

        /// <summary>
        /// Edits typed directly into tbCommand are not reflected here, because tbCommand has no
        /// change handler.
        /// </summary>
        public string GetAzCopyParameterString()
        {
            return _azCopyParameterString;
        }
    }
}
