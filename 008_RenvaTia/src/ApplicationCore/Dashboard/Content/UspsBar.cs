using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard bar asking to connect the USPS accounts through DalvaVel (shown while none is)
    /// </summary>
    public class UspsBar : DashboardWidget
    {
        /// <summary>
        /// Show the bar
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            dashboardBar.Icon = Resources.information16;
            dashboardBar.Title = "USPS";
            dashboardBar.Subtitle = "Connect a USPS account through DalvaVel to keep printing USPS labels.";
        }
    }
}
