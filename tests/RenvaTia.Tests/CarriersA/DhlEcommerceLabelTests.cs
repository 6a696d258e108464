using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.DhlEcommerce;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.CarriersA
{
    /// <summary>A DHL eCommerce shipment rated, labelled and voided through the services the program's container keys
    /// under its code (the DalvaVel stand-in on loopback; PostgreSQL on 127.0.0.1).</summary>
    public class DhlEcommerceLabelTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly DalvaVelShippingStandIn service = new DalvaVelShippingStandIn();

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            service.Dispose();
        }

        // The shipment's account and service go to DalvaVel; the rate of its service comes back, the label bought is kept
        // for the shipment with its tracking number, cost and label id, and voiding voids that label
        [Fact]
        public async Task DhlEcommerceShipmentIsRatedLabelledAndVoided()
        {
            DataConnection2.GetDefault().CreateSchema();
            DataConnection2.Default.DeleteEntitiesDirectly(typeof(ShippingSettingsEntity), new RelationPredicateBucket());
            ShippingSettingsEntity settings = Filled(new ShippingSettingsEntity(true));
            settings.DalvaVelApiKey = "stored-key";
            ShippingSettingsManager.Save(settings);
            DalvaVelRestService.BaseUrl = service.BasePath;
            service.ServiceCodes["dhl_ecommerce"] = new List<string> { "globalmail_packet_standard", "unknown_service" };

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            ILifetimeScope scope = ApplicationContainer.GetContainer();

            DhlEcommerceAccountEntity account = Filled(new DhlEcommerceAccountEntity { DalvaVelCarrierId = service.AddCarrier("dhl_ecommerce", "E1", "DHL eCommerce") });
            scope.Resolve<CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity>>().AddAccount(account);

            long number = DateTime.UtcNow.Ticks;
            ShipmentEntity shipment;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order, true);
                shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.DhlEcommerce,
                    RequestedLabelFormat = (int) ThermalLanguage.ZPL, OriginCountryCode = "US", ShipCountryCode = "US", ContentWeight = 2 });
                adapter.SaveEntity(shipment, true);
            }
            shipment.DhlEcommerce = Filled(new DhlEcommerceShipmentEntity { ShipmentID = shipment.ShipmentID, DhlEcommerceAccountId = account.DhlEcommerceAccountID,
                Service = (int) DhlEcommerceServiceType.GlobalMailPacketStandard, DalvaVelLabelId = "" });

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, ShipmentTypeManager.CreateForShipment(shipment));
            Assert.Equal(new[] { "globalmail_packet_standard" }, rates.Rates.Select(r => (string) r.Tag));

            ServiceResult<ShipmentLabel> label = await scope.ResolveKeyed<ShipmentServiceBase>(ShipmentTypeCode.DhlEcommerce).ProcessShipmentAsync(shipment);
            label.Value.ProcessLabel();

            Assert.False(string.IsNullOrEmpty(shipment.TrackingNumber));
            Assert.Equal(rates.Rates.Single().Amount, shipment.ShipmentCost);
            string labelId = shipment.DhlEcommerce.DalvaVelLabelId;
            Assert.Contains(service.Requests, r => r.StartsWith("POST /v1/labels") && r.Contains("\"carrier_id\":\"" + account.DalvaVelCarrierId + "\""));

            ((DalvaVelShipmentTypeBase) scope.ResolveKeyed<ShipmentServiceBase>(ShipmentTypeCode.DhlEcommerce)).VoidLabel(shipment);
            Assert.Equal("Label voided", (await scope.Resolve<DalvaVelClient>().GetTrackingInformation(labelId, ApiLogSource.DalvaVel)).StatusDescription);
        }
    }
}
