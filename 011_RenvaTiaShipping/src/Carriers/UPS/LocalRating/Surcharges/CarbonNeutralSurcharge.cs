/*
 * Adds a carbon neutral charge when the shipment asks for it, as a per-package rate times the
 * package count. The rate depends on the rate line's service: Next Day Air and Next Day Air Saver
 * take the CarbonNeutralNextDay value, and every other service takes the CarbonNeutralNonNextDay
 * value.
 */
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// CarbonNeutral Surcharge calculator.  This is applied on a per-package basis.
    /// </summary>
    public class CarbonNeutralSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarbonNeutralSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            if (shipment.CarbonNeutral)
            {
                // Every package counts, whatever its contents, and with zero packages a line of
                // zero is still added.
                int numberOfPackages = shipment.Packages.Count;

                if (ratedSurcharges.ServiceType == UpsServiceType.UpsNextDayAir ||
                    ratedSurcharges.ServiceType == UpsServiceType.UpsNextDayAirSaver)
                {
                    ratedSurcharges.AddSurcharge((decimal) surchargeValues[ZoneKey.CarbonNeutralNextDay]*numberOfPackages, EnumDescriptions.GetDescription(ZoneKey.CarbonNeutralNextDay));
                    // Returning here stops the non-next-day charge from being added as a second
                    // line for the same rate.
                    return;
                }
                
                ratedSurcharges.AddSurcharge((decimal) surchargeValues[ZoneKey.CarbonNeutralNonNextDay] * numberOfPackages, EnumDescriptions.GetDescription(ZoneKey.CarbonNeutralNonNextDay));
            }
        }
    }
}
