/*
 * Runs when the wizard moves past this page and checks the entered username, password and website
 * URL. Any failed check shows a message and calls e.SetPage(this), which keeps the wizard on this
 * page. Once all checks pass, the values are written to the store entity from GetStore. The
 * connection is then tested by initializing a web service resolved for that store. An
 * AmeriCommerceException from that test also keeps the wizard here.
 */
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;
using RenvaTia.Stores.Management;
using System;
using System.Windows.Forms;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages
{
    /// <summary>
    /// Wizard page for creating a new AmeriCommerce store
    /// </summary>
    public partial class ConnectionSettingsPage : StoreSetupPageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionSettingsPage"/> class.
        /// </summary>
        public ConnectionSettingsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Method called before moving to next page.  Stays on this page when the input is not valid
        /// </summary>
        [ActionTiming]
        private void OnStepNextCreateStore(object sender, WizardMovingEventArgs e)
        {
            AmeriCommerceStoreEntity store = GetStore<AmeriCommerceStoreEntity>();

            // Whitespace-only input counts as empty, but the username is later stored as typed,
            // not trimmed.
            if (usernameText.Text.Trim().Length == 0)
            {
                MessageHelper.ShowInformation(this, "Please provide a username.");
                e.SetPage(this);
                return;
            }

            if (passwordText.Text.Trim().Length == 0)
            {
                MessageHelper.ShowInformation(this, "Please provide a password.");
                e.SetPage(this);
                return;
            }

            string url = websiteUrlText.Text.Trim();

            if (url.Length == 0)
            {
                MessageHelper.ShowInformation(this, "Please provide the website URL.");
                e.SetPage(this);
                return;
            }

            if (url.IndexOf(Uri.SchemeDelimiter) == -1)
            {
                url = "https://" + url;
            }

            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                MessageHelper.ShowError(this, "The provided URL is not valid.");
                e.SetPage(this);
                return;
            }

            if (!url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                MessageHelper.ShowWarning(this, "The URL should start with \"https://\".");
                e.SetPage(this);
                return;
            }

            // save the values so far to the store instance, so if we cancel it stick
            store.Username = usernameText.Text;
            // The username is passed to Encrypt along with the password, so the stored password is
            // tied to that username.
            store.Password = PasswordEncryptor.Encrypt(passwordText.Text, store.Username);
            store.StoreUrl = url;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The service gets the store entity as a typed parameter, so it tests the values
                // just saved. The scope is disposed right after Initialize returns.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    lifetimeScope.Resolve<IAmeriCommerceWebService>(TypedParameter.From(store)).Initialize();
                }
            }
            catch (AmeriCommerceException ex)
            {
                // Only AmeriCommerceException is caught here; other exceptions propagate to the
                // caller.
                MessageHelper.ShowError(this, string.Format("Unable to connect to AmeriCommerce.\n\n{0}", ex.Message));
                e.SetPage(this);
            }
        }
    }
}
