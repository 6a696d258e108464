/*
 * Two extension methods on SqlServerEditionIdType. IsSupportedEdition checks an edition against a
 * fixed set of accepted editions. FindEdition parses a numeric string and returns the enum entry
 * from EnumDescriptions.GetEnumList whose value equals that number, falling back to a
 * caller-supplied default.
 */
using System.Linq;

namespace RenvaTia.Data.Administration
{
    public static class SqlServerEditionExtensions
    {
        /// <summary>
        /// Returns true for exactly six editions: Enterprise, its core-based licensing and
        /// evaluation variants, Standard, BusinessIntelligence and Developer. Every other value,
        /// including numbers with no named member, falls through to false.
        /// </summary>
        public static bool IsSupportedEdition(this SqlServerEditionIdType edition)
        {
            switch (edition)
            {
                case SqlServerEditionIdType.Enterprise:
                case SqlServerEditionIdType.EnterpriseEditionCoreBasedLicensing:
                case SqlServerEditionIdType.EnterpriseEvaluation:
                case SqlServerEditionIdType.Standard:
                case SqlServerEditionIdType.BusinessIntelligence:
                case SqlServerEditionIdType.Developer:
                    return true;
            }

            return false;
        }
        
        /// <summary>
        /// Returns the default when the string is not an integer (null, "abc", "12.5") or when no
        /// listed entry has that number; the extended edition value itself is not read.
        /// </summary>
        public static SqlServerEditionIdType FindEdition(this SqlServerEditionIdType edition, string str, SqlServerEditionIdType defaultEdition)
        {
            bool success = int.TryParse(str, out int intVal);

            if (!success)
            {
                return defaultEdition;
            }

            // Compares the parsed number with each listed entry's Value cast to int. For example,
            // "3" matches only the entry whose underlying value is 3.
            var possibleMatches = Selteza.Shared.Utility.EnumDescriptions.GetEnumList<SqlServerEditionIdType>().Where(value => intVal == (int)value.Value);

            if (!possibleMatches.Any())
            {
                return defaultEdition;
            }

            // If several entries share the number, the first one in the list order wins.
            return possibleMatches.First().Value;
        }
    }
}
