/*
 * Declares two Shopify contracts. The first resolves location ids and groups order items by
 * fulfillment order. The second is the web client, covering shop, order, product, fulfillment,
 * inventory and location calls. The sync-service methods take an IShopifyWebClient as a parameter,
 * so the caller supplies the client on each call.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Shopify.DTOs;

namespace RenvaTia.Stores.Platforms.Shopify
{
    public interface IShopifyOrderSyncService
    {
        long GetLocationId(IShopifyStoreEntity store, IShopifyWebClient webClient);
        long GetFulfillmentLocationId(IShopifyStoreEntity store, IShopifyWebClient webClient);
        /// <summary>
        /// Each tuple pairs a long with a sequence of order item entities. The caller passes in the
        /// order id and the items to be grouped.
        /// </summary>
        System.Collections.Generic.IEnumerable<System.ValueTuple<long, System.Collections.Generic.IEnumerable<RenvaTia.Data.Model.EntityInterfaces.IShopifyOrderItemEntity>>> GetFulfillmentOrderItems(IShopifyWebClient webClient, long orderId, System.Collections.Generic.IEnumerable<RenvaTia.Data.Model.EntityInterfaces.IShopifyOrderItemEntity> orderItems);
    }

    public interface IShopifyWebClient
    {
        ShopifyRestClient RestClient { get; }
        ShopifyShopResponse GetShop();
        void ValidateCredentials();
        DateTime GetServerCurrentDateTime();
        int GetOrderCount(DateTime startDate, DateTime endDate);
        ShopifyOrder GetOrder(long orderId);
        /// <summary>
        /// Takes a date window plus a pageInfo string, so a search over one range can be requested
        /// page by page.
        /// </summary>
        ShopifyOrderSearchResponse GetOrders(DateTime startDate, DateTime endDate, string pageInfo);
        ShopifyProduct GetProduct(long productId);
        IEnumerable<global::Newtonsoft.Json.Linq.JToken> GetFulfillmentOrders(long orderId);
        void UploadFulfillment(long orderId, ShopifyFulfillment fulfillment);
        ShopifyInventoryLevelsResponse GetInventoryLevelsForItems(System.Collections.Generic.IEnumerable<long> inventoryItemIds);
        /// <summary>
        /// Same response type as the item-based lookup, filtered by location ids instead of
        /// inventory item ids.
        /// </summary>
        ShopifyInventoryLevelsResponse GetInventoryLevelsForLocations(System.Collections.Generic.IEnumerable<long> locationIds);
        ShopifyLocationsResponse GetLocations();
        void RequestAccessToken();
    }
}
