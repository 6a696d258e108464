using System;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.WizardPages
{
    /// <summary>
    /// Wizard page 2
    /// </summary>
    public partial class StoreSelectionPage : StoreSetupPageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StoreSelectionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the email accounts of the store into the grid
        /// </summary>
        private void OnLoadSettings(object sender, WizardCommitEventArgs e)
        {
            accountGrid.LoadAccounts(GetStore<YahooStoreEntity>().StoreID);
        }

        /// <summary>
        /// Handle the radio checked / un-checked event
        /// </summary>
        private void OnTemplateChecked(object sender, EventArgs e)
        {
            accountGrid.Enabled = usingCommerceRadio.Checked;
        }

        /// <summary>
        /// Make sure an account is selected before moving on
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            if (usingTemplateRadio.Checked)
            {
                return;
            }

            if (!accountGrid.IsAccountSelected())
            {
                MessageHelper.ShowError(this, "Please select an email account.");
                e.SetPage(this);
            }
        }
    }
}
