using System;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Creates the shipment policies of this version for the restriction data of a shipment type
    /// (PolicyFactory under that name is another design: insurance policies per DalvaVel carrier)
    /// </summary>
    public class ShipmentPolicyFactory : IPolicyFactory
    {
        /// <summary>
        /// Creates the policy for the given shipment type
        /// </summary>
        public IShipmentPolicy CreatePolicy(ShipmentTypeCode shipmentType, string text)
        {
            switch (shipmentType)
            {
                case ShipmentTypeCode.BestRate:
                    return new PackageCountPolicy();
                default:
                    throw new InvalidOperationException($"No policy exists for shipment type {shipmentType}");
            }
        }
    }
}
