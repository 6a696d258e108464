using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// The best rate brokers of a shipment (which the best rate shipment type asks for): one from each shipment type that
    /// is enabled and configured, each leaving out the accounts excluded from best rate
    /// </summary>
    [ComponentRegistration(RegistrationScope.SelfAndImplementedInterfaces)]
    public class BestRateShopper : IBestRateShopper
    {
        /// <summary>
        /// Get the list of brokers
        /// </summary>
        public IEnumerable<BestRateResult> GetBrokers(ShipmentEntity shipment)
        {
            IBestRateStrategy strategy = DefaultBestRateStrategy.Create();

            return ShipmentTypeManager.ActiveShipmentTypeCodes
                .Where(code => code != ShipmentTypeCode.BestRate && ShipmentTypeManager2.IsConfigured(code))
                .Select(code => ShipmentTypeManager.ResolveShipmentType(code).GetBestRateResult(shipment, strategy))
                .ToList();
        }
    }
}
