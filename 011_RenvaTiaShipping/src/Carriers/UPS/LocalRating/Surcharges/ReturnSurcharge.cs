/*
 * For return shipments, adds a per-package charge whose rate depends on the shipment's return
 * service, and adds nothing for other shipments. MapToSurchargeType turns the stored return
 * service into the ZoneKey that both looks up the rate and labels the line.
 */
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Return Shipment surcharges
    /// </summary>
    public class ReturnSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReturnSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            if (shipment.Shipment.ReturnShipment)
            {
                int numberOfPackages = shipment.Packages.Count;

                ZoneKey surchargeType = MapToSurchargeType((UpsReturnServiceType) shipment.ReturnService);

                // The rate and count are multiplied as double and then converted to decimal. For
                // example, 2 packages at 1.10 give 2.2.
                decimal totalCharge = (decimal) (surchargeValues[surchargeType] * numberOfPackages);

                ratedSurcharges.AddSurcharge(totalCharge, EnumDescriptions.GetDescription(surchargeType));
            }
        }

        /// <summary>
        /// Each of the five return types maps to the ZoneKey of the same name. Any other value,
        /// including an integer the enum does not define, throws UpsLocalRatingException, so the
        /// caller gets the exception and no return line is added.
        /// </summary>
        static ZoneKey MapToSurchargeType(UpsReturnServiceType serviceType)
        {
            switch (serviceType)
            {
                case UpsReturnServiceType.Print:
                    return ZoneKey.Print;
                case UpsReturnServiceType.PrintAndMail:
                    return ZoneKey.PrintAndMail;
                case UpsReturnServiceType.Electronic:
                    return ZoneKey.Electronic;
                case UpsReturnServiceType.ExchangeFulfillment:
                    return ZoneKey.ExchangeFulfillment;
                case UpsReturnServiceType.ExchangeU2U:
                    return ZoneKey.ExchangeU2U;
                default:
                    throw new UpsLocalRatingException("Invalid return service type: " + EnumDescriptions.GetDescription(serviceType) + ".");
            }
        }
    }
}
