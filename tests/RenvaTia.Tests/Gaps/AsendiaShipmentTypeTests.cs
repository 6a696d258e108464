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
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Gaps
{
    /// <summary>An Asendia shipment rated, labelled and voided through the services the program's container keys under its
    /// code (the DalvaVel stand-in on loopback; PostgreSQL on 127.0.0.1).</summary>
    public class AsendiaShipmentTypeTests : IDisposable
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
        public async Task AsendiaShipmentIsRatedLabelledAndVoided()
        {
            DataConnection2.GetDefault().CreateSchema();
            DataConnection2.Default.DeleteEntitiesDirectly(typeof(ShippingSettingsEntity), new RelationPredicateBucket());
            ShippingSettingsEntity settings = Filled(new ShippingSettingsEntity(true));
            settings.DalvaVelApiKey = "stored-key";
            ShippingSettingsManager.Save(settings);
            DalvaVelRestService.BaseUrl = service.BasePath;
            service.ServiceCodes["asendia"] = new List<string> { "asendia_priority_tracked", "unknown_service" };

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            ILifetimeScope scope = ApplicationContainer.GetContainer();

            AsendiaAccountEntity account = Filled(new AsendiaAccountEntity { DalvaVelCarrierId = service.AddCarrier("asendia", "A1", "Asendia") });
            scope.Resolve<CarrierAccountRepository<AsendiaAccountEntity, IAsendiaAccountEntity>>().AddAccount(account);

            long number = DateTime.UtcNow.Ticks;
            ShipmentEntity shipment;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order, true);
                shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) ShipmentTypeCode.Asendia,
                    RequestedLabelFormat = (int) ThermalLanguage.ZPL, OriginCountryCode = "US", ShipCountryCode = "US", ContentWeight = 2 });
                adapter.SaveEntity(shipment, true);
            }
            shipment.Asendia = Filled(new AsendiaShipmentEntity { ShipmentID = shipment.ShipmentID, AsendiaAccountID = account.AsendiaAccountID,
                Service = AsendiaService.PriorityTracked, DalvaVelLabelID = "" });

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, ShipmentTypeManager.CreateForShipment(shipment));
            Assert.Equal(new[] { "asendia_priority_tracked" }, rates.Rates.Select(r => (string) r.Tag));

            ServiceResult<ShipmentLabel> label = await scope.ResolveKeyed<ShipmentServiceBase>(ShipmentTypeCode.Asendia).ProcessShipmentAsync(shipment);
            label.Value.ProcessLabel();

            Assert.False(string.IsNullOrEmpty(shipment.TrackingNumber));
            Assert.Equal(rates.Rates.Single().Amount, shipment.ShipmentCost);
            string labelId = shipment.Asendia.DalvaVelLabelID;
            Assert.Contains(service.Requests, r => r.StartsWith("POST /v1/labels") && r.Contains("\"carrier_id\":\"" + account.DalvaVelCarrierId + "\""));

            ((DalvaVelShipmentTypeBase) scope.ResolveKeyed<ShipmentServiceBase>(ShipmentTypeCode.Asendia)).VoidLabel(shipment);
            Assert.Equal("Label voided", (await scope.Resolve<DalvaVelClient>().GetTrackingInformation(labelId, ApiLogSource.DalvaVel)).StatusDescription);
        }
    }
}
