/*
 * Copies the account's company, contact name, address, phone and email, plus the end user's IP
 * address, into a UPS RegisterRequest. It relies on the request's native object already being a
 * RegisterRequest, which the invoice registration request creates in its constructor.
 */
using Selteza.Shared.Business;
using Selteza.Shared.Net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Request.Manipulators
{
    /// <summary>
    /// Manipulator applying the account's contact information to an invoice registration request
    /// </summary>
    public class RegistrationDataManipulator : CarrierManipulator
    {
        UpsAccountEntity upsAccount;
        readonly IpAddressProvider ipAddressProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public RegistrationDataManipulator(UpsAccountEntity upsAccount, IpAddressProvider ipAddressProvider)
        {
            this.upsAccount = upsAccount;
            this.ipAddressProvider = ipAddressProvider;
        }
        
        /// <summary>
        /// Load all the base information for an invoice registration request
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            // A direct cast, so running this manipulator on a request with any other native type
            // throws InvalidCastException.
            RegisterRequest upsRequest = (RegisterRequest) request.NativeRequest;

            // Wraps the account's stored contact fields as an address so the name and address
            // values below come from one source.
            AddressEntity upsEmployee = new AddressEntity(upsAccount, "");
            
            upsRequest.CompanyName = upsAccount.Company;
            upsRequest.CustomerName = new PersonName2(upsEmployee).FullName;

            // A fresh AddressType replaces any address already on the request, so each run fully
            // overwrites it.
            AddressType upsAddress = new AddressType();
            upsRequest.Address = upsAddress;

            upsAddress.AddressLine = upsEmployee.Addr1;
            upsAddress.City = upsEmployee.City;
            upsAddress.StateProvinceCode = upsEmployee.StateProvCode;
            upsAddress.PostalCode = upsEmployee.PostalCode;
            upsAddress.CountryCode = upsEmployee.CountryCode;

            // Sends the ten-digit phone form rather than the raw stored value.
            upsRequest.PhoneNumber = upsEmployee.Phone10Digits;
            upsRequest.EmailAddress = upsEmployee.Email;

            // The IP address is read when Manipulate runs, not when the manipulator is
            // constructed.
            upsRequest.EndUserIPAddress = ipAddressProvider.UserIPAddress;
        }
    }
}
