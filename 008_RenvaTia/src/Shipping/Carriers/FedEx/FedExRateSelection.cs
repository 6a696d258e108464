using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The tag of a FedEx rate: the service it is for
    /// </summary>
    public class FedExRateSelection
    {
        private readonly FedExServiceType serviceType;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExRateSelection(FedExServiceType serviceType)
        {
            this.serviceType = serviceType;
        }

        /// <summary>
        /// The service of the rate
        /// </summary>
        public FedExServiceType GetValue() => serviceType;
    }
}
