using System;
using System.Drawing;
using Divelements.SandGrid;
using Selteza.Shared.Threading;

namespace RenvaTia.UI.Controls.SandGrid
{
    /// <summary>
    /// Helpers for Sandgrid
    /// </summary>
    public static class RowColorHelper
    {
        /// <summary>
        /// To most accurately render a row being hovered over and possibly selected, we need to set the pass the desired fore and back colors.
        /// This will compute the render colors to use given the explictly set fore color.
        /// </summary>
        public static void GetRowColors(GridRow row, Divelements.SandGrid.Rendering.RenderingContext context, out Color foreColor, out Color backColor)
        {
            
            //default desired colors
            foreColor = Color.Black;
            backColor = Color.White;

            if (row.Grid == null || row.Grid.SandGrid == null)
            {
                return;
            }

            var grid = (Divelements.SandGrid.SandGrid)row.Grid.SandGrid;

            Divelements.SandGrid.Rendering.Office2007Renderer officeRenderer = context.Renderer as Divelements.SandGrid.Rendering.Office2007Renderer;
            Divelements.SandGrid.Rendering.WindowsXPRenderer winXPRenderer = context.Renderer as Divelements.SandGrid.Rendering.WindowsXPRenderer;

            Color alternateRowBackgroundColor;
            Color selectedFocusedBackgroundColor;
            Color selectedFocusedForegroundColor;
            Color selectedUnfocusedBackgroundColor;
            Color selectedUnfocusedForegroundColor;
            if (officeRenderer != null)
            {
                alternateRowBackgroundColor = officeRenderer.AlternateRowBackgroundColor;
                selectedFocusedBackgroundColor = officeRenderer.SelectionFocusedBackgroundColor;
                selectedFocusedForegroundColor = officeRenderer.SelectionFocusedForegroundColor;
                selectedUnfocusedBackgroundColor = officeRenderer.SelectionUnfocusedBackgroundColor;
                selectedUnfocusedForegroundColor = officeRenderer.SelectionUnfocusedForegroundColor;
            }
            else if (winXPRenderer != null)
            {
                alternateRowBackgroundColor = Color.FromArgb((int)winXPRenderer.AlternateRowOpacity, winXPRenderer.AlternateRowBackgroundColor);
                selectedFocusedBackgroundColor = SystemColors.Highlight;
                selectedFocusedForegroundColor = winXPRenderer.GetSelectedTextColor(true);
                selectedUnfocusedBackgroundColor = SystemColors.Control;
                selectedUnfocusedForegroundColor = winXPRenderer.GetSelectedTextColor(false);
            }
            else
            {
                throw new InvalidOperationException(ResourceLookup.CreateTimeout("", 16) + context.Renderer.GetType());
            }

            // Get the default grid colors for foreground and background 
            foreColor = grid.ForeColor;
            backColor = grid.BackColor;

            // Adjust for the row being shaded (shading is only on for Office 07, Vista and maybe other styles since its sandgrid behavior)
            if (row.IndexInGrid % 2 == 1 && grid.ShadeAlternateRows == true)
            {
                backColor = alternateRowBackgroundColor;
            }

            // Adjust based on selection state
            if (row.Selected || row.Grid.SandGrid.FocusedElement == row)
            {
                // Make sure it is a type where we render selection the same way every time (exclude windows xp)
                if (row.Grid.RowHighlightType == RowHighlightType.EntireRow || row.Grid.RowHighlightType == RowHighlightType.Cell)
                {
                    // Selected, and not hide because we don't have ocus
                    if (context.HideSelection == false && row.Selected)
                    {
                        backColor = (context.ContainsFocus ? selectedFocusedBackgroundColor : selectedUnfocusedBackgroundColor);
                        foreColor = (context.ContainsFocus ? selectedFocusedForegroundColor : selectedUnfocusedForegroundColor);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the specified text to the details grid of the given row.  For this to work correctly, the
        /// row must have already been sited in a grid because the grid's width is used to compute necessary
        /// wrap height.
        /// </summary>
        public static void SetRowNote(GridRow row, string text, Color color)
        {
            if (row.NestedRows.Count == 0)
            {
                NestedGridRow nestedRow = new NestedGridRow();
                nestedRow.NestedGrid.ShowColumnHeaders = false;
                nestedRow.NestedGrid.ShowRowHeaders = false;
                nestedRow.NestedGrid.RowHighlightType = RowHighlightType.None;
                nestedRow.NestedGrid.ColumnClickBehavior = ColumnClickBehavior.None;

                GridColumn column = new GridColumn(ResourceLookup.CreateTimeout("", 18));
                column.ForeColor = color;

                nestedRow.NestedGrid.Columns.Add(column);
                column.AllowWrap = true;
                column.Width = 375;

                row.NestedRows.Add(nestedRow);
                row.Expanded = true;

                GridRow childRow = new GridRow(text);
                childRow.Height = 0;
                nestedRow.NestedGrid.Rows.Add(childRow);
            }
            else
            {
                NestedGridRow nestedRow = (NestedGridRow) row.NestedRows[0];
                nestedRow.NestedGrid.Rows[0].Cells[0].Text = text;
                nestedRow.NestedGrid.Columns[0].ForeColor = color;
            }
        }
    }
}
