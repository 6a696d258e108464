using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Wrapper of rates from external shipping types
    /// </summary>
    public interface IBestRateResultAggregator
    {
        /// <summary>
        /// Provides a collection of rates from external shipping types
        /// </summary>
        IEnumerable<RateResult> CollectRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions);

        /// <summary>
        /// Process the selected best rate result
        /// </summary>
        RateResult SelectBestRate(ShipmentEntity shipment, IEnumerable<RateResult> broker);
    }
}
