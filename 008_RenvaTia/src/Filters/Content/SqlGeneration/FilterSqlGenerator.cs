using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Filters.Content.SqlGeneration
{
    /// <summary>
    /// Factory for getting sql generation for a filter node
    /// </summary>
    public interface FilterSqlGenerator
    {
        /// <summary>
        /// Create the sql generation for the given filter node
        /// </summary>
        SqlGenerationResult CreateGenerator(long filterNodeID);
    }
}
