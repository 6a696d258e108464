/*
 * Adds a third-party billing charge to a rate line only when the shipment's payor is a third
 * party. The amount is the line's base transportation quote times the ThirdPartyBilling entry from
 * the shared surcharge table.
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
    /// Billing Surcharge calculator
    /// </summary>
    public class BillingSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public BillingSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            if (shipment.PayorType == (int) UpsPayorType.ThirdParty)
            {
                // The ThirdPartyBilling entry is used as a fraction of the quote rather than a
                // fixed amount, and the dictionary indexer throws if the key is absent.
                decimal multiplier = (decimal)(surchargeValues[ZoneKey.ThirdPartyBilling]);

                // The result is rounded to cents away from zero: a quote of 12.50 times 0.05 gives
                // 0.625, which becomes 0.63.
                decimal totalCharge = Math.Round(ratedSurcharges.BaseTransportationQuote * multiplier, 2, MidpointRounding.AwayFromZero);

                ratedSurcharges.AddSurcharge(totalCharge, EnumDescriptions.GetDescription(ZoneKey.ThirdPartyBilling));
            }
        }
    }
}
