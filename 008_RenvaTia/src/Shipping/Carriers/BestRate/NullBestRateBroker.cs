using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Broker used when a shipment type has no accounts to rate with: it rates nothing and is never eligible
    /// </summary>
    public class NullBestRateBroker : BestRateResult
    {
        /// <summary>
        /// No rates
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions) =>
            new RateResult(new List<RateItem>());

        /// <summary>
        /// RenvaTia insurance, so it never forces the best rate insurance provider to Invalid
        /// </summary>
        public InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity shippingSettings) => InsuranceProvider.RenvaTia;

        /// <summary>
        /// Never eligible
        /// </summary>
        public bool IsEligible(ShipmentEntity shipment) => false;

        /// <summary>
        /// Nothing to apply
        /// </summary>
        public void ApplyCapabilities(IBestRateBrokerCapabilities dockingStatus)
        {
        }

        /// <summary>
        /// No accounts
        /// </summary>
        public bool HasAccounts() => false;
    }
}
