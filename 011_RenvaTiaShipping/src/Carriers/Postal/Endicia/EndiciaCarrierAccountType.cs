using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Service lookup for Endicia
    /// </summary>
    public class EndiciaCarrierAccountType : PostalServiceLookup
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaCarrierAccountType(EndiciaAccountRepository accountRepository, ShippingSettingsManager2 carrierSettings) :
            base(accountRepository, carrierSettings)
        { }
    }
}
