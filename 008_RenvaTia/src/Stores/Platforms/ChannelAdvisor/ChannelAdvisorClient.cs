using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Platforms.ChannelAdvisor.WebServices.Admin;
using RenvaTia.Stores.Platforms.ChannelAdvisor.WebServices.Inventory;
using RenvaTia.Stores.Platforms.ChannelAdvisor.WebServices.Order;
using RenvaTia.Stores.Platforms.ChannelAdvisor.WebServices.Shipping;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Communication class for ChannelAdvisor
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ChannelAdvisorClient : IChannelAdvisorOrderLogger
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ChannelAdvisorClient));
        private static readonly IEnumerable<string> apiCompressionMethods = new[] { "zip" };

        // We can have many listings per product so cache with a decent size
        private static LruCache<string, InventoryItemResponse> inventoryCache = new LruCache<string, InventoryItemResponse>(1000);
        private static LruCache<string, ImageInfoResponse[]> inventoryImageCache = new LruCache<string, ImageInfoResponse[]>(1000);
        private static LruCache<string, List<AttributeInfo>> inventoryAttributeCache = new LruCache<string, List<AttributeInfo>>(1000);

        private readonly IChannelAdvisorStoreEntity store;

        // cached list of orders downloaded. This list might not include all orders in store as
        // downloading/processing of the orders happens in chuncks and on fail the cached list will be <c>null</c>
        private List<OrderResponseItem> orderResponseItems;

        // set the max number of days back ups
        private const int maxDaysBack = 1000;

        // Encrypted developer key and password
        static string encryptedDeveloperKey = "ENCRYPTED_DEVELOPER_KEY_PLACEHOLDER";
        static string encryptedPassword = "ENCRYPTED_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelAdvisorClient(IChannelAdvisorStoreEntity store)
        {
            this.store = store;
        }

        /// <summary>
        /// Download & cache the order list to allow the calling to get counts prior to retrieving all order info
        /// </summary>
        /// <param name="startDate">Optional modified start date to use for orders</param>
        /// <returns>Count of orders that will be downloaded</returns>
        public int GetNewOrderCount(DateTime? startDate)
        {
            DownloadOrders(startDate);
            return orderResponseItems.Count;
        }

        /// <summary>
        /// Test the specified configuration to see if we can connect.  Will throw an exception if the test failes.
        /// </summary>
        public static bool TestShippingConnection(string accountKey)
        {
            try
            {
                using (ShippingService service = CreateShippingWebService("TestConnection"))
                {
                    service.APICredentialsValue = CreateShippingWebServiceWebServiceCredentials();

                    // Check if we failed
                    if (service.GetShippingCarrierList(accountKey).Status != WebServices.Shipping.ResultStatus.Success)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                log.ErrorFormat("TestConnection: {0}", ex.Message);
                if (NetworkErrorClassifier.IsWebClientConfigurationException(ex))
                {
                    return false;
                }

                throw;
            }
        }

        /// <summary>
        /// Create the shipping web service
        /// </summary>
        private static ShippingService CreateShippingWebService(string logAction)
        {
            ShippingService service = new ShippingService(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.ChannelAdvisor, logAction));
            service.RawSoap.SetAcceptedCompressionMethods(apiCompressionMethods);

            return service;
        }

        /// <summary>
        /// Create the order web service
        /// </summary>
        private static OrderService CreateOrderWebService(string logAction)
        {
            OrderService service = new OrderService(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.ChannelAdvisor, logAction));
            service.RawSoap.SetAcceptedCompressionMethods(apiCompressionMethods);

            return service;
        }

        /// <summary>
        /// Create the inventory web service
        /// </summary>
        private static InventoryService CreateInventoryWebService(string logAction)
        {
            InventoryService service = new InventoryService(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.ChannelAdvisor, logAction));
            service.RawSoap.SetAcceptedCompressionMethods(apiCompressionMethods);

            return service;
        }

        /// <summary>
        /// Create the admin web service
        /// </summary>
        private static AdminService CreateAdminWebService(string logAction)
        {
            AdminService service = new AdminService(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.ChannelAdvisor, logAction));
            service.RawSoap.SetAcceptedCompressionMethods(apiCompressionMethods);

            return service;
        }

        /// <summary>
        /// Create the admin web service credentials
        /// </summary>
        private static WebServices.Admin.APICredentials CreateAdminWebServiceWebServiceCredentials()
        {
            return new WebServices.Admin.APICredentials
            {
                DeveloperKey = PasswordEncryptor.Decrypt(encryptedDeveloperKey, "ChannelAdvisor"),
                Password = PasswordEncryptor.Decrypt(encryptedPassword, "ChannelAdvisor")
            };
        }

        /// <summary>
        /// Create the shipping web service credentials
        /// </summary>
        private static WebServices.Shipping.APICredentials CreateShippingWebServiceWebServiceCredentials()
        {
            return new WebServices.Shipping.APICredentials
            {
                DeveloperKey = PasswordEncryptor.Decrypt(encryptedDeveloperKey, "Selteza"),
                Password = PasswordEncryptor.Decrypt(encryptedPassword, "Selteza")
            };
        }

        /// <summary>
        /// Create the order web service credentials
        /// </summary>
        private static WebServices.Order.APICredentials CreateOrderWebServiceWebServiceCredentials()
        {
            return new WebServices.Order.APICredentials
            {
                DeveloperKey = PasswordEncryptor.Decrypt(encryptedDeveloperKey, "Selteza"),
                Password = PasswordEncryptor.Decrypt(encryptedPassword, "Selteza")
            };
        }

        /// <summary>
        /// Create the inventory web service credentials
        /// </summary>
        private static WebServices.Inventory.APICredentials CreateInventoryWebServiceWebServiceCredentials()
        {
            return new WebServices.Inventory.APICredentials
            {
                DeveloperKey = PasswordEncryptor.Decrypt(encryptedDeveloperKey, "Selteza"),
                Password = PasswordEncryptor.Decrypt(encryptedPassword, "Selteza")
            };
        }

        /// <summary>
        /// Get orders with ChannelAdvisor
        /// </summary>
        [ActionTiming]
        public List<OrderResponseDetailComplete> DownloadOrderDetails()
        {
            if (orderResponseItems == null)
            {
                throw new InvalidOperationException("GetOrders must be called after the order total has been acquired");
            }

            // If there's no orders we already know this is gonna return nothing.  And because our code for taking 20 items from an empty
            // list cuases a page number of 0 and it's an error, we want this check
            if (orderResponseItems.Count == 0)
            {
                return new List<OrderResponseDetailComplete>();
            }

            using (OrderService service = CreateOrderWebService("GetOrders"))
            {
                service.APICredentialsValue = CreateOrderWebServiceWebServiceCredentials();

                OrderCriteria filter = new OrderCriteria();
                filter.DetailLevel = "Complete";
                filter.PageSize = 20;

                // There is only one page for us to retrieve                                  
                filter.PageNumberFilter = 1;

                // Get the 20 items, then remove them from the list
                filter.StatusUpdateFilterEndTimeGMT = DateTime.UtcNow;
                List<OrderResponseItem> items = orderResponseItems.Take(filter.PageSize.Value).ToList();
                orderResponseItems.RemoveRange(0, items.Count);

                filter.OrderIDList = items.Select(i => i.OrderID).ToArray();

                // Download the 20
                WebServices.Order.APIResultOfArrayOfOrderResponseItem result;
                try
                {
                    result = service.GetOrderList(store.AccountKey, filter);

                    // Check for an error
                    if (result.Status != WebServices.Order.ResultStatus.Success)
                    {
                        throw new ChannelAdvisorException(result.MessageCode, result.Message);
                    }

                    // Sort by most recent modified date
                    List<OrderResponseDetailComplete> orders = result.ResultData
                        .Cast<OrderResponseDetailComplete>()
                        .OrderBy(x => x.LastUpdateDate ?? x.OrderTimeGMT)
                        .ToList();

                    // Make sure the orders we're about to return have a corresponding source order matching the external key and last modified date.  This way
                    // .. the framework can call IsDownloaded(), which considers last modified, and the download process can work correctly without repeat
                    // .. orders.
                    foreach (OrderResponseDetailComplete order in orders.ToList())
                    {
                        if (!items.Any(i => i.OrderID == order.OrderID && i.LastUpdateDate == order.LastUpdateDate))
                        {
                            orders.Remove(order);
                        }
                    }

                    return orders;
                }
                catch (Exception ex)
                {
                    throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
                }
            }
        }

        /// <summary>
        /// Sets the payment status filter of the given order criteria
        /// </summary>
        private void SetOrderCriteriaOrderStatus(OrderCriteria filter)
        {
            // Return all orders even if they don't have a status
            filter.PaymentStatusFilter = "Any";
        }

        /// <summary>
        /// Retrieve the ImageInfo array for a given ChannelAdvisor productID
        /// </summary>
        public ImageInfoResponse[] GetImageInfo(string productID)
        {
            if (string.IsNullOrEmpty(productID))
            {
                return null;
            }

            var images = inventoryImageCache.Get(CreateInventoryCacheKey(productID));
            if (images == null)
            {
                using (InventoryService service = CreateInventoryWebService("GetProductImages"))
                {
                    try
                    {
                        service.APICredentialsValue = CreateInventoryWebServiceWebServiceCredentials();

                        images = service.GetInventoryItemImageList(store.AccountKey, productID).ResultData;

                        inventoryImageCache.Set(CreateInventoryCacheKey(productID), images);
                    }
                    catch (Exception ex)
                    {
                        throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
                    }
                }
            }

            return images;
        }

        /// <summary>
        /// Download the specified product from the web
        /// </summary>
        /// <param name="skus">The skus.</param>
        public InventoryItemResponse[] GetInventoryItems(List<string> skus)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(skus, nameof(skus));

            var cachedItems = new List<InventoryItemResponse>();
            var uncachedSkus = new List<string>();

            foreach (string sku in skus)
            {
                string key = CreateInventoryCacheKey(sku);

                InventoryItemResponse response = inventoryCache.Get(key);

                if (response != null)
                {
                    cachedItems.Add(response);
                }
                else
                {
                    uncachedSkus.Add(sku);
                }
            }

            if (uncachedSkus.Count > 0)
            {
                using (InventoryService service = CreateInventoryWebService("DownloadProducts"))
                {
                    service.APICredentialsValue = CreateInventoryWebServiceWebServiceCredentials();

                    // Download the items
                    try
                    {
                        var downloadedProducts = service.GetInventoryItemList(store.AccountKey, uncachedSkus.ToArray());

                        if (downloadedProducts.ResultData != null)
                        {
                            foreach (var item in downloadedProducts.ResultData)
                            {
                                inventoryCache.Set(CreateInventoryCacheKey(item.Sku), item);
                                cachedItems.Add(item);
                            }
                        }

                        if (downloadedProducts.Status == WebServices.Inventory.ResultStatus.Failure ||
                            !string.IsNullOrEmpty(downloadedProducts.Message) ||
                            downloadedProducts.ResultData == null)
                        {
                            log.WarnFormat("GetInventoryItemList failed.  Status: {0}, Description: {1} \nReturned Items: {2}.   ",
                                downloadedProducts.Status,
                                downloadedProducts.Message,
                                (downloadedProducts.ResultData != null ? downloadedProducts.ResultData.Length.ToString() : "Null"));
                        }
                    }
                    catch (Exception ex)
                    {
                        throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
                    }
                }
            }

            return cachedItems.ToArray();
        }

        /// <summary>
        /// Gets the attributes for the given product SKU
        /// </summary>
        public IEnumerable<AttributeInfo> GetAttributes(string productSKU)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(productSKU, nameof(productSKU));
            string key = CreateInventoryCacheKey(productSKU);
            if (!inventoryAttributeCache.ContainsKey(key))
            {
                List<AttributeInfo> downloadedAttributes = DownloadProductAttributes(productSKU);

                inventoryAttributeCache.Set(key, downloadedAttributes);
            }

            return inventoryAttributeCache.Get(key);
        }

        /// <summary>
        /// Downloads the product attributes for the given SKU
        /// </summary>
        private List<AttributeInfo> DownloadProductAttributes(string productSKU)
        {
            try
            {
                var items = new List<AttributeInfo>();
                using (InventoryService service = CreateInventoryWebService("DownloadProductAttributes"))
                {
                    service.APICredentialsValue = CreateInventoryWebServiceWebServiceCredentials();

                    // Download the items
                    WebServices.Inventory.APIResultOfArrayOfAttributeInfo downloadedAttributes = service.GetInventoryItemAttributeList(store.AccountKey, productSKU);

                    if (downloadedAttributes.ResultData != null)
                    {
                        foreach (var item in downloadedAttributes.ResultData)
                        {
                            items.Add(item);
                        }
                    }

                    if (downloadedAttributes.Status == WebServices.Inventory.ResultStatus.Failure ||
                        !string.IsNullOrEmpty(downloadedAttributes.Message) ||
                        downloadedAttributes.ResultData == null)
                    {
                        log.WarnFormat("GetInventoryItemAttributeList failed.  Status: {0}, Description: {1} \nReturned Items: {2}.   ",
                            downloadedAttributes.Status,
                            downloadedAttributes.Message,
                            (downloadedAttributes.ResultData != null ? downloadedAttributes.ResultData.Length.ToString(CultureInfo.InvariantCulture) : "Null"));
                    }
                }

                return items;
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
            }
        }

        /// <summary>
        /// Creates a key to be used inside of our inventory cache
        /// </summary>
        private string CreateInventoryCacheKey(string sku)
        {
            return string.Format("{0}:{1}", store.StoreID, sku).ToLowerInvariant();
        }

        /// <summary>
        /// Download the orders as needed
        /// </summary>
        private void DownloadOrders(DateTime? startDate)
        {
            // recreate the cached order list
            orderResponseItems = new List<OrderResponseItem>();

            using (OrderService service = CreateOrderWebService("GetOrdersTotal"))
            {
                service.APICredentialsValue = CreateOrderWebServiceWebServiceCredentials();

                OrderCriteria criteria = new OrderCriteria();
                criteria.DetailLevel = "Low";

                const int pageSize = 200;
                criteria.PageSize = pageSize;
                criteria.PageNumberFilter = 1;

                criteria.StatusUpdateFilterBeginTimeGMT = startDate ?? DateTime.UtcNow.AddDays(-maxDaysBack);
                criteria.StatusUpdateFilterEndTimeGMT = DateTime.UtcNow;

                // Set order status filter
                SetOrderCriteriaOrderStatus(criteria);

                WebServices.Order.APIResultOfArrayOfOrderResponseItem result;
                try
                {
                    result = service.GetOrderList(store.AccountKey, criteria);

                    // Download the orders in chunks
                    while (result.Status == WebServices.Order.ResultStatus.Success && result.ResultData.Length != 0)
                    {
                        orderResponseItems.AddRange(result.ResultData);

                        // Shouldn't happen; it's just a data integrity check
                        if (criteria.PageNumberFilter == maxDaysBack)
                        {
                            break;
                        }
                        else if (result.ResultData.Length < criteria.PageSize)
                        {
                            break;
                        }
                        else
                        {
                            criteria.PageNumberFilter++;
                            result = service.GetOrderList(store.AccountKey, criteria);
                        }
                    }

                    // Check for an error
                    if (result.Status == WebServices.Order.ResultStatus.Failure)
                    {
                        throw new ChannelAdvisorException(result.MessageCode, result.Message);
                    }
                }
                catch (Exception ex)
                {
                    throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
                }
            }

            // oldest first so we'll download the orders correctly with their lastModification date and record the last downloaded order guid
            orderResponseItems = orderResponseItems.OrderBy(o => o.LastUpdateDate ?? o.OrderTimeGMT).ToList();

            // Go ahead and remove the "next" item that ChannelAdvisor will return to ensure no duplicates happen
            if (orderResponseItems.Count > 0 && IsAlreadyDownloaded(orderResponseItems[0]))
            {
                orderResponseItems.RemoveAt(0);
            }
        }

        /// <summary>
        /// Determines if the order has already been downloaded
        /// </summary>
        private bool IsAlreadyDownloaded(OrderResponseItem order)
        {
            return 1 == OrderCollection.GetCount(DataConnection2.Create(), new PredicateExpression()
                .Add(OrderFields.StoreID == store.StoreID)
                .Add(OrderFields.OrderNumber == order.OrderID)
                .Add(OrderFields.OnlineLastModified == (order.LastUpdateDate ?? order.OrderTimeGMT))
                .Add(OrderFields.IsManual == false));
        }

        /// <summary>
        /// Marks the given orders as exported in ChannelAdvisor
        /// </summary>
        public void MarkOrdersExported(IEnumerable<string> orderIDs)
        {
            using (OrderService service = CreateOrderWebService("MarkOrdersAsExported"))
            {
                service.APICredentialsValue = CreateOrderWebServiceWebServiceCredentials();

                try
                {
                    service.SetOrdersExportStatus(store.AccountKey, orderIDs.ToArray(), true);
                }
                catch (Exception ex)
                {
                    throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
                }
            }
        }

        /// <summary>
        /// Uploads the specifed tracking information to ChannelAdvisor
        /// </summary>
        public void LogOrderEvent(int orderID, DateTime shipDateUtc, string carrier, string serviceCode, string trackingNumber)
        {
            using (ShippingService service = CreateShippingWebService("UploadShipDetails"))
            {
                service.APICredentialsValue = CreateShippingWebServiceWebServiceCredentials();

                try
                {
                    OrderShipment orderShipment = new OrderShipment
                    {
                        OrderId = orderID,
                        ShipmentType = "Shipment",
                        FullShipment = new FullShipmentContents
                        {
                            carrierCode = carrier,
                            classCode = serviceCode,
                            trackingNumber = trackingNumber,
                            dateShippedGMT = shipDateUtc
                        }
                    };

                    OrderShipmentList list = new OrderShipmentList { ShipmentList = new OrderShipment[] { orderShipment } };
                    APIResultOfArrayOfShipmentResponse response = service.SubmitOrderShipmentList(store.AccountKey, list);

                    // Check for an error
                    if (response.Status == WebServices.Shipping.ResultStatus.Failure)
                    {
                        throw new ChannelAdvisorException(response.MessageCode, response.Message);
                    }
                }
                catch (Exception ex)
                {
                    throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
                }
            }
        }

        /// <summary>
        /// Request access to the specified profile
        /// </summary>
        public static void RequestAccess(int profileID)
        {
            using (AdminService service = CreateAdminWebService("GetAccessToken"))
            {
                service.APICredentialsValue = CreateAdminWebServiceWebServiceCredentials();

                try
                {
                    APIResultOfBoolean result = service.RequestAccess(profileID);
                    if (result.Status == WebServices.Admin.ResultStatus.Failure)
                    {
                        if (result.MessageCode == 12)
                        {
                            if (result.Message.StartsWith("Duplicate Site rows for SiteGuid=", StringComparison.OrdinalIgnoreCase))
                            {
                                throw new ChannelAdvisorException(result.MessageCode, result.Message);
                            }
                        }
                        else
                        {
                            throw new ChannelAdvisorException(result.MessageCode, result.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
                }
            }
        }

        /// <summary>
        /// Gets the account id for the specified profile id
        /// </summary>
        public static string GetAuthorizationAccountId(int profileID)
        {
            using (AdminService service = CreateAdminWebService("GetAuthorizationList"))
            {
                service.APICredentialsValue = CreateAdminWebServiceWebServiceCredentials();

                try
                {
                    APIResultOfArrayOfAuthorizationResponse result = service.GetAuthorizationList(profileID.ToString());
                    if (result.Status == WebServices.Admin.ResultStatus.Failure)
                    {
                        throw new ChannelAdvisorException(result.MessageCode, result.Message);
                    }

                    if (result.ResultData != null && result.ResultData.Length != 0)
                    {
                        return result.ResultData[0].AccountID;
                    }

                    return null;
                }
                catch (Exception ex)
                {
                    throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ChannelAdvisorException));
                }
            }
        }
    }
}
