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
    /// Represents the ChannelSale store.
    /// </summary>
    [ComponentRegistration]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.ChannelSale)]
    public class ChannelSaleStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelSaleStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader requestFactory)
            : base(store, messageHelper, requestFactory)
        {
        }

        /// <summary>
        /// Gets the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ChannelSale;

        /// <summary>
        /// Gets the source for the given store module api logs
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.ChannelSale;

        /// <summary>
        /// The pages to display at the front of the wizard
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope lifetimeScope) => new List<WizardPage>()
        {
            new ChannelSaleWizardPage()
        };

        /// <summary>
        /// Create the control for configuring the comunications of a generic module store
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => new ChannelSaleSetupControl();

        /// <summary>
        /// Provides informative details about the store type
        /// </summary>
        public override string GetPlaceholder() => "ChannelSale offers a RenvaTia module from RenvaTia";

        /// <summary>
        /// Gets the module username.
        /// </summary>
        protected override string GetUsername() => ((GenericModuleStoreEntity) Store).ModuleUsername;
    }
}
