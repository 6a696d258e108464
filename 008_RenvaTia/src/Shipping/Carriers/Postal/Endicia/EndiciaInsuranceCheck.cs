using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Whether Endicia shipments are insured by Endicia's own insurance (the shipping settings' Endicia insurance provider)
    /// </summary>
    public static class EndiciaInsuranceCheck
    {
        /// <summary>
        /// Endicia's insurance is the chosen provider
        /// </summary>
        public static bool IsInsuranceActive() =>
            ShippingSettingsManager.Fetch().EndiciaInsuranceProvider == (int) InsuranceProvider.Carrier;
    }
}
