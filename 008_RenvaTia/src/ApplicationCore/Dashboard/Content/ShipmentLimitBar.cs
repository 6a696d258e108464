using System;
using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard bar telling that the licence is near (or at) its shipment limit for the billing period
    /// </summary>
    public class ShipmentLimitBar : DashboardWidget
    {
        private readonly DateTime billingEndDate;
        private readonly float percentUsed;

        /// <summary>
        /// Constructor: the end of the billing period and the share of the shipment limit used (1 = all of it)
        /// </summary>
        public ShipmentLimitBar(DateTime billingEndDate, float percentUsed)
        {
            this.billingEndDate = billingEndDate;
            this.percentUsed = percentUsed;
        }

        /// <summary>
        /// Whether shipments can still be processed in this billing period
        /// </summary>
        public bool IsUnderShipmentLimit => percentUsed < 1;

        /// <summary>
        /// Show the limit on the dashboard bar
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            dashboardBar.Icon = Resources.lock16;
            dashboardBar.Title = IsUnderShipmentLimit
                ? string.Format("You have used {0:P0} of your shipment limit.", percentUsed)
                : "You have reached your shipment limit.";
            dashboardBar.Subtitle = string.Format("The limit resets on {0:d}.", billingEndDate);
        }
    }
}
