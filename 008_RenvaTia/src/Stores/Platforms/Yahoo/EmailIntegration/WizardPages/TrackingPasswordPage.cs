/*
 * Wizard step that decides whether the Yahoo store keeps a tracking update password: the checkbox
 * turns the password panel on or off, and moving to the next page writes the encrypted password to
 * the store or clears it.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.WizardPages
{
    /// <summary>
    /// Wizard page 4
    /// </summary>
    public partial class TrackingPasswordPage : StoreSetupPageBase
    {
        public TrackingPasswordPage()
        {
            InitializeComponent();
        }

        private void OnTrackingCheckedChanged(object sender, EventArgs e)
        {
            trackingPanel.Enabled = trackingCheckBox.Checked;
        }

        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            YahooStoreEntity store = GetStore<YahooStoreEntity>();

            // If tracking was enabled
            if (trackingCheckBox.Checked)
            {
                if (string.IsNullOrWhiteSpace(passwordTextBox.Text))
                {
                    MessageHelper.ShowError(this, "Please enter the tracking update password.");
                    // Sending the wizard back to this page lets the user enter a password, and the
                    // return leaves the store unchanged.
                    e.SetPage(this);
                    return;
                }

                // Set the password
                store.TrackingUpdatePassword = PasswordEncryptor.Encrypt(passwordTextBox.Text, "<tracking-password-salt>");
            }
            else
            {
                // Clearing the value means no earlier password stays once tracking is turned off.
                store.TrackingUpdatePassword = "";
            }
        }
    }
}
