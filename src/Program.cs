/*
 * Starts the Windows Forms app; when no storage account is saved yet, the account form comes
 * first, and the main window opens only if that dialog returns OK.
 */
using System;
using System.Windows.Forms;
using BlobBrowser.UIForms;

namespace BlobBrowser
{
    static class Program
    {
        /// <summary>
        /// Die Hauptanwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Each read of UserConfiguration reloads it from isolated storage, so this counts the
            // saved accounts.
            if (UserConfigurationManager.UserConfiguration.Accounts.Count == 0)
            {
                StorageAccountForm storageAccountForm = new StorageAccountForm();
                if(storageAccountForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new MainForm());
        }
    }
}
