using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.AddressValidation.Predicates
{
    /// <summary>
    /// Class to handle the criteria to filter Addresses by ConsumerID and AddressPrefix on ValidatedAddress
    /// </summary>
    public class ValidatedAddressPredicate : IPredicateFilter
    {
        private readonly long consumerId;
        private readonly string prefix;

        /// <summary>
        /// Constructor for ValidatedAddressPredicate
        /// </summary>
        public ValidatedAddressPredicate(long consumerId, string prefix)
        {
            this.consumerId = consumerId;
            this.prefix = prefix;
        }

        /// <summary>
        /// Makes the custom predicate piece for the filter
        /// </summary>
        public void ApplyTo(IPredicateExpression expression)
        {
            expression.Add(ValidatedAddressFields.ConsumerID == consumerId).AddWithAnd(ValidatedAddressFields.AddressPrefix == prefix);
        }
    }
}
