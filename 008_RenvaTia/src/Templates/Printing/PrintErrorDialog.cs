using System.Windows.Forms;
using RenvaTia.ApplicationCore.Interaction;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Dialog for notifying users of a printing problem with a printer
    /// </summary>
    public partial class PrintErrorDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintErrorDialog(string printerName)
        {
            InitializeComponent();

            this.printerNameLabel.Text = printerName;
        }

        /// <summary>
        /// Implementation of the dispose pattern
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
