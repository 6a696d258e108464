using System.Collections.Generic;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Caching
{
    /// <summary>
    /// What shipping needs to know of an order without loading it: the store it came from
    /// </summary>
    public sealed class ShipmentInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentInfo(long orderID, long storeID, bool isMissing)
        {
            OrderID = orderID;
            StoreID = storeID;
            IsMissing = isMissing;
        }

        /// <summary>
        /// The order
        /// </summary>
        public long OrderID { get; }

        /// <summary>
        /// The store the order belongs to
        /// </summary>
        public long StoreID { get; }

        /// <summary>
        /// True when the order was not found (the info is a default)
        /// </summary>
        public bool IsMissing { get; }
    }

    /// <summary>
    /// Keeps the shipment info of the orders asked for, read through the entity cache
    /// </summary>
    public sealed class ShipmentCache
    {
        readonly object sync = new object();
        readonly EntityCache entityCache;
        readonly Dictionary<long, ShipmentInfo> infos = new Dictionary<long, ShipmentInfo>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentCache(EntityCache entityCache, ExecutionModeEvent executionMode)
        {
            this.entityCache = entityCache;
        }

        /// <summary>
        /// The shipment info of the given order, or null if there is no such order
        /// </summary>
        public ShipmentInfo GetShipmentInfo(long orderID)
        {
            lock (sync)
            {
                if (infos.TryGetValue(orderID, out ShipmentInfo cached))
                {
                    return cached;
                }
            }

            if (!EntityCollectionHelper.IsMappedEntityId(orderID) || EntityCollectionHelper.ResolveEntityType(orderID) != EntityType.OrderEntity ||
                !(entityCache.GetEntity(orderID, true) is OrderEntity order))
            {
                return null;
            }

            ShipmentInfo info = new ShipmentInfo(orderID, order.StoreID, false);

            lock (sync)
            {
                infos[orderID] = info;
            }

            return info;
        }

        /// <summary>
        /// Orders were added or changed: drop what is kept
        /// </summary>
        public void Invalidate() => Reset();

        /// <summary>
        /// Drop what is kept
        /// </summary>
        public void Reset()
        {
            lock (sync)
            {
                infos.Clear();
            }
        }
    }
}
