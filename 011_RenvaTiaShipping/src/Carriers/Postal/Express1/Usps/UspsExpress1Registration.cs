using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Express1;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Usps
{
    /// <summary>
    /// Component registration for Express1 for USPS
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShippingSettingsForm), ShipmentTypeCode.Express1Usps)]
    public class UspsExpress1Registration : Express1RegistrationBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsExpress1Registration(UspsAccount accountRepository,
            UspsAccountManager shippingExceptionBuilder,
            UspsApplicationFactory applicationFactory,
            Express1UspsRegistrationApiClient registrationApiClient,
            UspsExpress1Account webClient)
            : base(accountRepository, shippingExceptionBuilder, applicationFactory, registrationApiClient, webClient)
        {
        }
    }
}
