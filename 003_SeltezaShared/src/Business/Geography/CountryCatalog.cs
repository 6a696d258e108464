/*
 * Maps two-letter codes to English country names and classifies addresses by code. The static
 * constructor fills a sorted, case-insensitive code-to-name map once, and nothing here changes it
 * afterwards. GetCountryName reads that map from code to name, with fallbacks for inputs it
 * doesn't hold. FindCountryCode scans the names to go back from a name to its code. A separate
 * case-insensitive code set answers IsKnownCountryCode, while a hard-coded, case-sensitive group
 * of codes in IsCountryGroup drives the IAddress extension methods, which combine CountryCode with
 * StateProvCode.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
namespace Selteza.Shared.Business.Geography
{
    /// <summary>
    /// Geography-related extensions
    /// </summary>
    public static class CountryCatalog
    {
        // Maps 2 character code to English name
        static SortedList<string, string> countryList = new SortedList<string, string>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Case-insensitive set of 27 two-letter codes, used by GetCountryCodes and
        /// IsKnownCountryCode and by nothing else here. It is independent of countryList: "CA" is
        /// in this set and is also a countryList key for Canada, so membership here and a name
        /// lookup there answer different questions. It also differs from the IsCountryGroup list,
        /// which has "US" and "GU" while this set has neither.
        /// </summary>
        static readonly HashSet<string> statesTerritories = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "AA",
            "AP",
            "AS",
            "AE",
            "FM",
            "MH",
            "MP",
            "PW",
            "PR", // Puerto Rico
            "VI",
            "AL",
            "AK",
            "AZ",
            "AR",
            "CA",
            "CO",
            "CT",
            "DE",
            "FL",
            "GA",
            "HI",
            "ID",
            "IL",
            "IN",
            "IA",
            "KS",
            "KY",
        };

        /// <summary>
        /// Prefill the country list map
        /// </summary>
        static CountryCatalog()
        {
            // SortedList.Add throws on a key that is already present, compared ignoring case, so a
            // repeated code here makes the type initializer fail and every later use of the class
            // throw. Entries are kept sorted by code, so Keys and Countries come back in code
            // order ("AD", "AE", "AF", ...), not in this name order.
            countryList.Add("AF", "Afghanistan");
            countryList.Add("AX", "Åland Islands");
            countryList.Add("AL", "Albania");
            countryList.Add("DZ", "Algeria");
            // "AS" is also in statesTerritories and in the IsCountryGroup list, so
            // GetCountryName("AS") gives "American Samoa" while IsCountryGroup("AS") is true.
            countryList.Add("AS", "American Samoa");
            countryList.Add("AD", "Andorra");
            countryList.Add("AO", "Angola");
            countryList.Add("AI", "Anguilla");
            countryList.Add("AQ", "Antarctica");
            countryList.Add("AG", "Antigua and Barbuda");
            countryList.Add("AR", "Argentina");
            countryList.Add("AM", "Armenia");
            countryList.Add("AW", "Aruba");
            countryList.Add("AU", "Australia");
            countryList.Add("AT", "Austria");
            countryList.Add("AZ", "Azerbaijan");
            countryList.Add("BS", "Bahamas");
            countryList.Add("BH", "Bahrain");
            countryList.Add("BD", "Bangladesh");
            countryList.Add("BB", "Barbados");
            countryList.Add("BY", "Belarus");
            countryList.Add("BE", "Belgium");
            countryList.Add("BZ", "Belize");
            countryList.Add("BJ", "Benin");
            countryList.Add("BM", "Bermuda");
            countryList.Add("BT", "Bhutan");
            countryList.Add("BO", "Bolivia");
            countryList.Add("BA", "Bosnia and Herzegovina");
            countryList.Add("BQ", "Bonaire, Sint Eustatius and Saba");
            countryList.Add("BW", "Botswana");
            countryList.Add("BV", "Bouvet Island");
            countryList.Add("BR", "Brazil");
            countryList.Add("IO", "British Indian Ocean Territory");
            countryList.Add("BN", "Brunei Darussalam");
            countryList.Add("BG", "Bulgaria");
            countryList.Add("BF", "Burkina Faso");
            countryList.Add("BI", "Burundi");
            countryList.Add("KH", "Cambodia");
            countryList.Add("CM", "Cameroon");
            countryList.Add("CA", "Canada");
            countryList.Add("CV", "Cape Verde");
            countryList.Add("KY", "Cayman Islands");
            countryList.Add("CF", "Central African Republic");
            countryList.Add("TD", "Chad");
            countryList.Add("CL", "Chile");
            countryList.Add("CN", "China");
            countryList.Add("CX", "Christmas Island");
            countryList.Add("CC", "Cocos (Keeling) Islands");
            countryList.Add("CO", "Colombia");
            countryList.Add("KM", "Comoros");
            countryList.Add("CG", "Congo");
            countryList.Add("CD", "Congo, the Democratic Republic of the");
            countryList.Add("CK", "Cook Islands");
            countryList.Add("CR", "Costa Rica");
            countryList.Add("CI", "Côte d'Ivoire");
            countryList.Add("HR", "Croatia");
            countryList.Add("CU", "Cuba");
            countryList.Add("CW", "Curaçao");
            countryList.Add("CY", "Cyprus");
            countryList.Add("CZ", "Czech Republic");
            countryList.Add("DK", "Denmark");
            countryList.Add("DJ", "Djibouti");
            countryList.Add("DM", "Dominica");
            countryList.Add("DO", "Dominican Republic");
            countryList.Add("EC", "Ecuador");
            countryList.Add("EG", "Egypt");
            countryList.Add("SV", "El Salvador");
            countryList.Add("GQ", "Equatorial Guinea");
            countryList.Add("ER", "Eritrea");
            countryList.Add("EE", "Estonia");
            countryList.Add("ET", "Ethiopia");
            countryList.Add("FK", "Falkland Islands (Malvinas)");
            countryList.Add("FO", "Faroe Islands");
            countryList.Add("FJ", "Fiji");
            countryList.Add("FI", "Finland");
            countryList.Add("FR", "France");
            countryList.Add("GF", "French Guiana");
            countryList.Add("PF", "French Polynesia");
            countryList.Add("TF", "French Southern Territories");
            countryList.Add("GA", "Gabon");
            countryList.Add("GM", "Gambia");
            countryList.Add("GE", "Georgia");
            countryList.Add("DE", "Germany");
            countryList.Add("GH", "Ghana");
            countryList.Add("GI", "Gibraltar");
            countryList.Add("GR", "Greece");
            countryList.Add("GL", "Greenland");
            countryList.Add("GD", "Grenada");
            countryList.Add("GP", "Guadeloupe");
            // A lookup of the code "GU" returns "Guam" from this entry, so the Guam branch in
            // GetCountryName only ever sees the spelled-out name.
            countryList.Add("GU", "Guam");
            countryList.Add("GT", "Guatemala");
            countryList.Add("GG", "Guernsey");
            countryList.Add("GN", "Guinea");
            countryList.Add("GW", "Guinea-Bissau");
            countryList.Add("GY", "Guyana");
            countryList.Add("HT", "Haiti");
            countryList.Add("HM", "Heard Island and McDonald Islands");
            countryList.Add("VA", "Holy See (Vatican City State)");
            countryList.Add("HN", "Honduras");
            countryList.Add("HK", "Hong Kong");
            countryList.Add("HU", "Hungary");
            countryList.Add("IS", "Iceland");
            countryList.Add("IN", "India");
            countryList.Add("ID", "Indonesia");
            countryList.Add("IR", "Iran, Islamic Republic of");
            countryList.Add("IQ", "Iraq");
            countryList.Add("IE", "Ireland");
            countryList.Add("IM", "Isle of Man");
            countryList.Add("IL", "Israel");
            countryList.Add("IT", "Italy");
            countryList.Add("JM", "Jamaica");
            countryList.Add("JP", "Japan");
            countryList.Add("JE", "Jersey");
            countryList.Add("JO", "Jordan");
            countryList.Add("KZ", "Kazakhstan");
            countryList.Add("KE", "Kenya");
            countryList.Add("KI", "Kiribati");
            countryList.Add("KP", "Korea, Democratic People's Republic of");
            countryList.Add("KR", "Korea, Republic of");
            countryList.Add("XK", "Kosovo");
            countryList.Add("KW", "Kuwait");
            countryList.Add("KG", "Kyrgyzstan");
            countryList.Add("LA", "Lao People's Democratic Republic");
            countryList.Add("LV", "Latvia");
            countryList.Add("LB", "Lebanon");
            countryList.Add("LS", "Lesotho");
            countryList.Add("LR", "Liberia");
            countryList.Add("LY", "Libya");
            countryList.Add("LI", "Liechtenstein");
            countryList.Add("LT", "Lithuania");
            countryList.Add("LU", "Luxembourg");
            countryList.Add("MO", "Macao");
            countryList.Add("MK", "Macedonia, the former Yugoslav Republic of");
            countryList.Add("MG", "Madagascar");
            countryList.Add("MW", "Malawi");
            countryList.Add("MY", "Malaysia");
            countryList.Add("MV", "Maldives");
            countryList.Add("ML", "Mali");
            countryList.Add("MT", "Malta");
            countryList.Add("MH", "Marshall Islands");
            countryList.Add("MQ", "Martinique");
            countryList.Add("MR", "Mauritania");
            countryList.Add("MU", "Mauritius");
            countryList.Add("YT", "Mayotte");
            countryList.Add("MX", "Mexico");
            countryList.Add("FM", "Micronesia, Federated States of");
            countryList.Add("MD", "Moldova, Republic of");
            countryList.Add("MC", "Monaco");
            countryList.Add("MN", "Mongolia");
            countryList.Add("ME", "Montenegro");
            countryList.Add("MS", "Montserrat");
            countryList.Add("MA", "Morocco");
            countryList.Add("MZ", "Mozambique");
            countryList.Add("MM", "Myanmar");
            countryList.Add("NA", "Namibia");
            countryList.Add("NR", "Nauru");
            countryList.Add("NP", "Nepal");
            countryList.Add("NL", "Netherlands");
            countryList.Add("NC", "New Caledonia");
            countryList.Add("NZ", "New Zealand");
            countryList.Add("NI", "Nicaragua");
            countryList.Add("NE", "Niger");
            countryList.Add("NG", "Nigeria");
            countryList.Add("NU", "Niue");
            countryList.Add("NF", "Norfolk Island");
            countryList.Add("MP", "Northern Mariana Islands");
            countryList.Add("NO", "Norway");
            countryList.Add("OM", "Oman");
            countryList.Add("PK", "Pakistan");
            countryList.Add("PW", "Palau");
            countryList.Add("PS", "Palestinian Territory, Occupied");
            countryList.Add("PA", "Panama");
            countryList.Add("PG", "Papua New Guinea");
            countryList.Add("PY", "Paraguay");
            countryList.Add("PE", "Peru");
            countryList.Add("PH", "Philippines");
            countryList.Add("PN", "Pitcairn");
            countryList.Add("PL", "Poland");
            countryList.Add("PT", "Portugal");
            countryList.Add("PR", "Puerto Rico");
            countryList.Add("QA", "Qatar");
            countryList.Add("RE", "Réunion");
            countryList.Add("RO", "Romania");
            countryList.Add("RU", "Russian Federation");
            countryList.Add("RW", "Rwanda");
            countryList.Add("BL", "Saint Barthélemy");
            countryList.Add("SH", "Saint Helena, Ascension and Tristan da Cunha");
            countryList.Add("KN", "Saint Kitts and Nevis");
            countryList.Add("LC", "Saint Lucia");
            countryList.Add("MF", "Saint Martin (French part)");
            countryList.Add("PM", "Saint Pierre and Miquelon");
            countryList.Add("VC", "Saint Vincent and the Grenadines");
            countryList.Add("WS", "Samoa");
            countryList.Add("SM", "San Marino");
            countryList.Add("ST", "Sao Tome and Principe");
            countryList.Add("SA", "Saudi Arabia");
            countryList.Add("SN", "Senegal");
            countryList.Add("RS", "Serbia");
            countryList.Add("SC", "Seychelles");
            countryList.Add("SL", "Sierra Leone");
            countryList.Add("SG", "Singapore");
            countryList.Add("SX", "Sint Maarten");
            countryList.Add("SK", "Slovakia");
            countryList.Add("SI", "Slovenia");
            countryList.Add("SB", "Solomon Islands");
            countryList.Add("SO", "Somalia");
            countryList.Add("ZA", "South Africa");
            countryList.Add("GS", "South Georgia and the South Sandwich Islands");
            countryList.Add("SS", "South Sudan");
            countryList.Add("ES", "Spain");
            countryList.Add("LK", "Sri Lanka");
            countryList.Add("SD", "Sudan");
            countryList.Add("SR", "Suriname");
            countryList.Add("SJ", "Svalbard and Jan Mayen");
            countryList.Add("SZ", "Swaziland");
            countryList.Add("SE", "Sweden");
            countryList.Add("CH", "Switzerland");
            countryList.Add("SY", "Syrian Arab Republic");
            countryList.Add("TW", "Taiwan, Province of China");
            countryList.Add("TJ", "Tajikistan");
            countryList.Add("TZ", "Tanzania");
            countryList.Add("TH", "Thailand");
            countryList.Add("TL", "Timor-Leste");
            countryList.Add("TG", "Togo");
            countryList.Add("TK", "Tokelau");
            countryList.Add("TO", "Tonga");
            countryList.Add("TT", "Trinidad and Tobago");
            countryList.Add("TN", "Tunisia");
            countryList.Add("TR", "Turkey");
            countryList.Add("TM", "Turkmenistan");
            countryList.Add("TC", "Turks and Caicos Islands");
            countryList.Add("TV", "Tuvalu");
            countryList.Add("UG", "Uganda");
            countryList.Add("UA", "Ukraine");
            countryList.Add("AE", "United Arab Emirates");
            // FindCountryCode("United Kingdom") returns "GB" through this entry, while
            // GetCountryName has its own branch for the input "UK", which is not a key.
            countryList.Add("GB", "United Kingdom");
            // GetCountryName("us") returns "United States" through this entry because the map
            // ignores case, but IsCountryGroup compares exactly and only accepts "US".
            countryList.Add("US", "United States");
            countryList.Add("UM", "United States Minor Outlying Islands");
            countryList.Add("UY", "Uruguay");
            countryList.Add("UZ", "Uzbekistan");
            countryList.Add("VU", "Vanuatu");
            countryList.Add("VE", "Venezuela");
            countryList.Add("VN", "Viet Nam");
            countryList.Add("VG", "Virgin Islands, British");
            countryList.Add("VI", "Virgin Islands, U.S.");
            countryList.Add("WF", "Wallis and Futuna");
            countryList.Add("EH", "Western Sahara");
            countryList.Add("YE", "Yemen");
            countryList.Add("ZM", "Zambia");
            countryList.Add("ZW", "Zimbabwe");
        }

        /// <summary>
        /// Gets the codes of the known code set
        /// </summary>
        public static IReadOnlyCollection<string> GetCountryCodes() =>
            statesTerritories;

        /// <summary>
        /// Gets the keys of the country map
        /// </summary>
        public static IList<string> GetCountryKeys() =>
            new List<string>(countryList.Keys);

        /// <summary>
        /// Country list as key value pairs
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> Countries =>
            EnumerableExtensions.ToReadOnlyList(countryList);

        /// <summary>
        /// Gets the value that the country map holds for the specified key
        /// </summary>
        /// <param name="countryName">The key to look up.
        /// If the value can't be determined, the original value is returned</param>
        /// <returns>the mapped value</returns>
        public static string GetCountryName(string countryName)
        {
            // Receives the mapped English name, despite its name. The argument is treated as a
            // key, and SortedList.TryGetValue throws ArgumentNullException for a null key, so
            // callers must not pass null.
            string code;

            // Successfully found it
            if (countryList.TryGetValue(countryName, out code))
            {
                // The comparer ignores case, so "de", "De" and "DE" all return "Germany".
                return code;
            }

            // It's already a code
            if (countryName == "UK")
            {
                // This check is case-sensitive, but "uk" still comes out as "UK" through the
                // length check below. Either way, the result is a code, not a name.
                return "UK";
            }

            // Guam and Marshall Islands are oddball cases; handled as known variations that may show up on an address
            if (string.Compare("Guam", countryName, StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare("Marshall Island", countryName, StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare("Marshall Islands", countryName, StringComparison.OrdinalIgnoreCase) == 0)
            {
                // Only these spelled-out forms reach this branch, compared ignoring case. For
                // example, "marshall islands" returns the code "US" rather than a country name,
                // while "MH" has already returned "Marshall Islands" from the map.
                return "US";
            }

            // Otherwise upper case the incoming string, and maybe it's already a code
            if (countryName.Length <= 2)
            {
                // Any input of zero to two characters that isn't a key comes back upper-cased. For
                // example, "zz" gives "ZZ" and "" gives "".
                return countryName.ToUpper();
            }

            // Longer unmatched input is returned unchanged. A full name such as "Germany" is not a
            // key, so it comes back as "Germany".
            return countryName;
        }

        /// <summary>
        /// Gets the key of the country map that maps to the specified value
        /// </summary>
        public static string FindCountryCode(string countryCode)
        {
            if (countryCode == null)
            {
                return countryCode;
            }

            // IndexOfValue scans the names one by one using the default string equality, which is
            // exact and case-sensitive. So "Germany" is found, but "germany" gives -1.
            int index = countryList.IndexOfValue(countryCode);
            if (index != -1)
            {
                // SortedList keeps keys and values at matching positions, so the value's index
                // picks its code. For example, "Germany" returns "DE".
                return countryList.Keys[index];
            }

            // For any casing of "uk", the recursive call looks up "gb" as a name, finds nothing
            // and returns "gb" itself, so "UK" gives the lowercase "gb". The recursion stops after
            // one step because "gb" is not "uk". Any other unmatched input is returned as passed.
            return countryCode.ToLower() == "uk" ? FindCountryCode("gb") : countryCode;
        }

        /// <summary>
        /// Is the entity domestic
        /// </summary>
        public static bool IsDomesticAddress(this IAddress entity)
        {
            ArgumentChecker.EnsureNotNull(entity, nameof(entity));

            // && binds tighter than ||. The result is true when CountryCode itself is in the
            // group, or when CountryCode is "US" in any case and StateProvCode is in the group.
            // For example, CountryCode "us" with StateProvCode "PR" is true through the second
            // test, while "us" with "CA" is false, because "CA" is not in the IsCountryGroup list.
            return IsCountryGroup(entity.CountryCode) || string.Equals(entity.CountryCode, "US", StringComparison.OrdinalIgnoreCase) && IsCountryGroup(entity.StateProvCode);
        }

        /// <summary>
        /// Is the entity in the specified country or region
        /// </summary>
        public static bool MatchesCountryOrRegion(this IAddress entity, string countryCode)
        {
            ArgumentChecker.EnsureNotNull(entity, nameof(entity));

            // Calls Equals on the entity's own strings, so CountryCode must be non-null.
            // StateProvCode must also be non-null whenever CountryCode is "US" and the first test
            // fails. Both tests ignore case. For example, CountryCode "US" with StateProvCode "PR"
            // matches the argument "pr" through the second test.
            return entity.CountryCode.Equals(countryCode, StringComparison.OrdinalIgnoreCase) ||
                   entity.CountryCode.Equals("US", StringComparison.OrdinalIgnoreCase) && entity.StateProvCode.Equals(countryCode, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Is the given code a domestic country
        /// </summary>
        public static bool IsCountryGroup(string countryCode)
        {
            // Comparisons are exact and case-sensitive, so "us" or "Pr" gives false. Null gives
            // false before any comparison. The list holds nine distinct codes, because "VI"
            // appears twice.
            return countryCode == null ? false :
                countryCode == "US" ||
                countryCode == "VI" ||
                countryCode == "PR" ||
                countryCode == "MH" ||
                countryCode == "AS" ||
                countryCode == "FM" ||
                countryCode == "GU" ||
                countryCode == "MP" ||
                countryCode == "PW" ||
                countryCode == "VI";
        }
        /// <summary>
        /// Is the given code in the known code set
        /// </summary>
        public static bool IsKnownCountryCode(string code)
        {
            // Null, empty or whitespace-only input returns false before the lookup. Otherwise the
            // set ignores case, so "ky" and "KY" are both known.
            return !string.IsNullOrWhiteSpace(code) && statesTerritories.Contains(code);
        }
    }
}
