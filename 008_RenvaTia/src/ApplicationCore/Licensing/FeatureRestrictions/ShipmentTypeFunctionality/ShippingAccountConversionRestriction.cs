using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.ShipmentTypeFunctionality
{
    /// <summary>
    /// Restriction for converting shipping accounts
    /// </summary>
    public class ShippingAccountConversionRestriction : ShipmentTypeFunctionalityRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingAccountConversionRestriction(IMessageHelper messageHelper)
            : base(EditionCategory.ShippingAccountConversion, messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.ShippingAccountConversion;
        }
    }
}
