using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Content.Panels;
using RenvaTia.Stores.Orders.Edit.DisplaySettings;
using RenvaTia.Stores.Orders.Edit.DisplaySettings.Controls;
using RenvaTia.Stores.Orders.Edit.DisplaySettings.Panels;
using RenvaTia.Stores.Orders.Edit.DisplaySettings.Settings;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.InstanteStore;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores.Platforms.InstanteStore
{
    /// <summary>
    /// Store module for the InstanteStore
    /// </summary>
    [Component]
    [KeyedComponent(typeof(InstanteStoreDownloader), StoreTypeCode.InstanteStore)]
    public class InstanteStoreModule : StoreModuleBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InstanteStoreModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) :
            base(store, messageHelper, storeContentService)
        { }

        /// <summary>
        /// Code to identify what type of store this is
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.InstanteStore;

        /// <summary>
        /// The api log source for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.InstanteStore;

        /// <summary>
        /// Gets the log prefix for this store
        /// </summary>
        public override string GetLogPrefix() => "";
    }
}
