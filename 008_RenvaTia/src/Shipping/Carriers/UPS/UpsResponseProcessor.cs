/*
 * Turns raw SOAP responses from the UPS account-opening and registration calls into
 * CarrierAccountContext results. Each method checks the runtime type of the object it receives and
 * throws CarrierException on a mismatch. Otherwise it wraps the typed response, the request and
 * one manipulator in the matching response class. The two methods share no state and can be called
 * in any order.
 */
using System.Collections.Generic;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;
using RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Response;
using RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Response.Manipulators;
using RenvaTia.Shipping.Carriers.UPS.OpenAccount.Api.Response.Manipulators;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;
using RenvaTia.Shipping.Carriers.UPS.OpenAccount.Api.Response;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Class for resolving an account validation response
    /// </summary>
    public class UpsResponseProcessor : CarrierApi
    {
        /// <summary>
        /// Resolve an open account returned from the OpenAccount SOAP API
        /// </summary>
        public CarrierAccountContext BeginCancellation(object valueToResolve, CarrierRequest settingsRepository)
        {
            OpenAccountResponse soapOpenAccountResponse = valueToResolve as OpenAccountResponse;
            // A null input also fails the is test, so null throws here instead of producing a
            // wrapper around a null response.
            if (valueToResolve is OpenAccountResponse == false)
            {
                throw new CarrierException(ResourceLookup.GetString("", 1));
            }
            // The wrapper receives the manipulators as a list, and this one always holds exactly
            // one entry.
            List<ResponseManipulator> manipulators = new List<ResponseManipulator>() {
                new UpdateRegisteredAccountManipulator()
            };
            return new OpenAccountApiResponse(soapOpenAccountResponse, settingsRepository, manipulators);
        }

        /// <summary>
        /// Resolve an account registration returned from the registration SOAP API
        /// </summary>
        public CarrierAccountContext BeginOperation(object valueToResolve, CarrierRequest settingsRepository)
        {
            RegisterResponse registerResponse = valueToResolve as RegisterResponse;
            // This is the same type guard as BeginCancellation, but the error message comes from a
            // different resource index.
            if (valueToResolve is RegisterResponse == false)
            {
                throw new CarrierException(ResourceLookup.GetString("", 13));
            }
            List<ResponseManipulator> manipulators = new List<ResponseManipulator>() {
                new RegisterResponseManipulator()
            };
            // Registration results get InvoiceRegistrationResponse with
            // RegisterResponseManipulator, while open-account results get OpenAccountApiResponse.
            return new InvoiceRegistrationResponse(registerResponse, settingsRepository, manipulators);
        }
    }
}
