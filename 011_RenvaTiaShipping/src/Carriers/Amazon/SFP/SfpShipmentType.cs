/*
 * Defines the field selection for SFP shipments: the base set plus seven AmazonSFP fields, built
 * on the first call and cached in amazonSfpRequiredFieldIndexes, then used to format the shipment
 * description.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Amazon Shipment Type
    /// </summary>
    public class SfpShipmentType : RetrievalServiceBase
    {
        /// <summary>
        /// The fields required for Amazon SFP
        /// </summary>
        protected override RetrievalFieldSet GetFieldSelector()
        {
            // Later calls return the same cached instance, so any change a caller makes to it is
            // seen by every later call.
            if (amazonSfpRequiredFieldIndexes != null)
            {
                return amazonSfpRequiredFieldIndexes;
            }

            // The set returned by the base class is extended in place with Add rather than copied.
            amazonSfpRequiredFieldIndexes = base.GetFieldSelector();
            amazonSfpRequiredFieldIndexes.Add(AmazonSFPShipmentFields.DeclaredValue);
            amazonSfpRequiredFieldIndexes.Add(AmazonSFPShipmentFields.DeliveryExperience);
            amazonSfpRequiredFieldIndexes.Add(AmazonSFPShipmentFields.DimsAddWeight);
            amazonSfpRequiredFieldIndexes.Add(AmazonSFPShipmentFields.DimsHeight);
            amazonSfpRequiredFieldIndexes.Add(AmazonSFPShipmentFields.DimsLength);
            amazonSfpRequiredFieldIndexes.Add(AmazonSFPShipmentFields.DimsWeight);
            amazonSfpRequiredFieldIndexes.Add(AmazonSFPShipmentFields.DimsWidth);

            return amazonSfpRequiredFieldIndexes;
        }

        /// <summary>
        /// Gets the description of the SFP shipment
        /// </summary>
        public override string GetShipmentDescription(ShipmentEntity shipment)
        {
            return GetFieldSelector().FormatUsing(shipment);
        }
    }
}
