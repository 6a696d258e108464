/*
 * Checks a UPS shipment against a series of restrictions and returns the first one it breaks as an
 * error result, or success if none apply. The single-package limit applies whenever the
 * destination or origin country code is "US", whatever the shipment type. The remaining checks
 * apply only to OnLineTools shipments whose account UpsAccountFilters reports as restricted. They
 * run in a fixed order, so a shipment breaking several rules reports only the first.
 */
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    /// <summary>
    /// Rules for which options a UPS shipment may use
    /// </summary>
    public class UpsShipmentRestrictionRule : ShipmentRestrictionRuleBase
    {
        /// <summary>
        /// Gets whether the shipment may be processed with its current options
        /// </summary>
        public OperationResult GetRestriction(ShipmentEntity shipment)
        {
            unchecked
            {
                // The comparison is exact and case-sensitive, so a lowercase "us" does not trigger
                // the limit.
                if (shipment.ShipCountryCode == "US" || shipment.OriginCountryCode == "US")
                {
                    if (shipment.Ups.Packages.Count > 1)
                    {
                        return OperationResult.FromError("Shipments cannot contain more than one package.");
                    }
                }

                if (shipment.ShipmentTypeCode == ShipmentTypeCode.UpsOnLineTools &&
                    UpsAccountFilters.IsRestrictedAccount(UpsAccountFilters.GetAccount(shipment.Ups.UpsAccountID)))
                {
                    if (shipment.Ups.CarbonNeutral)
                    {
                        return OperationResult.FromError("Shipments cannot use the UPS Carbon Neutral option.");
                    }

                    // One package with verbal confirmation rejects the whole shipment.
                    if (shipment.Ups.Packages.Any(p => p.VerbalConfirmationEnabled))
                    {
                        return OperationResult.FromError("Shipments cannot use the Verbal Confirmation option.");
                    }

                    // Return services are checked only on return shipments, so a non-return
                    // shipment with a stored return service value passes.
                    if (shipment.ReturnShipment)
                    {
                        // Return service values other than these two pass.
                        UpsReturnServiceType returnService = (UpsReturnServiceType) shipment.Ups.ReturnService;
                        if (returnService == UpsReturnServiceType.ElectronicReturnLabel)
                        {
                            return OperationResult.FromError("Shipments cannot use the UPS Electronic Return Label option.");
                        }
                        if (returnService == UpsReturnServiceType.PrintAndMail)
                        {
                            return OperationResult.FromError("Shipments cannot use the UPS Print Return Label option.");
                        }
                    }

                    // A cost center made only of whitespace counts as unset and passes.
                    if (!string.IsNullOrWhiteSpace(shipment.Ups.CostCenter))
                    {
                        return OperationResult.FromError("Shipments cannot use the Cost Center option.");
                    }

                    // Only the first two endorsement values are allowed
                    if (shipment.Ups.Endorsement != 0 && shipment.Ups.Endorsement != 1)
                    {
                        return OperationResult.FromError("Shipments cannot use the Endorsement options at this time.");
                    }

                    // Any nonzero indicator value is rejected.
                    if (shipment.Ups.IrregularIndicator != 0)
                    {
                        return OperationResult.FromError("Shipments cannot use the Irregular Indicators options at this time.");
                    }
                }
                // Reached only after every applicable check has passed.
                return OperationResult.FromSuccess();
            }
        }
    }
}
