/*
 * Copies the UPS account's login, password and shipper account details into a ManageAccountRequest
 * before it is sent to link the account.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.UPS.LinkNewAccount.Request.Manipulators
{
    /// <summary>
    /// Request for linking new account for UPS
    /// </summary>
    public class AccountCredentialsManipulator : CarrierManipulator
    {
        readonly UpsAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountCredentialsManipulator(UpsAccountEntity account)
        {
            this.account = account;
        }

        /// <summary>
        /// Perforem the manipulation
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            // A direct cast, so this manipulator throws InvalidCastException on any request whose
            // native object is not a ManageAccountRequest.
            ManageAccountRequest upsRequest = (ManageAccountRequest) request.NativeRequest;

            upsRequest.Username = account.UserID;
            upsRequest.Password = account.Password;
            // A new ShipperAccountType replaces any existing one. The account number fills both
            // AccountName and AccountNumber.
            upsRequest.ShipperAccount = new ShipperAccountType
            {
                AccountName = account.AccountNumber,
                AccountNumber = account.AccountNumber,
                CountryCode = account.CountryCode,
                PostalCode = account.PostalCode
            };
        }
    }
}
