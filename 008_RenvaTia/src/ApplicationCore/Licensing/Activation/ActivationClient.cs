using System;
using System.Net;
using System.Web.Services.Protocols;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;

namespace RenvaTia.ApplicationCore.Licensing.Activation
{
    /// <summary>
    /// Requests activation from the activation service (the environment's ActivationUrl) and gives the licence of the
    /// activated account
    /// </summary>
    public class ActivationClient : IActivationClient
    {
        private readonly WebClientEnvironmentProvider environments;
        private readonly Func<string, LicenseAccount> createLicense;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActivationClient(WebClientEnvironmentProvider environments, Func<string, LicenseAccount> createLicense)
        {
            this.environments = environments;
            this.createLicense = createLicense;
        }

        /// <summary>
        /// Request activation for the given account; the service's refusal is a RenvaTiaLicenseException
        /// </summary>
        public LicenseAccount RequestActivation(string username, string key)
        {
            WebServices.CustomerLicenseInfoV1 response;

            try
            {
                using (WebServices.Activation service = new WebServices.Activation(null) { Url = environments.Get().ActivationUrl })
                {
                    response = service.GetCustomerLicenseInfo(username, key);
                }
            }
            catch (Exception ex) when (ex is WebException || ex is SoapException || ex is InvalidOperationException)
            {
                throw new RenvaTiaLicenseException(ex.Message, ex);
            }

            return createLicense(response.Key);
        }
    }
}
