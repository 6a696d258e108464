using System;
using System.Data;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Model.EntityClasses;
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

        // Job: while queued actions are in error or emails wait in the outbox, the dashboard shows a bar with the counts,
        // updated in place as DashboardManager's refresh finds new ones
        [Fact]
        public void QueueBarsShowTheirCountsAndFollowUpdates()
        {
            using (DashboardBarModel actionsBar = new DashboardBarModel())
            using (DashboardBarModel emailBar = new DashboardBarModel())
            {
                ActionQueueBar actions = new ActionQueueBar();
                actions.AssignBar(actionsBar);
                actions.Update(3);
                Assert.Equal("3 actions failed.", actionsBar.Subtitle);

                DatabaseRecoveryBar email = new DatabaseRecoveryBar();
                email.AssignBar(emailBar);
                email.Update(4, 0);
                Assert.Equal("4 emails are waiting to be sent.", emailBar.Subtitle);
                email.Update(4, 1);
                Assert.Equal("4 emails are waiting to be sent (1 failed).", emailBar.Subtitle);
            }
        }

        // Job: during a trial the dashboard tells how many days are left (for the licence, or per store), and that the
        // trial has ended once it has
        [Fact]
        public void TrialBarsTellTheDaysLeftOrThatTheTrialEnded()
        {
            using (DashboardBarModel licenseBar = new DashboardBarModel())
            using (DashboardBarModel storeBar = new DashboardBarModel())
            {
                new LicenseTrialBar(new LicenseExpiration(true, DateTime.UtcNow.AddDays(10.5))).AssignBar(licenseBar);
                Assert.Equal("Your trial ends in 10 days.", licenseBar.Subtitle);

                StoreEntity store = new StoreEntity { StoreName = "Main street" };
                new StoreTrialBar(store, new LicenseExpiration(true, DateTime.UtcNow.AddDays(-2))).AssignBar(storeBar);
                Assert.Equal("Main street", storeBar.Title);
                Assert.Equal("Your trial has ended.", storeBar.Subtitle);
            }
        }

        // The dashboard's counts run through RetryHandler: a step failing with the handled exception is run again until
        // it succeeds or the tries run out; any other failure is not retried
        [Fact]
        public void RetryHandlerRetriesOnlyTheHandledFailureAndOnlySoOften()
        {
            RetryHandler<DBConcurrencyException> handler = new RetryHandler<DBConcurrencyException>(2, -5, "test");

            int runs = 0;
            handler.ExecuteWithRetry(() => { if (++runs < 3) throw new InvalidOperationException("wrapped", new DBConcurrencyException()); });
            Assert.Equal(3, runs);

            runs = 0;
            Assert.Throws<DBConcurrencyException>(() => handler.ExecuteWithRetry(() => { runs++; throw new DBConcurrencyException(); }));
            Assert.Equal(3, runs);

            runs = 0;
            Assert.Throws<ArgumentException>(() => handler.ExecuteWithRetryAsync(async () => { runs++; await System.Threading.Tasks.Task.Yield(); throw new ArgumentException(); }).GetAwaiter().GetResult());
            Assert.Equal(1, runs);
        }
    }
}
