using System;
using System.Collections.Generic;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Settings;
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
