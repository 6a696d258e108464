using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.ShipmentTypeFunctionality
{
    /// <summary>
    /// Restriction for registering a shipment type
    /// </summary>
    public class ShipmentTypeRegistrationRestriction : ShipmentTypeFunctionalityRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeRegistrationRestriction(IMessageHelper messageHelper)
            : base(EditionCategory.ShipmentTypeRegistration, messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.ShipmentTypeRegistration;
        }
    }
}
