namespace RenvaTia.UI.Controls.SandGrid
{
    using System.Drawing;
    using Divelements.SandGrid.Rendering;
    using Selteza.Shared;

    /// <summary>
    /// Grid cell that draws non-folder rows grayed out when the grid is in single-select mode.
    /// </summary>
    public class GrayNonFolderCell : StyledGridCell
    {
        /// <summary>
        /// Draws the cell.
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        protected override void DrawCell(RenderingContext context, Divelements.SandGrid.GridRow row, object value, Font cellFont, Image image, Rectangle bounds, bool selected, TextFormattingInformation textFormat, Color cellForeColor)
        {
            var parent = (TemplateGridElement) row;
            var pageGrid = ((Divelements.SandGrid.GridElement) parent).Grid.SandGrid as SingleSelectGrid;

            // Visually indicate that non-folder rows cannot be selected in single-select mode
            if (pageGrid != null && pageGrid.SingleSelectOnly && !parent.IsFolder)
            {
                cellForeColor = System.Drawing.SystemColors.GrayText;

                // Using these specific sources allows the text to stay gray
                if (ForeColorSource != default(Divelements.SandGrid.CellForeColorSource))
                {
                    ForeColorSource = default(Divelements.SandGrid.CellForeColorSource);
                }
            }

            base.DrawCell(context, row, value, cellFont, image, bounds, selected, textFormat,
                cellForeColor);
        }
    }
}
