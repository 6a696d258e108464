using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.AddressValidation.Predicates
{
    /// <summary>
    /// Interface for a predicate that counts its matches
    /// </summary>
    public interface IPredicateCounter
    {
        /// <summary>
        /// Number of matches
        /// </summary>
        int Count { get; }
    }

    /// <summary>
    /// Interface for a predicate that can be applied to a filter
    /// </summary>
    public interface IPredicateFilter
    {
        /// <summary>
        /// Add the predicate to the filter
        /// </summary>
        void ApplyTo(IPredicateExpression filterExpression);
    }
}
