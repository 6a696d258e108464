using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.AddressValidation.Predicates
{
    /// <summary>
    /// Criteria for the orders whose ship address waits for its first validation (the state ApplyStoreSettings gives an address to validate)
    /// </summary>
    public class OrderUnvalidatedPredicate : IPredicateFilter
    {
        /// <summary>
        /// Makes the custom predicate piece for the filter
        /// </summary>
        public void ApplyTo(IPredicateExpression expression)
        {
            expression.Add(OrderFields.ShipAddressValidationStatus == (int) AddressCheckState.Blank);
        }
    }
}
