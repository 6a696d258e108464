/*
 * Lets a user enter PayPal API credentials as either a username, password and signature or a
 * certificate with a password, then checks them against PayPal before storing them. LoadSettings
 * fills the fields from a PayPalCredentialWrapper, and the combo box index picks which of the two
 * panels is shown. OnBrowseCertificate loads a key container chosen from disk into
 * certificateProvider, which SaveSettings later exports as the binary field. SaveSettings writes
 * the values into a clone, verifies the clone through PayPalApiClient, and copies them back into
 * the caller's wrapper only if that check passes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using HyperlinkLabel = RenvaTia.UI.Controls.HyperlinkLabel;
using RenvaTia.Data;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Control for selecting PayPal credentials
    /// </summary>
    public class PayPalSettingsControl : UserControl
    {
        static readonly ILog log = LogManager.GetLogger(typeof(PayPalSettingsControl));

        /// <summary>
        /// Holds the key container rebuilt from stored binary data in LoadSettings or picked in
        /// OnBrowseCertificate; it is null when nothing was loaded or rebuilding failed.
        /// </summary>
        CertificateFile certificateProvider;

        private System.ComponentModel.IContainer components;
        private Label labelHelp;
        private Label labelAuthenticationMode;
        private ComboBox authenticationModeBox;
        private Panel certificatePanel;
        private Label labelCertificate;
        private Button browseCertificate;
        private TextBox certificatePassword;
        private Label labelCertificatePassword;
        private TextBox certificateFile;
        private Panel signaturePanel;
        private TextBox apiPassword;
        private TextBox apiUsername;
        private Label labelSignature;
        private Label labelPassword;
        private Label labelUsername;
        private TextBox signature;
        private HyperlinkLabel helpLink;

        /// <summary>
        /// Constructor
        /// </summary>
        public PayPalSettingsControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so this URL replaces the one set by the designer
            // code.
            helpLink.Url = PayPalUtility.GetCredentialsHelpUrl();
        }

        /// <summary>
        /// Load the credentials into the page
        /// </summary>
        public void LoadSettings(PayPalCredentialWrapper credentials)
        {
            // Stored key data is only rebuilt when present; a CryptographicException is logged and
            // leaves the control with no provider rather than failing the load.
            if (credentials.GetBinaryField() != null)
            {
                try
                {
                    certificateProvider = new CertificateFile();
                    certificateProvider.SetRsaKeyContainer(credentials.GetBinaryField());
                }
                catch (System.Security.Cryptography.CryptographicException ex)
                {
                    log.Error((Strings.EmptyStringFactory(0)), ex);
                    certificateProvider = null;
                }
            }

            // Index 0 means signature mode and any other credential type maps to index 1; setting
            // the index raises SelectedIndexChanged, which switches the visible panel.
            authenticationModeBox.SelectedIndex = (credentials.GetCredentialType() == PayPalCredentialType.Signature) ? 0 : 1;

            // String field 1 holds the username in signature mode but the certificate text in
            // certificate mode, so the certificate box is filled only for certificate credentials.
            apiUsername.Text = credentials.GetStringField1();

            certificateFile.Text = (credentials.GetCredentialType() == PayPalCredentialType.Certificate) ? credentials.GetStringField1() : "";

            apiPassword.Text = credentials.GetStringField2();
            // Both modes keep their password in string field 2, so the same value goes into both
            // password boxes.
            certificatePassword.Text = credentials.GetStringField2();
            signature.Text = credentials.GetStringField3();
        }

        /// <summary>
        /// Save the credentials into the data structure, but do not save them yet.
        /// </summary>
        public bool SaveSettings(PayPalCredentialWrapper credentials)
        {
            // Edits go into a clone so that a failed verification leaves the caller's wrapper
            // unchanged.
            PayPalCredentialWrapper copy = credentials.Clone();

            if (authenticationModeBox.SelectedIndex == 0)
            {
                copy.SetCredentialType(PayPalCredentialType.Signature);
                copy.SetStringField1(apiUsername.Text);
                copy.SetStringField2(apiPassword.Text);
                copy.SetStringField3(signature.Text);
                // Signature credentials carry no key data, so any earlier certificate blob is
                // cleared.
                copy.SetBinaryField(null);
            }
            else
            {
                copy.SetCredentialType(PayPalCredentialType.Certificate);
                copy.SetStringField1(certificateFile.Text);
                copy.SetStringField2(certificatePassword.Text);
                // With no certificate loaded or browsed, the binary field is saved as null.
                copy.SetBinaryField(certificateProvider == null ? null : certificateProvider.ExportBlob());
                copy.SetStringField3("");
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // VerifyCredentials is called on the clone, so the new values are checked before
                // they are kept; a PayPalException shows the message and returns false.
                PayPalApiClient client = new PayPalApiClient(copy);
                client.VerifyCredentials();
            }
            catch (PayPalException ex)
            {
                MessageHelper.ShowError(this, (Strings.EmptyStringFactory(1)) + ex.Message);
                return false;
            }

            // Verification passed, so each field of the clone is copied back into the caller's
            // wrapper.
            credentials.SetCredentialType(copy.GetCredentialType());
            credentials.SetStringField1(copy.GetStringField1());
            credentials.SetStringField2(copy.GetStringField2());
            credentials.SetStringField3(copy.GetStringField3());
            credentials.SetBinaryField(copy.GetBinaryField());

            return true;
        }

        /// <summary>
        /// Authentication mode changed
        /// </summary>
        private void OnAuthenticationModeChanged(object sender, EventArgs e)
        {
            UpdateDisplayedPages();
        }

        /// <summary>
        /// Determines which mode panel is shown
        /// </summary>
        private void UpdateDisplayedPages()
        {
            // The two panels share one spot on the form, and only one of them is shown at a time.
            bool isSignature = authenticationModeBox.SelectedIndex == 0;

            signaturePanel.Visible = isSignature;
            certificatePanel.Visible = !isSignature;
        }

        /// <summary>
        /// Browse for a certificate file
        /// </summary>
        private void OnBrowseCertificate(object sender, EventArgs e)
        {
            using (OpenFileDialog browser = new OpenFileDialog())
            {
                browser.Filter = (Strings.EmptyStringFactory(2));

                if (browser.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // The new provider replaces certificateProvider only after the file opens
                        // and its public key is read, so a failed pick keeps the earlier
                        // certificate.
                        CertificateFile newProvider = new CertificateFile();
                        newProvider.OpenKeyContainer(browser.FileName);

                        // The read-only certificate box shows this public key text, and
                        // SaveSettings stores it as string field 1.
                        certificateFile.Text = newProvider.GetPublicKey();

                        certificateProvider = newProvider;
                    }
                    catch (System.Security.Cryptography.CryptographicException ex)
                    {
                        MessageHelper.ShowError(this, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHelp = new Label();
            this.labelAuthenticationMode = new Label();
            this.authenticationModeBox = new ComboBox();
            this.certificatePanel = new Panel();
            this.browseCertificate = new Button();
            this.certificatePassword = new TextBox();
            this.labelCertificatePassword = new Label();
            this.certificateFile = new TextBox();
            this.labelCertificate = new Label();
            this.signaturePanel = new Panel();
            this.signature = new TextBox();
            this.apiPassword = new TextBox();
            this.apiUsername = new TextBox();
            this.labelSignature = new Label();
            this.labelPassword = new Label();
            this.labelUsername = new Label();
            this.helpLink = new HyperlinkLabel();
            this.certificatePanel.SuspendLayout();
            this.signaturePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHelp
            // 
            this.labelHelp.AutoSize = true;
            this.labelHelp.Location = new Point(56, 114);
            this.labelHelp.Name = Strings.EmptyStringFactory(9);
            this.labelHelp.Size = new Size(238, 13);
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = Strings.EmptyStringFactory(9);
            // 
            // labelAuthenticationMode
            // 
            this.labelAuthenticationMode.AutoSize = true;
            this.labelAuthenticationMode.Location = new Point(7, 8);
            this.labelAuthenticationMode.Name = Strings.EmptyStringFactory(9);
            this.labelAuthenticationMode.Size = new Size(87, 13);
            this.labelAuthenticationMode.TabIndex = 1;
            this.labelAuthenticationMode.Text = Strings.EmptyStringFactory(9);
            // 
            // authenticationModeBox
            // 
            this.authenticationModeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.authenticationModeBox.FormattingEnabled = true;
            this.authenticationModeBox.Items.AddRange(new object[] {
                Strings.EmptyStringFactory(9),
                Strings.EmptyStringFactory(9)});
            this.authenticationModeBox.Location = new Point(97, 5);
            this.authenticationModeBox.Name = Strings.EmptyStringFactory(9);
            this.authenticationModeBox.Size = new Size(203, 21);
            this.authenticationModeBox.TabIndex = 2;
            this.authenticationModeBox.SelectedIndexChanged += new EventHandler(this.OnAuthenticationModeChanged);
            // 
            // certificatePanel
            // 
            this.certificatePanel.Controls.Add(this.browseCertificate);
            this.certificatePanel.Controls.Add(this.certificatePassword);
            this.certificatePanel.Controls.Add(this.labelCertificatePassword);
            this.certificatePanel.Controls.Add(this.certificateFile);
            this.certificatePanel.Controls.Add(this.labelCertificate);
            this.certificatePanel.Location = new Point(2, 26);
            this.certificatePanel.Name = Strings.EmptyStringFactory(9);
            this.certificatePanel.Size = new Size(405, 62);
            this.certificatePanel.TabIndex = 3;
            // 
            // browseCertificate
            // 
            this.browseCertificate.Location = new Point(305, 4);
            this.browseCertificate.Name = Strings.EmptyStringFactory(9);
            this.browseCertificate.Size = new Size(75, 23);
            this.browseCertificate.TabIndex = 1;
            this.browseCertificate.Text = Strings.EmptyStringFactory(9);
            this.browseCertificate.UseVisualStyleBackColor = true;
            this.browseCertificate.Click += new EventHandler(this.OnBrowseCertificate);
            // 
            // certificatePassword
            // 
            this.certificatePassword.Location = new Point(96, 32);
            this.certificatePassword.Name = Strings.EmptyStringFactory(9);
            this.certificatePassword.Size = new Size(203, 21);
            this.certificatePassword.TabIndex = 2;
            // 
            // labelCertificatePassword
            // 
            this.labelCertificatePassword.AutoSize = true;
            this.labelCertificatePassword.Location = new Point(14, 36);
            this.labelCertificatePassword.Name = Strings.EmptyStringFactory(9);
            this.labelCertificatePassword.Size = new Size(77, 13);
            this.labelCertificatePassword.TabIndex = 2;
            this.labelCertificatePassword.Text = Strings.EmptyStringFactory(9);
            // 
            // certificateFile
            // 
            this.certificateFile.Location = new Point(96, 6);
            this.certificateFile.Name = Strings.EmptyStringFactory(9);
            this.certificateFile.ReadOnly = true;
            this.certificateFile.Size = new Size(203, 21);
            this.certificateFile.TabIndex = 0;
            // 
            // labelCertificate
            // 
            this.labelCertificate.AutoSize = true;
            this.labelCertificate.Location = new Point(13, 9);
            this.labelCertificate.Name = Strings.EmptyStringFactory(9);
            this.labelCertificate.Size = new Size(81, 13);
            this.labelCertificate.TabIndex = 0;
            this.labelCertificate.Text = Strings.EmptyStringFactory(9);
            // 
            // signaturePanel
            // 
            this.signaturePanel.Controls.Add(this.signature);
            this.signaturePanel.Controls.Add(this.apiPassword);
            this.signaturePanel.Controls.Add(this.apiUsername);
            this.signaturePanel.Controls.Add(this.labelSignature);
            this.signaturePanel.Controls.Add(this.labelPassword);
            this.signaturePanel.Controls.Add(this.labelUsername);
            this.signaturePanel.Location = new Point(1, 27);
            this.signaturePanel.Name = Strings.EmptyStringFactory(9);
            this.signaturePanel.Size = new Size(467, 83);
            this.signaturePanel.TabIndex = 4;
            this.signaturePanel.Visible = false;
            // 
            // signature
            // 
            this.signature.Location = new Point(97, 54);
            this.signature.Name = Strings.EmptyStringFactory(9);
            this.signature.Size = new Size(296, 21);
            this.signature.TabIndex = 5;
            // 
            // apiPassword
            // 
            this.apiPassword.Location = new Point(97, 29);
            this.apiPassword.Name = Strings.EmptyStringFactory(9);
            this.apiPassword.Size = new Size(296, 21);
            this.apiPassword.TabIndex = 4;
            // 
            // apiUsername
            // 
            this.apiUsername.Location = new Point(97, 5);
            this.apiUsername.Name = Strings.EmptyStringFactory(9);
            this.apiUsername.Size = new Size(296, 21);
            this.apiUsername.TabIndex = 3;
            // 
            // labelSignature
            // 
            this.labelSignature.AutoSize = true;
            this.labelSignature.Location = new Point(36, 57);
            this.labelSignature.Name = Strings.EmptyStringFactory(9);
            this.labelSignature.Size = new Size(57, 13);
            this.labelSignature.TabIndex = 2;
            this.labelSignature.Text = Strings.EmptyStringFactory(9);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(15, 34);
            this.labelPassword.Name = Strings.EmptyStringFactory(9);
            this.labelPassword.Size = new Size(77, 13);
            this.labelPassword.TabIndex = 1;
            this.labelPassword.Text = Strings.EmptyStringFactory(9);
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new Point(13, 8);
            this.labelUsername.Name = Strings.EmptyStringFactory(9);
            this.labelUsername.Size = new Size(79, 13);
            this.labelUsername.TabIndex = 0;
            this.labelUsername.Text = Strings.EmptyStringFactory(9);
            // 
            // helpLink
            // 
            this.helpLink.AutoSize = true;
            this.helpLink.Cursor = Cursors.Hand;
            this.helpLink.Font = new Font(Strings.EmptyStringFactory(9), 8.25f, FontStyle.Underline);
            this.helpLink.ForeColor = Color.Blue;
            this.helpLink.Location = new Point(6, 114);
            this.helpLink.Name = Strings.EmptyStringFactory(9);
            this.helpLink.Size = new Size(53, 13);
            this.helpLink.TabIndex = 5;
            this.helpLink.Text = Strings.EmptyStringFactory(9);
            this.helpLink.Url = Strings.EmptyStringFactory(9);
            // 
            // PayPalSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.helpLink);
            this.Controls.Add(this.authenticationModeBox);
            this.Controls.Add(this.labelAuthenticationMode);
            this.Controls.Add(this.labelHelp);
            this.Controls.Add(this.signaturePanel);
            this.Controls.Add(this.certificatePanel);
            this.Font = new Font(Strings.EmptyStringFactory(9), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new Size(427, 142);
            this.Name = Strings.EmptyStringFactory(9);
            this.Size = new Size(479, 142);
            this.certificatePanel.ResumeLayout(false);
            this.certificatePanel.PerformLayout();
            this.signaturePanel.ResumeLayout(false);
            this.signaturePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
