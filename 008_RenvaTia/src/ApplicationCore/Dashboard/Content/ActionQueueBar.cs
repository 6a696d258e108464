using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard bar telling how many queued actions ended in error
    /// </summary>
    public class ActionQueueBar : DashboardWidget
    {
        int errorCount;

        /// <summary>
        /// Show the bar
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            dashboardBar.Icon = Resources.gear_error16;
            dashboardBar.Title = "Actions";
            Update(errorCount);
        }

        /// <summary>
        /// Show the current number of actions in error
        /// </summary>
        public void Update(int errorCount)
        {
            this.errorCount = errorCount;

            if (DashboardBar != null)
            {
                DashboardBar.Subtitle = errorCount == 1 ? "1 action failed." : $"{errorCount} actions failed.";
            }
        }
    }
}
