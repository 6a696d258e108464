/*
 * Adds a per-package SaturdayPickup charge when the ship date, in local time, falls on a Saturday.
 * This is the same local-time test SaturdayExclusionFilter uses, so both agree on which shipments
 * leave on a Saturday.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Calculates Saturday Pickup Surcharge
    /// </summary>
    public class SaturdayPickupSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public SaturdayPickupSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            // The conversion to local time decides the day, because a stored time early on Sunday
            // in UTC can still be Saturday evening locally, and the reverse.
            DateTime actualShipDate = shipment.Shipment.ShipDate.ToLocalTime();

            if (actualShipDate.DayOfWeek == DayOfWeek.Saturday)
            {
                double saturdayDeliverySurcharge = this.surchargeValues[ZoneKey.SaturdayPickup] * shipment.Packages.Count;

                ratedSurcharges.AddSurcharge((decimal) saturdayDeliverySurcharge, EnumDescriptions.GetDescription(ZoneKey.SaturdayPickup));
            }
        }
    }
}
