/*
 * Checks a UPS shipment's options in a fixed order and returns an error result for the first
 * option that is not supported, or success if none is found. Each message starts with the
 * UpsOnLineTools description. Checks on package-level options look at every package.
 */
using System.Linq;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;

namespace RenvaTia.Shipping.Carriers.Ups.DalvaVel
{
    /// <summary>
    /// Validates that a UPS shipment uses no unsupported options
    /// </summary>
    public class UpsRestrictionValidator : UpsOnLineToolBase
    {
        /// <summary>
        /// Validate the shipment, failing on the first unsupported option
        /// </summary>
        public OperationResult ValidateShipment(ShipmentEntity shipment)
        {
            // Dry ice is accepted only on packages whose shipment service is SurePost or SurePost
            // under 1 lb. Any other service with dry ice fails.
            if (shipment.Ups.Packages.Any(p => p.DryIceEnabled && p.UpsShipment.Service != (int)UpsServiceType.UpsSurePost && p.UpsShipment.Service != (int)UpsServiceType.UpsSurePostLessThan1Lb))
            {
                return OperationResult.FromError(EnumDescriptions.GetDescription(ShipmentTypeCode.UpsOnLineTools) + " does not support Dry Ice.");
            }

            if (shipment.Ups.CodEnabled)
            {
                return OperationResult.FromError(EnumDescriptions.GetDescription(ShipmentTypeCode.UpsOnLineTools) + " does not support COD.");
            }

            if (shipment.Ups.ShipperRelease)
            {
                return OperationResult.FromError(EnumDescriptions.GetDescription(ShipmentTypeCode.UpsOnLineTools) + " does not support Shipper Release.");
            }

            if (shipment.Ups.CarbonNeutral)
            {
                return OperationResult.FromError(EnumDescriptions.GetDescription(ShipmentTypeCode.UpsOnLineTools) + " does not support Carbon Neutral.");
            }
            
            if (shipment.Ups.Packages.Any(p => p.VerbalConfirmationEnabled))
            {
                return OperationResult.FromError(EnumDescriptions.GetDescription(ShipmentTypeCode.UpsOnLineTools) + " does not support Verbal Confirmation.");
            }

            // Any payor type other than Sender fails, and every such case gets the Bill Receiver
            // message.
            if (shipment.Ups.PayorType != (int) UpsPayorType.Sender)
            {
                return OperationResult.FromError(EnumDescriptions.GetDescription(ShipmentTypeCode.UpsOnLineTools) + " does not support Bill Receiver.");
            }

            // The comparison is strict, so a declared value of exactly 999 passes and 999.01
            // fails.
            if (shipment.Ups.Packages.Any(p => p.DeclaredValue > 999))
            {
                return OperationResult.FromError(EnumDescriptions.GetDescription(ShipmentTypeCode.UpsOnLineTools) + " does not support Insurance Value > 999.");
            }

            return OperationResult.FromSuccess();
        }
    }
}
