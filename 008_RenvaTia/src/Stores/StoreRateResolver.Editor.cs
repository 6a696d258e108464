using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The controls a store type shows on the store editor's settings page
    /// </summary>
    public abstract partial class StoreRateResolver
    {
        /// <summary>
        /// The store settings panel: by default how the store is downloaded on each computer
        /// </summary>
        public virtual IStorePanel CreateStoreSettingsControl() => new ComputerPolicyPanel();

        /// <summary>
        /// The control for the store's order number settings
        /// </summary>
        public virtual StoreMaintenanceTask CreateOrderNumberIdentifierControl() => new StoreMaintenanceTask();

        /// <summary>
        /// Whether the store's orders are identified on the Hub by their order number, so saving the store connects it there
        /// </summary>
        public virtual bool UsesOrderNumberIdentifier(StoreEntity store) => false;
    }
}
