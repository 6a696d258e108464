using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.AddressValidation.Predicates
{
    /// <summary>
    /// Criteria to filter the shipments of an order (the callers pass the order's ID)
    /// </summary>
    public class ShipmentByIdPredicate : IPredicateFilter
    {
        private readonly long orderId;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentByIdPredicate(long orderId)
        {
            this.orderId = orderId;
        }

        /// <summary>
        /// Makes the custom predicate piece for the filter
        /// </summary>
        public void ApplyTo(IPredicateExpression expression)
        {
            expression.Add(ShipmentFields.OrderID == orderId);
        }
    }
}
