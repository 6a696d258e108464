using System.Windows.Forms;
using System.Drawing;
using RenvaTia.Properties;

namespace RenvaTia.Shipping.ShipSense.Settings
{
    /// <summary>
    /// Dialog shown when ShipSense package details are requested to be wiped
    /// </summary>
    public partial class ConfirmationDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmationDialog(string message)
        {
            InitializeComponent();

            labelInfo.Text = message;

            using (Graphics graphics = CreateGraphics())
            {
                SizeF size = graphics.MeasureString(labelInfo.Text, labelInfo.Font);

                labelInfo.Height = (int) (labelInfo.Height * (size.Width / labelInfo.Width)) + 1;
                checkOrdersRetained.Top = labelInfo.Bottom + 10;

                label1.Top = checkOrdersRetained.Bottom + 15;

                buttonOK.Top = label1.Bottom + 15;
                buttonCancel.Top = buttonOK.Top;

                Height = buttonOK.Bottom + 42;
            }
        }

        /// <summary>
        /// Was the user request to retain ShipSense data in Orders
        /// </summary>
        public bool RememberChoice => checkOrdersRetained.Checked;
    }
}
