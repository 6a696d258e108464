using System;
using System.Net;
using System.Security;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.UI.Wizard;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Wizard page on which the user enters the account whose license the activation service activates
    /// </summary>
    public class LicenseActivationPage : WizardPage, LicenseActivationService, ICredentials
    {
        private readonly IActivationClient activationClient;
        private readonly TextBox email = new TextBox { Left = 80, Top = 12, Width = 240 };
        private readonly TextBox password = new TextBox { Left = 80, Top = 40, Width = 240, UseSystemPasswordChar = true };

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseActivationPage(IActivationClient activationClient)
        {
            this.activationClient = activationClient;

            Title = "Activation";
            Description = Title;
            Controls.Add(new Label { Text = "Email", Left = 12, Top = 15, AutoSize = true });
            Controls.Add(email);
            Controls.Add(new Label { Text = "Password", Left = 12, Top = 43, AutoSize = true });
            Controls.Add(password);

            StepNext += (sender, e) => StepChanged?.Invoke(this, e);
            SteppingInto += (sender, e) => PageChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Next is pressed on the page
        /// </summary>
        public event EventHandler<WizardMovingEventArgs> StepChanged;

        /// <summary>
        /// The wizard is about to show the page
        /// </summary>
        public event EventHandler<WizardCommitEventArgs> PageChanged;

        /// <summary>
        /// The account entered on the page
        /// </summary>
        public ICredentials AccountWizard => this;

        /// <summary>
        /// The account's email
        /// </summary>
        public string Email
        {
            get => email.Text;
            set => email.Text = value;
        }

        /// <summary>
        /// The account's password
        /// </summary>
        public SecureString Password
        {
            get => new NetworkCredential(string.Empty, password.Text).SecurePassword;
            set => password.Text = new NetworkCredential(string.Empty, value).Password;
        }

        /// <summary>
        /// The account's user name: its email
        /// </summary>
        public string Username => Email;

        /// <summary>
        /// The password as text
        /// </summary>
        public string GetKey() => password.Text;

        /// <summary>
        /// Activate the license of the entered account
        /// </summary>
        public Result2<LicenseAccount> RequestLicense() => LoginAsync(true);

        /// <summary>
        /// Ask the activation service for the entered account's license; its refusal is the failure's message
        /// </summary>
        public Result2<LicenseAccount> LoginAsync(bool value)
        {
            try
            {
                return Result2<LicenseAccount>.FromSuccess(activationClient.RequestActivation(Email, GetKey()));
            }
            catch (RenvaTiaLicenseException ex)
            {
                return Result2<LicenseAccount>.FromError(ex);
            }
        }
    }
}
