using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Stores.Orders.Archive
{
    /// <summary>
    /// Controls the archive's display in the main window, over the window's content panel
    /// </summary>
    [Component]
    public class ArchiveController : IArchiveController
    {
        private readonly Panel contentPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public ArchiveController(Panel contentPanel)
        {
            this.contentPanel = contentPanel;
        }
    }
}
