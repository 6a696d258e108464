using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using ISandGridRenderer = Divelements.SandGrid.Rendering.ISandGridRenderer;
using Divelements.SandRibbon.Rendering;
using RenvaTia.UI.Controls.SandGrid;

namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// Creates the renderers of the ribbon, the docking windows and the grids in the colours of the active theme
    /// </summary>
    public static class GridAppearance
    {
        /// <summary>
        /// A ribbon renderer in the colours of the active theme; the caller disposes it
        /// </summary>
        public static RibbonRenderer CreateRibbonRenderer()
        {
            ColorTable colors = new ColorTable();

            switch (AppearanceSettings2.Theme)
            {
                case AppearanceTheme.Light:
                    colors.RibbonText = Color.FromArgb(76, 83, 92);
                    colors.RibbonTabStripBackground = Color.FromArgb(208, 212, 221);
                    break;

                case AppearanceTheme.Dark:
                    colors.RibbonText = Color.White;
                    colors.RibbonDisabledText = Color.FromArgb(141, 141, 141);
                    colors.RibbonTabStripBackground = Color.FromArgb(83, 83, 83);
                    colors.MenuSeparator = Color.FromArgb(110, 110, 110);
                    break;
            }

            return new Divelements.SandRibbon.Rendering.Office2007Renderer { ColorTable = colors };
        }

        /// <summary>
        /// A renderer for the docking windows
        /// </summary>
        public static TD.SandDock.Rendering.Office2007Renderer CreateDockRenderer()
        {
            return new TD.SandDock.Rendering.Office2007Renderer();
        }

        /// <summary>
        /// What ribbon parts draw with on the given graphics
        /// </summary>
        public static RenderingContext CreateRenderingContext(Graphics graphics, RibbonRenderer renderer, Font font, bool rightToLeft, Color textColor, Color disabledTextColor)
        {
            return new RenderingContext(graphics, renderer, font, rightToLeft, textColor, disabledTextColor);
        }

        /// <summary>
        /// A grid renderer that draws selections in the theme's colours
        /// </summary>
        public static ISandGridRenderer CreateRenderer()
        {
            return new SelectionRenderer();
        }

        /// <summary>
        /// The Krypton palette that matches the active theme
        /// </summary>
        public static PaletteMode GetPaletteMode()
        {
            switch (AppearanceSettings2.Theme)
            {
                case AppearanceTheme.Light:
                    return PaletteMode.Office2007Silver;

                case AppearanceTheme.Dark:
                    return PaletteMode.Office2007Black;

                default:
                    return PaletteMode.Office2007Blue;
            }
        }
    }
}
