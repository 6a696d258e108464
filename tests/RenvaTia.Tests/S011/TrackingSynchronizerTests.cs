using System;
using System.IO;
using System.Linq;
using System.Threading;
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
using RenvaTia.Tests.Gaps2;
using Selteza.Shared;
using Selteza.Shared.Enums;
using Stubs.WarehouseHub;
using Xunit;

namespace RenvaTia.Tests.S011
{
    /// <summary>The tracking updater the container hands out, with the program's hub client and tracking workflow, against the hub stand-in.</summary>
    [Collection("Tracking hub")]
    public class TrackingSynchronizerTests
    {
        // Pending shipments are sent to the hub under the hub's carrier name and this warehouse's id; a shipment the hub
        // accepts awaits its updates
        [Fact]
        public void PendingShipmentsAreSentToTheHubUnderItsCarrierNames()
        {
            DataConnection2.GetDefault().CreateSchema();
            string number = "S" + Guid.NewGuid().ToString("N").Substring(0, 12);
            ShipmentEntity fedEx = TrackingTests.Saved(number + "F", false);
            ShipmentEntity usps = TrackingTests.Saved(number + "U", false, ShipmentTypeCode.Usps);

            using (TrackingHubStandIn hub = new TrackingHubStandIn())
            using (IContainer container = ApplicationContainer.BuildContainer(b =>
            {
                b.RegisterInstance<ITangoTokenAuthenticator>(new TrackingTests.GrantedToken());
                b.RegisterType<TrackingTests.Connections>().As<ConnectionManager2>().SingleInstance();
            }, typeof(PlatformInfo).Assembly))
            {
                IDisposable hubSetting = TrackingTests.PointWarehouseAt(container.Resolve<WebClientEnvironmentProvider>(), hub.BasePath);
                SettingsProvider settings = container.Resolve<SettingsProvider>();
                string warehouse = settings.GetConfiguration().WarehouseID;
                settings.UpdateConfiguration(c => c.WarehouseID = "wh-9");
                try
                {
                    container.Resolve<ITrackingUpdater>().UpdateAsync(CancellationToken.None).Wait();
                }
                finally
                {
                    settings.UpdateConfiguration(c => c.WarehouseID = warehouse);
                    hubSetting.Dispose();
                }

                Assert.Equal(new[] { number + "F FedEx wh-9", number + "U USPS wh-9" },
                    hub.TrackedShipments.Where(x => x.TrackingNumber.StartsWith(number)).Select(x => $"{x.TrackingNumber} {x.Carrier} {x.WarehouseId}").OrderBy(x => x));
                Assert.Equal(TrackingStatus.AwaitingUpdate, TrackingTests.Load(fedEx.ShipmentID).TrackingStatus);
                Assert.Equal(TrackingStatus.AwaitingUpdate, TrackingTests.Load(usps.ShipmentID).TrackingStatus);
            }
        }
    }
}
