using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Object that brokers a rate from another shpping type
    /// </summary>
    public interface BestRateResult
    {
        /// <summary>
        /// Wrapper for broker based getRate calls
        /// </summary>
        RateResult GetRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions);

        /// <summary>
        /// Gets the insurance provider object based on the ShippingGeneralSettings
        /// </summary>
        InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity shippingSettings);

        /// <summary>
        /// Creates the shipment from the broker
        /// </summary>
        bool IsEligible(ShipmentEntity shipment);

        /// <summary>
        /// Update the shipment broker dock
        /// </summary>
        void ApplyCapabilities(IBestRateBrokerCapabilities dockingStatus);

        /// <summary>
        /// Whether the broker's carrier has accounts
        /// </summary>
        bool HasAccounts();
    }
}
