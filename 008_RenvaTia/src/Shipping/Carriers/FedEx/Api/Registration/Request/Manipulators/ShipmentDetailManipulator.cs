using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Caching;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RegisterWebUserRequest = RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.RegisterWebUserRequest;
using WebAuthenticationDetail = RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.WebAuthenticationDetail;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request.Manipulators;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request.Manipulators
{
    /// <summary>
    /// Class that fills out the FedEx RegisterWebUser SOAP Request object
    /// </summary>
    public class ShipmentDetailManipulator : CarrierManipulator
    {
        /// <summary>
        /// The entry point for appending the necessary fields onto the RegisterWebUser SOAP request object
        /// </summary>
        /// <param name="apiRequestDto">Data Transfer object containing relevant values to be used in building the SOAP request</param>
        public void Manipulate(CarrierRequest apiRequestDto)
        {
            ValidateInput(apiRequestDto);

            RegisterWebUserRequest request = (RegisterWebUserRequest) apiRequestDto.NativeRequest;

            FedExAccountEntity fedExAccount = apiRequestDto.Account as FedExAccountEntity;
            AddressEntity shippingAddress = new AddressEntity((IEntity2) fedExAccount, string.Empty);

            request.ShippingAddress = FedExRequestFactory2.CreateAddress<Address>(shippingAddress);

            request.UserContactAndAddress = new ParsedContactAndAddress();
            request.UserContactAndAddress.Address =
                FedExRequestFactory2.CreateAddress<Address>(shippingAddress);
            request.UserContactAndAddress.Contact =
                FedExRequestFactory2.CreateContact<ParsedContact>(shippingAddress);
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

            if (!(apiRequestDto.NativeRequest is RegisterWebUserRequest))
            {
                throw new CarrierException(EnumDescriptions.GetApiValue(ManipulationEventTypes.TransactionTypeManipulationException));
            }
        }
    }
}
