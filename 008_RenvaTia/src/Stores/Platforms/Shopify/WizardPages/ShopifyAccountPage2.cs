/*
 * Connects a Shopify store in the setup wizard through an embedded account control. The designer
 * attaches OnStepNext to page changing and OnStepNextAsync to next-page committed, and both work
 * on the store from GetStore. The committed handler keeps the wizard on this page with an error
 * unless a token is saved. It then fills in a missing store name.
 */
using System;
using Autofac;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Shopify.WizardPages
{
    /// <summary>
    /// Wizard page for connecting to a Shopify store
    /// </summary>
    public partial class ShopifyAccountPage2 : StoreSetupPageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShopifyAccountPage2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [step next].
        /// </summary>
        void OnStepNext(object sender, WizardCommitEventArgs e)
        {
            ShopifyStoreEntity shopifyStore = GetStore<ShopifyStoreEntity>();

            etsyApiRequestControl.SaveToEntity(shopifyStore);
        }

        /// <summary>
        /// Called when [continue without credentials].
        /// </summary>
        void OnContinueWithoutCredentials(object sender, EventArgs e)
        {
            etsyApiRequestControl.SaveStoreAndSkipAuthentication();
        }

        /// <summary>
        /// Called when [step next async].
        /// </summary>
        void OnStepNextAsync(object sender, WizardMovingEventArgs e)
        {
            ShopifyStoreEntity shopifyStore = GetStore<ShopifyStoreEntity>();

            etsyApiRequestControl.CheckAccessToken();

            if (!etsyApiRequestControl.IsAccessTokenSaved())
            {
                // Targeting this page holds the wizard here until a token is saved or the skip
                // link is used.
                e.SetPage(this);
                MessageHelper.ShowMessage(this, EnumDescriptions.GetDescription(ShippingErrorMessage.StoreNotAccessible));
                return;
            }

            // Only fetched when no name is set yet.
            if (string.IsNullOrEmpty(shopifyStore.StoreName))
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    // The store is passed as a typed parameter so the resolved client works on it,
                    // and the scope ends right after.
                    lifetimeScope.Resolve<IShopifyWebClient>(new TypedParameter(typeof(ShopifyStoreEntity), shopifyStore))
                        .RetrieveStoreNameAndOwner();
                }
            }
        }
    }
}
