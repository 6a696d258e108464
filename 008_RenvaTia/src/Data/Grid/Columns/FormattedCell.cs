using System.Drawing;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// A value of a grid column as its display type shows it
    /// </summary>
    public class FormattedCell
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FormattedCell(string text, Color? foreColor, Image image)
        {
            Text = text;
            ForeColor = foreColor;
            Image = image;
        }

        /// <summary>
        /// The text shown
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// The text colour; null for the grid's colour
        /// </summary>
        public Color? ForeColor { get; }

        /// <summary>
        /// The image shown with the text; null for none
        /// </summary>
        public Image Image { get; }
    }
}
