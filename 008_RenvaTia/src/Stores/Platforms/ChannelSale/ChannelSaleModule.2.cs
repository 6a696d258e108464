using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.ChannelSale.WizardPages;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.ChannelSale
{
    /// <summary>
    /// Module installation for ChannelSale stores
    /// </summary>
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.ChannelSale)]
    public class ChannelSaleModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelSaleModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }

        /// <summary>
        /// The StoreTypeCode of the module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.ChannelSale;
        }

        /// <summary>
        /// The LogSource for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.ChannelSale;
        }

        /// <summary>
        /// Gets the wizards pages that the module provides to continue setting up a store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) =>
            new List<WizardPage> { new ChannelSaleWizardPage() };

        /// <summary>
        /// Creates the downloader for the store
        /// </summary>
        public override StoreDownloader CreateDownloader() =>
            new ChannelSaleDownloader();

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "n";
        }

        /// <summary>
        /// Identifier for the store, based on its module username
        /// </summary>
        protected override string GetStoreIdentifier() => ((GenericModuleStoreEntity) Store).ModuleUsername;
    }
}
