/*
 * Edits an FTP account entity handed to the constructor. On load the controls are filled from the
 * entity, decrypting the password with the username. Changing the security type toggles the
 * transfer-mode and session-reuse controls and can swap the port. Save validates the fields and
 * writes them into a given entity: a test connection writes into a clone, while the save button
 * writes into the real account, persists it, marks the repository stale and closes the dialog with
 * OK.
 */
using System;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using System.Globalization;
using RenvaTia.Data;
using Selteza.Shared.Security;

namespace RenvaTia.FileTransfer
{
    /// <summary>
    /// Dialog for configuring FTP profiles
    /// </summary>
    public partial class FtpAccountEditorDialog : Form
    {
        FtpAccountEntity account;
        /// <summary>
        /// Protocol selected before the latest change, so OnChangeSecurityType can tell whether the
        /// port box still shows that protocol's default.
        /// </summary>
        ConnectionProtocol security;

        /// <summary>
        /// Constructor
        /// </summary>
        public FtpAccountEditorDialog(FtpAccountEntity account)
        {
            InitializeComponent();

            if (account == null)
            {
                throw new ArgumentNullException("account");
            }

            this.account = account;
        }

        /// <summary>
        /// Dialog loaded
        /// </summary>
        private void OnLoadDialog(object sender, EventArgs e)
        {
            hostBox.Text = account.Host;
            userBox.Text = account.Username;
            // Save encrypts with the trimmed username, so the same username must be used here to
            // decrypt.
            passwordBox.Text = PasswordEncryptor.Decrypt(account.Password, account.Username);
            portBox.Text = account.Port.ToString();
            // Combo item i is treated as ConnectionProtocol value i, both here and in
            // OnChangeSecurityType.
            ConnectionProtocol type = (ConnectionProtocol) account.SecurityType;
            // Setting SelectedIndex raises OnChangeSecurityType, which sets the enabled state of
            // the controls; security is assigned only afterwards.
            securityType.SelectedIndex = account.SecurityType;
            security = type;

            reuseSessionCheckBox.Checked = account.ReuseControlConnectionSession;
            // Index 1 means passive and index 0 means active, matching the check in Save.
            transferMode.SelectedIndex = (account.Passive) ? 1 : 0;
            transferMode.Enabled = type != ConnectionProtocol.Sftp;
        }

        /// <summary>
        /// Security type has been change in the UI
        /// </summary>
        private void OnChangeSecurityType(object sender, EventArgs e)
        {
            ConnectionProtocol type = (ConnectionProtocol) securityType.SelectedIndex;
            
            transferMode.Enabled = type != ConnectionProtocol.Sftp;
            reuseSessionCheckBox.Enabled = type == ConnectionProtocol.ExplicitSsl;

            // The port is swapped only while it still equals the old protocol's default, so a
            // custom port the user typed is kept.
            if (portBox.Text == FtpConnector.GetDefaultPort(security).ToString(CultureInfo.InvariantCulture))
            {
                portBox.Text = FtpConnector.GetDefaultPort(type).ToString(CultureInfo.InvariantCulture);
            }

            security = type;
        }

        /// <summary>
        /// On any validation failure a message is shown, false is returned and the entity is left
        /// untouched. A port such as "abc", "0" or "-21" is rejected.
        /// </summary>
        private bool Save(FtpAccountEntity account)
        {
            int port;
            if (string.IsNullOrEmpty(hostBox.Text))
            {
                MessageHelper.ShowMessage(this, "Please enter the account's host name.");
                return false;
            }
            else if (string.IsNullOrEmpty(userBox.Text))
            {
                MessageHelper.ShowMessage(this, "Please enter the account's user name.");
                return false;
            }
            else if (!int.TryParse(portBox.Text, out port) || port <= 0)
            {
                MessageHelper.ShowError(this, "Please enter a valid port number for the account.");
                return false;
            }

            // Update everything
            account.Host = hostBox.Text.Trim();
            account.Username = userBox.Text.Trim();
            // Must follow the username assignment so the key input is the trimmed name that
            // OnLoadDialog decrypts with.
            account.Password = PasswordEncryptor.Encrypt(passwordBox.Text, account.Username);
            account.Port = port;
            account.SecurityType = securityType.SelectedIndex;
            account.Passive = transferMode.SelectedIndex == 1;

            // For any other index the entity keeps its previous ReuseControlConnectionSession
            // value.
            if (securityType.SelectedIndex == 2)
            {
                account.ReuseControlConnectionSession = reuseSessionCheckBox.Checked;
            }

            return true;
        }

        /// <summary>
        /// Attempt a test connection 
        /// </summary>
        private void OnTestConnection(object sender, EventArgs e)
        {
            // Clone the current data into a new account to attempt the test
            FtpAccountEntity testAccount = EntityCollectionHelper.Clone(account);

            try
            {
                // Saving into the clone means a failed or abandoned test never alters the account
                // being edited. Only FileTransferException is caught here.
                if (!Save(testAccount))
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Connect then disconnect
                FtpConnector.VerifyConnection(testAccount);
                MessageHelper.ShowMessage(this, "Connection successful.");
            }
            catch (FileTransferException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// Save the account
        /// </summary>
        private void OnSave(object sender, EventArgs e)
        {
            // When validation fails, DialogResult is not set, so the dialog stays open for
            // correction.
            if (Save(account))
            { 
                // Save in the database
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveAndRefetch(account);
                }

                // Mark the cache so it gets re-sorted
                FtpAccountRepository.MarkStale();

                // It was a success, so indicate we are closing successfully
                DialogResult = DialogResult.OK;
            }
        }
    }
}
