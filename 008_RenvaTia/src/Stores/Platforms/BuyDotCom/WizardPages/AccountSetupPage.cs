/*
 * Collects the FTP user name and password for a Buy.com store and writes them to the store being
 * set up when the wizard commits a move to the next page.
 */
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.BuyDotCom.WizardPages
{
    /// <summary>
    /// Wizard page where the store's Buy.com FTP account is entered
    /// </summary>
    public class AccountSetupPage : StoreSetupPageBase
    {
        private readonly TextBox username = new TextBox { Left = 110, Top = 10, Width = 200 };
        private readonly TextBox password = new TextBox { Left = 110, Top = 40, Width = 200, UseSystemPasswordChar = true };

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountSetupPage()
        {
            Title = "Buy.com Account";
            Description = "Enter the FTP account Buy.com gave you.";
            Controls.Add(new Label { Text = "FTP user name:", Left = 10, Top = 13, AutoSize = true });
            Controls.Add(new Label { Text = "FTP password:", Left = 10, Top = 43, AutoSize = true });
            Controls.Add(username);
            Controls.Add(password);
            AddNextPageCommitted(OnStepNext);
        }

        /// <summary>
        /// Save the account to the store
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // Blank or whitespace-only entries show an error, and e.SetPage(this) keeps the wizard
            // on this page, so the store is left unchanged.
            if (string.IsNullOrWhiteSpace(username.Text) || string.IsNullOrWhiteSpace(password.Text))
            {
                MessageHelper.ShowError(this, "Please enter the FTP user name and password.");
                e.SetPage(this);
                return;
            }

            // The store being set up must be a BuyDotComStoreEntity; the values are only set on
            // the entity here and nothing is written to the database.
            BuyDotComStoreEntity store = GetStore<BuyDotComStoreEntity>();
            // The user name is trimmed, but the password is stored exactly as typed, surrounding
            // spaces included.
            store.FtpUsername = username.Text.Trim();
            store.FtpPassword = password.Text;
        }
    }
}
