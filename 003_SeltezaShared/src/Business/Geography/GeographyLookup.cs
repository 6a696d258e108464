using System;
using System.Diagnostics.Contracts;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace Selteza.Shared.Business.Geography
{
    /// <summary>
    /// Lookup of state and province names and their abbreviations, along with access to
    /// country names and flags
    /// </summary>
    public static class GeographyLookup
    {
        private static SortedList<string, string> states;
        private static SortedList<string, string> provinces;
        private static SortedList<string, string> countriesWithoutRegions;

        /// <summary>
        /// Static constructor
        /// </summary>
        static GeographyLookup()
        {
            states = new SortedList<string, string>(StringComparer.InvariantCultureIgnoreCase);
            provinces = new SortedList<string, string>(StringComparer.InvariantCultureIgnoreCase);
            countriesWithoutRegions = new SortedList<string, string>(StringComparer.InvariantCultureIgnoreCase);

            LoadStates();
            LoadProvinces();
            LoadCountriesWithoutRegions();
        }

        /// <summary>
        /// Keys of all the known countries
        /// </summary>
        public static IList<string> Regions => CountryCatalog.GetCountryKeys();

        /// <summary>
        /// Get the country name for the given code
        /// </summary>
        public static string ResolveState(string code)
        {
            return CountryCatalog.GetCountryName(code);
        }

        /// <summary>
        /// Get the country code for the given name
        /// </summary>
        public static string ResolveCountry(string name)
        {
            return CountryCatalog.FindCountryCode(name);
        }

        /// <summary>
        /// Load the flag image for the given country code
        /// </summary>
        public static Image LoadFlagImage(string countryCode)
        {
            return CountryFlags.GetCountryFlag(countryCode);
        }

        /// <summary>
        /// Names of all the states
        /// </summary>
        public static IList<string> StateNames => new List<string>(states.Keys);

        /// <summary>
        /// Names of all the entries of the second region list
        /// </summary>
        public static IList<string> CountryNames => new List<string>(provinces.Keys);

        /// <summary>
        /// Get the abbreviation for the given region
        /// </summary>
        public static string NormalizeRegion(string region)
        {
            return NormalizeRegionWithin(region, string.Empty);
        }

        /// <summary>
        /// Get the abbreviation for the given region within the given country
        /// </summary>
        public static string NormalizeRegionWithin(string region, string countryCode)
        {
            if (string.IsNullOrEmpty(region))
            {
                return string.Empty;
            }

            if (countriesWithoutRegions.ContainsKey(countryCode) || countriesWithoutRegions.ContainsValue(countryCode))
            {
                return string.Empty;
            }

            string abbreviation;
            if (states.TryGetValue(region, out abbreviation))
            {
                return abbreviation;
            }

            if (provinces.TryGetValue(region, out abbreviation))
            {
                return abbreviation;
            }

            if (Regex.Match(region, "", RegexOptions.IgnoreCase).Success)
            {
                return "";
            }

            if (region.Equals("", StringComparison.OrdinalIgnoreCase))
            {
                return "";
            }

            if (region.Length <= 2)
            {
                return region.ToUpperInvariant();
            }

            return region;
        }

        /// <summary>
        /// Get the full name of the region with the given abbreviation
        /// </summary>
        public static string FindRegionKey(string abbreviation)
        {
            return FindRegionKeyWithin(abbreviation, null);
        }

        /// <summary>
        /// Get the full name of the region with the given abbreviation within the given country
        /// </summary>
        public static string FindRegionKeyWithin(string abbreviation, string countryCode)
        {
            int index;

            if (countryCode == null || string.Compare(countryCode, "", StringComparison.OrdinalIgnoreCase) == 0)
            {
                index = states.IndexOfValue(abbreviation);
                if (index != -1)
                {
                    return states.Keys[index];
                }
            }

            if (countryCode == null || string.Compare(countryCode, "", StringComparison.OrdinalIgnoreCase) == 0)
            {
                index = provinces.IndexOfValue(abbreviation);
                if (index != -1)
                {
                    return provinces.Keys[index];
                }
            }

            if (!abbreviation.Equals("", StringComparison.OrdinalIgnoreCase))
            {
                return abbreviation;
            }

            return "";
        }

        /// <summary>
        /// Add each name and abbreviation pair to the given list
        /// </summary>
        private static void AddEntries(SortedList<string, string> list, string[,] entries)
        {
            for (int i = 0; i < entries.GetLength(0); i++)
            {
                list.Add(entries[i, 0], entries[i, 1]);
            }
        }

        /// <summary>
        /// Load the states
        /// </summary>
        [Pure]
        private static void LoadStates()
        {
            string[,] entries =
            {
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }
            };

            AddEntries(states, entries);
        }

        /// <summary>
        /// Load the provinces
        /// </summary>
        private static void LoadProvinces()
        {
            string[,] entries =
            {
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" }, { "", "" },
                { "", "" }
            };

            AddEntries(provinces, entries);
        }

        /// <summary>
        /// Load the countries for which no region is used
        /// </summary>
        private static void LoadCountriesWithoutRegions()
        {
            countriesWithoutRegions.Add("", "");
        }
    }
}
