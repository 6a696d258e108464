using System;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;

/// <summary>
/// Colour and layout helpers for SandGrid rows.
/// </summary>
public static class GridRowStyling
{
    /// <summary>
    /// Retrieves the text foreground and background colors for the given row
    /// </summary>
    public static void GetRowColors(GridRow row, RenderingContext context, out Color foreColor, out Color backColor)
    {
        // set initial colors
        foreColor = Color.Black;
        // These defaults are returned when the row is not attached to a grid yet.
        backColor = Color.White;

        // exit if we don't have a grid or sandgrid object, nothing more we can do
        if (row.Grid == null || row.Grid.SandGrid == null)
            return;

        // cast the grid to a SandGrid
        Divelements.SandGrid.SandGrid grid = (Divelements.SandGrid.SandGrid) row.Grid.SandGrid;

        // determine the alternating background color, as well as the other highlight
        // colors, based on the renderer type...
        Color altRowBack, selFocusBack, selFocusFore, selUnfocusBack, selUnfocusFore;

        // Only the Office 2007 and Windows XP renderers are supported; any other renderer throws.
        Office2007Renderer rOffice = context.Renderer as Office2007Renderer;
        WindowsXPRenderer rWinXP = context.Renderer as WindowsXPRenderer;

        if (rOffice != null)
        {
            altRowBack = rOffice.AlternateRowBackgroundColor;
            selFocusBack = rOffice.SelectionFocusedBackgroundColor;
            selFocusFore = rOffice.SelectionFocusedForegroundColor;
            selUnfocusBack = rOffice.SelectionUnfocusedBackgroundColor;
            selUnfocusFore = rOffice.SelectionUnfocusedForegroundColor;
        }
        else if (rWinXP != null)
        {
            // The XP renderer keeps the alternate row opacity separately; here it becomes the
            // colour's alpha.
            altRowBack = Color.FromArgb(rWinXP.AlternateRowOpacity, rWinXP.AlternateRowBackgroundColor);
            selFocusBack = SystemColors.Highlight;
            selFocusFore = rWinXP.GetSelectedTextColor(true);
            selUnfocusBack = SystemColors.Control;
            selUnfocusFore = rWinXP.GetSelectedTextColor(false);
        }
        else
        {
            throw new InvalidOperationException(LookupTable.Get("ᒾᓗᓑᓊᓗᓍᓕᓎᓍᒉᓐᓛᓒᓍᒉᓛᓎᓗᓍᓎᓛᓎᓛᒉᓝᓢᓙᓎᒣᒉ") + context.Renderer.GetType());
        }

        // manually determine how to color each row, and account for the shade
        // alternate rows property...
        foreColor = grid.ForeColor;
        backColor = grid.BackColor;

        // Odd indexes get the alternate background when shading is on: index 0 uses the grid
        // colour, index 1 the alternate.
        if ((row.IndexInGrid % 2 == 1) && (grid.ShadeAlternateRows))
            backColor = altRowBack;

        // set the specific colors based on whether or not the row is selected...
        if ((row.Selected == true) || (row.Grid.SandGrid.FocusedElement == row))
        {
            // Only these highlight types recolour; a focused but unselected row keeps its normal
            // colours, as does any row when HideSelection is set.
            if ((row.Grid.RowHighlightType == RowHighlightType.Office2007) ||
                (row.Grid.RowHighlightType == RowHighlightType.WindowsXP))
            {
                if ((context.HideSelection == false) && (row.Selected == true))
                {
                    // Focused and unfocused selection colours depend on whether the grid contains
                    // focus.
                    backColor = (context.ContainsFocus == true ? selFocusBack : selUnfocusBack);
                    foreColor = (context.ContainsFocus == true ? selFocusFore : selUnfocusFore);
                }
            }
        }
    }

    /// <summary>
    /// Supports an auto size column running on a hidden grid row.  This allows all data rows in a
    /// grid to be measured, regardless of expansion state.
    /// </summary>
    public static void ShowNestedMessage(GridRow row, string text, Color foreColor)
    {
        // The first call builds the hidden nested row; later calls expect NestedRows[0] to be that
        // NestedGridRow and only update its text and colour.
        if (row.NestedRows.Count == 0)
        {
            // Create a nested grid row.  This row will always exist but will be non-visible due to height 0
            NestedGridRow hidden = new NestedGridRow();
            hidden.NestedGrid.ShowColumnHeaders = false;
            hidden.NestedGrid.ShowRowHeaders = false;
            hidden.NestedGrid.RowHighlightType = RowHighlightType.NoHighlight;
            hidden.NestedGrid.ColumnClickBehavior = ColumnClickBehavior.NoClick;

            GridColumn hiddenCol = new GridColumn(LookupTable.Get("ᒭᓎᓝᓊᓒᓕ"));
            hiddenCol.ForeColor = foreColor;
            hidden.NestedGrid.Columns.Add(hiddenCol);

            // Make it so we can line wrap our content, so it is measured correctly
            hiddenCol.AllowWrap = true;

            // A fixed 375 pixel width sets where text wraps, so the measured height follows this
            // width.
            hiddenCol.Width = 375;

            row.NestedRows.Add(hidden);
            // Expanded so the nested content is laid out and measured.
            row.Expanded = true;

            GridRow hiddenRow = new GridRow(text);
            // Height 0 keeps the row invisible while its content is still measured.
            hiddenRow.Height = 0;
            hidden.NestedGrid.Rows.Add(hiddenRow);
        }
        else
        {
            // Update the text.  This allows us to reuse the same nested grid object
            NestedGridRow hidden = (NestedGridRow) row.NestedRows[0];
            GridRow hiddenRow = hidden.NestedGrid.Rows[0];
            hiddenRow.Cells[0].Text = text;
            hidden.NestedGrid.Columns[0].ForeColor = foreColor;
        }
    }
}
