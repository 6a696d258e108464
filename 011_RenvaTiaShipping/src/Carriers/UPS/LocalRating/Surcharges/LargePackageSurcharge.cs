/*
 * Adds one charge per package flagged IsLargePackage, priced from the LargePackage entry, with the
 * count in the label and no line when none are flagged. AdditionalHandlingSurcharge skips packages
 * with that same flag, so a package pays one of the two.
 */
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Defines a rule that adds any large package surcharges to the
    /// shipment
    /// </summary>
    public class LargePackageSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public LargePackageSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            int numberOfCases = shipment.Packages.Count(p => p.IsLargePackage);
            if (numberOfCases > 0)
            {
                // For example, two large packages at 90 each give one line of 180 labelled with 2
                // cases.
                decimal totalCharge = numberOfCases * (decimal) surchargeValues[ZoneKey.LargePackage];

                ratedSurcharges.AddSurcharge(totalCharge, string.Format("Large package in {0} case(s)", numberOfCases));
            }
        }
    }
}
