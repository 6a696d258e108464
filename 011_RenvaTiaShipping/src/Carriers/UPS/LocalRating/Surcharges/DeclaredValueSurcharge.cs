/*
 * Adds a percentage of the base transportation quote to every rate line except Next Day Air and
 * Next Day Air Saver, using the DeclaredValue entry as the fraction. The shipment argument is not
 * read, so only the service type decides whether the line is added.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Defines the local rating surcharge rule for adding
    /// a percentage based surcharge to the transportation charge
    /// </summary>
    public class DeclaredValueSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeclaredValueSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            if (ratedSurcharges.ServiceType != UpsServiceType.UpsNextDayAir &&
                ratedSurcharges.ServiceType != UpsServiceType.UpsNextDayAirSaver)
            {
                decimal percentage = (decimal) surchargeValues[ZoneKey.DeclaredValue];

                // The charge is rounded to cents away from zero, for example 40.00 times 0.015
                // gives 0.60.
                decimal totalCharge = Math.Round(ratedSurcharges.BaseTransportationQuote * percentage, 2, MidpointRounding.AwayFromZero);

                // The label shows the fraction as a percent, so a stored 0.015 appears as 1.5
                // rather than 0.015.
                decimal displayPercentage = Math.Round(100m * percentage, 2, MidpointRounding.AwayFromZero);

                ratedSurcharges.AddSurcharge(totalCharge, string.Format("Declared value ({0}%)", displayPercentage));
            }
        }
    }
}
