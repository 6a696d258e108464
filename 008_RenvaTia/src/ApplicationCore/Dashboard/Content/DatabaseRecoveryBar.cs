using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard bar telling how many outgoing emails are waiting to be sent, and how many of them failed
    /// </summary>
    public class DatabaseRecoveryBar : DashboardWidget
    {
        int pendingCount;
        int failedCount;

        /// <summary>
        /// Show the bar
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            dashboardBar.Icon = Resources.outbox;
            dashboardBar.Title = "Email";
            Update(pendingCount, failedCount);
        }

        /// <summary>
        /// Show the current counts of waiting and failed emails
        /// </summary>
        public void Update(int pendingCount, int failedCount)
        {
            this.pendingCount = pendingCount;
            this.failedCount = failedCount;

            if (DashboardBar != null)
            {
                DashboardBar.Subtitle = failedCount > 0
                    ? $"{pendingCount} emails are waiting to be sent ({failedCount} failed)."
                    : $"{pendingCount} emails are waiting to be sent.";
            }
        }
    }
}
