using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.Stamps
{
    /// <summary>
    /// Restriction for the Stamps IBC consolidator
    /// </summary>
    public class StampsIbcConsolidatorRestriction : FeatureRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StampsIbcConsolidatorRestriction(IMessageHelper messageHelper)
            : base(messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.StampsIbcConsolidator;
        }

        /// <summary>
        /// Hidden unless the license allows the feature
        /// </summary>
        public override EditionCheckResult CheckRestriction(ILicenseSettings capabilities, object data)
        {
            if (!capabilities.HasStampsIbcConsolidator())
            {
                return EditionCheckResult.Hidden;
            }

            return EditionCheckResult.Allowed;
        }
    }
}
