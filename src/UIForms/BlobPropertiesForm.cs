/*
 * Shows one storage blob's metadata in a read-only dialog. The constructor builds the controls and
 * keeps the blob, the Load event fills every text box from the blob's name, URI and Properties,
 * and Close ends the dialog. Values are not refreshed here, so they are what the passed blob
 * holds.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsAzure.Storage.Blob;
using System.Globalization;

namespace BlobBrowser.UIForms
{
    public partial class BlobPropertiesForm : Form
    {
        private readonly ICloudBlob _blob;

        public BlobPropertiesForm(ICloudBlob blob)
        {
            InitializeComponent();
            _blob = blob;
        }

        private void BlobPropertiesForm_Load(object sender, EventArgs e)
        {
            LoadBlobProperties();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadBlobProperties()
        {
            var props = _blob.Properties;

            tbName.Text = _blob.Name;
            tbUri.Text = _blob.Uri.ToString();
            tbBlobType.Text = props.BlobType.ToString();
            tbETag.Text = props.ETag;
            // The raw count uses the invariant culture, so a 1048576-byte blob shows "1048576
            // bytes" with no group separators.
            tbLength.Text = string.Format("{0} ({1} bytes)", StringUtils.GetSizeString(props.Length, "B", "Auto"),
                                          props.Length.ToString(CultureInfo.InvariantCulture));

            // A null LastModified leaves the box empty.
            if (props.LastModified != null)
                tbLastModified.Text = props.LastModified.Value.ToLocalTime().ToString();
            // A blob that is not a snapshot has a null SnapshotTime, which prints as an empty
            // string.
            tbSnapshotTime.Text = _blob.SnapshotTime.ToString();
            tbEncoding.Text = props.ContentEncoding;
            tbLanguage.Text = props.ContentLanguage;
            tbMD5.Text = props.ContentMD5;
            tbContentType.Text = props.ContentType;
            tbCacheControl.Text = props.CacheControl;
            tbLeaseStatus.Text = props.LeaseStatus.ToString();
            tbLeaseState.Text = props.LeaseState.ToString();
            tbLeaseDuration.Text = props.LeaseDuration.ToString();
        }
    }
}
