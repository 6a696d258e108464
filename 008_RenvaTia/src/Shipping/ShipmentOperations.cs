using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Business;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Making the shipments of orders (for the shipping window's opener and 011's order shipment provider)
    /// </summary>
    public static class ShipmentOperations
    {
        /// <summary>
        /// A new, saved shipment of the order, of the default shipment type: to the order's ship-to address, from its store's
        /// address, weighing what its items weigh; its carrier part made and saved as its type makes a new shipment's
        /// </summary>
        public static ShipmentEntity CreateShipment(OrderEntity order)
        {
            ShipmentEntity shipment = ApplyColumnDefaults(new ShipmentEntity());

            shipment.OrderID = order.OrderID;
            shipment.ShipmentType = ShippingSettingsManager.Fetch().DefaultType;
            shipment.ShipDate = DateTime.Now.Date.AddHours(12);
            shipment.ContentWeight = order.OrderItems.Sum(item => item.Weight * item.Quantity);
            shipment.TotalWeight = shipment.ContentWeight;
            AddressEntity.CopyBetweenEntities(order, "Ship", shipment, "Ship");

            StoreEntity store = StoreLookup.GetStore(order.StoreID);
            if (store != null)
            {
                AddressEntity.CopyBetweenEntities(store, string.Empty, shipment, "Origin");
            }

            ShipmentTypeManager2.SaveShipment(shipment);
            shipment.Order = order;
            ShipmentTypeManager2.EnsureShipmentLoaded(shipment);

            return shipment;
        }

        /// <summary>
        /// The entity with the columns it leaves unset at their defaults (empty text, zero, now)
        /// </summary>
        public static T ApplyColumnDefaults<T>(T entity) where T : EntityBase2
        {
            foreach (IEntityField2 field in entity.Fields.GetAsEntityFieldCoreArray().Where(f => !f.IsNullable && !f.IsPrimaryKey && f.CurrentValue == null && f.Name != "RowVersion"))
            {
                Type type = Nullable.GetUnderlyingType(field.DataType) ?? field.DataType;
                entity.SetNewFieldValue(field.Name, type == typeof(string) ? string.Empty : type == typeof(DateTime) ? (object) DateTime.UtcNow :
                    type == typeof(byte[]) ? new byte[0] : type.IsValueType ? Activator.CreateInstance(type) : null);
            }

            return entity;
        }
    }
}
