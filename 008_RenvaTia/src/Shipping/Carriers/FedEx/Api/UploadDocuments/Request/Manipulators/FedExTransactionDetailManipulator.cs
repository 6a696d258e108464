using System;
using System.Diagnostics.CodeAnalysis;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.UploadDocuments.Request.Manipulators
{
    /// <summary>
    /// Manipulator to build the TransactionDetail data for UploadImages FedEx WebRequest
    /// </summary>
    public class FedExTransactionDetailManipulator : CarrierManipulator
    {
        /// <summary>
        /// Update the given webRequest instance with any necessary data
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            const int transactionResourceId = 14;

            ParameterCheck(request);

            UploadImagesRequest uploadImagesRequest = (UploadImagesRequest)request.NativeRequest;
            uploadImagesRequest.TransactionDetail = new TransactionDetail
            {
                CustomerTransactionId = ResourceLookup.GetString("", transactionResourceId)
            };
        }

        /// <summary>
        /// Ensure the request type is what we expect
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002", Justification = "The parameter name is only used for exception messages")]
        private static void ParameterCheck(CarrierRequest request)
        {
            const int resourceId = 3;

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
