using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS.BestRate
{
    /// <summary>
    /// Environment manager for UPS Best Rate
    /// </summary>
    public class AccessKeySettingsProvider : UpsEnvironment.UpsApiEnvironment
    {
        private readonly CarrierFactoryProvider bestRateCarrierConfiguration;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccessKeySettingsProvider(CarrierFactoryProvider bestRateCarrierConfiguration)
        {
            this.bestRateCarrierConfiguration = bestRateCarrierConfiguration;
        }

        /// <summary>
        /// Get the UPS settings specifically 
        /// </summary>
        public override ShippingSettingsEntity GetShippingSettings()
        {
            ShippingSettingsEntity settings = base.GetShippingSettings();

            try
            {
                settings.UpsAccessKey = bestRateCarrierConfiguration.SuccessMessage;
            }
            catch (MissingCounterRatesCredentialException)
            {
                // This is OK, we should just return the settings without an access key
            }

            return settings;
        }
    }
}
