using System;
using System.Linq;
using System.Text;
using Autofac;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Stores;
using RenvaTia.Users;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>FedEx labels bought and voided through the program's label service against the FedEx stand-in (PostgreSQL on 127.0.0.1).</summary>
    public class FedExLabelTests : IDisposable
    {
        static FedExLabelTests() => OrderLoader.InitializeCaching();

        public void Dispose() => UserSession2.Reset();

        // Job: the workflow the shipping window runs processes a FedEx shipment of two packages, the second under the first's
        // master tracking number: it is saved processed with that number, each package's own number and ZPL label, and the
        // cost FedEx rated for both packages; the shipment as loaded again is voided at FedEx, and FedEx refuses a second void
        [Fact]
        public void ShipmentIsLabelledAndVoided()
        {
            Download.StoreDownloadTests.LogOn("fedex-");
            FedExSetup.WithFedEx(true, "label", (server, account, scope) =>
            {
                long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5; // the store key ends in the Store suffix (5)
                ShipmentEntity shipment = DalvaVel.DalvaVelCarrierProcessingTests.NewShipment(ShipmentTypeCode.FedEx, id, s => FedExSetup.ShipsGround(s, account, 5, 9));

                DalvaVel.DalvaVelCarrierProcessingTests.Process(new[] { shipment });

                ShipmentEntity saved = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID);
                Assert.True(saved.Processed);
                Assert.Equal(saved.TrackingNumber, saved.FedEx.Packages[0].TrackingNumber);
                Assert.NotEqual(saved.TrackingNumber, saved.FedEx.Packages[1].TrackingNumber);
                Assert.Equal(Math.Round(5m + 1.25m * (Math.Round(10m * 10m * 10m / 139m, 2) + 9m), 2), saved.ShipmentCost);
                Assert.All(saved.FedEx.Packages, package => Assert.StartsWith("^XA^FO50,50^A0N,40,40^FDTRK# " + package.TrackingNumber,
                    Encoding.ASCII.GetString(ImageStore.GetResources(package.FedExPackageID).Single().ReadBytes())));

                ShipmentServiceBase labels = scope.ResolveKeyed<ShipmentServiceBase>(ShipmentTypeCode.FedEx);
                labels.VoidLabel(saved);
                Assert.Equal("Status: Shipment cancelled", scope.Resolve<IFedExTrackingService>().GetTrackingResult(saved, saved.TrackingNumber).GetHeading());
                Assert.IsType<FedExApiCarrierException>(Assert.Throws<ShippingException>(() => labels.VoidLabel(saved)).InnerException);
            }, Jobs.ShipmentProcessingTests.TestRegistrations);
        }

        // A label FedEx refuses (no user credential registered) is a shipping error with FedEx's message, and the shipment
        // keeps no tracking number
        [Fact]
        public void RefusedLabelIsAShippingErrorWithFedExsMessage()
        {
            FedExSetup.WithFedEx(false, "label", (server, account, scope) =>
            {
                ShipmentEntity shipment = FedExSetup.ShipsGround(Filled(new ShipmentEntity { TrackingNumber = "" }), account, 5);

                ShippingException error = Assert.Throws<ShippingException>(() =>
                    scope.ResolveKeyed<ShipmentServiceBase>(ShipmentTypeCode.FedEx).ProcessShipmentAsync(shipment).GetAwaiter().GetResult());

                Assert.IsType<FedExApiCarrierException>(error.InnerException);
                Assert.StartsWith("Could not submit this shipment to FedEx. The FedEx server says:", error.Message);
                Assert.Equal("", shipment.TrackingNumber);
            });
        }
    }
}
