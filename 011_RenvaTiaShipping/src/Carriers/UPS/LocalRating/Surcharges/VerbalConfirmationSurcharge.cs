/*
 * Adds a charge for each package with verbal confirmation enabled, priced from the HighValue
 * entry, with the count in the label. ServiceConfirmationFilter keeps only SurePost 1 lb or
 * greater when any package has this flag, so after that filter this line appears only on that
 * service's rates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Defines the local rating surcharge rule for adding
    /// any Verbal Confirmation surcharges
    /// </summary>
    public class VerbalConfirmationSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public VerbalConfirmationSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the Verbal Confirmation surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            int verbalConfirmationCount = shipment.Packages.Count(package => package.VerbalConfirmationEnabled);

            if (verbalConfirmationCount > 0)
            {
                // For example, two flagged packages at 5.00 give one line of 10.00, and with no
                // flagged packages no line is added.
                decimal totalCharge = (decimal)surchargeValues[ZoneKey.HighValue] * verbalConfirmationCount;

                ratedSurcharges.AddSurcharge(totalCharge, string.Format("Verbal Confirmation in {0} case(s)", verbalConfirmationCount));
            }
        }
    }
}
