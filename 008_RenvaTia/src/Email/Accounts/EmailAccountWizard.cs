using System;
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Wizard for setting up an Email Account
    /// </summary>
    public partial class EmailAccountWizard : WizardForm
    {
        static readonly ILog log = LogManager.GetLogger(typeof(EmailAccountWizard));

        AccountConnectionResult result = null;
        EmailAccountEntity account;

        AccountKind? mode;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mode"></param>
        public EmailAccountWizard(AccountKind? mode)
        {
            InitializeComponent();

            this.mode = mode;
            this.account = EmailAccountUtility.CreateDefaultAccount(mode.GetValueOrDefault());
        }

        /// <summary>
        /// Represents the EmailAccountEntity that was produced, if any, by the wizard
        /// </summary>
        public EmailAccountEntity Account
        {
            get
            {
                if (DialogResult != DialogResult.OK)
                {
                    return null;
                }

                return account;
            }
        }

        /// <summary>
        /// Method selection has changed
        /// </summary>
        private void OnChangeMethod(object sender, EventArgs e)
        {
            panelCredentials.Enabled = radioAutomatic.Checked;
        }

        /// <summary>
        /// Setup automatic
        /// </summary>
        private void OnStepNextDetectServer(object sender, WizardMovingEventArgs e)
        {
            if (radioAutomatic.Checked)
            {
                // Validate that the display name was supplied
                if (textBoxName.Text.Trim().Length == 0)
                {
                    MessageHelper.ShowMessage(this, "Enter a name for this email account.");
                    e.SetPage(CurrentPage);
                    return;
                }

                // Validate that email address was supplied
                if (textBoxEmailAddress.Text.Trim().Length == 0)
                {
                    MessageHelper.ShowMessage(this, "Enter the email address for this account.");
                    e.SetPage(CurrentPage);
                    return;
                }
                if (!EmailAccountUtility.HasRequiredMarkers(textBoxEmailAddress.Text))
                {
                    MessageHelper.ShowError(this, "The Email address is not valid");
                    e.SetPage(CurrentPage);
                    return;
                }

                // Validate that a password was supplied
                if (textBoxPassword.Text.Trim().Length == 0)
                {
                    MessageHelper.ShowMessage(this, "Enter the password for this email account.");
                    e.SetPage(CurrentPage);
                    return;
                }

                // Copy data down
                account.DisplayName = textBoxName.Text.Trim();
                account.EmailAddress = textBoxEmailAddress.Text.Trim();
                account.AccountName = account.EmailAddress;
                if (string.IsNullOrEmpty(account.IncomingUsername))
                {
                    account.IncomingUsername = account.EmailAddress.Substring(0, account.EmailAddress.IndexOf('@'));
                }
                account.IncomingPassword = PasswordEncryptor.Encrypt(textBoxPassword.Text, account.IncomingUsername);
                return;
            }

            // We are choosing manual setup, so there is no detection result to go by
            result = AccountConnectionResult.GetFailure();

            e.SetPage(wizardPageManual);
        }

        /// <summary>
        /// Going back to the first page wipes out the last connection result
        /// </summary>
        private void OnSteppingIntoDetectServer(object sender, WizardCommitEventArgs e)
        {
            if (e.GetAction() == WizardStepReason.StepBack)
            {
                this.result = null;
            }
        }

        /// <summary>
        /// The warning page is only shown for certain addresses
        /// </summary>
        private void OnStepNextCheckingDetectServer(object sender, WizardCommitEventArgs e)
        {
            bool showPage = textBoxEmailAddress.Text.Contains("@") && mode == AccountKind.POP3;

            e.SetCancelled(!showPage);
            e.SetHandled(true);

            // if we are going back, we need to wipe out our last connection result
            if (e.GetAction() == WizardStepReason.StepBack)
            {
                this.result = null;
            }
        }

        /// <summary>
        /// Show the help website
        /// </summary>
        private void OnVisitWebsite(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("http://support.example/solution/articles/4000046240", this);
        }

        /// <summary>
        /// Detect the account settings
        /// </summary>
        private void OnStepNextConfigureAccount(object sender, WizardMovingEventArgs e)
        {
            if (result != null)
            {
                return;
            }

            // Stay here until the detection completes
            e.SetPage(CurrentPage);

            AccountConnectionTester detectWorker = new AccountConnectionTester(mode);
            detectWorker.TestCompleted += new TestCompletedHandler(OnPerformAutoDetectComplete);

            ProgressDialog progressDlg = new ProgressDialog(detectWorker.Progress);
            progressDlg.Title = "Detect Email Account Settings";
            progressDlg.Description = "RenvaTia is testing various configurations to detect the proper email settings.";
            progressDlg.ShowCancel = false;
            progressDlg.Show(this);

            detectWorker.BeginTestWithState(textBoxEmailAddress.Text.Trim(), textBoxPassword.Text, progressDlg);
        }

        /// <summary>
        /// The detection has completed
        /// </summary>
        private void OnPerformAutoDetectComplete(object sender, AccountOperationCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new TestCompletedHandler(OnPerformAutoDetectComplete), new object[] { sender, e });
                return;
            }

            ((ProgressDialog) e.UserState).Completed();
            ((AccountConnectionTester) sender).TestCompleted -= new TestCompletedHandler(OnPerformAutoDetectComplete);

            // See if there was an error
            if (e.Error != null)
            {
                log.Error("An error occurred testing the account configuration.", e.Error);
                throw new ApplicationException(e.Error.Message, e.Error);
            }

            if (!e.Cancelled)
            {
                result = e.Result;

                // If it worked we want to copy back down to our account
                if (result.Succeeded)
                {
                    account.IncomingServer = e.Result.IncomingHost;
                    account.IncomingServerType = (int) e.Result.IncomingProtocol;
                    account.IncomingPort = e.Result.IncomingPort;
                    account.IncomingSecurityType = (int) e.Result.IncomingSecurity;

                    // Copy back the creds that succeeded
                    account.IncomingUsername = e.Result.IncomingUser;
                    account.IncomingPassword = PasswordEncryptor.Encrypt(e.Result.IncomingPassword, e.Result.IncomingUser);

                    account.OutgoingServer = e.Result.OutgoingHost;
                    account.OutgoingPort = e.Result.OutgoingPort;
                    account.OutgoingSecurityType = (int) e.Result.OutgoingSecurity;

                    // Either the outgoing credentials were the same as the incoming one, or it uses separate credentials
                    if (e.Result.IncomingUser == e.Result.OutgoingUser &&
                        e.Result.IncomingPassword == e.Result.OutgoingPassword)
                    {
                        account.OutgoingCredentialSource = (int) OutgoingCredentialSource2.UseIncomingCredentials;
                    }
                    else
                    {
                        account.OutgoingCredentialSource = (int) OutgoingCredentialSource2.UseCustomCredentials;
                        account.OutgoingUsername = e.Result.OutgoingUser;
                        account.OutgoingPassword = PasswordEncryptor.Encrypt(e.Result.OutgoingPassword, e.Result.OutgoingUser);
                    }
                }

                AdvanceNext();
            }
        }

        /// <summary>
        /// The failure page is skipped if the detection worked or if they went back
        /// </summary>
        private void OnStepNextCheckingManual(object sender, WizardCommitEventArgs e)
        {
            if (result == null)
            {
                throw new InvalidOperationException("OnStepNextCheckingManual: account configure result is null.");
            }

            e.SetCancelled(result.Succeeded || e.GetAction() == WizardStepReason.StepBack);
        }

        /// <summary>
        /// The manual page is skipped if the detection worked, otherwise it is loaded with the account
        /// </summary>
        private void OnSteppingIntoManual(object sender, WizardCommitEventArgs e)
        {
            if (result == null)
            {
                throw new InvalidOperationException("The account configuration result is not set.");
            }

            if (result.Succeeded)
            {
                e.SetCancelled(true);
                return;
            }

            groupBoxManual.LoadAccount(account, !mode.HasValue);
        }

        /// <summary>
        /// Save the manually entered settings
        /// </summary>
        private void OnStepNextManual(object sender, WizardMovingEventArgs e)
        {
            if (!groupBoxManual.ApplyChanges())
            {
                e.SetPage(CurrentPage);
                return;
            }

            e.SetPage(wizardPageConfigureSuccess);

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(account);
            }
        }

        /// <summary>
        /// Just preselect a default name with the email address.
        /// </summary>
        private void OnAccountNameInitialized(object sender, WizardCommitEventArgs e)
        {
            textAccountName.Text = account.AccountName;
        }

        /// <summary>
        /// Save the name
        /// </summary>
        void OnStepNextAccountName(object sender, WizardMovingEventArgs e)
        {
            if (textAccountName.Text.Trim().Length == 0)
            {
                MessageHelper.ShowInformation(this, "Enter a name for this email account.");
                e.SetPage(CurrentPage);
                return;
            }

            account.AccountName = textAccountName.Text.Trim();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(account);
            }
        }
    }
}
