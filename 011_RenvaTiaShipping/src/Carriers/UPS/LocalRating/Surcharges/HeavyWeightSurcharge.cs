/*
 * Adds a charge only on SurePost 1 lb or greater rate lines, for each package whose billable
 * weight exceeds 150, priced per package from the OverSizedPackages entry. Rate lines for other
 * services never get this line from this rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Surcharge based on billable weight
    /// </summary>
    public class HeavyWeightSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public HeavyWeightSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            if (ratedSurcharges.ServiceType == UpsServiceType.UpsSurePost1LbOrGreater)
            {
                // The test is strictly greater than, so packages billed at 120, 150 and 151 give a
                // count of one.
                int numberOfCases = shipment.Packages.Count(p => p.BillableWeight > 150);
                if (numberOfCases > 0)
                {
                    decimal totalCharge = numberOfCases * (decimal) surchargeValues[ZoneKey.OverSizedPackages];

                    ratedSurcharges.AddSurcharge(totalCharge, string.Format("Oversize billable weight in {0} case(s)", numberOfCases));
                }
            }
        }
    }
}
