using System;
using Divelements.SandGrid;
using RenvaTia.Data.Grid.Columns;

namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// A grid column showing one column definition of the entities' rows
    /// </summary>
    public class EntityColumn : GridColumn
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EntityColumn(GridColumn2 definition) : base(definition.HeaderText)
        {
            Definition = definition;
        }

        /// <summary>
        /// The definition of the column
        /// </summary>
        public GridColumn2 Definition { get; }

        /// <summary>
        /// The identifier of the column's definition
        /// </summary>
        public Guid ColumnGuid => Definition.ColumnGuid;
    }
}
