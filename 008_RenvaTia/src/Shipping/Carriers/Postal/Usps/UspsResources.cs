using System.Globalization;
using RenvaTia.Properties;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// The USPS messages, read from the program's string resources (the strings are not shipped: each reads as absent)
    /// </summary>
    internal static class UspsResources
    {
        private static string Get(string name) => Resources.ResourceManager.GetString(name, CultureInfo.CurrentUICulture);

        internal static string EnglishProfileSetupExceptionText => Get(nameof(EnglishProfileSetupExceptionText));

        internal static string UspsAccountErrorMessage => Get(nameof(UspsAccountErrorMessage));

        internal static string UspsLinkMessage => Get(nameof(UspsLinkMessage));

        internal static string UspsMnNumberMessage => Get(nameof(UspsMnNumberMessage));

        internal static string UspsPasswordMessage => Get(nameof(UspsPasswordMessage));

        internal static string UspsTooManyIncorrectAttempts => Get(nameof(UspsTooManyIncorrectAttempts));

        internal static string UspsUnableToVerifyAccountInformation => Get(nameof(UspsUnableToVerifyAccountInformation));
    }
}
