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
    /// any additional handling surcharges
    /// </summary>
    public class AdditionalHandlingSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public AdditionalHandlingSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the additional handling surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            EnumerableExtensions.ForEach(shipment.Packages
                .Where(IsSurchargeEligibleShipment), (p) =>
                {
                    ratedSurcharges.AddSurcharge((decimal) surchargeValues[ZoneKey.AdditionalHandling],
                        EnumDescriptions.GetDescription(ZoneKey.AdditionalHandling));
                });
        }

        /// <summary>
        /// Tests to see if the shipment is eligible for additional handling.
        /// </summary>
        private static bool IsSurchargeEligibleShipment(UpsPackageEntity package)
        {
            return (package.AdditionalHandlingEnabled || 
                package.LongestSide > 48 ||
                package.SecondLongestSize > 30 ||
                package.TotalWeight > 70.0) && !package.IsLargePackage;
        }
    }
}
