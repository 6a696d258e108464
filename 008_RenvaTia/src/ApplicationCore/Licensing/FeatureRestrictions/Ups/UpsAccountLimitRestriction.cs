using System;
using System.Windows.Forms;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.Ups
{
    /// <summary>
    /// Restricts the number of UPS accounts allowed by the license
    /// </summary>
    public class UpsAccountLimitRestriction : FeatureRestriction
    {
        private readonly IMessageHelper messageHelper;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsAccountLimitRestriction(IMessageHelper messageHelper)
            : base(messageHelper)
        {
            this.messageHelper = messageHelper;
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.UpsAccountLimit;
        }

        /// <summary>
        /// Checks the number of accounts against the licensed limit
        /// </summary>
        public override EditionCheckResult CheckRestriction(ILicenseSettings capabilities, object data)
        {
            int accountCount = (int) data;
            UpsStatus upsStatus = capabilities.UpsAccountStatus;

            switch (upsStatus)
            {
                case UpsStatus.Discount:
                case UpsStatus.Subsidized:
                case UpsStatus.Tier1:
                    if (accountCount <= capabilities.GetUpsAccountLimit())
                    {
                        return EditionCheckResult.Allowed;
                    }
                    return EditionCheckResult.Forbidden;
                case UpsStatus.None:
                case UpsStatus.Tier2:
                case UpsStatus.Tier3:
                    return EditionCheckResult.Allowed;
                default:
                    throw new ArgumentOutOfRangeException(capabilities.UpsAccountStatus.ToString());
            }
        }

        /// <summary>
        /// Shows a message and returns false if the restriction applies
        /// </summary>
        public override bool Enforce(IWin32Window owner, ILicenseSettings capabilities, object data)
        {
            if (CheckRestriction(capabilities, data) != EditionCheckResult.Allowed)
            {
                messageHelper.ShowError(owner, EnumDescriptions.GetDescription(GetEditionFeature()));
                return false;
            }

            return true;
        }
    }
}
