using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using Selteza.Shared.Utility;
using static RenvaTia.Tests.DataModel.EntityFill;
using Address = RenvaTia.Shipping.DalvaVel.DTOs.Address;

namespace RenvaTia.Tests.DalvaVel
{
    /// <summary>What the tests against the DalvaVel stand-in set up alike (PostgreSQL on 127.0.0.1).</summary>
    static class DalvaVelSetup
    {
        /// <summary>The DalvaVel API key kept in fresh shipping settings, as the program stores it.</summary>
        internal static void StoreApiKey()
        {
            ShippingSettingsEntity settings = NewShippingSettings();
            settings.DalvaVelApiKey = "stored-key";
            ShippingSettingsManager.Save(settings);
        }

        /// <summary>A saved order's saved shipment of the type, from and to the US, its label asked for in ZPL.</summary>
        internal static ShipmentEntity SavedShipment(ShipmentTypeCode type, double weight)
        {
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order, true);
                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentType = (int) type,
                    RequestedLabelFormat = (int) ThermalLanguage.ZPL, OriginCountryCode = "US", ShipCountryCode = "US", ContentWeight = weight });
                adapter.SaveEntity(shipment, true);
                return shipment;
            }
        }

        /// <summary>The DHL Express shipment on the account, Package service, rated as the shipping screens rate it (the rater the
        /// container keys by DHL Express) and labelled through the container's DHL Express label service; answers the rates.</summary>
        internal static async Task<RateResult> RateAndLabelDhlExpress(ILifetimeScope scope, ShipmentEntity shipment, long accountID)
        {
            ShipmentType2 dhlExpress = scope.ResolveKeyed<ShipmentType2>(ShipmentTypeCode.DhlExpress);
            dhlExpress.ApplyNewShipmentDefaults(shipment);
            shipment.DhlExpress.DhlExpressAccountID = accountID;
            shipment.DhlExpress.Service = (int) DhlExpressServiceType.Package;

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, dhlExpress);
            ServiceResult<ShipmentLabel> label = await scope.ResolveKeyed<ShipmentServiceBase>(ShipmentTypeCode.DhlExpress).ProcessShipmentAsync(shipment);
            label.Value.ProcessLabel();
            return rates;
        }

        /// <summary>A 2 lb package from Reno to Dover as the API's request carries it.</summary>
        internal static Shipment ShipmentFor(string carrierId, string service) => new Shipment
        {
            CarrierId = carrierId,
            ServiceCode = service,
            ShipFrom = new Address { CityLocality = "Reno", CountryCode = "US" },
            ShipTo = new Address { CityLocality = "Dover", CountryCode = "US" },
            Packages = new List<ShipmentPackage> { new ShipmentPackage { Weight = new Weight(2, Weight.UnitEnum.Pound) } },
        };
    }
}
