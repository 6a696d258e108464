using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Request.Manipulators
{
    /// <summary>
    /// Add account information to the request
    /// </summary>
    public class AccountNumberManipulator : CarrierManipulator
    {
        readonly UpsAccountEntity upsAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountNumberManipulator(UpsAccountEntity upsAccount)
        {
            this.upsAccount = upsAccount;
        }

        /// <summary>
        /// Add account information to the request
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            const int lookupKey = 9;
            RegisterRequest registerRequest = (RegisterRequest) request.NativeRequest;

            // if no account number, then there will be no need for a shipper account
            if (upsAccount.AccountNumber == string.Empty)
            {
                registerRequest.ShipperAccount = null;
                return;
            }

            if (registerRequest.ShipperAccount == null)
            {
                registerRequest.ShipperAccount = new ShipperAccountType();
            }

            registerRequest.ShipperAccount.AccountName = ResourceLookup.GetString(@"{878C748", lookupKey);
            registerRequest.ShipperAccount.AccountNumber = upsAccount.AccountNumber;
            registerRequest.ShipperAccount.PostalCode = upsAccount.PostalCode;
            registerRequest.ShipperAccount.CountryCode = upsAccount.CountryCode;
        }
    }
}
