using System.Drawing;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Paper sizes for templates and label sheets, in inches
    /// </summary>
    public static class PageSizeProvider
    {
        /// <summary>
        /// US Letter (8.5 x 11 in), the page a new template or label sheet starts with
        /// </summary>
        public static SizeF PaperSizeLetter { get; } = new SizeF(8.5f, 11f);
    }
}
