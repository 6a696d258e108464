/*
 * Adds a dry ice charge for each package that IsSurchargeEligiblePackage accepts. The DryIce value
 * is multiplied by that count, and the count is shown in the label. When no package qualifies, no
 * line is added at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Calculates Dry Ice Surcharge
    /// </summary>
    public class DryIceSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public DryIceSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            int numberOfCases = shipment.Packages.Count(IsSurchargeEligiblePackage);

            if (numberOfCases > 0)
            {
                decimal totalCharge = (decimal) surchargeValues[ZoneKey.DryIce] * numberOfCases;

                ratedSurcharges.AddSurcharge(totalCharge, string.Format("Dry ice in {0} case(s)", numberOfCases));
            }
        }

        /// <summary>
        /// Determines if the package's dry ice makes it eligible for the surcharge
        /// </summary>
        private static bool IsSurchargeEligiblePackage(UpsPackageEntity package)
        {
            bool dryIceEnabled = package.DryIceEnabled;
            UpsDryIceRegulationSet regulation = (UpsDryIceRegulationSet) package.DryIceRegulationSet;
            bool isForMedicalUse = package.DryIceIsForMedicalUse;
            double dryIceWeight = package.DryIceWeight;

            // Domestic dry ice is charged only when it is not for medical use and weighs more than
            // 5.5, so exactly 5.5 is free. For example, 6.0 of non-medical domestic dry ice
            // counts, while the same weight for medical use does not.
            if (dryIceEnabled && regulation == UpsDryIceRegulationSet.Domestic && !isForMedicalUse && dryIceWeight > 5.5)
            {
                return true;
            }

            // International dry ice is charged whenever it is enabled, whatever its weight or
            // medical use.
            if (dryIceEnabled && regulation == UpsDryIceRegulationSet.International)
            {
                return true;
            }

            // Packages without dry ice, or with a regulation set other than Domestic or
            // International, are never counted.
            return false;
        }
    }
}
