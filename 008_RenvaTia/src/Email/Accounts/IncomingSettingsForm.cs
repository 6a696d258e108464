using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Dialog for editing the incoming server port and its TLS/SSL security of an EmailAccount
    /// </summary>
    public class IncomingSettingsForm : Form
    {
        readonly EmailAccountEntity account;

        readonly TextBox portTextBox = new TextBox { Location = new Point(110, 12), Size = new Size(60, 21) };
        readonly CheckBox tlsSslCheckBox = new CheckBox { Text = "Use TLS/SSL", Location = new Point(12, 42), AutoSize = true };
        readonly ComboBox sslProtocolCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 68), Size = new Size(120, 21) };

        /// <summary>
        /// Constructor
        /// </summary>
        public IncomingSettingsForm(EmailAccountEntity account)
        {
            this.account = account;

            Text = "Incoming Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 140);

            Button ok = new Button { Text = "OK", Location = new Point(92, 104), Size = new Size(75, 23) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(173, 104), Size = new Size(75, 23) };
            ok.Click += OnClickOK;
            tlsSslCheckBox.CheckedChanged += (sender, e) => sslProtocolCombo.Enabled = tlsSslCheckBox.Checked;
            sslProtocolCombo.Items.AddRange(new object[] { "Implicit", "Explicit" });

            Controls.AddRange(new Control[] {
                new Label { Text = "Incoming port:", Location = new Point(12, 15), AutoSize = true }, portTextBox, tlsSslCheckBox,
                new Label { Text = "Protocol:", Location = new Point(28, 71), AutoSize = true }, sslProtocolCombo, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;

            Rebex.Net.SslMode sslMode = (Rebex.Net.SslMode) account.IncomingSecurityType;

            portTextBox.Text = account.IncomingPort.ToString();
            tlsSslCheckBox.Checked = sslMode != Rebex.Net.SslMode.None;
            sslProtocolCombo.SelectedIndex = sslMode != Rebex.Net.SslMode.Explicit ? 0 : 1;
            sslProtocolCombo.Enabled = tlsSslCheckBox.Checked;
        }

        /// <summary>
        /// OK clicked: the port and security go to the account
        /// </summary>
        private void OnClickOK(object sender, EventArgs e)
        {
            int port;
            if (!int.TryParse(portTextBox.Text, out port) || port <= 0)
            {
                MessageHelper.ShowError(this, "Enter a valid incoming port for the email account.");
                return;
            }

            account.IncomingPort = port;

            if (tlsSslCheckBox.Checked)
            {
                account.IncomingSecurityType = (sslProtocolCombo.SelectedIndex == 0) ?
                    (int) Rebex.Net.SslMode.Implicit : (int) Rebex.Net.SslMode.Explicit;
            }
            else
            {
                account.IncomingSecurityType = (int) Rebex.Net.SslMode.None;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
