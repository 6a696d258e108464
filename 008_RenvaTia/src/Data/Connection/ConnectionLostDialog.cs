using System.Windows.Forms;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Informs the user that the connection to the database was lost
    /// </summary>
    public partial class ConnectionLostDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionLostDialog()
        {
            InitializeComponent();
        }
    }
}
