using System.Windows.Forms;
using RenvaTia.UI.Utility;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Panel whose window is handled by the shared window utility
    /// </summary>
    public class AutoScrollPanel : Panel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AutoScrollPanel()
        {
            WindowUtility.Attach(this);
        }
    }
}
