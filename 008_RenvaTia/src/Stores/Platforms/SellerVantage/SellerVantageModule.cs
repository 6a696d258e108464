using System;
using System.Collections.Generic;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Grid.DetailViews;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;
using Autofac;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.Platforms.SellerVantage
{
    /// <summary>
    /// StoreType for SellerVantage
    /// </summary>
    [Component]
    [KeyedComponent(typeof(StoreType), Platforms.StoreTypeCode.SellerVantage)]
    public class SellerVantageModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SellerVantageModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider contentProvider) : 
            base(store, messageHelper, contentProvider)
        {

        }

        /// <summary>
        /// The TypeCode of the current store
        /// </summary>
        public override StoreTypeCode TypeCode => StoreTypeCode.SellerVantage;

        /// <summary>
        /// The API Log source for the current store
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.SellerVantage;

        /// <summary>
        /// Build the value that is used to guarantee store uniqueness
        /// </summary>
        protected override string GetStoreCode => ((GenericModuleStoreEntity) Store).ModuleOnlineStoreCode;

        /// <summary>
        /// The name of the StoreType as it appears to users.
        /// </summary>
        public override string GetStoreTypeName => "SellerVantage";

        /// <summary>
        /// Create an instance of the selected store type
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            GenericModuleStoreEntity store = base.CreateStore() as GenericModuleStoreEntity;
            if (store == null)
            {
                throw new InvalidOperationException("The created store is not a generic module store.");
            }

            // A bogus value so we can get the wizard opened up
            store.ModuleUrl = "https://";

            return store;
        }

        /// <summary>
        /// Get the list of setup wizard pages for the current store setup
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage>() { new WizardPages.StoreSetupPage() };
        }

        /// <summary>
        /// Create the control used for the setup process of new stores
        /// </summary>
        public override StoreSetupProvider CreateSetupProvider() => new SellerVantageSetupControl();

        /// <summary>
        /// Create an instance of the module store for the current store
        /// </summary>
        public override OnlineUpdater CreateStoreClient() => new SellerVantage.SellerVantageStore((GenericModuleStoreEntity) Store);
    }
}
