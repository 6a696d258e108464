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

namespace RenvaTia.Stores.Platforms.Zenventory
{
    /// <summary>
    /// StoreType for Zenventory
    /// </summary>
    [Component]
    [KeyedComponent(typeof(StoreType), Platforms.StoreTypeCode.Zenventory)]
    public class ZenventoryModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ZenventoryModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider contentProvider) : 
            base(store, messageHelper, contentProvider)
        {

        }

        /// <summary>
        /// The TypeCode of the current store
        /// </summary>
        public override StoreTypeCode TypeCode => StoreTypeCode.Zenventory;

        /// <summary>
        /// The API Log Source for the current store
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.Zenventory;

        /// <summary>
        /// Create the control that should be used for setup for a store of this type
        /// </summary>
        public override StoreSetupProvider CreateSetupProvider() => new ZenventorySetupControl();

        /// <summary>
        /// Create a list of wizard pages to walk the user through adding or editing this store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) =>
            new List<WizardPage>
            {
                new ZenventorySetupWizard()
            };

        /// <summary>
        /// Build the value that is used to guarantee store uniqueness
        /// </summary>
        protected override string GetUsername => ((GenericModuleStoreEntity) Store).ModuleUsername;

        /// <summary>
        /// The name of the StoreType as it appears to users.
        /// </summary>
        public override string GetStoreTypeName => "Zenventory";
    }
}
