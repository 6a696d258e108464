using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Stores.Platforms.Choxi
{
    /// <summary>
    /// Support for GenericModuleStores generically known as Choxi
    /// </summary>
    [Component(RegistrationType.SpecificImplementation)]
    [KeyedComponent(typeof(ChoxiConnector), StoreTypeCode.Choxi)]
    public class ChoxiStoreModule : GenericModuleStoreType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChoxiStoreModule(StoreEntity store, IMessageHelper messageHelper, IStoreTypeManager storeTypeManager)
            : base(store, messageHelper, storeTypeManager)
        { }

        /// <summary>
        /// The StoreTypeCode enumeration value that corresponds to this store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.Choxi;
        }

        /// <summary>
        /// Gets the log name for the store type
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.Choxi;
        }

        /// <summary>
        /// Creates the control used to edit store settings
        /// </summary>
        public override IStoreSettingsControl CreateManagement()
        {
            return new ChoxiManagement();
        }

        /// <summary>
        /// Create instances of the various wizard pages we need to configure a new Choxi store.
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage>
            {
                new ChoxiWizardPage()
            };
        }

        /// <summary>
        /// Gets the module URL entered during the wizard.  This is saved in the database.
        /// </summary>
        protected override string GetModuleUrl()
        {
            return ((GenericModuleStoreEntity) Store).ModuleUrl.Replace("http://", "https://");
        }

        /// <summary>
        /// The identifier for Choxi stores.
        /// </summary>
        public override string GetStoreIdentifier()
        {
            return "choxi.com";
        }
    }
}
