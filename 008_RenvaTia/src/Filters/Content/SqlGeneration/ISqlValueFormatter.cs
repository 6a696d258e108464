using Selteza.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Filters.Content.SqlGeneration
{
    /// <summary>
    /// Interface for generating sql
    /// </summary>
    public interface ISqlValueFormatter
    {
        /// <summary>
        /// Generate sql for the given field and value
        /// </summary>
        string FormatValue(EntityField2 field, object value);
    }
}
