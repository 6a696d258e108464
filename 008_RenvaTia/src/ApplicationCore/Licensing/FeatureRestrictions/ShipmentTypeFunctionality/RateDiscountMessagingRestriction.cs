using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.ShipmentTypeFunctionality
{
    /// <summary>
    /// Restriction for rate discount messaging
    /// </summary>
    public class RateDiscountMessagingRestriction : ShipmentTypeFunctionalityRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RateDiscountMessagingRestriction(IMessageHelper messageHelper)
            : base(EditionCategory.RateDiscountMessaging, messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.RateDiscountMessaging;
        }
    }
}
