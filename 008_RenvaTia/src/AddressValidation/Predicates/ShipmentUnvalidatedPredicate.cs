using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.AddressValidation.Predicates
{
    /// <summary>
    /// Criteria for the unprocessed shipments whose ship address waits for its first validation (processed shipments keep their address, as AddressValidationService2 does)
    /// </summary>
    public class ShipmentUnvalidatedPredicate : IPredicateFilter
    {
        /// <summary>
        /// Makes the custom predicate piece for the filter
        /// </summary>
        public void ApplyTo(IPredicateExpression expression)
        {
            expression.Add(ShipmentFields.Processed == false & ShipmentFields.ShipAddressValidationStatus == (int) AddressCheckState.Blank);
        }
    }
}
