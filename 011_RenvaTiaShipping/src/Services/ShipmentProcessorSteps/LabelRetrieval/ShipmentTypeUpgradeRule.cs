using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Validates that the shipment type does not require an upgrade
    /// </summary>
    public class ShipmentTypeUpgradeRule : LabelRetrievalRule, IResultFactory<ShipmentEntity>
    {
        private readonly LicenseService licenseManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeUpgradeRule(LicenseService licenseManager)
        {
            this.licenseManager = licenseManager;
        }

        /// <summary>
        /// Check whether the shipment type requires an upgrade
        /// </summary>
        public OperationResult CreateResult(ShipmentEntity shipment)
        {
            if (licenseManager.GetFeatureEdition(EditionFeature.ShipmentTypeUpgrade, shipment.ShipmentTypeCode) != EditionCheckResult.Forbidden)
            {
                return OperationResult.Success();
            }

            return OperationResult.FromError("Shipping with " + EnumDescriptions.GetDescription(shipment.ShipmentTypeCode) + " requires an upgrade.");
        }
    }
}
