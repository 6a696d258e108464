using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.LicenseEnforcement
{
    /// <summary>
    /// License enforcement for Generic account types
    /// </summary>
    public class EvaluationEnforcement : ILicenseRequirement
    {
        /// <summary>
        /// Reaction to apply when license capabilites are exceeded
        /// </summary>
        public LicenseAction RestrictionLevel => LicenseAction.EnableRestrictedAccess;

        /// <summary>
        /// Can anything (FILO) be saved that would require Generic Module
        /// </summary>
        public bool IsRestricted(KeyValueEntry license)
        {
            return !license.FeatureStatus.IsAllowed;
        }

        /// <summary>
        /// Displays upgrade message if limit is exceeded
        /// </summary>
        public void ShowUpgradePrompt(KeyValueEntry license, EnforcementContext context, IWin32Window owner)
        {
        }

        /// <summary>
        /// Edition feature that this enforement applies to
        /// </summary>
        public EditionFeature RequiredEditionFeature => EditionFeature.ChannelCount;

        /// <summary>
        /// Checks the license to see if the given resource is allowed.
        /// </summary>
        public Result2<ComplianceStatus> EvaluateRestriction(KeyValueEntry license, EnforcementContext context)
        {
            if (license.EnabledLicenseCapabilities == license.LicenseCapabilities && context == EnforcementContext.Activation2)
            {
                return new Result2<ComplianceStatus>(ComplianceStatus.NotCompliant, "12");
            }

            return new Result2<ComplianceStatus>(ComplianceStatus.Compliant);
        }
    }
}
