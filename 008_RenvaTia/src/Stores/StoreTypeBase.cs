using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The key store types are registered under by another version's classes; a store type of that key is a StoreRateResolver
    /// </summary>
    public abstract class StoreTypeBase : StoreRateResolver
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected StoreTypeBase(StoreEntity store) : base(store)
        {
        }
    }
}
