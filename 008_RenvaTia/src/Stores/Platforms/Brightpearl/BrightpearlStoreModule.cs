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
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Brightpearl
{
    /// <summary>
    /// Module used to attach the Brightpearl store
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Brightpearl)]
    public class BrightpearlStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BrightpearlStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Brightpearl;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Brightpearl;

        /// <summary>
        /// Gets the module-specific setup task
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => new BrightpearlSetupTask();

        /// <summary>
        /// Get module specific wizard pages for setup
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope lifetimeScope)
        {
            return new List<WizardPage> {new BrightpearlWizardPage()};
        }

        /// <summary>
        /// Initial URL
        /// </summary>
        public override string GetModuleKey() => "";

        /// <summary>
        /// Whether advanced download is supported for this store
        /// </summary>
        public override bool IsAdvancedDownloadSupported() => false;
    }
}
