using Divelements.SandRibbon.Rendering;
using Graphics = System.Drawing.Graphics;
using System.Drawing;
using RenvaTia.ApplicationCore.Appearance;

namespace RenvaTia.UI.Controls.SandGrid
{
    /// <summary>
    /// SandGrid renderer used internally.  This renderer properly used the RenvaTia colors for the active ribbon color scheme.
    /// </summary>
    class SelectionRenderer : Divelements.SandGrid.Rendering.WindowsXPRenderer
    {
        /// <summary>
        /// Get hte desired color for the given state
        /// </summary>
        public static Color GetSelectionBackground(bool focused)
        {
            if (focused)
            {
                using (RibbonRenderer renderer = GridAppearance.CreateRibbonRenderer())
                {
                    return renderer.ColorTable.InformationBackground;
                }
            }
            else
            {
                return Color.FromArgb(0xE1, 0xE1, 0xE1);
            }
        }

        /// <summary>
        /// Called when rendering selection
        /// </summary>
        public override void DrawSelectionRectangle(Graphics graphics, System.Drawing.Rectangle bounds, bool selected, bool focused, bool focusRectangle)
        {
            if (selected)
            {
                using (SolidBrush brush = new SolidBrush(GetSelectionBackground(focused)))
                {
                    graphics.FillRectangle(brush, bounds);
                }
            }
        }
    }
}
