/*
 * These are licence checks written as extension methods on ILicenseSettings. Each named check
 * forwards one EditionFeature to HasFeature, which looks for that member's name among the
 * licence's enabled features. When EnabledFeatures is null, the ?. gives null and null == true is
 * false, so a licence without features turns every check off.
 */
using System.Linq;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// The carrier features a licence turns on: a feature is on only when the licence's enabled features name it
    /// </summary>
    public static class LicenseSettingsFeatures
    {
        /// <summary>
        /// Whether the licence's enabled features name the feature
        /// </summary>
        public static bool HasFeature(this ILicenseSettings settings, EditionFeature feature) =>
            settings.EnabledFeatures?.Contains(feature.ToString()) == true;

        /// <summary>
        /// The match uses ToString, which gives the member name. Renaming an EditionFeature member
        /// therefore changes which licence entry enables it. A new feature needs both its enum
        /// member and a wrapper like these.
        /// </summary>
        public static bool HasDhlEcommerceMax(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.DhlEcommerceMax);

        public static bool HasEndiciaConsolidator(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.EndiciaConsolidator);

        public static bool HasEndiciaDhl(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.EndiciaDhl);

        public static bool HasEndiciaInsurance(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.EndiciaInsurance);

        public static bool HasEndiciaScanBasedReturns(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.EndiciaScanBasedReturns);

        public static bool HasStampsAscendiaConsolidator(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.StampsAscendiaConsolidator);

        public static bool HasStampsDhl(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.StampsDhl);

        public static bool HasStampsDhlConsolidator(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.StampsDhlConsolidator);

        public static bool HasStampsGlobegisticsConsolidator(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.StampsGlobegisticsConsolidator);

        public static bool HasStampsIbcConsolidator(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.StampsIbcConsolidator);

        public static bool HasStampsInsurance(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.StampsInsurance);

        /// <summary>
        /// If the settings value itself is null, these calls throw NullReferenceException, because
        /// HasFeature reads settings.EnabledFeatures before any ?. applies.
        /// </summary>
        public static bool HasStampsRrDonnelleyConsolidator(this ILicenseSettings settings) => settings.HasFeature(EditionFeature.StampsRrDonnelleyConsolidator);
    }
}
