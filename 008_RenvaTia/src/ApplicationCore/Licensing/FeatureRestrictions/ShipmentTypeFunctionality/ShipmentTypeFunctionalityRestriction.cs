using System.Linq;
using Selteza.Shared.UI;
using RenvaTia.Editions;
using RenvaTia.Shipping;

namespace RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.ShipmentTypeFunctionality
{
    /// <summary>
    /// Base restriction for functionality of a shipment type
    /// </summary>
    public abstract class ShipmentTypeFunctionalityRestriction : FeatureRestriction
    {
        private readonly EditionCategory category;

        /// <summary>
        /// Constructor
        /// </summary>
        protected ShipmentTypeFunctionalityRestriction(EditionCategory category, IMessageHelper messageHelper)
            : base(messageHelper)
        {
            this.category = category;
        }

        /// <summary>
        /// Forbidden when the license restricts this category for the given shipment type
        /// </summary>
        public override EditionCheckResult CheckRestriction(ILicenseSettings capabilities, object data)
        {
            ShipmentTypeCode? shipmentTypeCode = data as ShipmentTypeCode?;
            ShipmentTypeCode shipmentType = shipmentTypeCode ?? ShipmentTypeCode.None;

            if (shipmentType != ShipmentTypeCode.None &&
                capabilities.EditionsByShipmentType.ContainsKey(shipmentType) &&
                capabilities.EditionsByShipmentType[shipmentType].Contains(category))
            {
                return EditionCheckResult.Forbidden;
            }

            return EditionCheckResult.Allowed;
        }
    }
}
