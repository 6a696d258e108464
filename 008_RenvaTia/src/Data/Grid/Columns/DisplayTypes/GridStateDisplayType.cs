using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.ValueProviders;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the state of one of a row's addresses (the row's entity is the column's value)
    /// </summary>
    public class GridStateDisplayType : GridColumnDisplayType
    {
        readonly string fieldPrefix;

        /// <summary>
        /// The address is the one whose fields start with the given prefix (Ship... when empty)
        /// </summary>
        public GridStateDisplayType(string fieldPrefix)
        {
            this.fieldPrefix = string.IsNullOrEmpty(fieldPrefix) ? "Ship" : fieldPrefix;
        }

        /// <summary>
        /// The state code of the address; the value itself when it is not an entity (a sample)
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            EntityBase2 entity = value as EntityBase2;
            if (entity == null)
            {
                return value?.ToString() ?? string.Empty;
            }

            IEntityField2 field = entity.Fields[fieldPrefix + "StateProvCode"];
            return field?.CurrentValue?.ToString() ?? string.Empty;
        }
    }
}
