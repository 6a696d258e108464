using System.Windows.Forms;
using Selteza.Shared.Utility;
using Selteza.Shared.UI;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Singleton class for managing anything dashboard related in RenvaTia
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class DashboardPanel : DashboardPanelBase
    {
        /// <summary>
        /// Adds a message with the given items to the dashboard
        /// </summary>
        /// <param name="text">Text to be displayed</param>
        /// <param name="placement">Where the message is placed on the dashboard</param>
        /// <param name="items">Items to display</param>
        public void AddWidget(string text, DashboardPlacement placement, params DashboardItem[] items)
        {
            DashboardManager.AddBar(text, placement, items);
        }
    }
}
