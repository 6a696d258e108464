using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Groupon.DTO;

namespace RenvaTia.Stores.Platforms.Groupon
{
    /// <summary>
    /// Downloader for Groupon
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Groupon)]
    public class GrouponStoreDownloader : CommunicationBase
    {
        private readonly ILog log;
        private readonly IContentSyncService contentSyncService;
        private readonly IEntityRepository entityRepository;
        private readonly IGrouponClient grouponClient;
        private readonly TimeProviderBase dateTimeProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        public GrouponStoreDownloader(StoreEntity store,
            ShipmentLoaderService storeTypeManager,
            IGrouponClient grouponClient,
            IContentSyncService contentSyncService,
            IEntityRepository entityRepository,
            TimeProviderBase dateTimeProvider,
            Func<Type, ILog> createLogger)
            : base(store, storeTypeManager.GetStoreType(store))
        {
            this.dateTimeProvider = dateTimeProvider;
            this.grouponClient = grouponClient;
            this.entityRepository = entityRepository;
            this.contentSyncService = contentSyncService;
            log = createLogger(GetType());
        }

        /// <summary>
        /// Download orders from Groupon
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics metrics)
        {
            GetProgress().Detail = "Checking status code for all orders...";

            // Start seven days back and move forward from there
            DateTime start = dateTimeProvider.UtcNow.AddDays(-7);

            try
            {
                while (start <= dateTimeProvider.UtcNow)
                {
                    if (GetProgress().IsCancelRequested)
                    {
                        return;
                    }

                    int pages = 1;

                    for (int page = 1; page <= pages; page++)
                    {
                        // Get the orders of the current page
                        JToken document = await grouponClient.DownloadOrders((GrouponStoreEntity) GetStore(), start, page).ConfigureAwait(false);

                        pages = (int) document["Meta"]["HasMore"];
                        IList<JToken> orders = document["Results"].Children().ToList();

                        foreach (JToken order in orders)
                        {
                            if (GetProgress().IsCancelRequested)
                            {
                                return;
                            }

                            await ProcessNextOrder(order).ConfigureAwait(false);
                        }
                    }

                    start = start.AddHours(23);
                }

                // Indicate we are done
                GetProgress().Detail = "Done.";

                GetProgress().PercentComplete = 100;
            }
            catch (GrouponException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Process an individual order from the actual download
        /// </summary>
        private async Task ProcessNextOrder(JToken order)
        {
            string grouponId = order["OrderId"].ToString();

            Result2<OrderEntity> result = await LoadOrderAsync(new GrouponOrderContent(grouponId)).ConfigureAwait(false);

            if (result.Failure)
            {
                log.InfoFormat("Skipping order with grouponId {0}, {1}", grouponId, result.Message);
                return;
            }

            GrouponOrderEntity orderEntity = (GrouponOrderEntity) result.Value;

            var statusCode = order["Data"].Children().First()["StatusCode"].ToString() ?? string.Empty;
            if (orderEntity.IsNew && statusCode != GrouponStatusCode.Open)
            {
                return;
            }

            orderEntity.OnlineStatus = MapOnlineStatus(statusCode);
            orderEntity.OnlineStatusCode = MapOnlineStatus(statusCode);

            // Show the ID that we are currently downloading
            GetProgress().Detail = string.Format("Processing order {0}...", GetNewOrderCount() + 1);

            // Load the date
            DateTime orderDate = ParseDate(order["PlacedAt"].ToString());
            orderEntity.OrderDate = orderDate;
            orderEntity.OnlineLastModified = orderDate;

            // Parse the parent order id (needed to group orders)
            orderEntity.ParentOrderID = order["OrderId"]?.ToString();

            // Parse the Groupon Orders customer object and other data and set it all on the order
            GrouponCustomer customer = JsonConvert.DeserializeObject<GrouponCustomer>(order["Customer"].ToString());
            LoadGrouponCustomer(orderEntity, customer);
            orderEntity.RequestedShipping = order["ShippingMethod"]["ShortName"].ToString();

            // Only bother loading items if it's the first time we're downloading the order
            if (orderEntity.IsNew)
            {
                await LoadOrderGrouponData(order, orderEntity).ConfigureAwait(false);
            }

            // Save the downloaded order
            await new RetryHandler<SqlException>(5, -5, nameof(GrouponStoreDownloader))
                .ExecuteWithRecoveryAsync(() => CommitOrderAsync(orderEntity)).ConfigureAwait(false);

            // Combine the order with an order that has the same parent order
            await CombineWithSiblingOrder(orderEntity.OrderID).ConfigureAwait(false);
        }

        /// <summary>
        /// Combines the order with another order that has the same parent order
        /// </summary>
        private async Task<Result2<long>> CombineWithSiblingOrder(long orderId)
        {
            GrouponOrderEntity order = entityRepository.GetEntity(orderId, true) as GrouponOrderEntity;

            if (StringUtility.IsNullOrWhiteSpace(order.ParentOrderID))
            {
                return ResultFactory.Failure<long>("The order has no parent order.");
            }

            GrouponOrderEntity siblingOrder;

            using (DataConnection connection = connectionFactory.CreateAdapter())
            {
                EntityQuery<GrouponOrderEntity> query = new QueryFactory().GrouponOrder
                    .Where(GrouponOrderFields.ParentOrderID == order.ParentOrderID & GrouponOrderFields.OrderID != orderId);

                siblingOrder = await connection.FetchFirstAsync(query).ConfigureAwait(false);
            }

            if (siblingOrder == null)
            {
                return ResultFactory.Failure<long>("No other order has the same parent order.");
            }

            return await contentSyncService.SyncContentAsync(siblingOrder.OrderID,
                new GrouponOrderEntity[] { order, siblingOrder },
                siblingOrder.OrderNumberComplete).ConfigureAwait(false);
        }

        /// <summary>
        /// Loads the individual items for the downloaded order, all other data, and sets the
        /// available data on the Order and OrderItem entities
        /// </summary>
        private async Task LoadOrderGrouponData(JToken order, GrouponOrderEntity orderEntity)
        {
            orderEntity.OrderNumber = await GetOrderCountAsync().ConfigureAwait(false);
            string orderStatus = order["Data"].Value<string>("StatusCode") ?? string.Empty;

            foreach (var line in order["line_items"].Children().ToList())
            {
                GrouponItem purchasedItem = JsonConvert.DeserializeObject<GrouponItem>(line.ToString());
                OrderItem(orderEntity, purchasedItem, orderStatus);
            }

            // Load the total.
            orderEntity.OrderTotal = (decimal) order["Total"]["Amount"];
        }

        /// <summary>
        /// Creates an order item on the GrouponOrderEntity from a Groupon item
        /// </summary>
        private void OrderItem(GrouponOrderEntity orderEntity, GrouponItem purchasedItem, string orderStatus)
        {
            GrouponOrderItemEntity itemEntity = (GrouponOrderItemEntity) CreateOrderItem(orderEntity);

            // Parse the weight field
            double weight = string.IsNullOrWhiteSpace(purchasedItem.Weight) ? 0 : Convert.ToDouble(purchasedItem.Weight);

            // Fill in the values
            itemEntity.SKU = purchasedItem.Sku;
            itemEntity.Code = purchasedItem.FulfillmentLineitemId;
            itemEntity.Name = purchasedItem.Name;
            itemEntity.Weight = ConvertWeight(weight, orderStatus);
            itemEntity.UnitPrice = Convert.ToDecimal(purchasedItem.UnitPrice);
            itemEntity.Quantity = Convert.ToInt16(purchasedItem.Quantity);
            itemEntity.UnitCost = Convert.ToDecimal(purchasedItem.GrouponCost);

            itemEntity.Permalink = purchasedItem.Permalink;
            itemEntity.ChannelSKUProvided = purchasedItem.ChannelSkuProvided;
            itemEntity.FulfillmentLineItemID = purchasedItem.FulfillmentLineitemId;
            itemEntity.BomSKU = purchasedItem.BomSku;
            itemEntity.GrouponLineItemID = purchasedItem.GrouponLineitemId;

            itemEntity.PONumber = purchasedItem.PoNumber;
        }

        /// <summary>
        /// Converts the weight from kilograms to pounds if needed.
        /// </summary>
        private static double ConvertWeight(double partWeight, string orderStatus)
        {
            if (orderStatus == GrouponStatusCode.Pending)
            {
                return UnitConversion.Convert(WeightUnitOfMeasure.Kilograms, WeightUnitOfMeasure.Pounds, partWeight);
            }
            else
            {
                return partWeight;
            }
        }

        /// <summary>
        /// Populates the Groupon entities based on a GrouponCustomer object that this method expects to already be populated
        /// </summary>
        private static void LoadGrouponCustomer(GrouponOrderEntity order, GrouponCustomer customer)
        {
            AddressEntity ship = new AddressEntity(order, "Ship");
            AddressEntity bill = new AddressEntity(order, "Bill");
            PersonName2 personName = PersonName2.Parse(customer.Name);

            ship.AddressKind = AddressKind.Simple;
            ship.First = personName.First;
            ship.Middle = personName.Middle;
            ship.Last = personName.Last;
            ship.Street1 = customer.Address1;
            ship.Street2 = customer.Address2;
            ship.City = customer.City;
            ship.StateProvCode = GeographyLookup.NormalizeRegion(customer.State);
            ship.PostalCode = customer.Zip;
            ship.CountryCode = CountryCatalog.FindCountryCode(customer.Country);
            ship.Phone = customer.Phone;

            AddressEntity.CopyTrimmedFields(ship, bill);
        }

        /// <summary>
        /// Parses string representations of dates from Groupon orders, using only the part before the first separator
        /// </summary>
        private static DateTime ParseDate(string dateToParse)
        {
            int indexOfHourAndMinuteJoin = dateToParse.IndexOf(" ", System.StringComparison.Ordinal);
            if (indexOfHourAndMinuteJoin > 0)
            {
                string datePart = dateToParse.Substring(0, indexOfHourAndMinuteJoin);
                return DateTime.Parse(datePart);
            }

            // Let .NET parse it in its normal way if there is no separator
            return DateTime.Parse(dateToParse);
        }

        /// <summary>
        /// Maps a Groupon status code to the online status text
        /// </summary>
        public static string MapOnlineStatus(string statusCode)
        {
            switch (statusCode)
            {
                case GrouponStatusCode.Open:
                    return "Open";
                case GrouponStatusCode.Pending:
                    return "Pending";
            }

            return statusCode;
        }
    }
}
