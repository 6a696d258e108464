using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Metrics;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Actions.Triggers;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Platforms.Ebay.EmailAddresses;
using RenvaTia.Stores.Platforms.Ebay.OnlineUpdating;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Class for downloading orders from eBay
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Ebay)]
    [ClassMetadata]
    public partial class EbayDownloader : CommunicationBase
    {
        private readonly EbayApiClient ebayApi;
        private DateTime lastDownloadTime;
        private int currentPage = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayDownloader(StoreEntity store,
            EbayApiClient ebayApi,
            ShipmentLoaderService storeTypeManager,
            SettingsProvider sqlAdapterFactory,
            ConnectionManager2 connectionManager) :
            base(store, storeTypeManager.GetStoreType(store), sqlAdapterFactory, connectionManager)
        {
            this.ebayApi = ebayApi;
        }

        /// <summary>
        /// Download orders from eBay
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            // Get the latest ItemSold list
            OrderType[] allOrders = await ebayApi.GetOrders(lastDownloadTime).ConfigureAwait(false);

            Progress.Detail = "Checking for new orders...";

            if (await CheckForDataResetAndUpdate(allOrders).ConfigureAwait(false) || Progress.IsCancelRequested)
            {
                return;
            }

            // Start with all orders that were actually downloaded (ignoring the one that should have recieved anything)
            IEnumerable<OrderType> orders = allOrders.Where(o => o.CheckpointRollover != true);

            Progress.PercentComplete = 0;
            Progress.Detail = $"Processing {orders.Count()} orders...";

            int i = 0;
            foreach (OrderType order in orders)
            {
                // Create a new one if this is our first time to see the order
                await ProcessOrder(order).ConfigureAwait(false);

                Progress.PercentComplete = 100 * ++i / orders.Count();

                if (Progress.IsCancelRequested)
                {
                    return;
                }
            }

            // Start at the point we left off last time.
            lastDownloadTime = Store.OrderCheckpoint;

            await ApplyTransactionsIfCompleted(orders.Select(o => o.OrderID));
        }

        /// <summary>
        /// Loads the given eBay order
        /// </summary>
        private async Task ProcessOrder(OrderType ebayOrder)
        {
            EbayOrderEntity eBayOrder = OrderUtility.GetOrderByImportItemID<EbayOrderEntity>(Store.StoreID, ebayOrder.OrderID);

            // Create or update orderItems and proceed if applicable
            List<OrderItemEntity> eBayOrderItems = CreateOrderItems(eBayOrder, ebayOrder);

            if (eBayOrderItems.Count == 0)
            {
                return;
            }

            // We want to notify for new orders and payment status update, for both eBay and myEbay orders
            // EbayOrderEntity not new indicates new order.
            if (eBayOrder.IsNew)
            {
                await ebayApi.LogActivity(ebayOrder).ConfigureAwait(false);
            }

            // Update shipping information (only if migrated; not imported)
            if (ebayOrder.ShippingAddress != null)
            {
                ApplyShipAddress(eBayOrder, ebayOrder.ShippingAddress);
            }

            // Update checkpoint details
            lastDownloadTime = Math.Max(lastDownloadTime.ToUniversalTime().Ticks, ebayOrder.CheckpointDate.ToUniversalTime().Ticks).ToUtcDateTimeKind();

            await LoadOrdersForItems(eBayOrder, eBayOrderItems).ConfigureAwait(false);
        }

        /// <summary>
        /// Reloads the order items of the order from the database, keeping the item instances that were already loaded
        /// </summary>
        private static void ReloadOrderItems(EbayOrderEntity eBayOrder)
        {
            List<OrderItemEntity> originalItems = eBayOrder.OrderItems.ToList();
            eBayOrder.OrderItems.Clear();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(eBayOrder.OrderItems, new RelationPredicateBucket(OrderItemFields.OrderID == eBayOrder.OrderID));
            }

            EntityCollection<OrderItemEntity> reloadedItems = eBayOrder.OrderItems;
            for (int i = 0; i < reloadedItems.Count; i++)
            {
                OrderItemEntity item = reloadedItems[i];
                OrderItemEntity originalItem = originalItems.SingleOrDefault(x => x.OrderItemID == item.OrderItemID);

                if (originalItem != null)
                {
                    eBayOrder.OrderItems[i] = originalItem;
                }
            }

            originalItems.Where(x => eBayOrder.OrderItems.All(i => i.OrderItemID != x.OrderItemID))
                .ToList()
                .ForEach(x => eBayOrder.OrderItems.Add(x));
        }

        /// <summary>
        /// Loads every order that holds one of the given items and saves them, retrying on failure
        /// </summary>
        private Task LoadOrdersForItems(EbayOrderEntity eBayOrder, List<OrderItemEntity> eBayOrderItems)
        {
            List<OrderEntity> orders = new List<OrderEntity>();

            // Ebay does allow splitting and merging of orders in Ebay. We need to get all the orders related
            // to this Ebay order and make sure we clean them up.
            foreach (long orderID in eBayOrderItems.Select(x => x.OrderID).Distinct())
            {
                OrderEntity chainOrder = (OrderEntity) OrderLoader.GetEntity(orderID);
                chainOrder.OrderItems.AddRange(OrderLoader.GetRelatedEntities(orderID, EntityType.OrderItemEntity).Cast<OrderItemEntity>());
                orders.Add(chainOrder);
            }

            int writeCount = 0;

            return RecoveryRetryRunner.RunAsync<int>(string.Format("eBay {0}", eBayOrder.OrderID),
                new RetryPolicy(1, 5, -5, log),
                async () =>
                {
                    await SaveOrders(eBayOrder, eBayOrderItems, writeCount, orders).ConfigureAwait(false);

                    return writeCount;
                },
                IsOutOfSyncException);
        }

        /// <summary>
        /// Saves the eBay order together with the orders that were merged into it
        /// </summary>
        private async Task SaveOrders(EbayOrderEntity eBayOrder, List<OrderItemEntity> eBayOrderItems, int writeCount, List<OrderEntity> orders)
        {
            using (DataConnection adapter = DataConnection.Create(true))
            {
                DeleteObsoleteItems(eBayOrderItems, orders, adapter);

                foreach (OrderEntity order in orders)
                {
                    await DeleteStaleOrders(order, orders, adapter).ConfigureAwait(false);
                }

                await DataAccessAdapter.SaveAndRefetch(eBayOrder);

                foreach (OrderEntity o in orders)
                {
                    writeCount += (await DataAccessAdapter.SaveAndRefetch(o).ConfigureAwait(false)) ? 1 : 0;

                    // If this isn't the current eBayOrder then it was merged away to combine orders. We need to move all shipments
                    // to the new combined eBayOrder
                    if (o.OrderID != eBayOrder.OrderID)
                    {
                        await DeleteOrder(o.OrderID, eBayOrder, adapter).ConfigureAwait(false);
                    }
                }
            }
        }

        /// <summary>
        /// Removes old order items and detaches them from our orders
        /// </summary>
        private void DeleteObsoleteItems(IEnumerable<OrderItemEntity> orderItems, IEnumerable<OrderEntity> eBayOrders, DataConnection adapter)
        {
            foreach (OrderItemEntity eBayOrderItem in orderItems)
            {
                OrderItemEntity orderItem = eBayOrders.Single(e => e.OrderID == eBayOrderItem.OrderID).OrderItems.SingleOrDefault(i => i.OrderItemID == eBayOrderItem.OrderItemID);

                if (orderItem != null)
                {
                    orderItem.Order = null; // this is required to avoid a dangling order item
                }
                else
                {
                    log.Info($"Order item {eBayOrderItem.OrderItemID} was replaced with a different one");
                }

                // Delete attributes related to our order item
                foreach (OrderItemAttributeEntity oia in eBayOrderItem.OrderItemAttributes)
                {
                    adapter.DeleteEntity(oia);
                }

                adapter.DeleteEntity(eBayOrderItem);
            }
        }

        /// <summary>
        /// Saves the order and moves the shipments of the other orders onto it
        /// </summary>
        private async Task DeleteStaleOrders(OrderEntity order, IEnumerable<OrderEntity> orders, DataConnection adapter)
        {
            await OrderUtility.ClearSensitiveData(order).ConfigureAwait(false);

            adapter.SaveAndRefetch(order);

            // We need to move all shipments and related activity
            foreach (OrderEntity otherOrder in orders.Where(o => o != order))
            {
                await DeleteOrder(otherOrder.OrderID, order, adapter).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Moves related order activity onto the provided order
        /// </summary>
        private static async Task DeleteOrderItems(long oldOrderID, OrderEntity newOrder, DataConnection adapter)
        {
            RelationPredicateBucket bucket = new RelationPredicateBucket(OrderActionFields.OrderID == oldOrderID);

            bucket.Relations.Add(OrderActionEntity.Relations.OrderActionTaskEntityUsingOrderActionID);
            bucket.Relations.Add(OrderActionTaskEntity.Relations.OrderActionTaskFileEntityUsingOrderActionTaskID);
            bucket.PredicateExpression.Add(OrderActionTaskFields.InitiatedBy == (int) InitiatedBy.Store);

            EntityCollection<OrderActionEntity> actions = new EntityCollection<OrderActionEntity>();

            await adapter.FetchEntityCollectionAsync(actions, bucket).ConfigureAwait(false);

            foreach (OrderActionEntity action in actions)
            {
                action.OrderID = newOrder.OrderID;
            }

            adapter.SaveEntityCollection(actions);
        }

        /// <summary>
        /// Adds the carrier data and the customs items to the shipment query
        /// </summary>
        private static EntityQuery<ShipmentEntity> WithCustomsItemsPrefetch(EntityQuery<ShipmentEntity> query)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                return Enum.GetValues(typeof(ShipmentTypeCode)).OfType<ShipmentTypeCode>()
                    .Where(x => scope.IsRegisteredWithKey<ICarrierConfigurationSource>(x))
                    .Select(x => scope.ResolveKeyed<ICarrierConfigurationSource>(x))
                    .Aggregate(CarrierSetFactory.Create(), (builder, source) => source.ApplyTo(builder))
                    .IncludeCarrierAccounts(query)
                    .WithPath(ShipmentEntity.PrefetchPathCustomsItems);
            }
        }

        /// <summary>
        /// This method moves shipments - which could be processed or not - onto the new order.
        /// </summary>
        /// <param name="targetOrderID"></param>
        /// <param name="newOrder"></param>
        /// <param name="adapter">Active transaction for the operation</param>
        public static async Task DeleteOrder(long targetOrderID, OrderEntity newOrder, DataConnection adapter)
        {
            var shipmentsForOrder = new QueryFactory()
                .Shipment
                .Where(ShipmentFields.OrderID == targetOrderID)
                .WithPath(Filters.Shipment.CarrierRelatedPrefetchPath(RenvaTia.Shipping.Carriers.Filters.ShipmentCarrierTypeFilter));

            EntityCollection<ShipmentEntity> shipments = await adapter.FetchQueryAsync<ShipmentEntity>(shipmentsForOrder).ConfigureAwait(false);

            foreach (var shipment in shipments)
            {
                shipment.ProcessedUserID = newOrder.ProcessedUserID;
                shipment.ProcessedComputerID = newOrder.ProcessedComputerID;
                shipment.ProcessedDate = newOrder.ProcessedDate;
                shipment.ProcessedShippingProfileID = newOrder.ProcessedShippingProfileID;
                shipment.ProcessedPostalConfirmationStatus = (int) newOrder.ProcessedPostalConfirmationStatus;
                shipment.Processed = newOrder.Processed;
                shipment.OrderID = newOrder.OrderID;

                await adapter.SaveEntityAsync(shipment, false).ConfigureAwait(false);

                var customsItemShipmentsForOrder = new QueryFactory()
                    .Shipment
                    .Where(ShipmentFields.OrderID == targetOrderID)
                    .WithPath(ShipmentEntity.PrefetchPathCustomsItems);

                EntityCollection<ShipmentEntity> customsShipments = await adapter.FetchQueryAsync(customsItemShipmentsForOrder).ConfigureAwait(false);

                foreach (ShipmentEntity customsShipment in customsShipments)
                {
                    foreach (ShipmentCustomsItemEntity item in customsShipment.CustomsItems)
                    {
                        item.OrderID = newOrder.OrderID;
                    }
                    adapter.SaveEntityCollection(customsShipment.CustomsItems);
                }
            }
        }

        /// <summary>
        /// Load data from an orderData object into the given Ebay entity.  Order items are handled in a subroutine.
        /// </summary>
        private List<OrderItemEntity> CreateOrderItems(EbayOrderEntity eBayOrder, OrderType ebayOrder)
        {
            eBayOrder.GuaranteedDelivery = ebayOrder.TransactionArray.Any(t => t.BuyerGuaranteePriceSpecified);

            List<OrderItemEntity> itemsUpdated = new List<OrderItemEntity>();

            foreach (TransactionType transaction in ebayOrder.TransactionArray)
            {
                if (transaction.Item == null)
                {
                    log.InfoFormat("Ignoring transaction for Order {0}, because the Transaction type was impossibly null", ebayOrder.OrderID);
                    continue;
                }

                // Create new or load old item
                EbayOrderItemEntity item = LoadOrderItem(new EbayOrderKey(transaction.Item.ItemID, transaction.TransactionID));

                // If we're not new, and we're in a multiorder, there's a delta with item/transaction/order. Which indicates we're in the chain, but not the head
                if (item != null)
                {
                    if (eBayOrder.IsNew || eBayOrder.OrderID != item.OrderID)
                    {
                        itemsUpdated.Add(item);
                        item = null;
                    }
                }

                // See if we are still null and proceed accordingly
                if (item == null)
                {
                    item = (EbayOrderItemEntity) CreateOrderItem(eBayOrder);
                    item.LocalEbayOrderID = item.OrderID;
                    item.EbayItemID = long.Parse(transaction.Item.ItemID);
                    item.EbayTransactionID = long.Parse(transaction.TransactionID);
                }
                else
                {
                    eBayOrder.OrderItems.Add(item);
                }

                UpdateOrderItem(item, ebayOrder, transaction);
            }

            return itemsUpdated;
        }

        /// <summary>
        /// Gets the first created time between the order and transaction
        /// </summary>
        private DateTime GetEarliestTransactionTime(OrderType ebayOrder)
        {
            // Earliest create date
            DateTime PaidTime = ebayOrder.CreatedTime;

            foreach (TransactionType transaction in ebayOrder.TransactionArray.Where(t => t.CreatedDate > DateTime.MinValue))
            {
                PaidTime = (transaction.CreatedDate < PaidTime) ? transaction.CreatedDate : PaidTime;
            }

            return PaidTime;
        }

        /// <summary>
        /// Figure out who made the purchase.  This saves us from potentially overloading the Ebay web site
        /// by requesting transactions as we download new orders - we can almost always figure out who made
        /// the purchase ourselves.
        /// </summary>
        private string GetBuyerId(OrderType ebayOrder)
        {
            // If the buyer is a user and not themselves we can use their UserID directly
            List<UserType> buyerUsers = ebayOrder.TransactionArray.Select(t => t.Buyer)
                .Where(u => !(u.UserID ?? "").Equals(u.Email, StringComparison.InvariantCultureIgnoreCase)).ToList();

            string userID = buyerUsers.Select(s => s.UserID).FirstOrDefault(s => !string.IsNullOrEmpty(s));

            // If the buyer is using a PayPal, eBay will return the email address
            if (string.IsNullOrWhiteSpace(userID))
            {
                userID = buyerUsers.Select(s => s.Email).FirstOrDefault(s => EbaySoldEntityAddressInfo.IsAnyEmailAddress(s));
            }

            return userID ?? "";
        }

        /// <summary>
        /// Update a collection of shipping-details atributes in our DB based on data in an OrderType object
        /// </summary>
        private void ApplyShipAddress(EbayOrderEntity eBayOrder, AddressType shippingAddress)
        {
            ((OrderEntity) eBayOrder).ShipStreet1 = shippingAddress.Street1 ?? "";

            ((OrderEntity) eBayOrder).ShipStreet2 = shippingAddress.Street2 ?? "";

            ((OrderEntity) eBayOrder).ShipCity = shippingAddress.CityName ?? "";

            eBayOrder.ShipStateProvCode = (shippingAddress.StateOrProvince != null) ? (GeographyLookup.NormalizeRegion(shippingAddress.StateOrProvince) ?? "") : string.Empty;

            ((OrderEntity) eBayOrder).ShipPostalCode = shippingAddress.PostalCode ?? "";

            ((OrderEntity) eBayOrder).ShipCountryCode = GetCountryCode(shippingAddress);

            ((OrderEntity) eBayOrder).ShipCompany = shippingAddress.CompanyName ?? "";

            ((OrderEntity) eBayOrder).ShipPhone = shippingAddress.Phone ?? "";

            PersonName2 recipient = PersonName2.Parse(shippingAddress.Name);

            ((OrderEntity) eBayOrder).ShipNameParseStatus = (int) recipient.ParseStatus;
            
            ((OrderEntity) eBayOrder).ShipUnparsedName = recipient.UnparsedName;

            ((OrderEntity) eBayOrder).ShipFirstName = recipient.First;

            ((OrderEntity) eBayOrder).ShipMiddleName = recipient.Middle;

            ((OrderEntity) eBayOrder).ShipLastName = recipient.Last;
            
            // Check to see if we have a match on this address, and set flags accordingly
            AccountDataSource.Validate(eBayOrder, "Ship", eBayOrder, "Ship");
        }

        /// <summary>
        /// eBay provides countries as Enums, but we store them as strings
        /// </summary>
        private string GetCountryCode(AddressType shippingAddress)
        {
            if (!shippingAddress.CountrySpecified)
            {
                return string.Empty;
            }

            // There is an ISO enum value for UnitedKingdom and a separate UK value.  England is already interppreted
            // as UK.  IF UnitedKingdom is passed in, we need to use UK.Otherwise the lookup for the country name fails 
            CountryCodeType shippingCountry = shippingAddress.Country;
            if (shippingCountry == CountryCodeType.UnitedKingdom)
            {
                shippingCountry = CountryCodeType.UK;
            }

            return Enum.GetName(typeof(CountryCodeType), shippingCountry);
        }

        /// <summary>
        /// Gets the value of the Last modified check point
        /// </summary>
        protected override async Task<DateTime?> GetLastModifiedAsync()
        {
            DateTime? checkpoint = await base.GetLastModifiedAsync().ConfigureAwait(false);

            return await SaveCheckpointAsync(checkpoint).ConfigureAwait(false);
        }

        /// <summary>
        /// Get the checkpoint while applying the back date option
        /// </summary>
        private async Task<DateTime?> SaveCheckpointAsync(DateTime? checkpoint)
        {
            if (Store.BackDateCount == 0)
            {
                return checkpoint;
            }

            DateTime? updatedCheckpoint = null;

            DateTime now = await DateTimeProvider.CurrentProviderTime.ConfigureAwait(false);

            if (Store.BackDateType == (int) StoreBackDateType.Hours)
            {
                updatedCheckpoint = now.AddHours(-Store.BackDateCount);
            }
            else if (Store.BackDateType == (int) StoreBackDateType.Days)
            {
                updatedCheckpoint = now.AddDays(-Store.BackDateCount);
            }

            return checkpoint.HasValue ?
                (DateTime?) Math.Min(checkpoint.Value.ToUniversalTime().Ticks, updatedCheckpoint.Value.ToUniversalTime().Ticks).ToUtcDateTimeKind() :
                updatedCheckpoint;
        }
    }
}
