using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.Endicia
{
    /// <summary>
    /// Restriction for Endicia DHL
    /// </summary>
    public class EndiciaDhlRestriction : FeatureRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaDhlRestriction(IMessageHelper messageHelper)
            : base(messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.EndiciaDhl;
        }

        /// <summary>
        /// Hidden unless the license allows the feature
        /// </summary>
        public override EditionCheckResult CheckRestriction(ILicenseSettings capabilities, object data)
        {
            if (!capabilities.HasEndiciaDhl())
            {
                return EditionCheckResult.Hidden;
            }

            return EditionCheckResult.Allowed;
        }
    }
}
