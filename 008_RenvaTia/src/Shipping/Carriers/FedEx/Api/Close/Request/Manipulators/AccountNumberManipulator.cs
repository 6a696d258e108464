/*
 * Fills the ClientDetail of a FedEx close request from the request's account. Manipulate first
 * validates the request, which also records whether the native request is SmartPost or Ground in
 * an instance field. It then casts NativeRequest to that type and assigns the client detail that
 * FedExRequestFactory2 builds from the account. The branch reads the flag that validation just
 * set, so validation must come first.
 */
using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request.Manipulators
{
    /// <summary>
    /// Fills in the ClientDetail property of the request
    /// </summary>
    public class AccountNumberManipulator : CarrierManipulator
    {
        /// <summary>
        /// Each validation call rewrites this flag and Manipulate reads it right after, so it only
        /// reflects the latest request.
        /// </summary>
        private bool isSmartPost;

        /// <summary>
        /// Manipulate the given the request by filling in the ClientDetail property
        /// </summary>
        public void Manipulate(CarrierRequest fedExRequest)
        {
            ValidateFedExCloseRequest(fedExRequest);

            // If Account is not a FedExAccountEntity, the as-cast yields null and that null is
            // passed on to the factory unchanged.
            FedExAccountEntity account = fedExRequest.Account as FedExAccountEntity;
            if (isSmartPost)
            {
                ((SmartPostCloseRequest) fedExRequest.NativeRequest).ClientDetail = FedExRequestFactory2.CreateCloseClientDetail(account);
            }
            else
            {
                ((GroundCloseRequest) fedExRequest.NativeRequest).ClientDetail = FedExRequestFactory2.CreateCloseClientDetail(account);
            }
        }

        /// <summary>
        /// Validates all the above properties
        /// </summary>
        private void ValidateFedExCloseRequest(CarrierRequest fedExCloseRequest)
        {
            if (fedExCloseRequest == null)
            {
                throw new ArgumentNullException("fedExCloseRequest cannot be null");
            }

            if (fedExCloseRequest.NativeRequest is SmartPostCloseRequest)
            {
                isSmartPost = true;
            }
            else if (!(fedExCloseRequest.NativeRequest is GroundCloseRequest))
            {
                throw new CarrierException("The fedExCloseRequest is not a valid type.");
            }
            else
            {
                isSmartPost = false;
            }
        }
    }
}
