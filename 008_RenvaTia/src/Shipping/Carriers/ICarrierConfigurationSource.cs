using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// A prefetch request.
    /// </summary>
    public interface ICarrierConfigurationSource
    {
        /// <summary>
        /// The response to a prefetch request.
        /// </summary>
        PrefetchPathNode GetConfiguration();
    }
}
