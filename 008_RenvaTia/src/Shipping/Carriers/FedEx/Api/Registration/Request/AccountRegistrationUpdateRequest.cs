using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request
{
    /// <summary>
    /// Class encompassing the request message that will be passed into the FeDx web
    /// service to create meters...
    /// </summary>
    /// <remarks>
    /// The subscribe request is part of the registration service
    /// </remarks>
    public class AccountRegistrationUpdateRequest : CarrierRequest
    {
        private readonly IFedExWebServiceClient webClient;
        private readonly FedExAccountEntity account;
        private readonly CarrierApi responseFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountRegistrationUpdateRequest(IEnumerable<CarrierManipulator> manipulators, IFedExWebServiceClient webClient, CarrierApi responseFactory, FedExAccountEntity account)
            : base(manipulators, null)
        {
            this.webClient = webClient;
            this.responseFactory = responseFactory;
            this.account = account;

            NativeRequest = new SubscriptionRequest();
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

            // Process the subscription request and get the reply
            SubscriptionReply rateReply = webClient.Subscribe(NativeRequest as SubscriptionRequest);

            return responseFactory.BeginCancellation(rateReply, this);
        }
    }
}
