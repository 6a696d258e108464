using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// The column definitions of one grid, in their default order
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn2>
    {
        /// <summary>
        /// The column that shows the given entity field, or else sorts on it; null if none
        /// </summary>
        public GridColumn2 this[EntityField2 entityField]
        {
            get
            {
                return this.FirstOrDefault(column => IsField(column.DisplayValueProvider?.FirstEntityField(), entityField) ||
                    IsField(column.SortProvider?.SortEntityFields().FirstOrDefault(), entityField));
            }
        }

        /// <summary>
        /// Adds the columns at the end
        /// </summary>
        public void AddRange(IEnumerable<GridColumn2> columns)
        {
            foreach (GridColumn2 column in columns)
            {
                Add(column);
            }
        }

        /// <summary>
        /// Whether the two are the same field of the same entity
        /// </summary>
        private static bool IsField(EntityField2 field, EntityField2 other)
        {
            return !ReferenceEquals(field, null) && !ReferenceEquals(other, null) && field.Name == other.Name && field.ContainingObjectName == other.ContainingObjectName;
        }
    }
}
