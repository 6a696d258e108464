using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;
using System;
using System.Windows.Forms;

namespace RenvaTia.FileTransfer
{
    /// <summary>
    /// Wizard to create an FTP account
    /// </summary>
    public partial class EmailOperationBase : WizardForm
    {
        private readonly bool requireDownloadTest;
        private string downloadFilename;
        private FtpAccountEntity resultAccount;
        private bool requireDownloadTestCompleted = true;

        /// <summary>
        /// Constrcutor
        /// </summary>
        public EmailOperationBase(bool requireDownloadTest)
        {
            InitializeComponent();

            this.requireDownloadTest = requireDownloadTest;
        }

        /// <summary>
        /// Gets the FTP account chosen by the user.  If the user cancelled, null is returned.
        /// </summary>
        public FtpAccountEntity GetAccount() => DialogResult != System.Windows.Forms.DialogResult.OK ? null : resultAccount;

        /// <summary>
        /// Gets the path selected during the test.
        /// </summary>
        public string GetRemotePath() => downloadFilename;

        /// <summary>
        /// Next is being clicked on the account page 
        /// </summary>
        private void OnNextAccount(object sender, WizardMovingEventArgs e)
        {
            // Make sure credentials are supplied
            if (accountHost.Text.Length == 0)
            {
                MessageHelper.ShowInformation(this, "RenvaTia requires that you enter a server on which your FTP account resides.");
                e.SetPage(CurrentPage);

                return;
            }

            if (accountUsername.Text.Length == 0)
            {
                MessageHelper.ShowInformation(this, "RenvaTia requires that you enter your FTP username with which to login to your account.");
                e.SetPage(CurrentPage);

                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                resultAccount = FtpConnector.ResolveAccountSettings(accountHost.Text.Trim(), accountUsername.Text.Trim(), accountPassword.Text);
                requireDownloadTestCompleted = true;
            }
            catch (UriFormatException)
            {
                MessageHelper.ShowError(this, "The server entered is not valid.  Please enter a valid address to apply to your FTP account.");
                e.SetPage(CurrentPage);
            }
            catch (FileTransferException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Marks the step as cancelled when no download test is required
        /// </summary>
        private void OnCheckDownloadTestRequired(object sender, WizardCommitEventArgs e)
        {
            e.SetCancelled(!requireDownloadTest);
        }

        /// <summary>
        /// The download test page is being displayed
        /// </summary>
        private void OnSteppingIntoDownloadTest(object sender, WizardSteppedEventArgs e)
        {
            if (requireDownloadTestCompleted)
            {
                requireDownloadTestCompleted = false;

                Cursor = Cursors.WaitCursor;

                // Disable the buttons while we are doing the test
                EnableNext(false);
                BackEnabled = false;
                CancelEnabled = false;

                fileTestBox.LoadFolderTree(resultAccount, null, HandleDownloadTestCompleted);
            }
        }

        /// <summary>
        /// Next is being clicked on the download test page
        /// </summary>
        private void OnNextDownloadTest(object sender, WizardMovingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fileTestBox.SelectedPath))
            {
                MessageHelper.ShowInformation(this, "The test was either not performed or not successful. Please go ahead and try " +
                    "the test before testing the FTP account.");

                e.SetPage(CurrentPage);
                return;
            }

            downloadFilename = fileTestBox.SelectedPath;
        }

        /// <summary>
        /// The back button is being clicked on the confrim page
        /// </summary>
        private void OnBackFinish(object sender, WizardCommitEventArgs e)
        {
            // Delete any settings that were saved if they go back
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntity(resultAccount);
            }
        }
    }
}
