using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.MessageBoxes
{
    /// <summary>
    /// Tells the user that the database was updated for a newer version of RenvaTia, which this one can't use, and counts
    /// down to RenvaTia closing (OK, at once or when the count reaches zero)
    /// </summary>
    public class UpdateCountdownDialog : Form
    {
        private readonly Label messageLabel;
        private readonly Timer timer;
        private int secondsLeft = 30;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpdateCountdownDialog()
        {
            Button okButton = new Button { Text = "Close Now", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Location = new Point(322, 92), Size = new Size(75, 23) };
            messageLabel = new Label { Location = new Point(12, 12), Size = new Size(385, 70) };

            Text = "RenvaTia";
            Font = new Font("Tahoma", 8.25F);
            ClientSize = new Size(409, 127);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = okButton;
            Controls.Add(messageLabel);
            Controls.Add(okButton);

            timer = new Timer { Interval = 1000 };
            timer.Tick += OnTick;
            ShowMessage();
        }

        /// <summary>
        /// Start counting down when shown
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            timer.Start();
        }

        /// <summary>
        /// One second passed
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            secondsLeft--;
            ShowMessage();

            if (secondsLeft <= 0)
            {
                timer.Stop();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The message with the seconds left
        /// </summary>
        private void ShowMessage()
        {
            messageLabel.Text = "The database has been updated for a newer version of RenvaTia. " +
                "This version must close; it closes in " + secondsLeft + " seconds.";
        }

        /// <summary>
        /// Release the timer
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
