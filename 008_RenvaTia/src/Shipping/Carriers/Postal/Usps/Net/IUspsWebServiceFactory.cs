using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Net
{
    /// <summary>
    /// Creates the USPS web service clients (non-static so that SOAP requests can be replaced in tests)
    /// </summary>
    public interface IUspsWebServiceFactory
    {
        /// <summary>
        /// Create a SwsimV152 client logging under the given name
        /// </summary>
        IExtendedSwsimV152 CreateSwsimClient(string username, ApiLogAction logAction);

        /// <summary>
        /// Create a client that finishes an account verification with the given code
        /// </summary>
        ISwimFinishAccountVerification CreateFinishAccountVerificationClient(string username, ApiLogAction logAction, string requestId);
    }
}
