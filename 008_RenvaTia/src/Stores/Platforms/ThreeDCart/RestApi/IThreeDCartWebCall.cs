using System;
using System.Collections.Generic;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.ThreeDCart.RestApi.DTO;

namespace RenvaTia.Stores.Platforms.ThreeDCart.RestApi
{
    /// <summary>
    /// Updates the tracking of a ThreeDCart order item
    /// </summary>
    public interface IThreeDCartItemUpdater
    {
        /// <summary>
        /// Updates the tracking of a ThreeDCart order item
        /// </summary>
        void UpdateOrderItemTracking(ThreeDCartOrderItemEntity item, string value);
    }

    /// <summary>
    /// Rest client for ThreeDCart 
    /// </summary>
    public interface IThreeDCartRestClient
    {
        /// <summary>
        /// Initialize the client
        /// </summary>
        void Initialize();

        /// <summary>
        /// Get the order total
        /// </summary>
        int GetOrderTotal(DateTime startDate, int pageNumber);

        /// <summary>
        /// Download orders from the store
        /// </summary>
        IEnumerable<ThreeDCartOrder> GetOrders(DateTime startDate, int pageNumber);

        /// <summary>
        /// Download the store product by ID
        /// </summary>
        ThreeDCartProduct GetProduct(int productId);
        
        /// <summary>
        /// Set the progress reporter.
        /// </summary>
        void SetProgressReporter(ILockHandle progressReporter);

        /// <summary>
        /// Create the shipment at the store
        /// </summary>
        StoreUpdateTask CreateShipmentAsync(ThreeDCartShipment orderShipmentEntity);

        /// <summary>
        /// Update the shipment at the store
        /// </summary>
        StoreUpdateTask UpdateShipmentAsync(ThreeDCartShipment orderShipmentEntity);
    }
}
