using System.Globalization;
using RenvaTia.Properties;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The strings of the FedEx rate section, read from the program's string resources (the strings are not shipped: each reads as its name, as the format calls need a text)
    /// </summary>
    internal static class RateSectionResources
    {
        private static string Get(string name) => Resources.ResourceManager.GetString(name, CultureInfo.CurrentUICulture) ?? name;

        internal static string String11 => Get(nameof(String11));

        internal static string String13 => Get(nameof(String13));

        internal static string String18 => Get(nameof(String18));

        internal static string String19 => Get(nameof(String19));

        internal static string String21 => Get(nameof(String21));

        internal static string String22 => Get(nameof(String22));
    }
}
