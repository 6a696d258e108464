using System.Drawing;
using System.Windows.Forms;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Shortening text to a width in pixels (WordWrapTextBox, the main window's template combo box)
    /// </summary>
    public static class TextEllipsis
    {
        /// <summary>
        /// The text as it is if it fits the width in the default font, else cut to fit with "..." at the end
        /// </summary>
        public static string Ellipsize(this string value, int width)
        {
            if (value == null || TextRenderer.MeasureText(value, SystemFonts.DefaultFont).Width <= width)
            {
                return value;
            }

            for (int length = value.Length - 1; length > 0; length--)
            {
                string cut = value.Substring(0, length) + "...";
                if (TextRenderer.MeasureText(cut, SystemFonts.DefaultFont).Width <= width)
                {
                    return cut;
                }
            }

            return "...";
        }
    }
}
