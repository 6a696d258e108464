using System;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement;
using RenvaTia.Shipping.Carriers.FedEx.Api.PackageMovement.Request.Manipulators;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.PackageMovement.Request.Manipulators
{
    /// <summary>
    /// Class that fills out the FedEx Postal Code Inquiry SOAP Request object
    /// </summary>
    public class VersionManipulator : CarrierManipulator
    {
        /// <summary>
        /// The entry point for appending the version onto the postal code inquiry SOAP request object
        /// </summary>
        /// <param name="apiRequestDto">Data Transfer object containing relevant values to be used in building the SOAP request</param>
        public void Manipulate(CarrierRequest apiRequestDto)
        {
            ValidateInput(apiRequestDto);

            PostalCodeInquiryRequest request = apiRequestDto.NativeRequest as PostalCodeInquiryRequest;

            request.Version = new VersionId() {ServiceId = "pcin", Major = 5, Intermediate = 0, Minor = 0};
        }

        /// <summary>
        /// Runs through a series of validations of the input data/data type
        /// Throws an exception if something is amiss
        /// Returns silently if everything is ok
        /// </summary>
        /// <param name="apiRequestDto">Data Transfer object containing relevant values to be used in building the SOAP request</param>
        private void ValidateInput(CarrierRequest apiRequestDto)
        {
            if (apiRequestDto == null)
            {
                throw new ArgumentNullException(EnumDescriptions.GetApiValue(ManipulationEventTypes.EntityNullPassedToManipulator));
            }

            if (!(apiRequestDto.NativeRequest is PostalCodeInquiryRequest))
            {
                throw new CarrierException(EnumDescriptions.GetApiValue(ManipulationEventTypes.TransactionTypeManipulationException));
            }
        }
    }
}
