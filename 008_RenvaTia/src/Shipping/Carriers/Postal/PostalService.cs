namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The tag of a postal rate: the service it is for. Two tags are equal when their services are.
    /// </summary>
    public class PostalService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PostalService(PostalServiceType serviceType)
        {
            ServiceType = serviceType;
        }

        /// <summary>
        /// The service of the rate
        /// </summary>
        public PostalServiceType ServiceType { get; }

        /// <summary>
        /// Equal when the other is a postal tag for the same service
        /// </summary>
        public override bool Equals(object obj) => obj is PostalService other && other.ServiceType == ServiceType;

        /// <summary>
        /// The service's hash
        /// </summary>
        public override int GetHashCode() => ServiceType.GetHashCode();
    }
}
