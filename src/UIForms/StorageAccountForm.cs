using System;
using System.Windows.Forms;
using BlobBrowser.Model;

namespace BlobBrowser.UIForms
{
    public partial class StorageAccountForm : Form
    {
        private UserConfiguration _userConfiguration;

        public StorageAccountForm()
        {
            InitializeComponent();
        }

        private void StorageAccountForm_Load(object sender, EventArgs e)
        {
            // Read once: AddAccount and DeleteAccount change this same copy, which is written only
            // by Save when OK is pressed.
            _userConfiguration = UserConfigurationManager.UserConfiguration;
            RefreshAccounts();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Account account = new Account()
            {
                Name = tbName.Text,
                Key = tbKey.Text,
                // The display name titles the account's tab; the account name stands in for it
                // when it is left empty.
                DisplayName = string.IsNullOrEmpty(tbDisplayName.Text) ? tbName.Text : tbDisplayName.Text,
                UserHttps = cbUseHttps.Checked,
                UseChinaEndpoint = cbUseChinaEndpoint.Checked
            };
            try
            {
                UserConfigurationManager.AddAccount(account);
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message, Constants.MessageBoxTitle, MessageBoxButtons.OK);
                return;
            }
            tbName.Text = "";
            tbKey.Text = "";
            tbDisplayName.Text = "";
            cbUseHttps.Checked = false;
            cbUseChinaEndpoint.Checked = false;
            RefreshAccounts();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var account = lbAccounts.SelectedItem as Account;
            if (account == null)
                return;

            UserConfigurationManager.DeleteAccount(account);
            RefreshAccounts();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            UserConfigurationManager.Save();
            DialogResult = DialogResult.OK;
        }

        private void RefreshAccounts()
        {
            lbAccounts.Items.Clear();
            lbAccounts.Items.AddRange(_userConfiguration.Accounts.ToArray());
            lbAccounts.DisplayMember = "DisplayName";
            // The main window opens on the first account, so OK needs at least one.
            btnOk.Enabled = _userConfiguration.Accounts.Count > 0;
        }
    }
}
