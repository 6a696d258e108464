using System.Linq;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard bar telling which of the computers' background services are not running
    /// </summary>
    public class ServiceStatusBar : DashboardWidget
    {
        /// <summary>
        /// Show the services that are not running
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            int notRunning = ServiceControl.GetServiceStatuses.Count(s => s.GetServiceStatus() != ServiceStatus.Running);

            dashboardBar.Icon = notRunning > 0 ? Resources.gear_warning16 : Resources.gear_run16;
            dashboardBar.Title = "Services";
            dashboardBar.Subtitle = notRunning > 0 ? $"{notRunning} of the background services are not running." : "All background services are running.";
        }
    }
}
