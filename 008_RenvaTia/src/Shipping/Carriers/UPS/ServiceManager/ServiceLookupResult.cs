using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.ServiceManager
{
    /// <summary>
    /// A UPS service found by one of its codes or descriptions
    /// </summary>
    public interface ServiceLookupResult
    {
        /// <summary>
        /// The program's UPS service type of the service
        /// </summary>
        UpsServiceType GetRenvaTiaServiceType();
    }
}
