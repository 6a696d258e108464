/*
 * When Saturday delivery is requested, adds the Saturday value times the package count as one line
 * labelled with that key's description. The service is not checked here, because
 * ServiceConfirmationFilter is what drops Standard and Ground for such shipments.
 */
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Calculates Saturday Delivery Surcharge
    /// </summary>
    public class SaturdayDeliverySurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public SaturdayDeliverySurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            if (shipment.SaturdayDelivery)
            {
                // The product is computed as double and converted to decimal only when added, so
                // it is not rounded to cents here.
                double saturdayDeliverySurcharge = surchargeValues[ZoneKey.Saturday] * shipment.Packages.Count;

                ratedSurcharges.AddSurcharge((decimal) saturdayDeliverySurcharge, EnumDescriptions.GetDescription(ZoneKey.Saturday));
            }
        }
    }
}
