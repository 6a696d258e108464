using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Creates the web service clients the Endicia shipping service talks through
    /// </summary>
    public interface PostalServiceBase
    {
        /// <summary>
        /// Create a web service client logging under the given name
        /// </summary>
        IExtendedSwsimV152 CreateWebService(string apiLogName, ApiLogAction apiLogAction);
    }
}
