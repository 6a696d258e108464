using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.AddressValidation.Predicates
{
    /// <summary>
    /// Criteria for the orders whose ship address still waits for validation, including those whose last try failed
    /// </summary>
    public class OrderPendingPredicate : IPredicateFilter
    {
        /// <summary>
        /// Makes the custom predicate piece for the filter
        /// </summary>
        public void ApplyTo(IPredicateExpression expression)
        {
            expression.Add(OrderFields.ShipAddressValidationStatus == (int) AddressCheckState.Blank | OrderFields.ShipAddressValidationStatus == (int) AddressCheckState.Error);
        }
    }
}
