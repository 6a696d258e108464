using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Shipment fields that Best Rate rates depend on
    /// </summary>
    public class BestRateFieldRequirements : RetrievalServiceBase
    {
        /// <summary>
        /// The fields required for Best Rate shipments
        /// </summary>
        protected override RetrievalFieldSet GetRequiredFields
        {
            get
            {
                if (requiredFields != null)
                {
                    return requiredFields;
                }

                requiredFields = base.GetRequiredFields;
                requiredFields.Add(BestRateShipmentFields.DimsAddWeight);
                requiredFields.Add(BestRateShipmentFields.DimsHeight);
                requiredFields.Add(BestRateShipmentFields.DimsLength);
                requiredFields.Add(BestRateShipmentFields.DimsWidth);
                requiredFields.Add(BestRateShipmentFields.DimsWeight);
                requiredFields.Add(BestRateShipmentFields.ServiceLevel);
                requiredFields.Add(BestRateShipmentFields.InsuranceValue);
                requiredFields.Add(BestRateShipmentFields.Insurance);
                requiredFields.Add(BestRateShipmentFields.InternalAllowedCarrierAccounts);

                return requiredFields;
            }
        }

        /// <summary>
        /// Gets the key built from the required fields of the shipment
        /// </summary>
        public override string GetShipmentKey(ShipmentEntity shipment) => GetRequiredFields.GetKey(shipment);
    }
}
