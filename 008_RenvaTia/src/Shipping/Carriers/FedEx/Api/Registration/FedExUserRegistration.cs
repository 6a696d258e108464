using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request.Manipulators;
using RenvaTia.Shipping.Settings;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Registration
{
    /// <summary>
    /// Registers the FedEx web user when an account is set up; the user credential FedEx gives is saved in the shipping
    /// settings, and the FedEx web services are called with it for every account
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class FedExUserRegistration
    {
        private readonly IFedExWebServiceClient webClient;
        private readonly FedExResponseProcessor responseFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExUserRegistration(IFedExWebServiceClient webClient, FedExResponseProcessor responseFactory)
        {
            this.webClient = webClient;
            this.responseFactory = responseFactory;
        }

        /// <summary>
        /// Register the account's web user with FedEx and save the credential FedEx gives, unless one is saved already
        /// </summary>
        public void Register(FedExAccountEntity account)
        {
            // The credential is the shipping settings' own, one for all the accounts
            if (!string.IsNullOrEmpty(ShippingSettingsManager.Fetch().FedExUsername))
            {
                return;
            }

            var manipulators = new List<CarrierManipulator>
            {
                new ClientDetailManipulator(),
                new ShipmentDetailManipulator()
            };

            new AccountRegistrationRequest(manipulators, webClient, responseFactory, account).Execute().Complete();
        }
    }
}
