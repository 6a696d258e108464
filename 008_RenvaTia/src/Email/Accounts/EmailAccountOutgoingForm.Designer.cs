using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace RenvaTia.Email.Accounts
{
    partial class EmailAccountOutgoingForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Free resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            okButton = new Button();
            cancelButton = new Button();
            portTextBox = new TextBox();
            portLabel = new Label();
            outgoingAuthenticationCheckbox = new CheckBox();
            kryptonBorderEdge1 = new KryptonBorderEdge();
            outgoingSameRadio = new RadioButton();
            outgoingDifferentRadio = new RadioButton();
            outgoingPassword = new TextBox();
            outgoingPasswordLabel = new Label();
            outgoingUsername = new TextBox();
            outgoingUsernameLabel = new Label();
            outgoingSameSecureRadio = new RadioButton();
            authenticationPanel = new Panel();
            outgoingSslProtocolCombo = new ComboBox();
            sslProtocolLabel = new Label();
            tlsSslCheckBox = new CheckBox();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            authenticationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            //
            // okButton
            //
            okButton.Location = new System.Drawing.Point(194, 251);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 8;
            okButton.Text = "&OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(this.OnClickOK);
            //
            // cancelButton
            //
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(275, 251);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 9;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            //
            // portTextBox
            //
            portTextBox.Location = new System.Drawing.Point(149, 12);
            portTextBox.Name = "portTextBox";
            portTextBox.Size = new System.Drawing.Size(66, 21);
            portTextBox.TabIndex = 1;
            //
            // portLabel
            //
            portLabel.AutoSize = true;
            portLabel.Location = new System.Drawing.Point(11, 15);
            portLabel.Name = "portLabel";
            portLabel.Size = new System.Drawing.Size(133, 13);
            portLabel.TabIndex = 0;
            portLabel.Text = "Custom outgoing port:";
            //
            // outgoingAuthenticationCheckbox
            //
            outgoingAuthenticationCheckbox.AutoSize = true;
            outgoingAuthenticationCheckbox.Location = new System.Drawing.Point(12, 98);
            outgoingAuthenticationCheckbox.Name = "outgoingAuthenticationCheckbox";
            outgoingAuthenticationCheckbox.Size = new System.Drawing.Size(283, 17);
            outgoingAuthenticationCheckbox.TabIndex = 6;
            outgoingAuthenticationCheckbox.Text = "My outgoing server requires authentication to send email.";
            outgoingAuthenticationCheckbox.UseVisualStyleBackColor = true;
            outgoingAuthenticationCheckbox.CheckedChanged += new EventHandler(this.OnChangeOutgoingAuthentication);
            //
            // kryptonBorderEdge1
            //
            kryptonBorderEdge1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            kryptonBorderEdge1.AutoSize = false;
            kryptonBorderEdge1.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            kryptonBorderEdge1.Location = new System.Drawing.Point(12, 89);
            kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            kryptonBorderEdge1.PaletteMode = PaletteMode.Office2007Silver;
            kryptonBorderEdge1.Size = new System.Drawing.Size(340, 1);
            kryptonBorderEdge1.TabIndex = 5;
            kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            //
            // outgoingSameRadio
            //
            outgoingSameRadio.AutoSize = true;
            outgoingSameRadio.Location = new System.Drawing.Point(3, 3);
            outgoingSameRadio.Name = "outgoingSameRadio";
            outgoingSameRadio.Size = new System.Drawing.Size(307, 17);
            outgoingSameRadio.TabIndex = 0;
            outgoingSameRadio.TabStop = true;
            outgoingSameRadio.Text = "Use the same username and password as the incoming server.";
            outgoingSameRadio.UseVisualStyleBackColor = true;
            //
            // outgoingDifferentRadio
            //
            outgoingDifferentRadio.AutoSize = true;
            outgoingDifferentRadio.Location = new System.Drawing.Point(3, 26);
            outgoingDifferentRadio.Name = "outgoingDifferentRadio";
            outgoingDifferentRadio.Size = new System.Drawing.Size(85, 17);
            outgoingDifferentRadio.TabIndex = 1;
            outgoingDifferentRadio.TabStop = true;
            outgoingDifferentRadio.Text = "Custom:";
            outgoingDifferentRadio.UseVisualStyleBackColor = true;
            outgoingDifferentRadio.CheckedChanged += new EventHandler(this.OnChangeOutgoingAuthentication);
            //
            // outgoingPassword
            //
            outgoingPassword.Location = new System.Drawing.Point(97, 73);
            outgoingPassword.Name = "outgoingPassword";
            outgoingPassword.Size = new System.Drawing.Size(145, 21);
            outgoingPassword.TabIndex = 5;
            outgoingPassword.UseSystemPasswordChar = true;
            this.fieldLengthProvider.SetMaxLengthSource(outgoingPassword, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailPassword);
            //
            // outgoingPasswordLabel
            //
            outgoingPasswordLabel.AutoSize = true;
            outgoingPasswordLabel.Location = new System.Drawing.Point(35, 76);
            outgoingPasswordLabel.Name = "outgoingPasswordLabel";
            outgoingPasswordLabel.Size = new System.Drawing.Size(57, 13);
            outgoingPasswordLabel.TabIndex = 4;
            outgoingPasswordLabel.Text = "Password:";
            //
            // outgoingUsername
            //
            outgoingUsername.Location = new System.Drawing.Point(97, 48);
            outgoingUsername.Name = "outgoingUsername";
            outgoingUsername.Size = new System.Drawing.Size(145, 21);
            outgoingUsername.TabIndex = 3;
            this.fieldLengthProvider.SetMaxLengthSource(outgoingUsername, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailUsername);
            //
            // outgoingUsernameLabel
            //
            outgoingUsernameLabel.AutoSize = true;
            outgoingUsernameLabel.Location = new System.Drawing.Point(29, 51);
            outgoingUsernameLabel.Name = "outgoingUsernameLabel";
            outgoingUsernameLabel.Size = new System.Drawing.Size(63, 13);
            outgoingUsernameLabel.TabIndex = 2;
            outgoingUsernameLabel.Text = "&Username:";
            //
            // outgoingSameSecureRadio
            //
            outgoingSameSecureRadio.AutoSize = true;
            outgoingSameSecureRadio.Location = new System.Drawing.Point(3, 100);
            outgoingSameSecureRadio.Name = "outgoingSameSecureRadio";
            outgoingSameSecureRadio.Size = new System.Drawing.Size(265, 17);
            outgoingSameSecureRadio.TabIndex = 6;
            outgoingSameSecureRadio.TabStop = true;
            outgoingSameSecureRadio.Text = "Use the username and password of the incoming server";
            outgoingSameSecureRadio.UseVisualStyleBackColor = true;
            //
            // authenticationPanel
            //
            authenticationPanel.Controls.Add(outgoingSameRadio);
            authenticationPanel.Controls.Add(outgoingSameSecureRadio);
            authenticationPanel.Controls.Add(outgoingDifferentRadio);
            authenticationPanel.Controls.Add(outgoingPassword);
            authenticationPanel.Controls.Add(outgoingUsernameLabel);
            authenticationPanel.Controls.Add(outgoingPasswordLabel);
            authenticationPanel.Controls.Add(outgoingUsername);
            authenticationPanel.Location = new System.Drawing.Point(27, 116);
            authenticationPanel.Name = "authenticationPanel";
            authenticationPanel.Size = new System.Drawing.Size(323, 128);
            authenticationPanel.TabIndex = 7;
            //
            // outgoingSslProtocolCombo
            //
            outgoingSslProtocolCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            outgoingSslProtocolCombo.Enabled = false;
            outgoingSslProtocolCombo.FormattingEnabled = true;
            outgoingSslProtocolCombo.Items.AddRange(new object[] { "SSL 2.0/TLS 1.0", "STARTTLS 1.0" });
            outgoingSslProtocolCombo.Location = new System.Drawing.Point(85, 59);
            outgoingSslProtocolCombo.Name = "outgoingSslProtocolCombo";
            outgoingSslProtocolCombo.Size = new System.Drawing.Size(150, 21);
            outgoingSslProtocolCombo.TabIndex = 4;
            //
            // sslProtocolLabel
            //
            sslProtocolLabel.AutoSize = true;
            sslProtocolLabel.Enabled = false;
            sslProtocolLabel.Location = new System.Drawing.Point(34, 62);
            sslProtocolLabel.Name = "sslProtocolLabel";
            sslProtocolLabel.Size = new System.Drawing.Size(47, 13);
            sslProtocolLabel.TabIndex = 3;
            sslProtocolLabel.Text = "Protocol:";
            //
            // tlsSslCheckBox
            //
            tlsSslCheckBox.AutoSize = true;
            tlsSslCheckBox.Location = new System.Drawing.Point(14, 39);
            tlsSslCheckBox.Name = "tlsSslCheckBox";
            tlsSslCheckBox.Size = new System.Drawing.Size(253, 17);
            tlsSslCheckBox.TabIndex = 2;
            tlsSslCheckBox.Text = "My outgoing server requires a secure connection (SSL).";
            tlsSslCheckBox.UseVisualStyleBackColor = true;
            tlsSslCheckBox.CheckedChanged += new EventHandler(this.OnChangeSslAuthentication);
            //
            // EmailAccountOutgoingForm
            //
            this.AcceptButton = okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = cancelButton;
            this.ClientSize = new System.Drawing.Size(362, 284);
            this.Controls.Add(outgoingSslProtocolCombo);
            this.Controls.Add(sslProtocolLabel);
            this.Controls.Add(tlsSslCheckBox);
            this.Controls.Add(authenticationPanel);
            this.Controls.Add(kryptonBorderEdge1);
            this.Controls.Add(outgoingAuthenticationCheckbox);
            this.Controls.Add(portTextBox);
            this.Controls.Add(portLabel);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditEmailAccountDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Email Account";
            authenticationPanel.ResumeLayout(false);
            authenticationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox portTextBox;
        private Label portLabel;
        private Button cancelButton;
        private Button okButton;
        private CheckBox outgoingAuthenticationCheckbox;
        private KryptonBorderEdge kryptonBorderEdge1;
        private RadioButton outgoingSameRadio;
        private RadioButton outgoingDifferentRadio;
        private TextBox outgoingPassword;
        private Label outgoingPasswordLabel;
        private TextBox outgoingUsername;
        private Label outgoingUsernameLabel;
        private RadioButton outgoingSameSecureRadio;
        private Panel authenticationPanel;
        private ComboBox outgoingSslProtocolCombo;
        private Label sslProtocolLabel;
        private CheckBox tlsSslCheckBox;
        private RenvaTia.Data.Utility.FieldLengthProvider fieldLengthProvider;
        #endregion
    }
}
