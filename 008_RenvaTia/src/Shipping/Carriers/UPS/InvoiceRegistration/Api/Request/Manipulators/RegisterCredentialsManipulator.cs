/*
 * Fills a registration request with a freshly generated username and password, each cut from the
 * string form of its own new Guid, plus two indicator fields read from ResourceLookup.
 */
using System;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Request.Manipulators
{
    /// <summary>
    /// Create random credentials to use for the registration request
    /// </summary>
    public class RegisterCredentialsManipulator : CarrierManipulator
    {
        /// <summary>
        /// Create random credentials to use for the registration request
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            const int lookupKey = 12;
            RegisterRequest upsRegisterRequest = (RegisterRequest) request.NativeRequest;

            // The username is the first 16 characters and the password the first 8, so the Guid
            // format from the lookup must yield at least that many characters or Substring throws.
            // A new pair is made on every call.
            string username = Guid.NewGuid().ToString(ResourceLookup.GetString(@"{", lookupKey)).Substring(0, 16);
            string password = Guid.NewGuid().ToString(ResourceLookup.GetString(@"{", lookupKey)).Substring(0, 8);

            upsRegisterRequest.Username = username;
            upsRegisterRequest.Password = password;
            upsRegisterRequest.SuggestUsernameIndicator = ResourceLookup.GetString(@"{", lookupKey);
            upsRegisterRequest.NotificationCode = ResourceLookup.GetString(@"{", lookupKey);
        }
    }
}
