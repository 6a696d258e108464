using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Engine for processing shipments.
    /// </summary>
    public interface ShipmentProcessor
    {
        /// <summary>
        /// Process the given shipments
        /// </summary>
        Task<ShipmentLoadResult> RunWithTimeSpanAsync(IEnumerable<long> shipmentIDs, ProgressDisplayOptions progressDisplayOptions, bool checkForChangedRules, TimeSpan delayBetweenProcessing);

        /// <summary>
        /// Process the given shipments
        /// </summary>
        Task<ShipmentLoadResult> RunWithTimeoutSecondsAsync(IEnumerable<long> shipmentIDs, ProgressDisplayOptions progressDisplayOptions, bool checkForChangedRules, int millisecondDelayBetweenProcessing);
    }
}
