using Selteza.Shared.ComponentRegistration;
using RenvaTia.Core.Shipping.DalvaVel;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// The DalvaVel settings: the host the calls go to and the API key; the partner id and user agent are not shipped
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class DalvaVelSettings : IDalvaVelSettings
    {
        private readonly DalvaVelComponentBase apiKeyProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public DalvaVelSettings(DalvaVelComponentBase apiKeyProvider)
        {
            this.apiKeyProvider = apiKeyProvider;
        }

        /// <summary>
        /// Base url
        /// </summary>
        public string BaseUrl => DalvaVelRestService.BaseUrl;

        /// <summary>
        /// Api key
        /// </summary>
        public string ApiKey => apiKeyProvider.GetApiKeyAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Partner id
        /// </summary>
        public string PartnerId => string.Empty;

        /// <summary>
        /// User agent
        /// </summary>
        public string UserAgent => string.Empty;
    }
}
