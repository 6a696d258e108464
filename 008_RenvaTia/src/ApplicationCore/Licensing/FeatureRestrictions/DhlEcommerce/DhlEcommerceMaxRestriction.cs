using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.DhlEcommerce
{
    /// <summary>
    /// Restriction for DHL eCommerce Max
    /// </summary>
    public class DhlEcommerceMaxRestriction : FeatureRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceMaxRestriction(IMessageHelper messageHelper)
            : base(messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.DhlEcommerceMax;
        }

        /// <summary>
        /// Hidden unless the license allows the feature
        /// </summary>
        public override EditionCheckResult CheckRestriction(ILicenseSettings capabilities, object data)
        {
            if (!capabilities.HasDhlEcommerceMax())
            {
                return EditionCheckResult.Hidden;
            }

            return EditionCheckResult.Allowed;
        }
    }
}
