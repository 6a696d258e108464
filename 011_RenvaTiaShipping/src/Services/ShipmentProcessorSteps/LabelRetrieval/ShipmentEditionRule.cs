using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Validates that the edition allows processing the shipment
    /// </summary>
    public class ShipmentEditionRule : LabelRetrievalRule, IResultFactory<ShipmentEntity>
    {
        private readonly LicenseService licenseManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentEditionRule(LicenseService licenseManager)
        {
            this.licenseManager = licenseManager;
        }

        /// <summary>
        /// Check the edition restriction for the shipment
        /// </summary>
        public OperationResult CreateResult(ShipmentEntity shipment)
        {
            if (licenseManager.GetFeatureEdition(EditionFeature.ProcessShipment, shipment) != EditionCheckResult.None)
            {
                return OperationResult.FromError("Your edition does not allow processing this shipment.");
            }

            return OperationResult.Success();
        }
    }
}
