using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.BestRate
{
    /// <summary>
    /// The notes the UPS best rate broker adds to its rates
    /// </summary>
    public enum UpsBestRateCode
    {
        /// <summary>
        /// Not every UPS service of the shipment could be rated by the broker
        /// </summary>
        [Description("Some UPS services could not be rated for this shipment.")]
        ActiveBrokerWarning = 0
    }
}
