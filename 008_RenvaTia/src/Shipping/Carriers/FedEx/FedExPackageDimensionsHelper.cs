using System.Globalization;
using RenvaTia.Properties;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The FedEx package dimension messages, read from the program's string resources (the strings are not shipped: each reads as its name, as the format calls need a text)
    /// </summary>
    internal static class FedExPackageDimensionsHelper
    {
        private static string Get(string name) => Resources.ResourceManager.GetString(name, CultureInfo.CurrentUICulture) ?? name;

        internal static string DimensionErrorText_OneRatePackageIsMissingDimensionInformation => Get(nameof(DimensionErrorText_OneRatePackageIsMissingDimensionInformation));

        internal static string DimensionErrorText_RemediationMessage => Get(nameof(DimensionErrorText_RemediationMessage));
    }
}
