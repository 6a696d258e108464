using System;
using System.Linq;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Class to extend the event types for best rate extensions
    /// </summary>
    public static class BestRateEventTypeExtensions
    {
        /// <summary>
        /// Get the highest value event type
        /// </summary>
        public static BestRateEventTypes GetHighestFlag(this BestRateEventTypes type)
        {
            return Enum.GetValues(typeof(BestRateEventTypes)).Cast<BestRateEventTypes>().Where(e => (e & type) == e).Max();
        }
    }
}
