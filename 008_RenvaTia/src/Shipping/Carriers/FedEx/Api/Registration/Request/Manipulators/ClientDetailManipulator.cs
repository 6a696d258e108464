using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request.Manipulators
{
    /// <summary>
    /// Fills in the WebAuthenticationDetail and ClientDetail properties of the registration request
    /// </summary>
    public class ClientDetailManipulator : CarrierManipulator
    {
        private readonly FedExEndpointUrl fedExSettings;

        /// <summary>
        /// Fills in the WebAuthenticationDetail and ClientDetail properties of the request
        /// </summary>
        public ClientDetailManipulator() : this(new FedExAccountRepository())
        {
        }

        /// <summary>
        /// Constructs the manipulator
        /// </summary>
        public ClientDetailManipulator(IShipmentTypeApi settingsRepository)
        {
            fedExSettings = new FedExEndpointUrl(settingsRepository);
        }

        /// <summary>
        /// Manipulate the given request by filling in its WebAuthenticationDetail and ClientDetail
        /// </summary>
        public void Manipulate(CarrierRequest fedExRequest)
        {
            if (!(fedExRequest?.NativeRequest is RegisterWebUserRequest request))
            {
                throw new CarrierException("The fedExRequest is not a valid type.");
            }

            request.WebAuthenticationDetail = FedExRequestFactory2.CreateRegistrationAuthentication(fedExSettings);
            request.ClientDetail = FedExRequestFactory2.CreateRegistrationClientDetail((FedExAccountEntity) fedExRequest.Account);
        }
    }
}
