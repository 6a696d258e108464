using System.Drawing;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// Marks the rows whose entity holds a value in a field (an error the row's entity last had): their text is
    /// drawn in red
    /// </summary>
    public class GridRowHighlighter
    {
        readonly GridFieldColumn column;

        /// <summary>
        /// Constructor
        /// </summary>
        public GridRowHighlighter(EntityField2 field)
        {
            column = new GridFieldColumn(field);
        }

        /// <summary>
        /// Whether the entity holds a value in the field
        /// </summary>
        public bool IsHighlighted(EntityBase2 entity)
        {
            return column.GetText(entity).Length > 0;
        }

        /// <summary>
        /// Draw the row's cells in red if its entity holds a value in the field
        /// </summary>
        public void Apply(GridRow row, EntityBase2 entity, int columnCount)
        {
            if (!IsHighlighted(entity))
            {
                return;
            }

            while (row.Cells.Count < columnCount)
            {
                row.Cells.Add(new GridCell());
            }

            foreach (GridCell cell in row.Cells)
            {
                cell.ForeColor = Color.Red;
                cell.ForeColorSource = CellForeColorSource.Cell;
            }
        }
    }
}
