using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.DhlEcommerce;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Services.ProcessShipmentsWorkflow;
using RenvaTia.Stores;
using RenvaTia.Users;
using Selteza.Shared;
using Selteza.Shared.Enums;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.DalvaVel.DalvaVelSetup;

namespace RenvaTia.Tests.DalvaVel
{
    /// <summary>A DHL eCommerce or Asendia shipment processed by the program's processing workflow, as the shipping window hands it
    /// to it (the DalvaVel stand-in on loopback; PostgreSQL on 127.0.0.1). An Amazon SWA shipment stops there at the store
    /// licence's shipment rule (Amazon shipments are not exempt), whose licence key provider can't be made here.</summary>
    public class DalvaVelCarrierProcessingTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly DalvaVelShippingStandIn service = new DalvaVelShippingStandIn();

        static DalvaVelCarrierProcessingTests() => OrderLoader.InitializeCaching();

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
            service.Dispose();
        }

        // A shipment of the type for a new order of a new store, its carrier part set by carrierPart, loaded as the shipping
        // window loads the order's shipments
        internal static ShipmentEntity NewShipment(ShipmentTypeCode type, long id, Action<ShipmentEntity> carrierPart)
        {
            OrderEntity order;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "carriers-" + id, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true });
                adapter.SaveEntity(store, true);
                StoreLookup.CheckForChangesNeeded();
                order = Filled(new OrderEntity { StoreID = store.StoreID, OrderNumber = id, OrderNumberComplete = id.ToString() });
                adapter.SaveEntity(order, true);
                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) type, Processed = false,
                    RequestedLabelFormat = (int) ThermalLanguage.ZPL, OriginCountryCode = "US", ShipCountryCode = "US", ContentWeight = 2 });
                adapter.SaveEntity(shipment, true);
                carrierPart(shipment);
                adapter.SaveEntity(shipment, true);
            }

            return ShippingDialogOpener.LoadShipments(order.OrderID).Single();
        }

        [Fact]
        public void DhlEcommerceShipmentIsProcessedAndVoided() => ProcessAndVoid((container, id) =>
        {
            var dhl = Filled(new DhlEcommerceAccountEntity { DalvaVelCarrierId = service.AddCarrier("dhl_ecommerce", "E1", "DHL eCommerce") });
            container.Resolve<CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>>().AddAccount(dhl);
            return NewShipment(ShipmentTypeCode.DhlEcommerce, id, s => s.DhlEcommerce = Filled(new DhlEcommerceShipmentEntity { ShipmentID = s.ShipmentID,
                DhlEcommerceAccountId = dhl.DhlEcommerceAccountID, Service = (int) DhlEcommerceServiceType.GlobalMailPacketStandard, DalvaVelLabelId = "" }));
        });

        [Fact]
        public void AsendiaShipmentIsProcessedAndVoided() => ProcessAndVoid((container, id) =>
        {
            var account = Filled(new AsendiaAccountEntity { AccountNumber = "A1", DalvaVelCarrierId = service.AddCarrier("asendia", "A1", "Asendia") });
            container.Resolve<CarrierAccountRepository<AsendiaAccountEntity, IAsendiaAccountEntity>>().AddAccount(account);
            return NewShipment(ShipmentTypeCode.Asendia, id, s => s.Asendia = Filled(new AsendiaShipmentEntity { ShipmentID = s.ShipmentID,
                AsendiaAccountID = account.AsendiaAccountID, Service = AsendiaService.PriorityTracked, DalvaVelLabelID = "" }));
        });

        // Processes the shipments through the workflow the shipping window runs, with no error
        internal static void Process(ShipmentEntity[] shipments)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IShipmentProcessor workflow = scope.Resolve<WorkflowFactory>().Create(shipments);
                WorkflowResult result = Task.Run(() => workflow.ProcessShipmentsAsync(shipments, null, new NamedLock("test"), new CancellationTokenSource(), null)).Result;
                Assert.Equal("", string.Join(";", result.NewErrors));
            }
        }

        // Job: the workflow the shipping window runs buys the shipment's label through the label service of its type and
        // saves it as processed, with the label's tracking number and id; the shipment as loaded again voids its label
        private void ProcessAndVoid(Func<ILifetimeScope, long, ShipmentEntity> newShipment)
        {
            Download.StoreDownloadTests.LogOn("carriers-");
            StoreApiKey();
            DalvaVelRestService.BaseUrl = service.BasePath;

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
            ILifetimeScope container = ApplicationContainer.GetContainer();

            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5; // the store key ends in the Store suffix (5), as the permission checks read it
            ShipmentEntity[] shipments = { newShipment(container, id) };

            Process(shipments);
            foreach (ShipmentEntity shipment in shipments)
            {
                ShipmentEntity saved = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID);
                Assert.True(saved.Processed);
                Assert.False(string.IsNullOrEmpty(saved.TrackingNumber));

                // the label id kept with the shipment (read through its carrier's adapter) voids its label
                string labelId = container.ResolveKeyed<RenvaTia.Shipping.Services.ICarrierShipmentAdapter>(saved.ShipmentTypeCode, new TypedParameter(typeof(ShipmentEntity), saved)).DalvaVelLabelId;
                container.ResolveKeyed<ShipmentServiceBase>(saved.ShipmentTypeCode).VoidLabel(saved);
                Assert.Equal("Label voided", container.Resolve<DalvaVelClient>().GetTrackingInformation(labelId, ApiLogSource.DalvaVel).Result.StatusDescription);
            }
        }
    }
}
