using RenvaTia.Stores;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Provides a store type
    /// </summary>
    public interface IStoreTypeProvider
    {
        /// <summary>
        /// Read-only, so there is one store type per provider.
        /// </summary>
        StoreTypeCode StoreType { get; }
    }
}
