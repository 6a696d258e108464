using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Tracking;
using Selteza.Shared;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using Stubs.WarehouseHub;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Gaps2
{
    /// <summary>Tracking updates with the hub (jobs.md F11), as the main window begins them after logon (PostgreSQL on 127.0.0.1).</summary>
    public class TrackingTests
    {
        // The test begins behind the licence server's warehouse token (no implementation stands in the program: its
        // licence-server action is not shipped; the licence stand-in refuses every call)
        internal class GrantedToken : ITangoTokenAuthenticator
        {
            public Task<Result2<TokenResponse>> GetApiTokenForWarehouse() => Task.FromResult(Result2<TokenResponse>.FromSuccess(new TokenResponse { token = "hub-token" }));
        }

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

        // The warehouse address of the environment in use (the program's custom environment, as its options save it)
        internal static IDisposable PointWarehouseAt(WebClientEnvironmentProvider environments, string url)
        {
            WebClientEnvironment previous = environments.Get();
            WebClientEnvironment custom = environments.GetAvailableEnvironments().Last();
            string previousUrl = custom.WarehouseUrl;
            custom.WarehouseUrl = url;
            environments.Save(custom);
            return System.Reactive.Disposables.Disposable.Create(() => { custom.WarehouseUrl = previousUrl; environments.Save(previous); });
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

        // Job: begun after logon, the updater hands the hub each processed shipment whose tracking is pending (not the
        // voided one) and records the hub's notifications on it: delivered, with its dates
        [Fact]
        public void ProcessedShipmentsAreTrackedThroughTheHub()
        {
            DataConnection2.GetDefault().CreateSchema();
            string number = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            ShipmentEntity shipment = Saved(number, false);
            ShipmentEntity voided = Saved(number + "V", true);

            using (TrackingHubStandIn hub = new TrackingHubStandIn())
            using (IContainer container = ApplicationContainer.BuildContainer(b =>
            {
                b.RegisterInstance<ITangoTokenAuthenticator>(new GrantedToken());
                b.RegisterType<Jobs.ShipmentProcessingTests.Connections>().As<ConnectionManager2>().SingleInstance();
            }, typeof(PlatformInfo).Assembly))
            {
                IDisposable hubSetting = PointWarehouseAt(container.Resolve<WebClientEnvironmentProvider>(), hub.BasePath);
                SettingsProvider settings = container.Resolve<SettingsProvider>();
                string warehouse = settings.GetConfiguration().WarehouseID;
                settings.UpdateConfiguration(c => c.WarehouseID = "wh-tracking");
                try
                {
                    // as MainForm.BeginRunnables resolves them (one that can't be created is passed over)
                    IRunnable updater = container.Resolve<IEnumerable<Lazy<IRunnable>>>()
                        .Select(x => { try { return x.Value; } catch (Autofac.Core.DependencyResolutionException) { return null; } })
                        .OfType<ITrackingUpdater>().Cast<IRunnable>().Single();
                    updater.Begin();
                    SpinWait.SpinUntil(() => Load(shipment.ShipmentID).TrackingStatus == TrackingStatus.AwaitingUpdate, 20000);
                    updater.End();

                    Assert.Contains(hub.TrackedShipments, x => x.TrackingNumber == number && x.Carrier == "FedEx" && x.WarehouseId == "wh-tracking");
                    Assert.DoesNotContain(hub.TrackedShipments, x => x.TrackingNumber == voided.TrackingNumber);
                    Assert.Equal(TrackingStatus.Pending, Load(voided.ShipmentID).TrackingStatus);

                    DateTime delivered = new DateTime(2026, 3, 4, 15, 30, 0);
                    hub.Track(number, "DE", delivered.Date, delivered);
                    ((ITrackingUpdater) updater).ReconcileAsync(CancellationToken.None).Wait();
                }
                finally
                {
                    settings.UpdateConfiguration(c => c.WarehouseID = warehouse);
                    hubSetting.Dispose();
                }

                ShipmentEntity tracked = Load(shipment.ShipmentID);
                Assert.Equal(TrackingStatus.Delivered, tracked.TrackingStatus);
                Assert.Equal(new DateTime(2026, 3, 4, 15, 30, 0), tracked.ActualDeliveryDate);
                Assert.NotNull(tracked.TrackingHubTimestamp);
            }
        }
    
        // The licence server refuses the warehouse token (as its stand-in does every call): the hub is asked nothing
        // and the shipment stays pending for the next run
        [Fact]
        public void ShipmentStaysPendingWhenTheWarehouseTokenIsRefused()
        {
            DataConnection2.GetDefault().CreateSchema();
            ShipmentEntity shipment = Saved("R" + Guid.NewGuid().ToString("N").Substring(0, 12), false);

            using (TrackingHubStandIn hub = new TrackingHubStandIn())
            using (IContainer container = ApplicationContainer.BuildContainer(b =>
            {
                b.RegisterInstance<ITangoTokenAuthenticator>(new Licensing.LicenseServerEnvironment.RefusedToken());
                b.RegisterType<Jobs.ShipmentProcessingTests.Connections>().As<ConnectionManager2>().SingleInstance();
            }, typeof(PlatformInfo).Assembly))
            using (PointWarehouseAt(container.Resolve<WebClientEnvironmentProvider>(), hub.BasePath))
            {
                container.Resolve<ITrackingUpdater>().UpdateAsync(CancellationToken.None).Wait();

                Assert.Empty(hub.TrackedShipments);
                Assert.Equal(TrackingStatus.Pending, Load(shipment.ShipmentID).TrackingStatus);
            }
        }
    }
}
