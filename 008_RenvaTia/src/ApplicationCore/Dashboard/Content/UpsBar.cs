using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard bar telling that some UPS accounts are not yet connected through DalvaVel
    /// </summary>
    public class UpsBar : DashboardWidget
    {
        /// <summary>
        /// Show the bar
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            dashboardBar.Icon = Resources.information16;
            dashboardBar.Title = "UPS";
            dashboardBar.Subtitle = "Some UPS accounts are not yet connected through DalvaVel.";
        }
    }
}
