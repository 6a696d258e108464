/*
 * Works out which carrier name and tracking number to report to Amazon for a shipment.
 * GetShipmentDetails starts from the name GetServiceName gives for the shipment type and from the
 * shipment's own tracking number. WorldShip data may replace both with a UPS tracking number. The
 * resulting name is then checked against the set from UnsupportedServiceNames, which decides which
 * slot of the returned tuple receives it.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;
using System.Collections.Generic;

namespace RenvaTia.Stores.Platforms.Amazon
{
    /// <summary>
    /// Helper class for the carrier and tracking details of Amazon shipments
    /// </summary>
    public static class AmazonShipmentHelper
    {
        /// <summary>
        /// Returns (first, second, tracking). A name in the set comes back as (null, name,
        /// tracking), so a name equal to AmazonConstants.FedEx gives (null, FedEx, tracking). Any
        /// other name comes back as (name, AmazonConstants.DefaultShippingCarrier, tracking).
        /// </summary>
        public static (string, string, string) GetShipmentDetails(ShipmentEntity shipment)
        {
            string carrierCode = GetServiceName(shipment, (ShipmentTypeCode)shipment.ShipmentType);
            string trackingNumber = shipment.TrackingNumber;

            // If the callback runs with a non-empty WorldShip tracking number, that number and the
            // carrier "UPS" replace the earlier values. The UPS service type argument is ignored.
            WorldShipProcessor2.ApplyWorldShipData(shipment, (worldShipTrackingNumber, upsServiceType) =>
            {
                if (worldShipTrackingNumber.Length > 0)
                {
                    trackingNumber = worldShipTrackingNumber;
                    carrierCode = "UPS";
                }
            });

            string null_carrier = null;
            string other_carrier = carrierCode;
            // A new set is built on every call, so the constants are read each time rather than
            // cached.
            if (!UnsupportedServiceNames().Contains(carrierCode))
            {
                other_carrier = AmazonConstants.DefaultShippingCarrier;
                null_carrier = carrierCode;
            }

            return (null_carrier, other_carrier, trackingNumber);
        }

        /// <summary>
        /// Get the shipment carrier based on the global ShipmentTypeCode and the carriers service type
        /// </summary>
        public static string GetServiceName(ShipmentEntity shipment, ShipmentTypeCode shipmentTypeCode)
        {
            // Branches on shipment.ShipmentType, not on the shipmentTypeCode parameter. The
            // parameter is used only for the GetApiValue fallbacks.
            if (shipment.ShipmentType == (int)ShipmentTypeCode.Other)
            {
                return ShipmentTypeManager2.GetCarrierDescription(shipment).Name;
            }

            if (shipment.ShipmentType == (int)ShipmentTypeCode.Amazon)
            {
                return AmazonConstants.BuyerPostage;
            }

            if (ShipmentTypeManager.IsEndiciaType((ShipmentTypeCode)shipment.ShipmentType))
            {
                // Only Endicia shipment types reach here, and their postal Service value decides
                // the name.
                PostalServiceType postalServiceType = (PostalServiceType)shipment.Postal.Service;

                // Both domestic-or-special and international services map to the same
                // IntelligentMail name. First Class is therefore checked only when neither of
                // those tests matches.
                if (ShipmentTypeManager.IsDomesticOrSpecial(postalServiceType))
                {
                    return AmazonConstants.UspsIntelligentMail;
                }

                if (ShipmentTypeManager.IsInternationalPostalService(postalServiceType))
                {
                    return AmazonConstants.UspsIntelligentMail;
                }

                if (PostalCarrierSupport.IsFirstClassService(postalServiceType))
                {
                    return AmazonConstants.UspsFirstClass;
                }

                // Postal services that match none of the three tests fall back to the same API
                // value as non-postal types.
                return ShipmentTypeManager2.GetApiValue(shipmentTypeCode);
            }

            return ShipmentTypeManager2.GetApiValue(shipmentTypeCode);
        }

        /// <summary>
        /// Any name listed here is returned by GetShipmentDetails in the second tuple slot, with a
        /// null first slot.
        /// </summary>
        public static HashSet<string> UnsupportedServiceNames() {
            return new HashSet<string>(){
                AmazonConstants.UspsFirstClass,
                AmazonConstants.UspsPriority,
                AmazonConstants.UspsParcelSelect,
                AmazonConstants.UspsGroundAdvantage,
                AmazonConstants.UspsPriorityMailInternational,
                AmazonConstants.UspsExpressMailInternational,
                AmazonConstants.UspsFirstClassMailInternational,
                AmazonConstants.UspsIntelligentMail,
                AmazonConstants.DhlExpWorldWideExpress,
                AmazonConstants.DhlExpWorldWideEconomy,
                AmazonConstants.DhlExpDomesticExpress12,
                AmazonConstants.DhlExpWorldWide,
                AmazonConstants.DhlExpServices,
                AmazonConstants.DhlExpServicesPlus,
                AmazonConstants.DhlExpDomestic,
                AmazonConstants.DhlExpServicesDocument,
                AmazonConstants.DhlExpServicesNonDocument,
                AmazonConstants.FedEx,
                AmazonConstants.UpsExpressTools,
                AmazonConstants.UpsMiTools,
                AmazonConstants.UpsMailInnovation,
                AmazonConstants.OnTrac,
                AmazonConstants.BuyerPostage,
                AmazonConstants.DhlExpExpressEnvelope,
                AmazonConstants.UpsMailInnovationReturns,
            };
        }
    }
}
