/*
 * An end-to-end Asendia flow through classes taken from the program's own Autofac container, with
 * DalvaVelRestService pointed at a local DalvaVelShippingStandIn. A shipment is saved to the
 * database, rated through DalvaVelClient and converted with IRateResponseConverter. A label is
 * then bought, applied to the shipment by the AsendiaDalvaVel factory, and voided through the
 * service keyed under ShipmentTypeCode.Asendia. The void is confirmed by reading the label's
 * tracking status back. A second test checks that a refused purchase surfaces the API's message.
 * Both tests need the schema created and the API key stored before the container is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Asendia;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.DalvaVel.DalvaVelSetup;

namespace RenvaTia.Tests.DalvaVel
{
    /// <summary>An Asendia shipment rated, labelled and voided through DalvaVel as the program's container makes its classes
    /// (the DalvaVel stand-in on loopback; PostgreSQL on 127.0.0.1).</summary>
    public class AsendiaLabelTests
    {
        // The key the program stores goes with every call; the label's ZPL is kept for the shipment with its tracking number,
        // cost and label id, and voiding through the Asendia label service voids that label
        [Fact]
        public async Task AsendiaLabelIsRatedBoughtKeptAndVoided()
        {
            // The schema and the stored key must exist before the container is built and the
            // client resolved, since every DalvaVel call takes that key.
            DataConnection2.GetDefault().CreateSchema();
            StoreApiKey();
            // Using the current tick count gives each run a new order number, so repeated runs
            // against the same database don't collide.
            long number = DateTime.UtcNow.Ticks;
            ShipmentEntity shipment;

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order, true);
                // ZPL is requested here, and that is what the stored document is later expected to
                // report as its label format.
                shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Asendia, RequestedLabelFormat = (int) ThermalLanguage.ZPL });
                adapter.SaveEntity(shipment, true);
                // The label id starts empty. It is filled only when ProcessLabel applies the
                // purchased label.
                shipment.Asendia = Filled(new AsendiaShipmentEntity { ShipmentID = shipment.ShipmentID, DalvaVelLabelID = "" });
            }

            using (var service = new DalvaVelShippingStandIn())
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
            using (ILifetimeScope scope = container.BeginLifetimeScope())
            {
                // BaseUrl is static, so the client resolved below sends its requests to this local
                // service.
                DalvaVelRestService.BaseUrl = service.BasePath;
                service.ServiceCodes["asendia"] = new List<string> { "std", "prio" };
                string carrierId = service.AddCarrier("asendia", "A1", "Asendia");
                DalvaVelClient client = scope.Resolve<DalvaVelClient>();

                RateShipmentResponse rates = await client.RateShipment(new RateShipmentRequest { Shipment = ShipmentFor(carrierId, null), RateOptions = new RateRequest { CarrierIds = new List<string> { carrierId } } }, ApiLogSource.DalvaVel);
                // Only "prio" is passed as enabled. Of the two codes the service offers, "std" is
                // dropped and exactly one rate remains.
                var result = scope.Resolve<IRateResponseConverter>().ConvertRates(rates.RateResponse, ShipmentTypeCode.Asendia, new[] { "prio" });
                Assert.Equal("prio", (string) result.Rates.Single().Tag);

                var bought = new ServiceResult<ShipmentLabel>("Label creation");
                // The label is bought with "std" even though that service was filtered out of the
                // rates. Purchase does not depend on the enabled list.
                Label label = await client.PurchaseLabel(new PurchaseLabelRequest { Shipment = ShipmentFor(carrierId, "std") }, ApiLogSource.DalvaVel, bought);
                // The resolved factory pairs the shipment with the bought label, and ProcessLabel
                // copies tracking number, cost and label id onto the entity that the assertions
                // read.
                scope.Resolve<Func<ShipmentEntity, Label, AsendiaDalvaVel>>()(shipment, label).ProcessLabel();

                Assert.Equal(label.TrackingNumber, shipment.TrackingNumber);
                Assert.True(shipment.ShipmentCost > 0);
                Assert.Equal(label.LabelId, shipment.Asendia.DalvaVelLabelID);
                Assert.Equal("zpl", scope.Resolve<IPdfDocumentGenerator>().GetDocuments(shipment.ShipmentID).Single().Label);

                ((DalvaVelShipmentTypeBase) scope.ResolveKeyed<ShipmentServiceBase>(ShipmentTypeCode.Asendia)).VoidLabel(shipment);
                // The void is checked from outside by reading the label's tracking status back
                // from the service.
                Assert.Equal("Label voided", (await client.GetTrackingInformation(label.LabelId, ApiLogSource.DalvaVel)).StatusDescription);
            }
        }

        // A label the API refuses (a carrier it doesn't know) fails with the API's own message
        [Fact]
        public async Task RefusedPurchaseFailsWithTheApisMessage()
        {
            DataConnection2.GetDefault().CreateSchema();
            StoreApiKey();

            using (var service = new DalvaVelShippingStandIn())
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
            {
                DalvaVelRestService.BaseUrl = service.BasePath;
                DalvaVelClient client = container.Resolve<DalvaVelClient>();

                // The carrier id "se-gone" was never added to the service, so the purchase is
                // refused. The client is expected to throw DalvaVelException carrying the API's
                // text.
                var refused = await Assert.ThrowsAsync<DalvaVelException>(() => client.PurchaseLabel(new PurchaseLabelRequest { Shipment = ShipmentFor("se-gone", "std") },
                    ApiLogSource.DalvaVel, new ServiceResult<ShipmentLabel>("Label creation")));
                Assert.EndsWith("Unknown carrier se-gone", refused.Message);
            }
        }
    }
}
