using System.Windows;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Controls the addition of items to the dashboard.
    /// </summary>
    public interface DashboardPanelBase
    {
        /// <summary>
        /// Add a widget to the dashboard
        /// </summary>
        void AddWidget(string text, DashboardPlacement category, params DashboardItem[] actions);
    }
}
