using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Editions;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Whether Endicia's own insurance covers Endicia shipments (the shipping settings choose it and the licence allows it)
    /// </summary>
    public static class EndiciaInsuranceCheck
    {
        /// <summary>
        /// Whether the settings choose the carrier's insurance for Endicia and the licence allows Endicia insurance
        /// </summary>
        public static bool IsEnabled
        {
            get
            {
                if (ShippingSettingsManager.Fetch().EndiciaInsuranceProvider != (int) InsuranceProvider.Carrier)
                {
                    return false;
                }

                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    return scope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.EndiciaInsurance, null) == EditionCheckResult.Allowed;
                }
            }
        }
    }
}
