using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Interface for supporting prefetching in a carrier-specific way
    /// </summary>
    public interface ICarrierQueryBuilder
    {
        /// <summary>
        /// Add any necessary prefetch paths to the shipment query
        /// </summary>
        EntityQuery<T> IncludeCarrierAccounts<T>(EntityQuery<T> query) where T : IEntityCore;

        /// <summary>
        /// Add prefetch paths.  Only needed if there are nested prefetch paths that will follow.
        /// </summary>
        IPrefetchPathElement2 ApplyPrefetch(IPrefetchPathElement2 prefetch);

        /// <summary>
        /// Get a prefetched account for the given shipment (if any)
        /// </summary>
        T SelectWithPrefetch<T>(T account, System.Func<T, IPrefetchPathElement2, T> createPrefetch);

        /// <summary>
        /// Add the collection of accounts
        /// </summary>
        ICarrierQueryBuilder WithConfiguration(ICarrierConfigurationSource prefetch);
    }
}
