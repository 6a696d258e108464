using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Shipping.Tracking.DTO;
using RenvaTia.Tests.Licensing;
using Selteza.Shared;
using Selteza.Shared.Enums;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Tracking
{
    /// <summary>Tracking updates with the hub, as the main window begins them after logon (PostgreSQL on 127.0.0.1).</summary>
    public class TrackingTests
    {
        internal static ShipmentEntity Saved(string trackingNumber, bool voided, ShipmentTypeCode type = ShipmentTypeCode.FedEx)
        {
            ShipmentEntity shipment = Filled(new ShipmentEntity
            {
                ShipmentTypeCode = type, Processed = true, ProcessedDate = DateTime.UtcNow, Voided = voided,
                TrackingNumber = trackingNumber, TrackingStatus = TrackingStatus.Pending
            });
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                Assert.True(adapter.SaveEntity(shipment, true));
            }

            return shipment;
        }

        internal static ShipmentEntity Load(long id)
        {
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                ShipmentEntity shipment = new ShipmentEntity(id);
                adapter.FetchEntity(shipment);
                return shipment;
            }
        }

        // The program's container, with the SQL Server host's connections standing on PostgreSQL
        internal static IContainer Container() => ApplicationContainer.BuildContainer(b =>
            b.RegisterType<Jobs.ShipmentProcessingTests.Connections>().As<ConnectionManager2>().SingleInstance(), typeof(PlatformInfo).Assembly);

        // Job: begun after logon, the updater asks the licence server for the hub's token to send each processed shipment
        // whose tracking is pending; the server refuses it (its stand-in refuses every call), so the hub is asked nothing
        // and the shipment stays pending for the next run
        [Fact]
        public void TrackingStopsAtTheRefusedWarehouseToken()
        {
            DataConnection2.GetDefault().CreateSchema();
            ShipmentEntity shipment = Saved("R" + Guid.NewGuid().ToString("N").Substring(0, 12), false);

            using (LicenseServerEnvironment environment = new LicenseServerEnvironment())
            using (IContainer container = Container())
            {
                // as MainForm.BeginRunnables resolves them (one that can't be created is passed over)
                IRunnable updater = container.Resolve<IEnumerable<Lazy<IRunnable>>>()
                    .Select(x => { try { return x.Value; } catch (Autofac.Core.DependencyResolutionException) { return null; } })
                    .OfType<ITrackingUpdater>().Cast<IRunnable>().Single();
                updater.Begin();
                bool asked = SpinWait.SpinUntil(() => environment.Server.Requests.Any(r => r.StartsWith("/tango/")), 20000);
                updater.End();

                Assert.True(asked);
                Assert.DoesNotContain(environment.Server.Requests, r => r.Contains("warehouse/"));
                Assert.Equal(TrackingStatus.Pending, Load(shipment.ShipmentID).TrackingStatus);
            }
        }

        // A hub notification is written onto the processed shipment with its tracking number (its state, delivery date and
        // the hub's time); a voided shipment with that number is left as it was
        [Fact]
        public void NotificationIsWrittenOntoTheShipmentWithItsNumber()
        {
            DataConnection2.GetDefault().CreateSchema();
            string number = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            ShipmentEntity shipment = Saved(number, false);
            ShipmentEntity voided = Saved(number, true);
            DateTime delivered = new DateTime(2026, 3, 4, 15, 30, 0);

            using (IContainer container = Container())
            {
                container.Resolve<ITrackingWorkflow>().HandleNotificationAsync(new TrackingNotification
                {
                    TrackingNumber = number, Status = "DE", ActualDeliveryDate = delivered, HubTimestamp = DateTime.UtcNow
                }).Wait();
            }

            ShipmentEntity tracked = Load(shipment.ShipmentID);
            Assert.Equal((TrackingStatus.Delivered, delivered), (tracked.TrackingStatus, tracked.ActualDeliveryDate));
            Assert.NotNull(tracked.TrackingHubTimestamp);
            Assert.Equal(TrackingStatus.Pending, Load(voided.ShipmentID).TrackingStatus);
        }
    }
}
