using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.Stamps
{
    /// <summary>
    /// Restriction for the Stamps DHL consolidator
    /// </summary>
    public class StampsDhlConsolidatorRestriction : FeatureRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StampsDhlConsolidatorRestriction(IMessageHelper messageHelper)
            : base(messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.StampsDhlConsolidator;
        }

        /// <summary>
        /// Hidden unless the license allows the feature
        /// </summary>
        public override EditionCheckResult CheckRestriction(ILicenseSettings capabilities, object data)
        {
            if (!capabilities.HasStampsDhlConsolidator())
            {
                return EditionCheckResult.Hidden;
            }

            return EditionCheckResult.Allowed;
        }
    }
}
