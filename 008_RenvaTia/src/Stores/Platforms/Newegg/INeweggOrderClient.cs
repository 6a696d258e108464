using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Newegg.Enums;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Response;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Download;
using Selteza.Shared.Utility;
using RenvaTia.Stores.Platforms.Newegg.OnlineUpdating;

namespace RenvaTia.Stores.Platforms.Newegg
{
    /// <summary>
    /// Newegg order client interface
    /// </summary>
    public interface INeweggOrderClient
    {
        /// <summary>
        /// Check if the store is a valid Newegg seller
        /// </summary>
        Task<bool> ValidateStore(INeweggStoreEntity store);

        /// <summary>
        /// Download the orders since the given time
        /// </summary>
        Task<DownloadWindow> DownloadOrders(INeweggStoreEntity store, DateTime orderStartTime, NeweggOrderType type);

        /// <summary>
        /// Download the orders with the given numbers
        /// </summary>
        DownloadWindow DownloadOrdersByNumbers(INeweggStoreEntity store, IEnumerable<NeweggOrderEntity> orderNumbers);

        /// <summary>
        /// Get the orders with the given numbers
        /// </summary>
        Task<IEnumerable<Order>> GetOrdersByNumbers(INeweggStoreEntity store, IEnumerable<NeweggOrderEntity> orderNumbers, int timeoutInSeconds);

        /// <summary>
        /// Get a page of orders
        /// </summary>
        Task<IEnumerable<Order>> GetOrderPage(INeweggStoreEntity store, DateRange<DateTime> dateRange, int timeoutInSeconds, NeweggOrderType type);

        /// <summary>
        /// Upload the given shipment
        /// </summary>
        Task<string> UploadShipment(INeweggStoreEntity store, ShipmentEntity shipment, long onlineShippingStatus, IEnumerable<NeweggOrderUpdate> orderUpdates);
    }
}
