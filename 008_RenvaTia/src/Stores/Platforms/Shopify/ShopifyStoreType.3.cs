// The members of the Shopify store type whose types stand in no part (the shipment upload task, the factory of its
// connection control, its account settings control): left out of the build.
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Shopify.CoreExtensions.Actions;

namespace RenvaTia.Stores.Platforms.Shopify
{
    public partial class ShopifyStoreType
    {
        /// <summary>
        /// Gets the task responsible to uploading shipments for Shopify
        /// </summary>
        /// <returns></returns>
        public override StorePageBase CreateShipmentUploadAction() => new TaskDescriptor(typeof(ShopifyShipmentUploadTask));

        /// <summary>
        /// Gets the component used for downloading from the store
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return lifetimeScope.Resolve<IShopifyDownloadManagerFactory>().Create(Store);
            }
        }

        /// <summary>
        /// Creates the user experience to explain to the user how to enter the account settings for the store
        /// </summary>
        public override StoreCleanupTask CreateAdditionalSettingsControl() => new ShopifyAccountSettingsControl();
    }
}
