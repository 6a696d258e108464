using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Entry of a paper size: width and height in inches
    /// </summary>
    public class MediaSizePicker : UserControl
    {
        readonly NumericUpDown width = CreateInput(0);
        readonly NumericUpDown height = CreateInput(28);

        /// <summary>
        /// Constructor
        /// </summary>
        public MediaSizePicker()
        {
            Controls.Add(new Label { Text = "Width:", Location = new Point(3, 5), AutoSize = true });
            Controls.Add(new Label { Text = "Height:", Location = new Point(3, 33), AutoSize = true });
            Controls.Add(width);
            Controls.Add(height);
        }

        static NumericUpDown CreateInput(int top) => new NumericUpDown
        {
            Location = new Point(60, 3 + top),
            Size = new Size(70, 21),
            DecimalPlaces = 2,
            Increment = 0.1m,
            Maximum = 100m
        };

        /// <summary>
        /// Width of the paper, in inches
        /// </summary>
        public double WidthValue
        {
            get => (double) width.Value;
            set => width.Value = (decimal) value;
        }

        /// <summary>
        /// Height of the paper, in inches
        /// </summary>
        public double HeightValue
        {
            get => (double) height.Value;
            set => height.Value = (decimal) value;
        }
    }
}
