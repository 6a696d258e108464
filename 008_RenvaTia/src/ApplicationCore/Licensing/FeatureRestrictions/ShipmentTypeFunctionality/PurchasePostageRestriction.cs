using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.ShipmentTypeFunctionality
{
    /// <summary>
    /// Restriction for purchasing postage
    /// </summary>
    public class PurchasePostageRestriction : ShipmentTypeFunctionalityRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PurchasePostageRestriction(IMessageHelper messageHelper)
            : base(EditionCategory.PurchasePostage, messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.PurchasePostage;
        }
    }
}
