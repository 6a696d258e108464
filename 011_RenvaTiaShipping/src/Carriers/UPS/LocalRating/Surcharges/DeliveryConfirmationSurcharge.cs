/*
 * Adds a per-package signature charge when the shipment's delivery confirmation is Signature or
 * Adult. GetSurchargeType maps the stored integer to the ZoneKey whose value prices the charge and
 * whose description labels it. For any other confirmation it returns null, and nothing is added.
 */
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Delivery confirmation surcharges
    /// </summary>
    public class DeliveryConfirmationSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeliveryConfirmationSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            ZoneKey? surchargeType = GetSurchargeType(shipment);

            if (surchargeType.HasValue)
            {
                decimal perPackageCharge = (decimal) surchargeValues[surchargeType.Value];
                // The per-package value is multiplied by the package count into one line, for
                // example 3 packages at 4.75 give a single line of 14.25.
                decimal totalCharge = shipment.Packages.Count * perPackageCharge;

                ratedSurcharges.AddSurcharge(totalCharge, EnumDescriptions.GetDescription(surchargeType.Value));
            }
        }

        /// <summary>
        /// Get the surcharge type for the shipment's delivery confirmation, if any
        /// </summary>
        private static ZoneKey? GetSurchargeType(UpsShipmentEntity shipment)
        {
            ZoneKey? surchargeType;

            // The stored integer is cast without a range check, so any value other than the two
            // listed cases, including one the enum does not define, falls to default and adds no
            // surcharge.
            switch ((UpsDeliveryConfirmation) shipment.DeliveryConfirmation)
            {
                case UpsDeliveryConfirmation.Signature:
                    surchargeType = ZoneKey.SignatureRequired;
                    break;
                case UpsDeliveryConfirmation.Adult:
                    surchargeType = ZoneKey.AdultSignatureRequired;
                    break;
                default:
                    surchargeType = null;
                    break;
            }

            return surchargeType;
        }
    }
}
