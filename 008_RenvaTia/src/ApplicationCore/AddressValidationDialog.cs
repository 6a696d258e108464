using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The address validation window the container registers (nothing opens it yet)
    /// </summary>
    public class AddressValidationDialog : Form
    {
    }
}
