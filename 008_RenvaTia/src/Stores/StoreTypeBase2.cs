using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Base of the module store types that name the store by a display name of their own
    /// </summary>
    public abstract class StoreTypeBase2 : StoreRateResolver
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected StoreTypeBase2(StoreEntity store) : base(store)
        {
        }

        /// <summary>
        /// Gets the display name of the store
        /// </summary>
        public abstract string GetStoreDisplayName();

        /// <summary>
        /// Create a new module store of this type
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            GenericModuleStoreEntity store = new GenericModuleStoreEntity();
            InitializeStoreDefaults(store);

            store.ModuleUrl = string.Empty;
            store.ModulePassword = string.Empty;

            return store;
        }
    }
}
