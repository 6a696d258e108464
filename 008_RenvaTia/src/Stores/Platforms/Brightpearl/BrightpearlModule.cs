using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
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
    /// StoreType for Brightpearl
    /// </summary>
    [Component]
    [KeyedComponent(typeof(StoreType), Platforms.StoreTypeCode.Brightpearl)]
    public class BrightpearlModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BrightpearlModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider contentProvider) :
            base(store, messageHelper, contentProvider)
        {

        }

        /// <summary>
        /// The TypeCode of the current store
        /// </summary>
        public override StoreTypeCode TypeCode => StoreTypeCode.Brightpearl;

        /// <summary>
        /// The API Log source for the current store
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.Brightpearl;

        /// <summary>
        /// Create the control that should be used for setup for a store of this type
        /// </summary>
        public override StoreSetupProvider CreateSetupProvider() => new BrightpearlSetupControl();

        /// <summary>
        /// Create a list of wizard pages to walk the user through adding this store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) =>
            new List<WizardPage>
            {
                new BrightpearlAccountPage()
            };

        /// <summary>
        /// The name of the StoreType as it appears to users.
        /// </summary>
        public override string GetStoreTypeName => "Brightpearl";

        /// <summary>
        /// Whether online status is supported for this store type
        /// </summary>
        public override bool IsOnlineStatusSupported => false;
    }
}
