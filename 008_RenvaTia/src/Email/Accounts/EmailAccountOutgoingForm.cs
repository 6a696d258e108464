/*
 * Edits the outgoing settings of one email account entity. The constructor copies the port, SSL
 * mode and credential source from the entity into the controls. The change handlers enable or
 * disable the controls that depend on the two checkboxes and the Custom radio. OnClickOK validates
 * the input and writes it back into the same entity before closing with OK. The security type is
 * stored as an int cast to and from Rebex SslMode, and the credential source as an int cast to and
 * from OutgoingCredentialSource2.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Security;
using RenvaTia.Data;
using RenvaTia.Data.Utility;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Dialog for editing the outgoing settings of an EmailAccount
    /// </summary>
    public partial class EmailAccountOutgoingForm : Form
    {
        /// <summary>
        /// The entity being edited. OnClickOK changes it in place, so the caller reads its edits
        /// from the entity rather than from the form.
        /// </summary>
        EmailAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailAccountOutgoingForm(EmailAccountEntity account)
        {
            InitializeComponent();

            this.account = account;

            Rebex.Net.SslMode sslMode = (Rebex.Net.SslMode) account.OutgoingSecurityType;

            portTextBox.Text = account.OutgoingPort.ToString();
            // Setting this to true raises CheckedChanged, which runs OnChangeSslAuthentication and
            // enables the protocol label and combo that the designer starts disabled.
            tlsSslCheckBox.Checked = sslMode != Rebex.Net.SslMode.None;
            // Index 0 means Implicit and 1 means Explicit, matching OnClickOK. None also maps to
            // 0, so an account without SSL shows the first entry once the box is ticked.
            outgoingSslProtocolCombo.SelectedIndex = sslMode != Rebex.Net.SslMode.Explicit ? 0 : 1;

            OutgoingCredentialSource2 credentialSource = (OutgoingCredentialSource2) account.OutgoingCredentialSource;

            // Can't use the incomingAuthentication anymore
            if (account.IncomingSecurityType != (int) Rebex.Net.SslMode.None)
            {
                // A stored IncomingSecure would have no visible radio to show it, so it falls back
                // to IncomingServer.
                if (credentialSource == OutgoingCredentialSource2.IncomingSecure)
                {
                    credentialSource = OutgoingCredentialSource2.IncomingServer;
                }

                outgoingSameSecureRadio.Visible = false;
            }

            // Setup the authentication
            outgoingAuthenticationCheckbox.Checked = credentialSource != OutgoingCredentialSource2.None;
            switch (credentialSource)
            {
                // None still selects outgoingSameRadio, so ticking the authentication checkbox
                // later starts with a choice already made.
                case OutgoingCredentialSource2.None:
                case OutgoingCredentialSource2.IncomingServer:
                    outgoingSameRadio.Checked = true;
                    break;
                case OutgoingCredentialSource2.Custom:
                    outgoingDifferentRadio.Checked = true;
                    outgoingUsername.Text = account.OutgoingUsername;
                    // Decrypts with the stored username as the second argument, the same pairing
                    // OnClickOK uses when it encrypts.
                    outgoingPassword.Text = PasswordEncryptor.Decrypt(account.OutgoingPassword, account.OutgoingUsername);
                    break;
                case OutgoingCredentialSource2.IncomingSecure:
                    outgoingSameSecureRadio.Checked = true;
                    break;
                default:
                    // Any stored value outside the four handled cases makes the constructor throw,
                    // so the dialog cannot open for such an account.
                    throw new InvalidOperationException("Invalid SmtpCredentialSource: " + credentialSource);
            }

            // Needed when the checkbox stays unchecked: no CheckedChanged fires then, and the
            // panel would otherwise stay enabled.
            UpdateOutgoingAuthenticationControls();
        }

        /// <summary>
        /// Update the UI for the outgoing authentication controls
        /// </summary>
        private void UpdateOutgoingAuthenticationControls()
        {
            // Disabling the panel also disables its children, so the username and password boxes
            // are usable only when both the checkbox and the Custom radio are checked.
            authenticationPanel.Enabled = outgoingAuthenticationCheckbox.Checked;
            outgoingUsername.Enabled = outgoingDifferentRadio.Checked;
            outgoingPassword.Enabled = outgoingDifferentRadio.Checked;
        }

        /// <summary>
        /// Authentication checkbox changed
        /// </summary>
        private void OnChangeOutgoingAuthentication(object sender, EventArgs e)
        {
            UpdateOutgoingAuthenticationControls();
        }

        /// <summary>
        /// SSL Changes
        /// </summary>
        private void OnChangeSslAuthentication(object sender, EventArgs e)
        {
            sslProtocolLabel.Enabled = tlsSslCheckBox.Checked;
            outgoingSslProtocolCombo.Enabled = tlsSslCheckBox.Checked;
        }

        /// <summary>
        /// OK clicked
        /// </summary>
        private void OnClickOK(object sender, EventArgs e)
        {
            OutgoingCredentialSource2 credentialSource;

            int port;
            // Text such as "abc", "0" or "-25" is rejected and the dialog stays open. No upper
            // bound is checked.
            if (!int.TryParse(portTextBox.Text, out port) || port <= 0)
            {
                MessageHelper.ShowError(this, "Enter a valid outgoing port for the email account.");
                return;
            }
            if (!outgoingAuthenticationCheckbox.Checked)
            {
                credentialSource = OutgoingCredentialSource2.None;
            }
            else
            {
                if (outgoingSameRadio.Checked)
                {
                    credentialSource = OutgoingCredentialSource2.IncomingServer;
                }
                else if (outgoingDifferentRadio.Checked)
                {
                    credentialSource = OutgoingCredentialSource2.Custom;
                }
                else
                {
                    // Reached when neither of the other two radios is checked, which covers
                    // outgoingSameSecureRadio.
                    credentialSource = OutgoingCredentialSource2.IncomingSecure;
                }
            }

            if (credentialSource == OutgoingCredentialSource2.Custom)
            {
                // Only the username must be non-blank. An empty password is accepted and encrypted
                // as it is.
                if (outgoingUsername.Text.Trim().Length == 0)
                {
                    MessageHelper.ShowError(this, "Enter a username for the email account.");
                    return;
                }

                account.OutgoingUsername = outgoingUsername.Text;
                account.OutgoingPassword = PasswordEncryptor.Encrypt(outgoingPassword.Text, outgoingUsername.Text);
            }
            else
            {
                // Any source other than Custom clears previously stored custom credentials.
                account.OutgoingUsername = string.Empty;
                account.OutgoingPassword = string.Empty;
            }

            account.OutgoingPort = port;

            if (tlsSslCheckBox.Checked)
            {
                account.OutgoingSecurityType = (outgoingSslProtocolCombo.SelectedIndex == 0) ?
                    (int) Rebex.Net.SslMode.Implicit : (int) Rebex.Net.SslMode.Explicit;
            }
            else
            {
                account.OutgoingSecurityType = (int) Rebex.Net.SslMode.None;
            }

            account.OutgoingCredentialSource = (int) credentialSource;

            // Assigning DialogResult closes the modally shown form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }

}
