using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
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
    /// StoreType for ChannelSale
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.ChannelSale)]
    [ComponentRegistration(RegistrationType.Self)]
    public class ChannelSaleModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelSaleModule"/> class.
        /// </summary>
        public ChannelSaleModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.ChannelSale;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.ChannelSale;

        /// <summary>
        /// Gets the wizard pages to use for the creation wizard
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage> { new SelectChannelSaleModuleWizardPage() };
        }

        /// <summary>
        /// Gets the StoreSettings class that determines store settings
        /// </summary>
        public override StoreSetupProvider CreateManagementTask()
        {
            return new ChannelSaleStoreSettings();
        }

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(ChannelSale);

        /// <summary>
        /// Gets the Username or equivalent primary identifier based on the module
        /// </summary>
        protected override string GetStoreIdentifier()
        {
            return ((GenericModuleStoreEntity) Store).ModuleUsername;
        }
    }
}
