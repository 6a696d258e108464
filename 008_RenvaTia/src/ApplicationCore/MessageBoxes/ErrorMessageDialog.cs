/*
 * Builds a fixed-size window, centred on screen, that shows a message in a label above a single
 * Close button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.MessageBoxes
{
    /// <summary>
    /// Shows why RenvaTia cannot start, with a Close button
    /// </summary>
    public class ErrorMessageDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ErrorMessageDialog(string message)
        {
            // The button's DialogResult together with CancelButton means both a click and the
            // Escape key close the dialog, and ShowDialog returns Cancel either way.
            Button closeButton = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Location = new Point(322, 92), Size = new Size(75, 23) };
            // The label keeps a fixed 385 by 70 area, and the message wraps within it.
            Label messageLabel = new Label { Text = message, Location = new Point(12, 12), Size = new Size(385, 70) };

            Text = "RenvaTia";
            Font = new Font("Tahoma", 8.25F);
            ClientSize = new Size(409, 127);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = closeButton;
            Controls.Add(messageLabel);
            Controls.Add(closeButton);
        }
    }
}
