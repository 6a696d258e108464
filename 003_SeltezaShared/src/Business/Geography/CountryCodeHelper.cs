using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Selteza.Shared.Business.Geography
{
    /// <summary>
    /// Country and state/province codes and names as the filters, carriers and audit display them, read from
    /// CountryCatalog (countries) and GeographyLookup (states and provinces)
    /// </summary>
    public static class CountryCodeHelper
    {
        /// <summary>
        /// The codes of all known countries
        /// </summary>
        public static IEnumerable<string> Countries => CountryCatalog.GetCountryKeys();

        /// <summary>
        /// The codes of the US states
        /// </summary>
        public static IEnumerable<string> UnitedStatesStates => GeographyLookup.StateNames.Select(GeographyLookup.NormalizeRegion);

        /// <summary>
        /// The codes of the Canadian provinces
        /// </summary>
        public static IEnumerable<string> CanadianProvinces => GeographyLookup.CountryNames.Select(GeographyLookup.NormalizeRegion);

        /// <summary>
        /// The name of the country with the given code (the code itself when not known)
        /// </summary>
        public static string GetCountryName(string code) => CountryCatalog.GetCountryName(code);

        /// <summary>
        /// The name of a country of origin given by its code
        /// </summary>
        public static string GetOriginCountryName(string code) => GetCountryName(code);

        /// <summary>
        /// The code of the country with the given name (the value itself when it is no known name)
        /// </summary>
        public static string GetCountryCode(string name) => CountryCatalog.FindCountryCode(name);

        /// <summary>
        /// The name of the state or province with the given code
        /// </summary>
        public static string GetStateName(string code) => GeographyLookup.FindRegionKey(code);

        /// <summary>
        /// The country code a filter condition stores for the country chosen (by code or name)
        /// </summary>
        public static string CodeToPixelPointCountryCode(string code) => GetCountryCode(code);

        /// <summary>
        /// The country code to show for the value a filter condition stores
        /// </summary>
        public static string PixelPointCountryCodeToCode(string value) => value ?? string.Empty;

        /// <summary>
        /// The state/province code a filter condition stores for the state chosen (by code or name)
        /// </summary>
        public static string CodeToPixelPointStateProvinceCode(string code) => GeographyLookup.NormalizeRegion(code);

        /// <summary>
        /// The state/province code to show for the value a filter condition stores
        /// </summary>
        public static string PixelPointStateProvinceCodeToCode(string value) => value ?? string.Empty;

        /// <summary>
        /// The three-letter ISO code of a country from its two-letter code (the code itself where the framework knows none)
        /// </summary>
        public static string GetThreeLetterCode(string code)
        {
            try
            {
                return new RegionInfo(code).ThreeLetterISORegionName;
            }
            catch (ArgumentException)
            {
                return code;
            }
        }
    }
}
