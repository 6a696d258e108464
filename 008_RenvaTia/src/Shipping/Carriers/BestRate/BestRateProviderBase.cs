using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Use logic from settings and other filtering options to choose the correct brokers to activate
    /// </summary>
    public interface BestRateProviderBase
    {
        /// <summary>
        /// Given an enumerable collection of brokers return a filtered list of brokers
        /// </summary>
        IEnumerable<BestRateResult> FilterGroups(IEnumerable<BestRateResult> brokers);
    }
}
