using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// What the display draws with
    /// </summary>
    public static class DisplayUtility
    {
        /// <summary>
        /// Whether windows are drawn with the visual styles of a theme
        /// </summary>
        public static bool IsThemed => VisualStyleRenderer.IsSupported && Application.RenderWithVisualStyles;
    }
}
