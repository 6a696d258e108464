/*
 * Picks the insurance policy for a carrier from its display name. The name is turned into a
 * CarrierEnum through its description, and a switch returns a new policy per carrier. Stamps also
 * depends on the shipment type, and carriers without a case throw.
 */
using System;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Class that retrieves the proper policies for DalvaVel carriers based on their functionality.
    /// </summary>
    public class PolicyFactory : PolicyFactoryBase
    {
        /// <summary>
        /// Creates the policy for the given carrier
        /// </summary>
        public IInsurancePolicy CreatePolicy(ShipmentTypeCode shipmentTypeCode, string carrierName)
        {
            // The lookup matches descriptions, not enum member names.
            var carrier = EnumDescriptions.GetEnumByDescription<CarrierEnum>(carrierName);

            switch (carrier)
            {
                case CarrierEnum.SmartPost:
                    return new DalvaVelSmartPostInsurancePolicy();
                case CarrierEnum.Stamps:
                    // Best Rate shipments get the plain rate-group base; other Stamps shipments
                    // get RatingPolicy, which shows all rates in a RateGrid.
                    if (shipmentTypeCode == ShipmentTypeCode.BestRate)
                    {
                        return new InsuranceRateGroupPolicyBase();
                    }
                    return new RatingPolicy();
                // Chit and OnTrac share one policy type.
                case CarrierEnum.Chit:
                case CarrierEnum.OnTrac:
                    return new DalvaVelInsurancePolicy();
                case CarrierEnum.FsmExpress:
                    return new DalvaVelFsmInsurancePolicy();
                default:
                    throw new InvalidOperationException($"No policy exists for carrier {carrierName}");
            }
        }
    }
}
