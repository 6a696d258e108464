using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Endicia
{
    /// <summary>
    /// Component registration for Express1 for Endicia
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShippingSettingsForm), ShipmentTypeCode.Express1Endicia)]
    public class EndiciaExpress1Registration : Express1RegistrationBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaExpress1Registration(EndiciaAccount accountRepository,
            EndiciaAccountOptions shippingExceptionBuilder,
            EndiciaApplicationFactory applicationFactory,
            Express1EndiciaRegistrationApiClient registrationApiClient,
            Express1EndiciaAccount webClient)
            : base (accountRepository, shippingExceptionBuilder, applicationFactory, registrationApiClient, webClient)
        {
        }
    }
}
