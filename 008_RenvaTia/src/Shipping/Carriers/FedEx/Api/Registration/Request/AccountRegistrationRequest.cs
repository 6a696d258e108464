using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request
{
    /// <summary>
    /// Class encompassing the request message that will be passed into the 
    /// FedEx Registration Webservice
    /// </summary>
    public class AccountRegistrationRequest : CarrierRequest
    {
        private readonly IFedExWebServiceClient webClient;
        private readonly FedExAccountEntity account;
        private readonly CarrierApi responseFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountRegistrationRequest(IEnumerable<CarrierManipulator> manipulators, IFedExWebServiceClient webClient, CarrierApi responseFactory, FedExAccountEntity account)
            : base(manipulators, null)
        {
            this.webClient = webClient;
            this.responseFactory = responseFactory;
            this.account = account;

            // Initialize the request
            NativeRequest = new RegisterWebUserRequest();
        }

        /// <summary>
        /// FedEx account
        /// </summary>
        public override IEntity2 Account => account;

        /// <summary>
        /// Execute the FedEx request
        /// </summary>
        public override CarrierAccountContext Execute()
        {
            ApplyManipulators();

            RegisterWebUserReply rateReply = webClient.RegisterWebUser(NativeRequest as RegisterWebUserRequest);

            return responseFactory.BeginOperation(rateReply, this);
        }
    }
}
