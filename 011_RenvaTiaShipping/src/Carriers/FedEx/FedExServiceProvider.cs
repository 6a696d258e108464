/*
 * Holds the FedEx service type filter, carrier account resolver and service lookup passed to its
 * constructor, for use by the inherited ShipmentBuilder.
 */
namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Provides the FedEx services
    /// </summary>
    public class FedExServiceProvider : ShipmentBuilder
    {
        /// <summary>
        /// The three collaborators are assigned once in the constructor and never replaced.
        /// </summary>
        private readonly FedExServiceTypeFilter serviceTypeFilter;
        private readonly CarrierAccountResolver carrierAccountResolver;
        private readonly FedExServiceLookup serviceLookup;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExServiceProvider(FedExServiceTypeFilter serviceTypeFilter, CarrierAccountResolver carrierAccountResolver, FedExServiceLookup serviceLookup)
        {
            this.serviceTypeFilter = serviceTypeFilter;
            this.carrierAccountResolver = carrierAccountResolver;
            this.serviceLookup = serviceLookup;
        }
    }
}
