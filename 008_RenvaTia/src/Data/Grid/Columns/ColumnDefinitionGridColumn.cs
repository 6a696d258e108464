using Divelements.SandGrid;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// Column of the column layout editor showing the header text of each row's column definition
    /// </summary>
    public class ColumnDefinitionGridColumn : GridColumn
    {
        /// <summary>
        /// The header text of the row's column definition
        /// </summary>
        public override object GetValue(GridRow row)
        {
            ColumnRow columnRow = row as ColumnRow;
            return columnRow != null ? columnRow.Definition.HeaderText : base.GetValue(row);
        }
    }
}
