using Selteza.Shared.UI;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.ShipmentTypeFunctionality
{
    /// <summary>
    /// Restriction for processing shipments
    /// </summary>
    public class ProcessShipmentRestriction : ShipmentTypeFunctionalityRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessShipmentRestriction(IMessageHelper messageHelper)
            : base(EditionCategory.ProcessShipment, messageHelper)
        {
        }

        /// <summary>
        /// The feature this restriction covers
        /// </summary>
        public override EditionFeature GetEditionFeature()
        {
            return EditionFeature.ProcessShipment;
        }
    }
}
