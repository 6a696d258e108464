/*
 * Fills the ClientDetail section of an UploadImages request from the FedEx account held on the
 * carrier request. ParameterCheck runs first, so the request cast in Manipulate only happens once
 * the request is known to be non-null and to wrap an UploadImagesRequest.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.UploadDocuments.Request.Manipulators
{
    /// <summary>
    /// Manipulator for UploadImages to set the ClientDetails property
    /// </summary>
    public class FedExClientDetailManipulator : CarrierManipulator
    {
        /// <summary>
        /// Build ClientDetail data
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            ParameterCheck(request);

            // The "as" cast gives null when the account is not a FedExAccountEntity, and that null
            // is then passed to the factory.
            FedExAccountEntity account = request.Account as FedExAccountEntity;
            // This cast cannot fail here, because ParameterCheck has already confirmed the native
            // request type.
            UploadImagesRequest uploadImagesRequest = (UploadImagesRequest)request.NativeRequest;
            uploadImagesRequest.ClientDetail = FedExRequestFactory2.CreateUploadDocumentClientDetail(account);
        }

        /// <summary>
        /// Ensure the request type is what we expect
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002", Justification = "The parameter name is only used for exception messages")]
        private static void ParameterCheck(CarrierRequest request)
        {
            // Both exception messages below come from this one resource id.
            const int resourceId = 11;

            if (request == null)
            {
                throw new ArgumentNullException(ResourceLookup.GetString("", resourceId));
            }

            if (!(request.NativeRequest is UploadImagesRequest))
            {
                throw new CarrierException(ResourceLookup.GetString("", resourceId));
            }
        }
    }
}
