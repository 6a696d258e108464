using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.SortProviders
{
    /// <summary>
    /// Sorts a column on one entity field
    /// </summary>
    public class FieldSortProvider : GridColumnSortProvider
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FieldSortProvider(EntityField2 field)
            : base(field)
        {
        }
    }
}
