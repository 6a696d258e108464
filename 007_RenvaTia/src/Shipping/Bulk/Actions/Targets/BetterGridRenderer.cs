using System.Drawing;
using Divelements.SandRibbon.Rendering;
using Divelements.SandRibbon;
using Divelements.SandGrid.Rendering;

namespace RenvaTia.Shipping.Bulk.Actions.Targets
{
    /// <summary>
    /// Class for rendering the grid
    /// </summary>
    class BetterGridRenderer : WindowsXPRenderer
    {
        /// <summary>
        /// Get the selection color based on the focus state
        /// </summary>
        public static Color GetSelectionColor(bool focused)
        {
            if (focused)
            {
                // The ribbon renderer is disposed straight after its colour is read, so each call
                // gets a fresh renderer.
                using (RibbonRenderer renderer = RibbonHostRenderer.GetRenderer())
                {
                    return renderer.ColorTable.InformationBackground;
                }
            }
            else
            {
                // use lightgray
                return Color.FromArgb(225, 225, 225);
            }
        }

        /// <summary>
        /// Draw the selection rectangle
        /// </summary>
        public override void DrawSelectionRectangle(Graphics graphics, Rectangle bounds, bool selected, bool focused, bool focusRectangle)
        {
            // Unselected rows draw nothing, and no focus rectangle is ever drawn.
            if (selected)
            {
                Color color = GetSelectionColor(focused);

                using (SolidBrush brush = new SolidBrush(color))
                {
                    graphics.FillRectangle(brush, bounds);
                }
            }
        }
    }
}
