using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using RestSharp;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Shipping.Tracking.DTO;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.S011
{
    /// <summary>The tracking updater the container hands out, with the hub's client and the tracking workflow given (nothing implements them).</summary>
    public class TrackingSynchronizerTests
    {
        class Hub : ITrackingApiClient, ITrackingWorkflow
        {
            public readonly List<string> Sent = new List<string>();
            public readonly List<long> Processed = new List<long>();
            public List<ShipmentEntity> Pending = new List<ShipmentEntity>();

            public Task<Result2<IRestResponse>> SendTrackingRequestAsync(string value1, string value2, string value3)
            {
                Sent.Add($"{value1} {value2} {value3}");
                return Task.FromResult(value1 == "refused" ? Result2<IRestResponse>.FromError("refused") : Result2<IRestResponse>.FromSuccess(new RestResponse()));
            }

            public Task<IEnumerable<TrackingNotification>> GetNotificationsAsync(string value, DateTime since) => throw new NotImplementedException();

            public Task ProcessShipmentAsync(ShipmentEntity shipment)
            {
                Processed.Add(shipment.ShipmentID);
                Pending.Remove(shipment);
                return Task.CompletedTask;
            }

            public Task HandleNotificationAsync(TrackingNotification notification) => throw new NotImplementedException();

            public Task<IEnumerable<ShipmentEntity>> GetPendingShipmentsAsync() => Task.FromResult<IEnumerable<ShipmentEntity>>(Pending.ToArray());

            public Task<DateTime> GetLastCheckTimeAsync() => throw new NotImplementedException();
        }

        // Pending shipments are sent to the hub under the hub's carrier name and this warehouse's id; a shipment the hub
        // accepts is processed, one it refuses stays pending
        [Fact]
        public void PendingShipmentsAreSentToTheHubUnderItsCarrierNames()
        {
            DataConnection2.GetDefault().CreateSchema();
            Hub hub = new Hub();
            hub.Pending.Add(new ShipmentEntity { ShipmentID = 1, ShipmentTypeCode = ShipmentTypeCode.FedEx, TrackingNumber = "F1" });
            hub.Pending.Add(new ShipmentEntity { ShipmentID = 2, ShipmentTypeCode = ShipmentTypeCode.Usps, TrackingNumber = "refused" });

            using (IContainer container = ApplicationContainer.BuildContainer(b => { b.RegisterInstance(hub).As<ITrackingApiClient>().As<ITrackingWorkflow>(); }, typeof(PlatformInfo).Assembly))
            {
                SettingsProvider settings = container.Resolve<SettingsProvider>();
                string warehouse = settings.GetConfiguration().WarehouseID;
                settings.UpdateConfiguration(c => c.WarehouseID = "wh-9");
                container.Resolve<ITrackingUpdater>().UpdateAsync(CancellationToken.None).Wait();
                settings.UpdateConfiguration(c => c.WarehouseID = warehouse);
            }

            Assert.Equal(new[] { "F1 FedEx wh-9", "refused USPS wh-9", "refused USPS wh-9" }, hub.Sent);
            Assert.Equal(new long[] { 1 }, hub.Processed);
        }
    }
}
