using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// How a grid sorts on a column: by entity fields in the query, or by a value computed from each entity
    /// </summary>
    public class GridColumnSortProvider
    {
        readonly List<EntityField2> sortFields;
        readonly Func<EntityBase2, object> sortValue;

        /// <summary>
        /// Sort on the given fields, in order
        /// </summary>
        public GridColumnSortProvider(params EntityField2[] sortFields)
            : this(null, sortFields)
        {
        }

        /// <summary>
        /// Sort on the value computed from each entity, reading the given fields
        /// </summary>
        public GridColumnSortProvider(Func<EntityBase2, object> sortValue, params EntityField2[] sortFields)
        {
            this.sortValue = sortValue;
            this.sortFields = (sortFields ?? new EntityField2[0]).Where(f => (object) f != null).ToList();
        }

        /// <summary>
        /// The fields the sort is done on
        /// </summary>
        public IEnumerable<EntityField2> SortEntityFields()
        {
            return sortFields;
        }
    }
}
