/*
 * Shows an email account entity in a set of text boxes and a server-type combo box, and writes
 * checked values back to the same entity. LoadAccount must run first, because it stores the entity
 * that ApplyChanges, the two settings dialogs and the test send all use. The password is decrypted
 * on load and encrypted on apply, each time with the account username as the second argument. A
 * test send first checks the recipient, then applies the form values. It then runs the SMTP send
 * on a thread-pool thread behind a progress dialog. A completion callback moves back to the UI
 * thread, ends the call and records any email or SMTP failure on the progress.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using ComponentFactory.Krypton.Toolkit;
using log4net;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.UI.Controls;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Wizard page for setting up an email account
    /// </summary>
    public class EmailAccountEditor : UserControl
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(EmailAccountEditor));

        /// <summary>
        /// Entity being edited. It is null until LoadAccount sets it, and ApplyChanges writes
        /// straight into this same object.
        /// </summary>
        EmailAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailAccountEditor()
        {
            // serverType is created here, so the combo can only be bound after this call.
            InitializeComponent();
            // Fills the combo with AccountKind values so that LoadAccount and ApplyChanges can set
            // and read SelectedValue as an AccountKind.
            EnumDescriptions.BindComboBox<AccountKind>(serverType);
        }

        /// <summary>
        /// Display the given account
        /// </summary>
        public void LoadAccount(EmailAccountEntity account, bool canChangeServerType)
        {
            if (account == null)
            {
                throw new ArgumentNullException("account");
            }

            this.account = account;

            accountName.Text = account.AccountName;
            displayName.Text = account.DisplayName;
            emailAddress.Text = account.EmailAddress;

            server.Text = account.IncomingServer;
            // The entity stores the type as an int, so it is cast to the enum to match the bound
            // items.
            serverType.SelectedValue = (AccountKind) account.IncomingServerType;
            serverType.Enabled = canChangeServerType;

            username.Text = account.IncomingUsername;
            // ApplyChanges encrypts with the username it has just saved, so a stored password is
            // read back here with that same username value.
            password.Text = PasswordEncryptor.Decrypt(account.IncomingPassword, account.IncomingUsername);
            serverOutbound.Text = account.OutgoingServer;
        }

        /// <summary>
        /// Update the actual entity with the values in the control.  Cannot update if there are errors.
        /// </summary>
        public bool ApplyChanges()
        {
            // The checks run in this order and stop at the first failure, showing one message. A
            // field holding only whitespace counts as empty. Display name, email address and
            // account name all show MissingAccount. Nothing is written to the entity unless every
            // check passes, and the password is not checked.
            if (displayName.Text.Trim().Length == 0 || emailAddress.Text.Trim().Length == 0)
            {
                MessageHelper.ShowError(this, EmailResources.MissingAccount);
                return false;
            }

            if (accountName.Text.Trim().Length == 0)
            {
                MessageHelper.ShowError(this, EmailResources.MissingAccount);
                return false;
            }

            if (server.Text.Trim().Length == 0 || serverOutbound.Text.Trim().Length == 0)
            {
                MessageHelper.ShowError(this, EmailResources.MissingHost);
                return false;
            }

            if (username.Text.Trim().Length == 0)
            {
                MessageHelper.ShowError(this, EmailResources.MissingUsername);
                return false;
            }

            // Account name, display name and username are stored exactly as typed, while the
            // address and server fields are trimmed.
            account.AccountName = accountName.Text;
            account.DisplayName = displayName.Text;
            account.EmailAddress = emailAddress.Text.Trim();
            account.IncomingServer = server.Text.Trim();
            // The combo uses DropDownList style, so SelectedValue holds one of the bound
            // AccountKind values.
            account.IncomingServerType = (int) serverType.SelectedValue;
            account.IncomingUsername = username.Text;
            // Uses the username assigned on the line above, which matches what LoadAccount passes
            // to Decrypt.
            account.IncomingPassword = PasswordEncryptor.Encrypt(password.Text, account.IncomingUsername);
            account.OutgoingServer = serverOutbound.Text.Trim();

            return true;
        }

        /// <summary>
        /// Show the incoming settings window
        /// </summary>
        private void OnIncomingSettings(object sender, EventArgs e)
        {
            // The using block disposes the modal dialog once ShowDialog returns.
            using (IncomingSettingsForm dlg = new IncomingSettingsForm(account))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Show the outgoing settings window
        /// </summary>
        private void OnOutgoingSettings(object sender, EventArgs e)
        {
            using (EmailAccountOutgoingForm dlg = new EmailAccountOutgoingForm(account))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Try to validate our settings by sending a test message
        /// </summary>
        private void OnValidateOutboundSend(object sender, EventArgs e)
        {
            // The recipient is checked before ApplyChanges, so a bad address leaves the entity
            // untouched.
            if (!EmailAccountUtility.HasRequiredMarkers(sendTo.Text))
            {
                MessageHelper.ShowWarning(this, EmailResources.InvalidEmail);
                return;
            }

            // The test uses the values on screen. A failed check has already shown its own error,
            // so this only stops.
            if (!ApplyChanges())
            {
                return;
            }

            // This progress item is handed to the worker as its state, and the worker reports its
            // status on it.
            NamedLock progressItem = new NamedLock(EmailResources.ValidatingOutbound);

            ProgressTracker progressProvider = new ProgressTracker();
            progressProvider.GetItems().Add(progressItem);

            ProgressDialog progressDlg = new ProgressDialog(progressProvider);
            progressDlg.Title = EmailResources.ValidatingOutbound;
            progressDlg.Description = EmailResources.ValidatingOutboundDescription;
            progressDlg.ShowCancel = false;

            // The text is read here on the UI thread and captured, so the worker never touches a
            // control.
            string recipient = sendTo.Text.Trim();
            WaitCallback backgroundHandler = state => ValidateOutboundSend(state, recipient);
            // Runs the delegate on a thread-pool thread. The delegate and the dialog go in as
            // AsyncState so the callback can call EndInvoke and reach the dialog.
            backgroundHandler.BeginInvoke(progressItem, ValidateOutboundSendComplete, new object[2] { backgroundHandler, progressDlg });

            // Shown non-modally, so this handler returns while the send is still running.
            progressDlg.Show(this);
        }

        /// <summary>
        /// Do the actual work of sending the test message
        /// </summary>
        private void ValidateOutboundSend(object state, string recipient)
        {
            NamedLock progressItem = (NamedLock) state;
            progressItem.SetStatusMessage(EmailResources.ValidateOutboundPreparing);
            progressItem.Start();

            // The using block disposes the connection even if Send throws. Such an exception
            // reaches the callback through EndInvoke.
            using (Rebex.Net.Smtp smtp = EmailAccountUtility.ConnectSmtp(account))
            {
                if (!progressItem.IsCancelRequested())
                {
                    progressItem.SetEnabled(false);
                    progressItem.SetStatusMessage(EmailResources.ValidateOutboundConnecting);
                    smtp.Send(string.Format(EmailResources.ValidateOutboundTo, account.EmailAddress), recipient, EmailResources.ValidateOutboundSubject, EmailResources.ValidateOutboundBody);
                }

                smtp.Disconnect();
            }

            // Reached only when nothing threw. After an exception the callback marks the progress
            // as failed instead.
            progressItem.SetStatusMessage(EmailResources.DoneWork);
            progressItem.Complete();
        }

        /// <summary>
        /// The background work for sending the test message has completed.
        /// </summary>
        private void ValidateOutboundSendComplete(IAsyncResult ar)
        {
            // The callback arrives on a pool thread, so it posts itself to the UI thread with the
            // same IAsyncResult and returns.
            if (InvokeRequired)
            {
                BeginInvoke(new AsyncCallback(ValidateOutboundSendComplete), new object[] { ar });
                return;
            }

            object[] state = (object[])ar.AsyncState;
            WaitCallback backgroundProc = (WaitCallback)state[0];
            ProgressDialog dlg = (ProgressDialog)state[1];

            try
            {
                // EndInvoke rethrows any exception raised by the worker, so the catch blocks below
                // receive it.
                backgroundProc.EndInvoke(ar);

                // The dialog is closed here only when the progress reports cancelled. Otherwise it
                // stays open showing its final state.
                if (dlg.GetProgress().IsCancelled())
                {
                    dlg.CloseDialog();
                }
            }
            catch (EmailException ex)
            {
                // Only these two exception types are logged and passed to Fail, which records them
                // on the dialog's progress.
                log.Error("Email Error", ex);
                dlg.GetProgress().Fail(ex);
            }
            catch (Rebex.Net.SmtpException ex)
            {
                log.Error("Smtp Error", ex);
                dlg.GetProgress().Fail(ex);
            }
        }

        #region Infrastructure

        /// <summary>
        /// Component designer
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container was passed to the FieldLengthProvider constructor in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.displayNameLabel = new System.Windows.Forms.Label();
            this.emailAddressLabel = new System.Windows.Forms.Label();
            this.accountNameLabel = new System.Windows.Forms.Label();
            this.serverPorLabel = new System.Windows.Forms.Label();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.sendTestButton = new System.Windows.Forms.Button();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.receiveTestButton = new System.Windows.Forms.Button();
            this.sendTestButton2 = new System.Windows.Forms.Button();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.sendToLabel = new System.Windows.Forms.Label();
            this.smtpServiceLabel = new System.Windows.Forms.Label();
            this.helpIcon1 = new RenvaTia.UI.Controls.HelpLink2();
            this.accountName = new System.Windows.Forms.TextBox();
            this.sendTo = new System.Windows.Forms.TextBox();
            this.password = new System.Windows.Forms.TextBox();
            this.username = new System.Windows.Forms.TextBox();
            this.serverOutbound = new System.Windows.Forms.TextBox();
            this.server = new System.Windows.Forms.TextBox();
            this.emailAddress = new System.Windows.Forms.TextBox();
            this.displayName = new System.Windows.Forms.TextBox();
            this.dataResourceManager = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.serverType = new System.Windows.Forms.ComboBox();
            this.serverTypeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataResourceManager)).BeginInit();
            this.SuspendLayout();
            // 
            // displayNameLabel
            // 
            this.displayNameLabel.AutoSize = true;
            this.displayNameLabel.Location = new System.Drawing.Point(83, 6);
            this.displayNameLabel.Name = "displayNameLabel";
            this.displayNameLabel.Size = new System.Drawing.Size(62, 13);
            this.displayNameLabel.TabIndex = 0;
            this.displayNameLabel.Text = "Sender Name:";
            // 
            // emailAddressLabel
            // 
            this.emailAddressLabel.AutoSize = true;
            this.emailAddressLabel.Location = new System.Drawing.Point(68, 32);
            this.emailAddressLabel.Name = "emailAddressLabel";
            this.emailAddressLabel.Size = new System.Drawing.Size(77, 13);
            this.emailAddressLabel.TabIndex = 2;
            this.emailAddressLabel.Text = "Email Address:";
            // 
            // accountNameLabel
            // 
            this.accountNameLabel.AutoSize = true;
            this.accountNameLabel.Location = new System.Drawing.Point(70, 58);
            this.accountNameLabel.Name = "accountNameLabel";
            this.accountNameLabel.Size = new System.Drawing.Size(75, 13);
            this.accountNameLabel.TabIndex = 4;
            this.accountNameLabel.Text = "Alias Name:";
            // 
            // serverPorLabel
            // 
            this.serverPorLabel.AutoSize = true;
            this.serverPorLabel.Location = new System.Drawing.Point(36, 98);
            this.serverPorLabel.Name = "serverPorLabel";
            this.serverPorLabel.Size = new System.Drawing.Size(109, 13);
            this.serverPorLabel.TabIndex = 7;
            this.serverPorLabel.Text = "Incoming Mail Server/Port:";
            // 
            // usernameLabel
            // 
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Location = new System.Drawing.Point(83, 152);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Size = new System.Drawing.Size(63, 13);
            this.usernameLabel.TabIndex = 11;
            this.usernameLabel.Text = "User Name:";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(89, 177);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(57, 13);
            this.passwordLabel.TabIndex = 13;
            this.passwordLabel.Text = "Password:";
            // 
            // sendTestButton
            // 
            this.sendTestButton.Location = new System.Drawing.Point(151, 199);
            this.sendTestButton.Name = "sendTestButton";
            this.sendTestButton.Size = new System.Drawing.Size(121, 23);
            this.sendTestButton.TabIndex = 15;
            this.sendTestButton.Text = "Send Test E-Mail";
            this.sendTestButton.UseVisualStyleBackColor = true;
            this.sendTestButton.Click += new System.EventHandler(this.OnIncomingSettings);
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge2.AutoSize = false;
            this.kryptonBorderEdge2.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlRibbon;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(3, 86);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(308, 1);
            this.kryptonBorderEdge2.TabIndex = 6;
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlRibbon;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(6, 233);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(308, 1);
            this.kryptonBorderEdge1.TabIndex = 16;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // receiveTestButton
            // 
            this.receiveTestButton.Location = new System.Drawing.Point(150, 266);
            this.receiveTestButton.Name = "receiveTestButton";
            this.receiveTestButton.Size = new System.Drawing.Size(122, 23);
            this.receiveTestButton.TabIndex = 19;
            this.receiveTestButton.Text = "Receive Test E-Mail";
            this.receiveTestButton.UseVisualStyleBackColor = true;
            this.receiveTestButton.Click += new System.EventHandler(this.OnOutgoingSettings);
            // 
            // sendTestButton2
            // 
            this.sendTestButton2.Location = new System.Drawing.Point(151, 328);
            this.sendTestButton2.Name = "sendTestButton2";
            this.sendTestButton2.Size = new System.Drawing.Size(86, 23);
            this.sendTestButton2.TabIndex = 23;
            this.sendTestButton2.Text = "Send Test E-Mail";
            this.sendTestButton2.UseVisualStyleBackColor = true;
            this.sendTestButton2.Click += new System.EventHandler(this.OnValidateOutboundSend);
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge3.AutoSize = false;
            this.kryptonBorderEdge3.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlRibbon;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(6, 297);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(308, 1);
            this.kryptonBorderEdge3.TabIndex = 20;
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // sendToLabel
            // 
            this.sendToLabel.AutoSize = true;
            this.sendToLabel.Location = new System.Drawing.Point(22, 307);
            this.sendToLabel.Name = "sendToLabel";
            this.sendToLabel.Size = new System.Drawing.Size(124, 13);
            this.sendToLabel.TabIndex = 21;
            this.sendToLabel.Text = "Send Test E-Mail to this:";
            // 
            // smtpServiceLabel
            // 
            this.smtpServiceLabel.AutoSize = true;
            this.smtpServiceLabel.Location = new System.Drawing.Point(2, 244);
            this.smtpServiceLabel.Name = "smtpServiceLabel";
            this.smtpServiceLabel.Size = new System.Drawing.Size(147, 13);
            this.smtpServiceLabel.TabIndex = 17;
            this.smtpServiceLabel.Text = "SMTP service/Port:";
            // 
            // helpIcon1
            // 
            this.helpIcon1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpIcon1.HelpText = "Depending on the \"Email Provider Type\" your username can be the display name, \r\nt" +
    "he part of the address up until the domain name (@domainname.com), or your comp" +
    "lete email \r\naddress.";
            this.helpIcon1.Location = new System.Drawing.Point(315, 60);
            this.helpIcon1.Name = "helpIcon1";
            this.helpIcon1.Size = new System.Drawing.Size(12, 12);
            this.helpIcon1.TabIndex = 231;
            this.helpIcon1.Title = "Help";
            // 
            // accountName
            // 
            this.accountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.accountName.Location = new System.Drawing.Point(151, 55);
            this.dataResourceManager.SetMaxLengthSource(this.accountName, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailAccountName);
            this.accountName.Name = "accountName";
            this.accountName.Size = new System.Drawing.Size(160, 21);
            this.accountName.TabIndex = 5;
            // 
            // sendTo
            // 
            this.sendTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sendTo.Location = new System.Drawing.Point(151, 304);
            this.sendTo.Name = "sendTo";
            this.sendTo.Size = new System.Drawing.Size(160, 21);
            this.sendTo.TabIndex = 22;
            // 
            // password
            // 
            this.password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.password.Location = new System.Drawing.Point(151, 174);
            this.dataResourceManager.SetMaxLengthSource(this.password, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailPassword);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(160, 21);
            this.password.TabIndex = 14;
            this.password.UseSystemPasswordChar = true;
            // 
            // username
            // 
            this.username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.username.Location = new System.Drawing.Point(151, 149);
            this.dataResourceManager.SetMaxLengthSource(this.username, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailUsername);
            this.username.Name = "username";
            this.username.Size = new System.Drawing.Size(160, 21);
            this.username.TabIndex = 12;
            // 
            // serverOutbound
            // 
            this.serverOutbound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serverOutbound.Location = new System.Drawing.Point(151, 241);
            this.dataResourceManager.SetMaxLengthSource(this.serverOutbound, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailServer);
            this.serverOutbound.Name = "serverOutbound";
            this.serverOutbound.Size = new System.Drawing.Size(160, 21);
            this.serverOutbound.TabIndex = 18;
            // 
            // server
            // 
            this.server.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.server.Location = new System.Drawing.Point(151, 95);
            this.dataResourceManager.SetMaxLengthSource(this.server, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailServer);
            this.server.Name = "server";
            this.server.Size = new System.Drawing.Size(160, 21);
            this.server.TabIndex = 8;
            // 
            // emailAddress
            // 
            this.emailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailAddress.Location = new System.Drawing.Point(151, 29);
            this.dataResourceManager.SetMaxLengthSource(this.emailAddress, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailAddress);
            this.emailAddress.Name = "emailAddress";
            this.emailAddress.Size = new System.Drawing.Size(160, 21);
            this.emailAddress.TabIndex = 3;
            // 
            // displayName
            // 
            this.displayName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.displayName.Location = new System.Drawing.Point(151, 3);
            this.dataResourceManager.SetMaxLengthSource(this.displayName, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailAccountName);
            this.displayName.Name = "displayName";
            this.displayName.Size = new System.Drawing.Size(160, 21);
            this.displayName.TabIndex = 1;
            // 
            // serverType
            // 
            this.serverType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverType.FormattingEnabled = true;
            this.serverType.Location = new System.Drawing.Point(151, 122);
            this.serverType.Name = "serverType";
            this.serverType.Size = new System.Drawing.Size(121, 21);
            this.serverType.TabIndex = 10;
            // 
            // serverTypeLabel
            // 
            this.serverTypeLabel.AutoSize = true;
            this.serverTypeLabel.Location = new System.Drawing.Point(75, 125);
            this.serverTypeLabel.Name = "serverTypeLabel";
            this.serverTypeLabel.Size = new System.Drawing.Size(70, 13);
            this.serverTypeLabel.TabIndex = 9;
            this.serverTypeLabel.Text = "Email Provider:";
            // 
            // EmailAccountEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.serverTypeLabel);
            this.Controls.Add(this.serverType);
            this.Controls.Add(this.helpIcon1);
            this.Controls.Add(this.accountName);
            this.Controls.Add(this.accountNameLabel);
            this.Controls.Add(this.sendTo);
            this.Controls.Add(this.sendToLabel);
            this.Controls.Add(this.kryptonBorderEdge3);
            this.Controls.Add(this.receiveTestButton);
            this.Controls.Add(this.sendTestButton);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.kryptonBorderEdge2);
            this.Controls.Add(this.sendTestButton2);
            this.Controls.Add(this.password);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.username);
            this.Controls.Add(this.usernameLabel);
            this.Controls.Add(this.serverOutbound);
            this.Controls.Add(this.smtpServiceLabel);
            this.Controls.Add(this.server);
            this.Controls.Add(this.serverPorLabel);
            this.Controls.Add(this.emailAddress);
            this.Controls.Add(this.emailAddressLabel);
            this.Controls.Add(this.displayName);
            this.Controls.Add(this.displayNameLabel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EmailAccountEditor";
            this.Size = new System.Drawing.Size(333, 362);
            ((System.ComponentModel.ISupportInitialize)(this.dataResourceManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label displayNameLabel;
        private System.Windows.Forms.Label emailAddressLabel;
        private System.Windows.Forms.Label accountNameLabel;
        private System.Windows.Forms.Label serverPorLabel;
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox displayName;
        private System.Windows.Forms.TextBox server;
        private System.Windows.Forms.Label smtpServiceLabel;
        private System.Windows.Forms.TextBox serverOutbound;
        private System.Windows.Forms.TextBox username;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Button sendTestButton;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge1;
        private System.Windows.Forms.Button receiveTestButton;
        private System.Windows.Forms.Button sendTestButton2;
        private KryptonBorderEdge kryptonBorderEdge3;
        private System.Windows.Forms.TextBox accountName;
        private System.Windows.Forms.TextBox emailAddress;
        private Label sendToLabel;
        private TextBox sendTo;
        /// <summary>
        /// Sets each bound text box's maximum length from an entity field source. sendTo has no
        /// source and so gets no limit from it.
        /// </summary>
        private FieldLengthProvider dataResourceManager;
        private HelpLink2 helpIcon1;
        private ComboBox serverType;
        private Label serverTypeLabel;

        #endregion
    }
}
