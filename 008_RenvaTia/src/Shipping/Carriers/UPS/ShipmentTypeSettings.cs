using System;
using System.Linq;
using Selteza.Shared.Enums;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Settings UPS takes from the country of an account
    /// </summary>
    public static class ShipmentTypeSettings
    {
        private static readonly string[] euroCountries = { "AT", "BE", "CY", "DE", "EE", "ES", "FI", "FR", "GR", "HR", "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PT", "SI", "SK" };

        /// <summary>
        /// The currency of the given country code (US dollars where no other is known)
        /// </summary>
        public static CurrencyCode ParseCountryCode(string countryCode)
        {
            string code = (countryCode ?? string.Empty).Trim().ToUpperInvariant();

            if (code == "CA") return CurrencyCode.Cad;
            if (code == "GB" || code == "UK") return CurrencyCode.Ukl;
            return euroCountries.Contains(code) ? CurrencyCode.Eur : CurrencyCode.Usd;
        }
    }
}
