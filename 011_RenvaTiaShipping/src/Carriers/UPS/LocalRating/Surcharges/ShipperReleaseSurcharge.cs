/*
 * When shipper release is set, adds the ShipperRelease value once per package as a single line
 * labelled with that key's description.
 */
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Shipper release surcharges
    /// </summary>
    public class ShipperReleaseSurcharge : ISurcharge
    {
        readonly IDictionary<ZoneKey, double> surchargeValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipperReleaseSurcharge(IDictionary<ZoneKey, double> surchargeValues)
        {
            this.surchargeValues = surchargeValues;
        }

        /// <summary>
        /// Apply the surcharge
        /// </summary>
        public void ApplySurcharge(UpsShipmentEntity shipment, IRateDetailLine ratedSurcharges)
        {
            if (shipment.ShipperRelease)
            {
                int numberOfPackages = shipment.Packages.Count;

                double perPackageCharge = surchargeValues[ZoneKey.ShipperRelease];
                // The total is computed as double: 3 packages at 2.5 give 7.5, and zero packages
                // give a line of zero. It is converted to decimal only when added.
                double totalCharge = perPackageCharge * numberOfPackages;

                ratedSurcharges.AddSurcharge((decimal) totalCharge, EnumDescriptions.GetDescription(ZoneKey.ShipperRelease));
            }
        }
    } 
}
