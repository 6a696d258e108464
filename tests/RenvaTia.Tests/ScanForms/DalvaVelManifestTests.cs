/*
 * Runs the DalvaVel manifest path end to end. It buys a label from a local DalvaVel service, then
 * stores an account, an order and a processed shipment holding that label id. It asks the
 * container's manifest menu to manifest the account and checks that the repository keeps exactly
 * one manifest counting one shipment. The client is resolved from the same container, which uses
 * the test's connection manager. DalvaVelRestService.BaseUrl is static, so it must point at the
 * local service before any call.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.DalvaVel.Manifest;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.DalvaVel.DalvaVelSetup;

namespace RenvaTia.Tests.ScanForms
{
    /// <summary>The manifest menu of a carrier that manifests through DalvaVel, as the main window resolves it (the program's
    /// container), against the DalvaVel stand-in on loopback (PostgreSQL on 127.0.0.1).</summary>
    public class DalvaVelManifestTests
    {
        // Job: the account's label processed today goes on a DalvaVel manifest, which is saved for the account with its
        // shipment count and listed to print again
        [Fact]
        public async Task TodaysLabelIsManifestedAndTheManifestKept()
        {
            DataConnection2.GetDefault().CreateSchema();
            StoreApiKey();

            using (var service = new DalvaVelShippingStandIn())
            using (IContainer container = ApplicationContainer.BuildContainer(
                b => b.RegisterType<Jobs.ShipmentProcessingTests.Connections>().As<ConnectionManager2>().SingleInstance(), typeof(PlatformInfo).Assembly))
            {
                DalvaVelRestService.BaseUrl = service.BasePath;
                // The returned carrier id is what the purchased label's shipment is built with.
                string carrierId = service.AddCarrier("asendia", "A1", "Asendia");
                // The label is bought first because its LabelId must be stored on the shipment
                // that the manifest finds.
                Label label = await container.Resolve<DalvaVelClient>().PurchaseLabel(new PurchaseLabelRequest { Shipment = ShipmentFor(carrierId, "std") }, ApiLogSource.DalvaVel, new ServiceResult<ShipmentLabel>("Label creation"));

                AsendiaAccountEntity account;
                using (DataConnection2 adapter = DataConnection2.Create(false))
                {
                    account = Filled(new AsendiaAccountEntity { Description = "manifest" });
                    adapter.SaveAndRefetch(account);
                    // Current ticks give an order number that is unlikely to repeat between runs.
                    long number = DateTime.UtcNow.Ticks;
                    OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                    adapter.SaveEntity(order, true);
                    // The shipment is marked processed, dated now and not voided.
                    ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Asendia,
                        Processed = true, ProcessedDate = DateTime.Now, Voided = false });
                    shipment.Asendia = Filled(new AsendiaShipmentEntity { AsendiaAccountID = account.AsendiaAccountID, DalvaVelLabelID = label.LabelId });
                    adapter.SaveAndRefetch(shipment);
                }

                ManifestMenuBase menu = container.Resolve<ManifestMenuBase>();
                List<string> info = new List<string>(), errors = new List<string>();
                List<long> saved = await menu.CreateManifestsAsync(account, new ProgressTracker().AddItem("manifest"), info, errors);

                Assert.Empty(errors);
                DalvaVelManifestEntity manifest = Assert.Single(await container.Resolve<ManifestRepository>().FetchManifestsAsync(account, 14));
                // The id that CreateManifestsAsync returns is the id the repository saved.
                Assert.Equal(Assert.Single(saved), manifest.DalvaVelManifestID);
                // The account is new, so its one manifest holds only this shipment.
                Assert.Equal(1, manifest.ShipmentCount);
            }
        }
    }
}
