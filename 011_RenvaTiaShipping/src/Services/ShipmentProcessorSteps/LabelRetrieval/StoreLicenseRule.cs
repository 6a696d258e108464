/*
 * Allows every non-Amazon shipment and checks Amazon shipments against the shipping restriction of
 * the license that belongs to the order's store, returning an error result when that restriction
 * applies.
 */
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Validates that the store's license allows shipping with Amazon
    /// </summary>
    public class StoreLicenseRule : LabelRetrievalRule, IResultFactory<ShipmentEntity>
    {
        private readonly LicenseManager licenseManager;

        /// <summary>
        /// Ctor
        /// </summary>
        public StoreLicenseRule(LicenseManager licenseManager)
        {
            this.licenseManager = licenseManager;
        }

        /// <summary>
        /// Check the license of the shipment's store
        /// </summary>
        public OperationResult CreateResult(ShipmentEntity shipment)
        {
            // Other shipment types succeed without touching the order or store, so they need no
            // loaded order.
            if (shipment.ShipmentTypeCode != ShipmentTypeCode.Amazon)
            {
                return OperationResult.Success();
            }

            // Reads shipment.Order.Store, so an Amazon shipment must have its order and store
            // loaded by this point.
            if (!licenseManager.GetLicense(shipment.Order.Store).GetShippingRestriction().IsRestricted())
            {
                return OperationResult.Success();
            }

            return OperationResult.FromError("The license of this store does not allow shipping with this provider.");
        }
    }
}
