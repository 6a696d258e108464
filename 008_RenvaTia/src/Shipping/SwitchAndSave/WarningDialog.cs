using System.Windows.Forms;

namespace RenvaTia.Shipping.SwitchAndSave
{
    /// <summary>
    /// Asks before Switch and Save goes on to set up the USPS account it needs (OK goes on, Cancel stops)
    /// </summary>
    public class WarningDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WarningDialog()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);

            Controls.Add(new Label { Text = "A USPS account is set up first. Continue?", Dock = DockStyle.Fill });
            Controls.Add(buttons);

            Text = "Switch and Save";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
