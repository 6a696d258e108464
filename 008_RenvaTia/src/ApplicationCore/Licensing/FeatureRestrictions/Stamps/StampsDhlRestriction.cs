using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.Stamps
{
    /// <summary>
    /// Restriction for Stamps DHL
    /// </summary>
    public class StampsDhlRestriction : FeatureRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StampsDhlRestriction(IMessageHelper messageHelper)
            : base(messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.StampsDhl;
        }

        /// <summary>
        /// Hidden unless the license allows the feature
        /// </summary>
        public override EditionCheckResult CheckRestriction(ILicenseSettings capabilities, object data)
        {
            if (!capabilities.HasStampsDhl())
            {
                return EditionCheckResult.Hidden;
            }

            return EditionCheckResult.Allowed;
        }
    }
}
