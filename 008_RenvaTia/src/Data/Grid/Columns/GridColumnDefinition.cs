using System.Windows.Forms;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// What a grid's columns are made from: the grid's saved column layout, which the grid lays its columns and
    /// sort out by, saves back to, and lets the user edit
    /// </summary>
    public abstract class GridColumnDefinition
    {
        /// <summary>
        /// Lay out the grid's columns as the layout holds them
        /// </summary>
        public abstract void ApplyColumns(CopyPrintGrid grid);

        /// <summary>
        /// Sort the grid as the layout holds it
        /// </summary>
        public abstract void ApplySort(CopyPrintGrid grid);

        /// <summary>
        /// Keep the grid's columns and sort in the layout
        /// </summary>
        public abstract void SaveLayout(CopyPrintGrid grid);

        /// <summary>
        /// The control that edits the layout; the given callback runs after each change is applied to the grid
        /// </summary>
        public abstract UserControl CreateEditor(CopyPrintGrid grid, MethodInvoker layoutChanged);

        /// <summary>
        /// The dialog that edits the layout
        /// </summary>
        public abstract Form CreateSettingsDialog();
    }
}
