using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.AddressValidation.Predicates
{
    /// <summary>
    /// Criteria for the unprocessed shipments whose ship address still waits for validation, including those whose last try failed
    /// </summary>
    public class ShipmentPendingPredicate : IPredicateFilter
    {
        /// <summary>
        /// Makes the custom predicate piece for the filter
        /// </summary>
        public void ApplyTo(IPredicateExpression expression)
        {
            expression.Add(ShipmentFields.Processed == false & (ShipmentFields.ShipAddressValidationStatus == (int) AddressCheckState.Blank | ShipmentFields.ShipAddressValidationStatus == (int) AddressCheckState.Error));
        }
    }
}
