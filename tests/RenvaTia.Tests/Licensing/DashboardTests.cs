using System;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Dashboard.Content;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class DashboardTests
    {
        // Job: when the licence's shipments near their limit, the dashboard shows a bar telling how much is used and
        // when the limit resets (the widget is handed a dashboard bar as DashboardManager.AddItem does)
        [Fact]
        public void ShipmentLimitBarShowsTheShareUsedAndTheResetDate()
        {
            DateTime resets = new DateTime(2026, 12, 31);

            using (DashboardBarModel bar = new DashboardBarModel())
            {
                ShipmentLimitBar nearLimit = new ShipmentLimitBar(resets, 0.85f);
                nearLimit.AssignBar(bar);

                Assert.Same(bar, nearLimit.DashboardBar);
                Assert.Equal(string.Format("You have used {0:P0} of your shipment limit.", 0.85f), bar.Title);
                Assert.Equal(string.Format("The limit resets on {0:d}.", resets), bar.Subtitle);
                Assert.NotNull(bar.Icon);
            }
        }

        // The bar's message turns once the limit is reached (a share of 1 or more is no longer under the limit)
        [Fact]
        public void ShipmentLimitBarSaysWhenTheLimitIsReached()
        {
            using (DashboardBarModel bar = new DashboardBarModel())
            {
                ShipmentLimitBar atLimit = new ShipmentLimitBar(new DateTime(2026, 12, 31), 1f);
                atLimit.AssignBar(bar);

                Assert.False(atLimit.IsUnderShipmentLimit);
                Assert.Equal("You have reached your shipment limit.", bar.Title);
            }
        }
    }
}
