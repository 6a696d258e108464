using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Component responsible for returning a list of brokers given a shipment
    /// </summary>
    public interface IBestRateShopper
    {
        /// <summary>
        /// Get the list of brokers
        /// </summary>
        IEnumerable<BestRateResult> GetBrokers(ShipmentEntity shipment);
    }
}
