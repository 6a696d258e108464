/*
 * Registers a USPS account by building an API client with the stored reseller type and sending it
 * the request. A failed result becomes an exception carrying either a default error description or
 * the username plus the API's message, so callers only ever receive successful results.
 */
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Registers USPS accounts through the USPS API client
    /// </summary>
    public class UspsRegistrationService : UspsRegistrationBase
    {
        private readonly UspsResellerType resellerType;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsRegistrationService(UspsResellerType resellerType)
        {
            this.resellerType = resellerType;
        }

        /// <summary>
        /// Register an account
        /// </summary>
        /// <returns>
        /// The registration result
        /// </returns>
        public UspsRegistrationResult CreateRegistration(UspsRegistrationRequest request)
        {
            UspsRegistrationResult registerAccountResponse;
            string message;

            // A new client is created on every call from the application container and the
            // reseller type fixed at construction.
            registerAccountResponse = new UspsApiClient(ApplicationContainer.GetContainer(), resellerType).RegisterAccount(request);

            if (!registerAccountResponse.Succeeded)
            {
                message = EnumDescriptions.GetDescription(UspsResultCode.Error_RegisterAccount);

                if (!string.IsNullOrEmpty(registerAccountResponse.Message))
                {
                    // For example, username "jdoe" with message "Taken" yields "jdoe", two
                    // newlines, then "Taken", replacing the default description.
                    message = string.Format("{0}\n\n{1}", request.Username, registerAccountResponse.Message);
                }

                throw new UspsRegistrationException(message);
            }

            return registerAccountResponse;
        }
    }
}
