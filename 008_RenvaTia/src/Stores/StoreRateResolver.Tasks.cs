using RenvaTia.Stores.Management;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The store type's action task controls
    /// </summary>
    public abstract partial class StoreRateResolver
    {
        /// <summary>
        /// The control of the add-store wizard that offers the store's upload tasks (none by default)
        /// </summary>
        public virtual StorePageBase CreateShipmentUploadAction() => null;
    }
}
