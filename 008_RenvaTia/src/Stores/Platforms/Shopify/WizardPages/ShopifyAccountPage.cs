using System;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Shopify.WizardPages
{
    /// <summary>
    /// Web auth page for Shopify
    /// </summary>
    public partial class ShopifyAccountPage : StoreSetupPageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShopifyAccountPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save the credentials on next
        /// </summary>
        void OnStepNext(object sender, WizardCommitEventArgs e)
        {
            ShopifyStoreEntity store = GetStepEntity<ShopifyStoreEntity>();
            authorizationControl.SaveToEntity(store);
        }

        /// <summary>
        /// Verify we have an ApiKey
        /// </summary>
        void OnStepNextAsync(object sender, WizardMovingEventArgs e)
        {
            if (!authorizationControl.HasApiKey())
            {
                e.NextPage = this;
                MessageHelper.ShowInformation(this, "Please enter your ApiKey before proceeding.");
            }
        }

        /// <summary>
        /// Handles launching the configuration window.
        /// </summary>
        private void OnOpenShopWizardPageLink(object sender, EventArgs e)
        {
            if (ShopifyWebClient.OpenShopifyAppInstallWizardPage(GetStepEntity<ShopifyStoreEntity>(), this))
            {
                authorizationControl.UpdateControls();
            }
        }
    }
}
