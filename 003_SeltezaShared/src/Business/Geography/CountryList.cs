using System;

namespace Selteza.Shared.Business.Geography
{
    /// <summary>
    /// Country checks the carriers' service lists ask for
    /// </summary>
    public static class CountryList
    {
        /// <summary>
        /// Is the address in a US territory (Puerto Rico, Guam, the Virgin Islands ...): outside the States, which the
        /// carriers count as international, yet served by US domestic services. The territory is the country, or the
        /// state of a US address.
        /// </summary>
        public static bool IsUSInternationalTerritory(IAddress address)
        {
            string territory = string.Equals(address.CountryCode, "US", StringComparison.OrdinalIgnoreCase) ? address.StateProvCode : address.CountryCode;

            return !string.Equals(territory, "US", StringComparison.OrdinalIgnoreCase) && CountryCatalog.IsCountryGroup(territory?.ToUpperInvariant());
        }
    }
}
