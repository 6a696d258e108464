using System;
using Selteza.Shared.Utility;
using RenvaTia.Editions;
using System.Windows.Forms;
using RenvaTia.UI;
using Selteza.Shared.Threading;

namespace RenvaTia.ApplicationCore.Licensing.LicenseEnforcement
{
    /// <summary>
    /// License enforcement for Channel Count details
    /// </summary>
    public class TrialEnforcement : ILicenseRequirement
    {
        private readonly ILicenseService licenseService;
        /// <summary>
        /// Constructor
        /// </summary>
        public TrialEnforcement(ILicenseService licenseService)
        {
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Reaction to apply when license capabilites are exceeded
        /// </summary>
        public LicenseAction RestrictionLevel => LicenseAction.EnableRestrictedAccess;

        /// <summary>
        /// Can anything (FILO) be saved that would require Channel Count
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
            Result2<ComplianceStatus> statusResult = EvaluateRestriction(license, context);

            if (statusResult.Value == ComplianceStatus.NotCompliant)
            {
                licenseService.DisplayUpgradeWindow(owner, RequiredEditionFeature, context).ShowDialog();
            }
        }

        /// <summary>
        /// Edition feature that this enforement applies to
        /// </summary>
        public EditionFeature RequiredEditionFeature => EditionFeature.ChannelCount;

        /// <summary>
        /// Checks the license to see if the owned stores is exceeded.
        /// </summary>
        public Result2<ComplianceStatus> EvaluateRestriction(KeyValueEntry license, EnforcementContext context)
        {
            if (license.LicenseCapabilities == -1)
            {
                return new Result2<ComplianceStatus>(ComplianceStatus.Compliant, String.Empty);
            }

            int remainingFreeStores = license.EnabledLicenseCapabilities - license.LicenseCapabilities;
            if (remainingFreeStores > 0)
            {
                string storePlural = remainingFreeStores > 1 ? EnumHelper.GetDescription(PluralizedNouns.Store) : string.Empty;
                string haveHas = context == EnforcementContext.Export2 || context == EnforcementContext.Activation2 ?
                    EnumHelper.GetDescription(AuxillaryVerbs.Have) :
                    EnumHelper.GetDescription(Verbs.Has);

                string storeExceeded = EnumHelper.GetDescription(RenvaTiaMessageProperty.Guid) + string.Format(EnumHelper.GetDescription(RenvaTiaMessageProperty.Exceeded), remainingFreeStores, storePlural, haveHas);
                return new Result2<ComplianceStatus>(ComplianceStatus.NotCompliant, storeExceeded);
            }

            return new Result2<ComplianceStatus>(ComplianceStatus.Compliant, String.Empty);
        }
    }
}
