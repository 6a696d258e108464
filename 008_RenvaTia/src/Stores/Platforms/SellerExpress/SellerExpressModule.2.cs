using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.SellerExpress.WizardPages;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.SellerExpress
{
    /// <summary>
    /// Module installation for SellerExpress stores
    /// </summary>
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.SellerExpress)]
    public class SellerExpressModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SellerExpressModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }

        /// <summary>
        /// The StoreTypeCode of the module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.SellerExpress;
        }

        /// <summary>
        /// The LogSource for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.SellerExpress;
        }

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "b";
        }

        /// <summary>
        /// Gets the wizards pages that the module provides to continue setting up a store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) =>
            new List<WizardPage> { new SellerExpressWizardPage() };

        /// <summary>
        /// Creates the downloader for the store
        /// </summary>
        public override StoreDownloader CreateDownloader() =>
            new SellerExpressDownloader();

        /// <summary>
        /// Identifier for the store, based on its module username
        /// </summary>
        protected override string GetStoreIdentifier() => ((GenericModuleStoreEntity) Store).ModuleUsername;
    }
}
