/*
 * Rejects a shipment whose shipment type the current edition does not allow, returning an error
 * result that names the type, and success otherwise.
 */
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Validates that the edition allows the shipment type
    /// </summary>
    public class ShipmentTypeEditionRule : LabelRetrievalRule, IResultFactory<ShipmentEntity>
    {
        private readonly LicenseService licenseManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeEditionRule(LicenseService licenseManager)
        {
            this.licenseManager = licenseManager;
        }

        /// <summary>
        /// Check the edition restriction for the shipment type
        /// </summary>
        public OperationResult CreateResult(ShipmentEntity shipment)
        {
            // Every check result other than None is treated as a restriction, so any non-None
            // value blocks processing, not only an outright forbid.
            if (licenseManager.GetFeatureEdition(EditionFeature.ShipmentType, shipment.ShipmentTypeCode) != EditionCheckResult.None)
            {
                // The enum description of the type makes the message readable for the user.
                return OperationResult.FromError("Your edition does not allow shipping with " + EnumDescriptions.GetDescription(shipment.ShipmentTypeCode) + ".");
            }

            return OperationResult.Success();
        }
    }
}
