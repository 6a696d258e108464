using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Content;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.Platforms.InstanteStore
{
    /// <summary>
    /// Store module for Instante
    /// </summary>
    [RegisterComponent(typeof(StoreComponentContract), StoreTypeCode.InstanteStore)]
    [ComponentLifetime(ComponentLifetime.Singleton)]
    public class InstanteStoreModule : StoreModuleBase
    {
        /// <summary>
        /// Constructor for the class
        /// </summary>
        public InstanteStoreModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) :
            base(store, messageHelper, storeContentService)
        {

        }

        /// <summary>
        /// The store type code of the Instante store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.InstanteStore;

        /// <summary>
        /// Logging API source
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.InstanteStore;

        /// <summary>
        /// The prefix used for identifiers of this store
        /// </summary>
        public override string GetIdentifierPrefix() => "";
    }
}
