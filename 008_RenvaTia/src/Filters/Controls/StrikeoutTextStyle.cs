using System;
using System.Drawing;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// Strikeout version of a font, along with the color to render it in
    /// </summary>
    public class StrikeoutTextStyle : IDisposable
    {
        // Strikeout font
        Font font;

        /// <summary>
        /// Constructor
        /// </summary>
        public StrikeoutTextStyle(Font basefont)
        {
            Font = new Font(basefont, FontStyle.Strikeout);
        }

        /// <summary>
        /// The strikeout version of the base font
        /// </summary>
        public Font Font
        {
            get { return font; }
            private set { font = value; }
        }

        /// <summary>
        /// Color to use when rendering the text with a strikethrough
        /// </summary>
        public Color TextColor => Color.DimGray;

        #region Dispose

        /// <summary>
        /// Releases the resources used by the object
        /// </summary>
        public void Dispose()
        {
            DisposeResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.
        /// </param>
        protected virtual void DisposeResources(bool disposing)
        {
            if (disposing)
            {
                Font.Dispose();
            }
        }

        #endregion
    }
}
