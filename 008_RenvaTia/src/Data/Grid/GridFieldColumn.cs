using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.ValueProviders;

namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// A field of a row's entity that a grid shows on a line of its own beneath the row (IPagedGrid.SetDetailColumn)
    /// </summary>
    public class GridFieldColumn
    {
        readonly EntityField2 field;

        /// <summary>
        /// Constructor
        /// </summary>
        public GridFieldColumn(EntityField2 field)
        {
            this.field = field;
        }

        /// <summary>
        /// The field's text for the entity; empty when it holds none
        /// </summary>
        public string GetText(EntityBase2 entity)
        {
            return (entity == null ? null : FieldValueReader.ReadValue(entity, field))?.ToString() ?? string.Empty;
        }
    }
}
