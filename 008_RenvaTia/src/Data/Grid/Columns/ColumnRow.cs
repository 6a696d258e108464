using Divelements.SandGrid;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// A row of the column layout editor: one column definition, shown by its header text
    /// </summary>
    public class ColumnRow : GridRow
    {
        /// <summary>
        /// A row for the given column definition
        /// </summary>
        public ColumnRow(GridColumn2 definition) : base(definition.HeaderText)
        {
            Definition = definition;
        }

        /// <summary>
        /// The column definition the row stands for
        /// </summary>
        public GridColumn2 Definition { get; }
    }
}
