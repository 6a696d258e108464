/*
 * Builds and sends a UPS manage-account call that links an existing shipper account. Manipulators
 * fill the ManageAccountRequest before it is sent through the registration service. The raw
 * response is wrapped in an AccountLinkResponse, whose Complete checks the status codes. Web
 * service failures are rethrown as open-account errors.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LinkNewAccount.Response;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;
using RenvaTia.Shipping.Carriers.UPS.OpenAccount;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Carriers.UPS.LinkNewAccount.Request
{
    /// <summary>
    /// New account request for UPS
    /// </summary>
    public class AccountLinkRequest : CarrierRequest
    {
        readonly UpsRegistrationService apiClient;
        readonly UpsAccountEntity upsAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountLinkRequest(IEnumerable<CarrierManipulator> requestDecorators, UpsRegistrationService apiClient, UpsAccountEntity upsAccount) :
            base(requestDecorators, null)
        {
            this.apiClient = apiClient;
            this.upsAccount = upsAccount;

            // Manipulators cast NativeRequest to ManageAccountRequest, so it must be this type
            // before Execute runs.
            NativeRequest = new ManageAccountRequest();
        }

        /// <summary>
        /// The UPS account this request is for
        /// </summary>
        public override IEntity2 Account => upsAccount;

        /// <summary>
        /// Submit the request for linking new account
        /// </summary>
        public override CarrierAccountContext Execute()
        {
            // Fills credentials and shipper details into the native request before it is sent.
            ApplyManipulators();

            try
            {
                // The response is only wrapped here. Its status is checked later, when Complete is
                // called on the returned context.
                return new AccountLinkResponse(apiClient.Process(NativeRequest as ManageAccountRequest), this);
            }
            catch (UpsWebServiceException ex)
            {
                // Any UpsWebServiceException is reported with the InvalidGeneratedPin reason and
                // kept as the inner exception. Other exception types pass through unchanged.
                throw new UpsOpenAccountException(ex.Message, OpenAccountErrorReason.InvalidGeneratedPin, ex);
            }
        }
    }
}
