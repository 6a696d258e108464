using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Carriers.Postal.Usps.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net
{
    /// <summary>
    /// Non-static class so that we can mock SOAP requests for testing
    /// </summary>
    public interface IUspsClientFactory
    {
        /// <summary>
        /// Create an ExtendedSwsimV152 object based on the given parameters.
        /// </summary>
        IExtendedSwsimV152 CreateSwsimClient(string url, ApiLogAction logAction);

        /// <summary>
        /// Create an account verification service
        /// </summary>
        ISwimFinishAccountVerification CreateAccountVerificationClient(string url, ApiLogAction logAction, string userName);
    }
}
