using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore.Help
{
    /// <summary>
    /// The about box the main window's help menu opens: the program's name and version
    /// </summary>
    [Component]
    public class AboutDialog : Form, IHelpDialog
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AboutDialog()
        {
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new Label { Text = Application.ProductName + " " + Application.ProductVersion, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            Controls.Add(ok);
            AcceptButton = ok;
        }

        /// <summary>
        /// Open the window; true when it was closed with OK
        /// </summary>
        bool? IHelpDialog.ShowDialog() => ShowDialog() == DialogResult.OK;
    }
}
