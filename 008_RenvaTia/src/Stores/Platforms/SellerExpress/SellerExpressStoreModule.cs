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
    /// Module for Seller Express
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.SellerExpress)]
    public class SellerExpressStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SellerExpressStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Store type code
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.SellerExpress;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.SellerExpress;

        /// <summary>
        /// Module key
        /// </summary>
        public override string GetModuleKey() => "";

        /// <summary>
        /// Get module specific wizard pages for setup
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope lifetimeScope)
        {
            return new List<WizardPage> { new SellerExpressWizardPage() };
        }

        /// <summary>
        /// Gets the module-specific setup control
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => new SellerExpressSetupControl();

        /// <summary>
        /// The username the module represents
        /// </summary>
        protected override string GetUsername() => ((GenericModuleStoreEntity) Store).ModuleUsername;
    }
}
