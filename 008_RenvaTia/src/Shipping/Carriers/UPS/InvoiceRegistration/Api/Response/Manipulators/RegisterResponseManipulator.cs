/*
 * Copies the generated credentials onto the UPS account after registration and marks the account
 * as invoice-authorized.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Response.Manipulators
{
    /// <summary>
    /// Set the username and password on the UpsAccountEntity
    /// </summary>
    public class RegisterResponseManipulator : ResponseManipulator
    {
        /// <summary>
        /// Apply the response to the account
        /// </summary>
        public void HandleRequest(CarrierAccountContext response)
        {
            InvoiceRegistrationResponse ccurResponse = (InvoiceRegistrationResponse) response;
            // The username and password are read back from the sent request, not from the
            // response, so they are the values RegisterCredentialsManipulator placed there. Both
            // casts throw if the response or the account is of another type.
            RegisterRequest upsRequest = (RegisterRequest) ccurResponse.UpsRequestBase.Request;
            UpsAccountEntity upsAccount = (UpsAccountEntity) ccurResponse.UpsRequestBase.UpsAccount;

            upsAccount.UserID = upsRequest.Username;
            upsAccount.Password = upsRequest.Password;
            upsAccount.InvoiceAuth = true;
        }
    }
}
