using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Entry of the number of copies to print and whether to collate them
    /// </summary>
    public class PrintOptionsPanel : UserControl
    {
        readonly NumericUpDown copies = new NumericUpDown { Location = new Point(60, 3), Size = new Size(56, 21), Minimum = 1, Maximum = 1000 };
        readonly CheckBox collate = new CheckBox { Text = "Collate", Location = new Point(3, 31), AutoSize = true };

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintOptionsPanel()
        {
            Controls.Add(new Label { Text = "Copies:", Location = new Point(3, 5), AutoSize = true });
            Controls.Add(copies);
            Controls.Add(collate);
        }

        /// <summary>
        /// The number of copies
        /// </summary>
        public int Copies
        {
            get => (int) copies.Value;
            set => copies.Value = value;
        }

        /// <summary>
        /// Whether the copies are collated
        /// </summary>
        public bool Collate
        {
            get => collate.Checked;
            set => collate.Checked = value;
        }

        /// <summary>
        /// Whether the collate choice is shown
        /// </summary>
        public bool ShowCollate
        {
            get => collate.Visible;
            set => collate.Visible = value;
        }
    }
}
