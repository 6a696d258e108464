/*
 * Provides the shared machinery that store-specific downloaders build on: finding or creating the
 * order record for an identifier, building child records, and saving each downloaded order with
 * its customer, rollups, address validation state and download history. ProcessDownloadAsync is
 * the entry point. It captures the status presets, progress handle, download id and connection,
 * then either pulls orders from the warehouse in batches or hands control to the subclass's
 * DownloadOrdersAsync. A downloader or importer calls LoadOrderWithTypesAsync (directly or through
 * ImportContext), fills in the order, then calls CommitOrderAsync, which saves inside a
 * transaction and afterwards resolves tokenized local statuses. Per-download state lives in
 * instance fields (status presets, address snapshots of the last loaded order, counters), so one
 * instance serves one download at a time.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.Business;
using Selteza.Shared.Enums;
using Selteza.Shared.Metrics;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.Tools.BCLExtensions.CollectionsRelated;
using RenvaTia.Actions;
using RenvaTia.AddressValidation;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Products;
using RenvaTia.Stores.Content;
using RenvaTia.Templates.Tokens;
using RenvaTia.Warehouse.Orders;
using RenvaTia.Warehouse.Orders.DTO;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Base class for implementing a store download
    /// </summary>
    public abstract class CommunicationBase : ImportContext, IStoreDownloadWorker
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CommunicationBase));

        /// <summary>
        /// Related collections loaded for every existing order in LoadOrderAsync, whatever the
        /// caller asks for; payment details and any other type are loaded only when requested.
        /// </summary>
        private static readonly HashSet<EntityType> orderRelatedEntityTypes = new HashSet<EntityType>
        {
            EntityType.OrderItemEntity,
            EntityType.OrderChargeEntity
        };

        private readonly IConfigurationEntity configurationEntity;
        protected readonly ConnectionManager2 connectionFactory;
        private readonly IOrderIdMapper orderIdMapper;
        /// <summary>
        /// Id of the current download record, written into every DownloadDetailEntity saved by
        /// SaveDownloadDetailAsync; set by ProcessDownloadAsync or ResolveOrderIdAsync.
        /// </summary>
        protected long downloadId;
        /// <summary>
        /// Connection passed in by the caller. CommitOrderAsync runs its transaction and the token
        /// pass on it, while lookups such as OrderNumberExistsAsync and DownloadDetailExistsAsync
        /// open their own adapters through connectionFactory.
        /// </summary>
        protected DbConnection dbConnection;
        /// <summary>
        /// Default status text of the store's order preset, captured at the start of
        /// ProcessDownloadAsync. ResolveOrderIdAsync does not set it or the other preset fields, so
        /// there they keep whatever value they already hold.
        /// </summary>
        private string orderStatus = string.Empty;
        private string orderItemStatus = string.Empty;
        /// <summary>
        /// True when orderStatus contains tokens; the status is then not applied before the save
        /// but resolved afterwards in ProcessOrderDetailsAsync, which works from the saved order
        /// id.
        /// </summary>
        private bool hasOrderStatusTokens;
        private bool hasOrderItemStatusTokens;
        /// <summary>
        /// Copies of the ship and bill address taken when LoadOrderWithTypesAsync loads an existing
        /// order; they are compared with the order's current address at save time to detect
        /// changes. Creating a new order does not replace them, so they always describe the most
        /// recently loaded order.
        /// </summary>
        private AddressEntity shipAddressSnapshot;
        private AddressEntity billAddressSnapshot;
        private readonly StoreEntity store;
        private readonly StoreRateResolver storeAdapterFactory;
        /// <summary>
        /// Progress handle for the running download; ProcessDownloadAsync refuses to start when it
        /// is already set, and nothing in this class clears it.
        /// </summary>
        private ILockHandle progress;
        /// <summary>
        /// Incremented for every order that is committed and for every order skipped because it is
        /// being combined or split or already exists.
        /// </summary>
        private int newOrderCount;
        /// <summary>
        /// Incremented only for committed orders that had no earlier download detail record, that
        /// is, first-time downloads.
        /// </summary>
        private int updatedOrderCount;

        /// <summary>
        /// Constructs a store downloader
        /// </summary>
        protected CommunicationBase(StoreEntity store, StoreRateResolver storeType) :
            this(store, storeType, DataInitializer.GetSettings(), new SqlAdapterFactory())
        {

        }

        /// <summary>
        /// Constructs a store downloader
        /// </summary>
        protected CommunicationBase(StoreEntity store, StoreRateResolver storeType, IConfigurationEntity configurationEntity, ConnectionManager2 connectionFactory)
            : this(store, storeType, configurationEntity, connectionFactory, new SequenceGenerator(connectionFactory))
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected CommunicationBase(StoreEntity store, StoreRateResolver storeType, SettingsProvider settingsProvider, ConnectionManager2 connectionFactory) :
            this(store, storeType, settingsProvider.GetConfiguration(), connectionFactory, new SequenceGenerator(connectionFactory))
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private CommunicationBase(StoreEntity store, StoreRateResolver storeType, IConfigurationEntity configurationEntity, ConnectionManager2 connectionFactory, IOrderIdMapper orderIdMapper)
        {
            // Every constructor chain ends here; the shorter overloads supply a SequenceGenerator
            // over the same connection factory as the order id mapper. Only the store is checked
            // for null.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(store, nameof(store));

            this.store = store;
            this.storeAdapterFactory = storeType;
            this.configurationEntity = configurationEntity;
            this.connectionFactory = connectionFactory;
            this.orderIdMapper = orderIdMapper;
        }

        /// <summary>
        /// Download the orders for the store
        /// </summary>
        protected abstract Task DownloadOrdersAsync(DownloadMetrics metrics);

        /// <summary>
        /// The ship address of the order as it was when loaded
        /// </summary>
        protected AddressEntity GetShipAddressSnapshot() => shipAddressSnapshot;

        /// <summary>
        /// Set the ship address of the order as it was when loaded
        /// </summary>
        private void SetShipAddressSnapshot(AddressEntity value) => shipAddressSnapshot = value;

        /// <summary>
        /// The bill address of the order as it was when loaded
        /// </summary>
        protected AddressEntity GetBillAddressSnapshot() => billAddressSnapshot;

        /// <summary>
        /// Set the bill address of the order as it was when loaded
        /// </summary>
        private void SetBillAddressSnapshot(AddressEntity value) => billAddressSnapshot = value;

        /// <summary>
        /// The store instance being downloaded
        /// </summary>
        public StoreEntity GetStore() => store;

        /// <summary>
        /// The store type of the store being downloaded
        /// </summary>
        protected StoreRateResolver GetStoreContext() => storeAdapterFactory;

        /// <summary>
        /// The progress item that has been registered for the current Download operation
        /// </summary>
        public ILockHandle GetProgress() => progress;

        /// <summary>
        /// Set the progress item for the current Download operation
        /// </summary>
        protected void SetProgress(ILockHandle value) => progress = value;

        /// <summary>
        /// Represents the count of orders downloaded
        /// </summary>
        public int GetNewOrderCount() => newOrderCount;

        /// <summary>
        /// Set the count of orders downloaded
        /// </summary>
        private void SetNewOrderCount(int value) => newOrderCount = value;

        /// <summary>
        /// Represents the count of orders downloaded for the first time
        /// </summary>
        public int GetUpdatedOrderCount() => updatedOrderCount;

        /// <summary>
        /// Set the count of orders downloaded for the first time
        /// </summary>
        private void SetUpdatedOrderCount(int value) => updatedOrderCount = value;

        /// <summary>
        /// Get the next order number for the store
        /// </summary>
        protected async Task<long> GetOrderCountAsync()
        {
            // The value comes from the order id mapper (a SequenceGenerator built over
            // connectionFactory in every constructor chain), keyed by the store id.
            return await orderIdMapper.MapIdAsync(GetStore().StoreID).ConfigureAwait(false);
        }

        /// <summary>
        /// Download orders for the store
        /// </summary>
        public async Task ProcessDownloadAsync(ILockHandle progressReporter, IDownloadEntity download, DbConnection dbConnection)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(progressReporter, nameof(progressReporter));

            // A progress item already present means this instance has started a download before,
            // either here or in ResolveOrderIdAsync; because it is never cleared here, each
            // instance can run ProcessDownloadAsync at most once.
            if (GetProgress() != null)
            {
                throw new InvalidOperationException("The downloader should not have a progress item set yet.");
            }

            // Capture the store's default order and order item status texts once per download;
            // every order saved in this run uses these values.
            orderStatus = StatusPresets.GetDefaultPreset(GetStore(), StatusPresetTarget.Order).StatusText;
            orderItemStatus = StatusPresets.GetDefaultPreset(GetStore(), StatusPresetTarget.OrderItem).StatusText;

            // Decide once whether the statuses need per-record token processing. SaveNewOrderAsync
            // applies the plain text immediately when there are no tokens, and
            // ProcessOrderDetailsAsync fills the status after the save when there are.
            hasOrderStatusTokens = TokenProcessor2.HasTokens(orderStatus);
            hasOrderItemStatusTokens = TokenProcessor2.HasTokens(orderItemStatus);

            // These must be set before any download work starts, because CommitOrderAsync,
            // SaveDownloadDetailAsync and the warehouse loop read them.
            SetProgress(progressReporter);
            downloadId = download.DownloadID;
            this.dbConnection = dbConnection;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // The warehouse path is taken only when a license is loaded and the store is
                // linked to a warehouse store; otherwise the subclass downloads directly and its
                // metrics are recorded.
                if (scope.Resolve<LicenseService>().IsLoaded &&
                    GetStore().WarehouseStoreID.HasValue)
                {
                    await GetWarehouseOrderCountAsync(download.BatchID).ConfigureAwait(false);
                }
                else
                {
                    using (DownloadMetrics metrics = new DownloadMetrics("Store.Order.Download"))
                    {
                        await DownloadOrdersAsync(metrics).ConfigureAwait(false);
                        // Metrics are recorded only if DownloadOrdersAsync completes; an exception
                        // skips this call, although the using block still disposes the metrics.
                        RecordMetrics(metrics);
                    }
                }
            }
        }

        /// <summary>
        /// Set data specific to this order download
        /// </summary>
        protected virtual void RecordMetrics(DownloadMetrics metrics)
        {
            // The metric named OrdersExisting receives newOrderCount and OrdersNew receives
            // updatedOrderCount; see the counter fields for what each one counts.
            metrics.AddProperty("StoreType", EnumDescriptions.GetDescription(GetStoreContext().TypeCode));
            metrics.AddMetric("OrdersExisting", GetNewOrderCount());
            metrics.AddMetric("OrdersNew", GetUpdatedOrderCount());
        }

        /// <summary>
        /// The last online update that was downloaded
        /// </summary>
        protected virtual async Task<DateTime?> GetLastModifiedAsync()
        {
            // Each sync-status lookup opens a short-lived container scope only to resolve the
            // reader, and asks it about this store alone.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return await lifetimeScope
                    .Resolve<IStoreSyncStatusReader>()
                    .GetLastSyncDate(GetStore())
                    .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get the Last Modified date from the most recent downloaded order
        /// </summary>
        protected async Task<DateTime?> GetLatestSyncAsync()
        {
            // Asks the reader for the last modified date, whereas GetLastModifiedAsync asks for
            // the last sync date.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return await lifetimeScope
                    .Resolve<IStoreSyncStatusReader>()
                    .GetLastModifiedDate(GetStore())
                    .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get the last downloaded online id from this store.
        /// </summary>
        protected async Task<long> GetItemCountAsync()
        {
            // Returns the reader's last online id for the store.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return await lifetimeScope
                    .Resolve<IStoreSyncStatusReader>()
                    .GetLastOnlineId(GetStore())
                    .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get the last downloaded order Number from this store.
        /// </summary>
        protected async Task<long> GetChargeCountAsync()
        {
            // Returns the reader's last order id for the store; the warehouse loop uses it as the
            // sequence to continue from.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return await lifetimeScope
                    .Resolve<IStoreSyncStatusReader>()
                    .GetLastOrderId(GetStore())
                    .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Fetch an existing order with the given number
        /// </summary>
        protected virtual async Task<Result2<OrderEntity>> LoadOrderByIdAsync(long orderNumber)
        {
            // Wraps the number in an OrderNumberContent identifier and goes through the full
            // find-or-create path, so the result can be a loaded order, a new order or an error.
            return await LoadOrderAsync(new OrderNumberContent(orderNumber));
        }

        /// <summary>
        /// Fetch an existing order using the order identifier
        /// </summary>
        protected virtual async Task<Result2<OrderEntity>> LoadOrderAsync(ContentSource orderIdentifier)
        {
            // No extra related types are requested, so an existing order comes back with only its
            // items and charges loaded.
            return await LoadOrderWithTypesAsync(orderIdentifier, Enumerable.Empty<EntityType>());
        }

        /// <summary>
        /// Fetch an existing order using the order identifier, or create a new one if it doesn't exist
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("RenvaTia", "SW0002")]
        protected virtual async Task<Result2<OrderEntity>> LoadOrderWithTypesAsync(
            ContentSource orderIdentifier,
            IEnumerable<EntityType> entitiesToLoad)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(orderIdentifier, nameof(orderIdentifier));

            // Look up a non-manual order of this store that matches the identifier; null means
            // none was found.
            OrderEntity order = await LoadOrderAsync(orderIdentifier, entitiesToLoad).ConfigureAwait(false);

            if (order != null)
            {
                log.Debug(string.Format("LoadOrder : Loaded {0}", orderIdentifier));

                // If the order is being combined or split, skip it
                if (order.CombineSplitStatus != CombineSplitStatusType.None)
                {
                    string combineSplitStatus = EnumDescriptions.GetDescription(order.CombineSplitStatus);

                    log.InfoFormat("Skipping order {0} since it's being refreshed {1}",
                        order.OrderNumberComplete, combineSplitStatus);

                    // A skipped order still counts toward newOrderCount.
                    SetNewOrderCount(GetNewOrderCount() + 1);

                    // The error text is the description of the combine/split status, so callers
                    // see why the order was not returned.
                    return ResultFactory.FromError<OrderEntity>(combineSplitStatus);
                }

                // Remember the addresses as they were loaded
                SetShipAddressSnapshot(new AddressEntity());
                // The snapshots are new AddressEntity instances filled from the order, so later
                // edits to the order's address fields do not alter them;
                // UpdateChangedAddressesAsync and RestoreValidatedAddresses compare against them
                // at save time.
                AddressEntity.CopyFromEntity(order, "Ship", GetShipAddressSnapshot());
                SetBillAddressSnapshot(new AddressEntity());
                AddressEntity.CopyFromEntity(order, "Bill", GetBillAddressSnapshot());

                return ResultFactory.FromSuccess(order);
            }

            // Reaching here means the direct lookup found nothing. The order search query can
            // still match, and in that case the order is treated as already existing and is not
            // recreated.
            if (await OrderNumberExistsAsync(orderIdentifier).ConfigureAwait(false))
            {
                // A throwaway order is built only to get a formatted order number for the log
                // message.
                OrderEntity existingOrder = GetStoreContext().CreateOrderEntity();
                orderIdentifier.ApplyToOrder(existingOrder);

                log.InfoFormat("Skipping existing order {0}", existingOrder.OrderNumberComplete);

                SetNewOrderCount(GetNewOrderCount() + 1);

                return ResultFactory.FromError<OrderEntity>("The order already exists.");
            }

            // If it didn't exist, create a new one
            order = CreateNewOrder(orderIdentifier);
            return ResultFactory.FromSuccess(order);
        }

        /// <summary>
        /// Create an empty order
        /// </summary>
        /// <param name="orderIdentifier">The order identifier for the new order</param>
        private OrderEntity CreateNewOrder(ContentSource orderIdentifier)
        {
            log.Debug(string.Format("Creating order {0}", orderIdentifier));

            // The store context creates the store-specific order entity type; the identifier then
            // sets the identifying fields on it.
            OrderEntity order = GetStoreContext().CreateOrderEntity();
            order.StoreID = GetStore().StoreID;
            orderIdentifier.ApplyToOrder(order);

            // Force some Properties to be standard
            order.IsManual = false;
            order.OnlineStatus = "";
            order.LocalStatus = "";

            AddressEntity.FillSampleData(order, "Ship");
            AddressEntity.FillSampleData(order, "Bill");

            // Make rollups and ShipSense info reset to default
            order.RollupNoteCount = 0;
            order.RollupItemCount = 0;
            order.RollupItemTotalWeight = 0;
            order.ShipSenseHashKey = string.Empty;
            order.ShipSenseRecognitionStatus = 0;
            // None is the value LoadOrderWithTypesAsync checks before it will return a loaded
            // order.
            order.CombineSplitStatus = CombineSplitStatusType.None;

            return order;
        }

        /// <summary>
        /// Returns true if an order with the specified order number exists for the store. Otherwise returns false.
        /// </summary>
        /// <param name="orderIdentifier">The identifier used to search for an order</param>
        private async Task<bool> OrderNumberExistsAsync(ContentSource orderIdentifier)
        {
            // Uses its own adapter rather than the download connection, so this check does not run
            // inside a caller's transaction.
            using (DataConnection adapter = connectionFactory.CreateAdapter())
            {
                QueryFactory factory = new QueryFactory();

                // The identifier builds the base search query; the store id and IsManual == false
                // are added so manual orders and other stores never count.
                QuerySpec query = orderIdentifier.BuildOrderSearchQuery(factory);
                query.AndWhere(OrderSearchFields.StoreID == GetStore().StoreID);
                query.AndWhere(OrderSearchFields.IsManual == false);

                // Wrapping the query in Any() makes the database return a single boolean; a null
                // result is treated as false.
                DynamicQuery existsQuery = factory.Create().Select(AllAnyPredicateProducers.Any(query));

                bool? result = await adapter.FetchScalarAsync<bool?>(existsQuery).ConfigureAwait(false);
                return result ?? false;
            }
        }

        /// <summary>
        /// Fetch an existing order
        /// </summary>
        protected virtual Task<OrderEntity> LoadOrderEntityAsync(ContentSource orderIdentifier)
        {
            // Same lookup as LoadOrderAsync with no extra types; unlike LoadOrderWithTypesAsync,
            // it returns null instead of creating an order and takes no address snapshots.
            return LoadOrderAsync(orderIdentifier, Enumerable.Empty<EntityType>());
        }

        /// <summary>
        /// Fetch an existing order along with the requested related entities
        /// </summary>
        protected virtual async Task<OrderEntity> LoadOrderAsync(
            ContentSource orderIdentifier, IEnumerable<EntityType> entitiesToLoad)
        {
            // Build a prototype order whose only changed fields are the identifying ones. Marking
            // it as not new and rolling back changes resets the change flags, and then
            // ApplyToOrder sets the identifier fields.
            OrderEntity prototype = GetStoreContext().CreateOrderEntity();
            prototype.IsNew = false;
            prototype.RollbackChanges();
            orderIdentifier.ApplyToOrder(prototype);

            // Each field flagged as changed becomes an equality predicate, ANDed onto the store
            // filter. For example, an identifier that sets only OrderNumber to 1001 yields StoreID
            // == store AND OrderNumber == 1001. If the identifier sets no field, Aggregate returns
            // the seed alone and the query matches any non-manual order of the store.
            IPredicateExpression predicate = prototype.Fields
                .Where(f => f.IsChanged)
                .Select(f => new FieldCompareValuePredicate(f, (IFieldPersistenceInfo) null, ComparisonOperator.Equal, f.CurrentValue))
                .Aggregate((IPredicateExpression) new PredicateExpression(OrderFields.StoreID == GetStore().StoreID), (p, f) => p.And(f));

            QueryFactory factory = new QueryFactory();
            EntityQuery<OrderEntity> query = factory.Order
                .Where(OrderFields.IsManual == false)
                .AndWhere(predicate);

            using (DataConnection adapter = connectionFactory.CreateAdapter())
            {
                // Only the first row returned is used.
                OrderEntity order = await adapter.FetchFirstAsync(query).ConfigureAwait(false);

                // Null and a new entity both mean nothing was fetched, and the caller gets null.
                if (order?.IsNew != false)
                {
                    return null;
                }

                // The store is attached from StoreLookup rather than fetched with the order.
                order.Store = StoreLookup.GetStore(order.StoreID);

                CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                // Items and charges are always included, and duplicates from the caller's list
                // collapse in the set.
                HashSet<EntityType> typesToLoad = orderRelatedEntityTypes.Concat(entitiesToLoad).Distinct().ToHashSet();

                // Load the related data
                await LoadOrderItemsAsync(typesToLoad, adapter, order, cancellationTokenSource).ConfigureAwait(false);
                await LoadOrderChargesAsync(typesToLoad, adapter, order, cancellationTokenSource).ConfigureAwait(false);
                await LoadOrderPaymentDetailsAsync(typesToLoad, adapter, order, cancellationTokenSource).ConfigureAwait(false);

                return order;
            }
        }

        /// <summary>
        /// Load the order items and their attributes, if requested
        /// </summary>
        private static async Task LoadOrderItemsAsync(
            IEnumerable<EntityType> entitiesToLoad,
            DataConnection sqlAdapter,
            OrderEntity order,
            CancellationTokenSource source)
        {
            // Items are fetched together with their attributes through a prefetch path, into the
            // order's own OrderItems collection.
            if (entitiesToLoad.Contains(EntityType.OrderItemEntity))
            {
                PrefetchPath2 prefetch = new PrefetchPath2(EntityType.OrderItemEntity);
                prefetch.Add(OrderItemEntity.PrefetchPathOrderItemAttributes);

                await sqlAdapter.FetchEntityCollectionAsync(
                    new QueryParameters
                    {
                        CollectionToFetch = order.OrderItems,
                        FilterToUse = OrderItemFields.OrderID == order.OrderID,
                        PrefetchPathToUse = prefetch
                    }, source.Token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Load the order charges, if requested
        /// </summary>
        private static async Task LoadOrderChargesAsync(
            IEnumerable<EntityType> entitiesToLoad,
            DataConnection sqlAdapter,
            OrderEntity order,
            CancellationTokenSource source)
        {
            if (entitiesToLoad.Contains(EntityType.OrderChargeEntity))
            {
                await sqlAdapter.FetchEntityCollectionAsync(
                    new QueryParameters
                    {
                        CollectionToFetch = order.OrderCharges,
                        FilterToUse = OrderChargeFields.OrderID == order.OrderID
                    }, source.Token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Load the order payment details, if requested
        /// </summary>
        private static async Task LoadOrderPaymentDetailsAsync(
            IEnumerable<EntityType> entitiesToLoad,
            DataConnection sqlAdapter,
            OrderEntity order,
            CancellationTokenSource source)
        {
            // Payment details are loaded only when a caller passes OrderPaymentDetailEntity among
            // the requested types.
            if (entitiesToLoad.Contains(EntityType.OrderPaymentDetailEntity))
            {
                await sqlAdapter.FetchEntityCollectionAsync(
                    new QueryParameters
                    {
                        CollectionToFetch = order.OrderPaymentDetails,
                        FilterToUse = OrderPaymentDetailFields.OrderID == order.OrderID
                    }, source.Token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Create a new order item
        /// </summary>
        protected OrderItemEntity CreateOrderItem(OrderEntity order)
        {
            // Assigning Order links the item to the order it will be saved with; null fields are
            // initialized to defaults after IsManual is set.
            OrderItemEntity orderItem = GetStoreContext().CreateOrderItemEntity();
            orderItem.Order = order;
            orderItem.IsManual = false;
            orderItem.InitializeNullsToDefault();

            return orderItem;
        }

        /// <summary>
        /// Create a new order item attribute
        /// </summary>
        protected OrderItemAttributeEntity CreateItemAttribute(OrderItemEntity orderItem)
        {
            // Apart from the order item link and IsManual, the attribute's fields are left as the
            // store context creates them.
            OrderItemAttributeEntity attribute = GetStoreContext().CreateOrderItemAttribute();
            attribute.OrderItem = orderItem;
            attribute.IsManual = false;

            return attribute;
        }

        /// <summary>
        /// Create a new order item attribute
        /// </summary>
        protected OrderItemAttributeEntity CreateItemAttributeWith(OrderItemEntity orderItem, string name, string description, decimal unitPrice, bool isManual)
        {
            // Lets the caller choose IsManual, whereas CreateItemAttribute always uses false.
            OrderItemAttributeEntity attribute = GetStoreContext().CreateOrderItemAttribute();
            attribute.OrderItem = orderItem;
            attribute.Name = name;
            attribute.Description = description;
            attribute.UnitPrice = unitPrice;
            attribute.IsManual = isManual;

            return attribute;
        }

        /// <summary>
        /// Create a new order charge
        /// </summary>
        protected OrderChargeEntity CreateCharge(OrderEntity order)
        {
            // Charges and payment details are plain entities and are not created through the store
            // context.
            return new OrderChargeEntity() { Order = order };
        }

        /// <summary>
        /// Create a new order charge
        /// </summary>
        protected OrderChargeEntity CreateChargeWith(OrderEntity order, string type, string description, decimal amount)
        {
            return new OrderChargeEntity() { Order = order, Type = type, Description = description, Amount = amount };
        }

        /// <summary>
        /// Create a new order payment detail
        /// </summary>
        protected OrderPaymentDetailEntity CreatePaymentDetail(OrderEntity order)
        {
            return new OrderPaymentDetailEntity() { Order = order };
        }

        /// <summary>
        /// Create a new order payment detail
        /// </summary>
        protected OrderPaymentDetailEntity CreatePaymentDetailWith(OrderEntity order, string label, string value)
        {
            return new OrderPaymentDetailEntity() { Order = order, Label = label, Value = value };
        }

        /// <summary>
        /// Adds a note to the order
        /// </summary>
        protected async Task<NoteEntity> AddNoteAsync(OrderEntity order, string noteText, DateTime? noteDate, NoteVisibility visibility, bool checkForDuplicates = false)
        {
            // Blank or whitespace-only text produces no note, and the caller gets null.
            if (string.IsNullOrWhiteSpace(noteText))
            {
                return null;
            }

            // Trimming before the duplicate check means notes that differ only in surrounding
            // whitespace count as the same text.
            noteText = noteText.Trim();

            // The duplicate check runs only when requested, since it can query the database.
            if (checkForDuplicates && await NoteExistsAsync(order, noteText, visibility).ConfigureAwait(false))
            {
                return null;
            }

            // The note is only linked to the order in memory and is saved together with it later.
            // Source is set to 1, the same value NoteExistsAsync filters on.
            NoteEntity note = new NoteEntity();
            note.Order = order;
            note.UserID = null;
            // Without a date, the note takes the order date.
            note.Edited = noteDate ?? order.OrderDate;
            note.Source = 1;
            note.Visibility = (int) visibility;
            note.Text = noteText;

            return note;
        }

        /// <summary>
        /// Determines whether the specified note already exists
        /// </summary>
        private async Task<bool> NoteExistsAsync(OrderEntity order, string noteText, NoteVisibility visibility)
        {
            // First check notes already attached in memory, comparing text case-insensitively in
            // the current culture.
            if (order.Notes.Any(n => string.Compare(n.Text, noteText, StringComparison.CurrentCultureIgnoreCase) == 0 &&
                n.Visibility == (int) visibility &&
                n.Source == 1))
            {
                return true;
            }

            // A new order has no saved notes, so the database check is skipped.
            if (order.IsNew)
            {
                return false;
            }

            // Count the saved notes of this order that have the same text, visibility and source;
            // here the text comparison is done by the database, not by the culture rule above.
            IRelationPredicateBucket bucket = order.GetRelationInfoNotes();

            DynamicQuery query = new QueryFactory().Note
                .Select(Functions.CountRow())
                .From(bucket.Relations)
                .Where(bucket.PredicateExpression)
                .AndWhere(NoteFields.Text == noteText)
                .AndWhere(NoteFields.Visibility == (int) visibility)
                .AndWhere(NoteFields.Source == 1);

            using (DataConnection adapter = connectionFactory.CreateAdapter())
            {
                int? foundCount = await adapter.FetchScalarAsync<int?>(query).ConfigureAwait(false);

                return foundCount.GetValueOrDefault() > 0;
            }
        }

        /// <summary>
        /// Save the downloaded order in its own transaction, then apply the local status tokens
        /// </summary>
        protected virtual async Task CommitOrderAsync(OrderEntity order)
        {
            // Save the order in a transaction on the download connection. PrepareOrderAsync
            // returns a callback that updates the counters; it runs only after Commit, so an order
            // whose save fails is not counted.
            await DbConnectionExtensions.RunInTransactionAsync(dbConnection, async adapter =>
            {
                Action onCommitted = await PrepareOrderAsync(order, adapter).ConfigureAwait(false);
                adapter.Commit();
                onCommitted();
            }, "CommunicationBase.CommitOrderAsync").ConfigureAwait(false);

            // Token processing runs after the transaction, on a new adapter over the same
            // connection, because the tokens are resolved from the saved order and item ids.
            using (DataConnection adapter = connectionFactory.CreateAdapterForConnection(dbConnection))
            {
                await ProcessOrderDetailsAsync(order, adapter).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Save the order and return the action to run once it has been committed
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("RenvaTia", "SW0002", Justification = "The parameter name is not used for binding.")]
        protected virtual async Task<Action> PrepareOrderAsync(OrderEntity order, DataConnection adapter)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(order, nameof(order));

            try
            {
                // Everything inside is timed and logged under the order number.
                using (new ElapsedTimeLogger(log, string.Format("Saving order {0}", order.OrderNumber)))
                {
                    // When the AddressCasing setting is on, the changed name, company, street and
                    // city fields of both addresses are title-cased before saving.
                    if (configurationEntity.AddressCasing)
                    {
                        ApplyAddressCasing(order);
                    }

                    AddressEntity shipPerson = new AddressEntity(order, "Ship");
                    AddressEntity billPerson = new AddressEntity(order, "Bill");

                    // For a name whose parse status is Simple, the unparsed name is rebuilt from
                    // first, middle and last name so both forms agree.
                    if (shipPerson.NameParseStatus == AddressKind.Simple)
                    {
                        shipPerson.UnparsedName = new PersonName2(shipPerson.FirstName, shipPerson.MiddleName, shipPerson.LastName).FullName;
                    }

                    if (billPerson.NameParseStatus == AddressKind.Simple)
                    {
                        billPerson.UnparsedName = new PersonName2(billPerson.FirstName, billPerson.MiddleName, billPerson.LastName).FullName;
                    }

                    // The check for an earlier download detail starts here and runs on its own
                    // adapter while the order is being saved; it is awaited only after the save.
                    ContentSource orderIdentifier = GetStoreContext().CreateOrderIdentifier(order);
                    Task<bool> downloadedBeforeTask = DownloadDetailExistsAsync(orderIdentifier);

                    // For an existing order, an address that was changed back to its validated
                    // form gets its validation data back before the save.
                    RestoreValidatedAddresses(order.IsNew, order, adapter);

                    // Dispatches on IsNew; each save method also redirects to the other if it is
                    // called with the other kind of order.
                    if (order.IsNew)
                    {
                        await SaveNewOrderAsync(order, adapter).ConfigureAwait(false);
                    }
                    else
                    {
                        await SaveExistingOrderAsync(order, adapter).ConfigureAwait(false);
                    }

                    // True when a download detail record already matched the identifier; the new
                    // record for this save is written only after this await.
                    bool downloadedBefore = await downloadedBeforeTask.ConfigureAwait(false);

                    log.InfoFormat("Saved order {0}{1}", orderIdentifier, downloadedBefore ? " (downloaded before)" : "");

                    // A download detail row is written for every saved order, marked as the
                    // initial download when no earlier row existed.
                    await SaveDownloadDetailAsync(order.OrderID, orderIdentifier, downloadedBefore, adapter).ConfigureAwait(false);

                    // Actions are dispatched with a flag that is true only for a first-time
                    // download.
                    ActionExecutor.DispatchOrderDownloaded(order.OrderID, GetStore().StoreID, !downloadedBefore, adapter);

                    // The counters are updated in the callback rather than here, so they change
                    // only after CommitOrderAsync commits.
                    return () =>
                    {
                        SetNewOrderCount(GetNewOrderCount() + 1);

                        if (!downloadedBefore)
                        {
                            SetUpdatedOrderCount(GetUpdatedOrderCount() + 1);
                        }
                    };
                }
            }
            catch (AggregateException ex)
            {
                // Unwraps an AggregateException to its inner exception so callers see the
                // underlying error; if there is no inner exception, the aggregate itself is
                // rethrown.
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>
        /// Save an order that is new to the database
        /// </summary>
        private async Task SaveNewOrderAsync(OrderEntity order, DataConnection adapter)
        {
            // Guard so that an order that is not new is never inserted; control passes to
            // SaveExistingOrderAsync instead.
            if (!order.IsNew)
            {
                await SaveExistingOrderAsync(order, adapter).ConfigureAwait(false);
                return;
            }

            // Customer resolution starts now and runs alongside the preparation below; it is
            // awaited before the rollups, which need the customer.
            Task<CustomerEntity> customerTask = AcquireCustomerAsync(order, adapter);

            // Only payment details added in this download are encrypted; ones already stored are
            // left as they are.
            EncryptNewPaymentDetails(order);

            // Apply the default local status if there are no tokens to process later
            if (string.IsNullOrEmpty(order.LocalStatus) && !hasOrderStatusTokens)
            {
                order.LocalStatus = orderStatus;
            }

            // Items get the plain default only when it has no tokens; tokenized item statuses are
            // filled after the save in ProcessOrderDetailsAsync.
            if (!hasOrderItemStatusTokens)
            {
                // Apply the default local status to all order items if needed
                foreach (OrderItemEntity orderItem in order.OrderItems)
                {
                    if (string.IsNullOrEmpty(orderItem.LocalStatus))
                    {
                        orderItem.LocalStatus = orderItemStatus;
                    }
                }
            }

            // If the downloader did not set OnlineLastModified, it falls back to the order date.
            if (!order.Fields[(int) OrderFieldIndex.OnlineLastModified].IsChanged)
            {
                order.OnlineLastModified = order.OrderDate;
            }

            // CheckOrderTotal only logs a mismatch and does not change the order.
            CheckOrderTotal(order);
            OrderTotalCalculator.UpdateShipSenseHashKey(order);
            // With isNew true, the validation data is cleared without deleting any validated
            // address rows, and the store settings are applied to the ship address.
            ResetAddressValidation(order, true, "Ship", adapter);
            ResetAddressValidation(order, true, "Bill", adapter);

            log.Info("Completed - IsNew");

            // If customer resolution failed, its exception surfaces here; a lock failure has
            // already been turned into a DownloadException by AcquireCustomerAsync.
            CustomerEntity customer = await customerTask.ConfigureAwait(false);

            log.Info("Completed - Order.Save");

            // The rollups depend on the customer's IsNew state: a new customer gets absolute
            // values, an existing one gets database-side increments.
            UpdateNoteRollups(order, customer);
            UpdateOrderRollups(order, customer);

            log.Info("Completed - OrderRollups");

            // Product variants are synchronized with each item's SKU on the download adapter
            // before the order itself is saved.
            UpdateProductVariants(adapter, order);

            await SaveOrderAndCustomerAsync(order, customer, adapter).ConfigureAwait(false);
        }

        /// <summary>
        /// Update the product variants that match the SKUs of the order items
        /// </summary>
        private void UpdateProductVariants(DataConnection adapter, OrderEntity order)
        {
            // Resolves the repository from a fresh container scope and creates one editor per
            // item, so an order with three items makes three SyncOrderItem calls.
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IProductVariantRepository repository = scope.Resolve<IProductVariantRepository>();

                foreach (OrderItemEntity orderItem in order.OrderItems)
                {
                    repository.CreateEditor(adapter, orderItem.SKU).SyncOrderItem(orderItem);
                }
            }
        }

        /// <summary>
        /// Encrypt the payment details that have just been added
        /// </summary>
        private static void EncryptNewPaymentDetails(OrderEntity order)
        {
            foreach (OrderPaymentDetailEntity paymentDetail in order.OrderPaymentDetails.Where(p => p.IsNew))
            {
                PaymentDetailProtection.EncryptPaymentDetail(paymentDetail);
            }
        }

        /// <summary>
        /// Save the customer, if changed, and then the order linked to it
        /// </summary>
        private static async Task SaveOrderAndCustomerAsync(OrderEntity order, CustomerEntity customer, DataConnection adapter)
        {
            try
            {
                // The customer is saved first, and only when it has changes, so that its id is
                // available for the order's CustomerID.
                if (customer.IsDirty)
                {
                    log.Info("Saving customer");
                    await adapter.SaveEntityAsync(customer, false).ConfigureAwait(false);
                }

                log.Info("Completed - Customer.Save");

                order.CustomerID = customer.CustomerID;

                log.Info("Saving order");
                // Both saves pass false for the second argument, so neither entity is refetched
                // after saving.
                await adapter.SaveEntityAsync(order, false).ConfigureAwait(false);
            }
            catch (ORMQueryExecutionException ex)
            {
                // A database error whose message mentions a duplicate becomes a message asking the
                // user to download again; any other query error is logged and replaced with a
                // generic DownloadException.
                if (StringUtility.Contains(ex.Message, "duplicate", StringComparison.OrdinalIgnoreCase))
                {
                    throw new DownloadException(string.Format("Order {0} could not be saved because it already exists.", order.OrderNumber) + " Please try downloading again.");
                }

                log.Error("Failed to save the downloaded order.", ex);
                throw new DownloadException("The downloaded order could not be saved.");
            }
        }

        /// <summary>
        /// Apply the local status tokens to the order and its items
        /// </summary>
        protected async Task ProcessOrderDetailsAsync(OrderEntity order, DataConnection adapter)
        {
            // Tracks whether any status was set, so the order is saved only when something
            // changed.
            bool changed = false;
            string status = string.Empty;

            if (hasOrderStatusTokens)
            {
                // Reloads the saved order by id through OrderLoader, replacing the local
                // reference; the item pass below then works on the reloaded order.
                order = OrderLoader.GetEntity(order.OrderID, adapter, true) as OrderEntity;

                // Only an empty local status is filled; a status the downloader set is kept.
                if (string.IsNullOrEmpty(order.LocalStatus))
                {
                    // The order tokens are resolved against the saved order id.
                    status = TokenProcessor2.ProcessTokens(orderStatus, order.OrderID, true);

                    if (!string.Equals(order.LocalStatus, status, StringComparison.InvariantCultureIgnoreCase))
                    {
                        order.LocalStatus = status;
                        changed = true;
                    }
                }
            }

            if (hasOrderItemStatusTokens)
            {
                OrderTotalCalculator.FetchOrderDetails(order, adapter);

                foreach (OrderItemEntity orderItem in order.OrderItems)
                {
                    if (string.IsNullOrEmpty(orderItem.LocalStatus))
                    {
                        // Each item's tokens are resolved against that item's own saved id.
                        status = TokenProcessor2.ProcessTokens(orderItemStatus, orderItem.OrderItemID, true);

                        if (!string.Equals(orderItem.LocalStatus, status, StringComparison.InvariantCultureIgnoreCase))
                        {
                            orderItem.LocalStatus = status;
                            changed = true;
                        }
                    }
                }
            }

            if (changed)
            {
                // Saved with the adapter's default overload, unlike the explicit non-refetch saves
                // elsewhere in this class.
                await adapter.SaveEntityAsync(order).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get the customer for the order
        /// </summary>
        private async Task<CustomerEntity> AcquireCustomerAsync(OrderEntity order, DataConnection adapter)
        {
            try
            {
                // A CustomerAcquisitionLockException becomes a DownloadException; other exceptions
                // pass through unchanged.
                return await OrderCustomerResolver.GetCustomerForOrderAsync(order, GetStoreContext(), adapter).ConfigureAwait(false);
            }
            catch (CustomerAcquisitionLockException)
            {
                throw new DownloadException("The customer for the order could not be acquired.");
            }
        }

        /// <summary>
        /// Save an order that already exists in the database
        /// </summary>
        private async Task SaveExistingOrderAsync(OrderEntity order, DataConnection adapter)
        {
            // Mirror of the guard in SaveNewOrderAsync: a new order is routed to the insert path.
            if (order.IsNew)
            {
                await SaveNewOrderAsync(order, adapter).ConfigureAwait(false);
                return;
            }

            // Same rule as EncryptNewPaymentDetails, written inline: only details added in this
            // download are encrypted.
            foreach (OrderPaymentDetailEntity paymentDetail in order.OrderPaymentDetails)
            {
                if (paymentDetail.IsNew)
                {
                    PaymentDetailProtection.EncryptPaymentDetail(paymentDetail);
                }
            }

            CheckOrderTotal(order);
            // Only new items without a status get one, and existing items are not touched. Tokens
            // are resolved here with the item's current id, so ProcessOrderDetailsAsync later
            // skips these items because their status is no longer empty.
            ApplyDefaultItemStatus(order.OrderItems);
            OrderTotalCalculator.UpdateShipSenseHashKey(order);

            // The customer is returned only when it was loaded to update its address book;
            // otherwise the result is null.
            CustomerEntity customer = await UpdateChangedAddressesAsync(order, adapter).ConfigureAwait(false);

            // Without a loaded customer, a stub with the order's CustomerID, marked as not new, is
            // used so the note rollup increment can be applied without fetching the record.
            if (customer == null)
            {
                customer = new CustomerEntity(order.CustomerID);
                customer.IsNew = false;
            }

            UpdateNoteRollups(order, customer);

            // The customer is saved first without refetch; the order is saved with refetch, so its
            // fields match the database afterwards.
            await adapter.SaveEntityAsync(customer, false).ConfigureAwait(false);
            await adapter.SaveEntityAsync(order, true).ConfigureAwait(false);
        }

        /// <summary>
        /// Apply the default local status to new order items that don't have one
        /// </summary>
        private void ApplyDefaultItemStatus(IEnumerable<OrderItemEntity> orderItems)
        {
            // Filters to new items with an empty status; each gets the tokenized text resolved for
            // its id, or the plain default when there are no tokens.
            foreach (OrderItemEntity orderItem in orderItems.Where(i => i.IsNew).Where(i => string.IsNullOrEmpty(i.LocalStatus)))
            {
                orderItem.LocalStatus = hasOrderItemStatusTokens ?
                    TokenProcessor2.ProcessTokens(orderItemStatus, orderItem.OrderItemID, true) :
                    orderItemStatus;
            }
        }

        /// <summary>
        /// Reset the validation of changed addresses and update the customer, if configured
        /// </summary>
        private async Task<CustomerEntity> UpdateChangedAddressesAsync(OrderEntity order, DataConnection adapter)
        {
            // Check if ship address changed
            AddressEntity shipAddress = new AddressEntity(order, "Ship");
            // A change is detected by comparing the snapshot taken at load time with the address
            // now on the order, using AddressEntity's != operator.
            bool shippingChanged = GetShipAddressSnapshot() != shipAddress;

            if (shippingChanged)
            {
                // A changed ship address loses its validation data and its validated address rows;
                // the order is saved and refetched before ApplyShipmentAddressChange receives the
                // old and new addresses.
                ResetAddressValidation(order, false, "Ship", adapter);
                await adapter.SaveAndRefetchAsync(order).ConfigureAwait(false);
                AddressValidationService2.ApplyShipmentAddressChange(adapter, order.OrderID, GetShipAddressSnapshot(), shipAddress);
            }

            // Check if bill address changed
            AddressEntity billAddress = new AddressEntity(order, "Bill");
            bool billingChanged = GetBillAddressSnapshot() != billAddress;

            if (billingChanged)
            {
                // A changed bill address only has its validation reset; nothing is saved at this
                // point.
                ResetAddressValidation(order, false, "Bill", adapter);
            }

            // Variable to hold the customer that may or may not be loaded
            CustomerEntity customer = null;

            // Update the customer with the modified bill/ship addresses, if configured
            if ((billingChanged && configurationEntity.CustomerUpdateModifiedBilling != 0) ||
                (shippingChanged && configurationEntity.CustomerUpdateModifiedShipping != 0))
            {
                // If the customer record cannot be loaded, no address book update happens and null
                // is returned.
                customer = OrderLoader.GetEntity(order.CustomerID, adapter) as CustomerEntity;

                if (customer != null)
                {
                    // Each call checks its own changed flag, so when only the bill address
                    // changed, the ship call returns at once.
                    UpdateCustomerAddressBook(
                        billingChanged,
                        (CustomerBillToModifiedBehaviorType) configurationEntity.CustomerUpdateModifiedBilling,
                        order.BillPerson,
                        customer.BillPerson,
                        GetBillAddressSnapshot());

                    UpdateCustomerAddressBook(
                        shippingChanged,
                        (CustomerBillToModifiedBehaviorType) configurationEntity.CustomerUpdateModifiedShipping,
                        order.ShipPerson,
                        customer.ShipPerson,
                        GetShipAddressSnapshot());
                }
            }

            return customer;
        }

        /// <summary>
        /// Update the note rollups of the order and the customer
        /// </summary>
        private static void UpdateNoteRollups(OrderEntity order, CustomerEntity customer)
        {
            // For a new order every note counts; for an existing order only notes added in this
            // download count. Example: an existing order with five saved notes and two new ones
            // gives 2.
            int noteCount = order.IsNew ? order.Notes.Count : order.Notes.Count(n => n.IsNew);

            if (order.IsNew)
            {
                order.RollupNoteCount = noteCount;
            }
            else if (noteCount != 0)
            {
                // An existing order gets a database-side expression, RollupNoteCount + n, so the
                // stored count grows by n instead of being replaced; IsDirty makes sure the order
                // is saved even if nothing else changed.
                order.Fields[(int) OrderFieldIndex.RollupNoteCount].ExpressionToApply = OrderFields.RollupNoteCount + noteCount;
                order.IsDirty = true;
            }

            // A new customer takes the count directly; an existing customer gets the same
            // increment form, and nothing changes when the count is 0.
            if (customer.IsNew)
            {
                customer.RollupNoteCount = noteCount;
                return;
            }

            if (noteCount != 0)
            {
                customer.Fields[(int) CustomerFieldIndex.RollupNoteCount].ExpressionToApply = CustomerFields.RollupNoteCount + noteCount;
                customer.IsDirty = true;
            }
        }

        /// <summary>
        /// Count the new order in its customer's order rollups (the number of orders and their total)
        /// </summary>
        private static void UpdateOrderRollups(OrderEntity order, CustomerEntity customer)
        {
            // Called only for new orders. A new customer starts with one order and this order's
            // total; an existing customer gets increments applied in the database. Example: a
            // 40.00 order for an existing customer with 3 orders totalling 100.00 leaves 4 and
            // 140.00.
            if (customer.IsNew)
            {
                customer.RollupOrderCount = 1;
                customer.RollupOrderTotal = order.OrderTotal;
                return;
            }

            customer.Fields[(int) CustomerFieldIndex.RollupOrderCount].ExpressionToApply = CustomerFields.RollupOrderCount + 1;
            customer.Fields[(int) CustomerFieldIndex.RollupOrderTotal].ExpressionToApply = CustomerFields.RollupOrderTotal + order.OrderTotal;
            customer.IsDirty = true;
        }

        /// <summary>
        /// Restore the validation of addresses that were changed back to the validated address
        /// </summary>
        private void RestoreValidatedAddresses(bool isNew, OrderEntity order, DataConnection adapter)
        {
            // Only existing orders have snapshots worth comparing, so new orders skip this step.
            if (!isNew)
            {
                bool shipRestored = RestoreValidatedAddress(order, "Ship", GetShipAddressSnapshot());
                bool billRestored = RestoreValidatedAddress(order, "Bill", GetBillAddressSnapshot());

                // The non-short-circuit | makes sure both addresses are checked even when the
                // first was restored; the order is saved and refetched once if either was.
                if (shipRestored | billRestored)
                {
                    adapter.SaveAndRefetch(order);
                }
            }
        }

        /// <summary>
        /// Returns true if the address changed to the original address of a validated address, in which case
        /// the validation data of the loaded address is kept.
        /// </summary>
        private bool RestoreValidatedAddress(OrderEntity order, string prefix, AddressEntity originalAddress)
        {
            // No snapshot has been taken yet, so nothing can be restored.
            if (originalAddress == null)
            {
                return false;
            }

            bool restored = false;
            AddressEntity currentAddress = new AddressEntity(order, prefix);

            // Only an address that differs from the loaded one is examined.
            if (originalAddress != currentAddress)
            {
                // Uses its own connection, not the adapter of the download transaction.
                using (DataConnection connection = connectionFactory.CreateAdapter())
                {
                    ValidatedAddressEntity validatedAddress = AddressValidationService2.FindOriginalValidatedAddress(connection, order.OrderID, prefix);

                    // If the new address equals the address that was originally validated (read
                    // with an empty prefix), the loaded validation fields are copied onto the
                    // current address, so changing back to that address keeps its validation.
                    if (validatedAddress != null && new AddressEntity(validatedAddress, string.Empty) == currentAddress)
                    {
                        AddressEntity.CopyValidationFields(originalAddress, currentAddress);
                        restored = true;
                    }
                }
            }

            return restored;
        }

        /// <summary>
        /// Clear the validation data of the given address
        /// </summary>
        private void ResetAddressValidation(OrderEntity order, bool isNew, string prefix, DataConnection adapter)
        {
            // Every validation result for the given prefix is set to zero or empty.
            AddressEntity address = new AddressEntity(order, prefix);
            address.AddressValidationStatus = 0;
            address.AddressValidationSuggestionCount = 0;
            address.ResidentialStatus = 0;
            address.POBox = 0;
            address.LineNumber = 0;
            address.AddressValidationError = string.Empty;
            address.MilitaryAddress = 0;

            // For an existing order, the stored validated address rows for this prefix are deleted
            // too.
            if (!isNew)
            {
                AddressValidationService2.DeleteValidatedAddresses(adapter, order.OrderID, prefix);
            }

            // Store address validation settings are applied to the ship address only.
            if (prefix == "Ship")
            {
                AddressValidationHelper.ApplyStoreSettings(address, GetStore());
            }
        }

        /// <summary>
        /// Updates the customer's bill or ship person from the order, if configured
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("RenvaTia", "SW0002:Identifier should not be obfuscated", Justification = "Identifier is not being used for data binding")]
        public static void UpdateCustomerAddressBook(
            bool valueChanged,
            CustomerBillToModifiedBehaviorType behaviorSetting,
            AddressEntity orderPerson,
            AddressEntity customerPerson,
            AddressEntity originalAddress)
        {
            // Nothing happens unless the address changed and the order's address is not empty.
            if (!valueChanged || AddressEntity.IsEmpty(orderPerson))
            {
                return;
            }

            bool updateCustomer;

            // The setting decides the outcome: never update, update only when the customer's
            // address still matches what the order had (or is empty), or always update. Any other
            // value throws.
            switch (behaviorSetting)
            {
                case CustomerBillToModifiedBehaviorType.DoNotUpdate:
                    updateCustomer = false;
                    break;
                case CustomerBillToModifiedBehaviorType.UpdateIfUnchanged:
                    updateCustomer = ShouldUpdateCustomer(originalAddress, customerPerson);
                    break;
                case CustomerBillToModifiedBehaviorType.AlwaysUpdate:
                    updateCustomer = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(behaviorSetting));
            }

            if (updateCustomer)
            {
                // CopyFrom is called on the order's person, with the customer's person as the
                // argument.
                orderPerson.CopyFrom(customerPerson);
            }
        }

        /// <summary>
        /// The customer is updated if it has no address, or its address matches the order's original address
        /// </summary>
        private static bool ShouldUpdateCustomer(AddressEntity originalAddress, AddressEntity customerPerson)
        {
            // An empty customer address is always updated. Otherwise a missing snapshot also
            // allows the update, and an existing snapshot must equal the customer's address.
            if (AddressEntity.IsEmpty(customerPerson))
            {
                return true;
            }

            return originalAddress == null || originalAddress.Equals(customerPerson);
        }

        /// <summary>
        /// Applies the address casing to the changed address fields.
        /// </summary>
        private static void ApplyAddressCasing(OrderEntity order)
        {
            // The list covers the name, company, street lines and city of both addresses; no other
            // address fields are cased.
            foreach (int index in new List<EntityField2>()
                {
                    OrderFields.BillFirstName,
                    OrderFields.BillMiddleName,
                    OrderFields.BillLastName,
                    OrderFields.BillCompany,
                    OrderFields.BillStreet1,
                    OrderFields.BillStreet2,
                    OrderFields.BillStreet3,
                    OrderFields.BillCity,
                    OrderFields.ShipFirstName,
                    OrderFields.ShipMiddleName,
                    OrderFields.ShipLastName,
                    OrderFields.ShipCompany,
                    OrderFields.ShipStreet1,
                    OrderFields.ShipStreet2,
                    OrderFields.ShipStreet3,
                    OrderFields.ShipCity,
                }.Select(f => f.FieldIndex))
            {
                // Only fields the downloader changed are cased, so an existing order's untouched
                // fields keep their stored form.
                if (order.Fields[index].IsChanged)
                {
                    order.SetNewFieldValue(index, TextFormatter.ToTitleCase((string) order.GetCurrentFieldValue(index)));
                }
            }
        }

        /// <summary>
        /// Ensure that the order total we calculated matches the store's
        /// </summary>
        protected virtual void CheckOrderTotal(OrderEntity order)
        {
            // Runs only when the downloader set OrderTotal. A difference of a cent or more logs a
            // warning: a calculated 24.98 against a downloaded 25.00 differs by 0.02 and warns,
            // while 25.004 against 25.00 differs by 0.004 and does not.
            if (order.Fields[(int) OrderFieldIndex.OrderTotal].IsChanged)
            {
                decimal calculatedTotal = OrderTotalCalculator.CalculateTotal(order);
                if (Math.Abs(calculatedTotal - order.OrderTotal) >= 0.01m)
                {
                    string warning = string.Format("RenvaTia calculated order total {0}, but downloaded total is {1}.    {2}",
                        calculatedTotal, order.OrderTotal, order.OrderNumberComplete);
                    log.Warn(warning);
                }
            }
        }

        /// <summary>
        /// Has this order been downloaded before
        /// </summary>
        private async Task<bool> DownloadDetailExistsAsync(ContentSource orderIdentifier)
        {
            // The predicate has the same shape as the order lookup: identifier fields set on a
            // blank DownloadDetailEntity, ANDed with the store id of the joined download.
            IPredicate predicate = CreateDownloadDetailCriteria(orderIdentifier);
            QueryFactory factory = new QueryFactory();

            // Counts matching detail rows across all downloads of the store; any count above zero
            // means the order was downloaded before.
            DynamicQuery query = factory.Create()
                .From(factory.DownloadDetail.InnerJoin(DownloadDetailEntity.Relations.DownloadEntityUsingDownloadID))
                .Select(DownloadDetailFields.DownloadedDetailID.Count())
                .Where(predicate);

            // Runs on its own adapter, so it can proceed while PrepareOrderAsync saves on the
            // transaction's adapter.
            using (DataConnection adapter = connectionFactory.CreateAdapter())
            {
                return await adapter.FetchScalarAsync<int>(query).ConfigureAwait(false) > 0;
            }
        }

        /// <summary>
        /// Create a predicate to find the download detail of the order
        /// </summary>
        private IPredicateExpression CreateDownloadDetailCriteria(ContentSource orderIdentifier)
        {
            DownloadDetailEntity detail = new DownloadDetailEntity();
            orderIdentifier.ApplyToDownload(detail);

            // If the identifier sets no download detail field, the result is the store filter
            // alone, and any detail row of the store would match.
            return detail.Fields
                .Where(f => f.IsChanged)
                .Select(f => new FieldCompareValuePredicate(f, (IFieldPersistenceInfo) null, ComparisonOperator.Equal, f.CurrentValue))
                .Aggregate((IPredicateExpression) new PredicateExpression(DownloadFields.StoreID == GetStore().StoreID), (p, f) => p.And(f));
        }

        /// <summary>
        /// Saves the download detail information for the given order
        /// </summary>
        private Task SaveDownloadDetailAsync(long orderID, ContentSource orderIdentifier, bool downloadedBefore, DataConnection adapter)
        {
            // The download id comes from the current download; InitialDownload records whether
            // this is the first download of the order.
            DownloadDetailEntity detail = new DownloadDetailEntity
            {
                DownloadID = downloadId,
                OrderID = orderID,
                InitialDownload = !downloadedBefore
            };
            orderIdentifier.ApplyToDownload(detail);
            // Returns the save task without awaiting it; PrepareOrderAsync awaits it.
            return adapter.SaveEntityAsync(detail);
        }

        /// <summary>
        /// Download a single order
        /// </summary>
        public virtual async Task ResolveOrderIdAsync(string orderNumber, long downloadID, DbConnection dbConnection)
        {
            // Unlike ProcessDownloadAsync, this replaces any progress item without checking and
            // uses a local NamedLock; the status presets are not captured here.
            SetProgress(new NamedLock("Downloading order"));
            downloadId = downloadID;
            this.dbConnection = dbConnection;

            using (DownloadMetrics metrics = new DownloadMetrics("Store.Order.Download.Single"))
            {
                // The single-order work happens in OnBeforeDownloadAsync, which does nothing
                // unless it is overridden; metrics are recorded afterwards.
                await OnBeforeDownloadAsync(orderNumber, metrics).ConfigureAwait(false);
                RecordMetrics(metrics);
            }
        }

        /// <summary>
        /// Download a single order from the store
        /// </summary>
        protected virtual Task OnBeforeDownloadAsync(string orderNumber, DownloadMetrics metrics)
        {
            // The default completes at once without downloading anything.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Should the given order be skipped
        /// </summary>
        public virtual bool ShouldSkipOrder(string orderNumber)
        {
            // The default never skips an order.
            return false;
        }

        /// <summary>
        /// Downloads orders from the warehouse
        /// </summary>
        protected virtual async Task GetWarehouseOrderCountAsync(Guid batchId)
        {
            // Without a configured warehouse id, the download fails before any request is made.
            if (string.IsNullOrEmpty(configurationEntity.WarehouseID))
            {
                throw new DownloadException("The warehouse is not configured.");
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                OrderManager orderManager = scope.Resolve<OrderManager>();
                // The importer is resolved by store type code and receives this instance as its
                // ImportContext, so its load and create calls come back to this class.
                IWarehouseOrderImporter orderLoader = scope.ResolveKeyed<IWarehouseOrderImporter>(
                    GetStoreContext().TypeCode,
                    TypedParameter.From<ImportContext>(this));

                string errorMessage = "";
                bool hasOrders = false;
                int orderIndex = 1;

                // Each pass asks for orders after the last stored order id, and the loop ends when
                // a response has no orders; it therefore relies on that id moving past the orders
                // just handled.
                do
                {
                    long lastSequence = await GetChargeCountAsync().ConfigureAwait(false);

                    WarehouseGetOrdersResponse response = await orderManager.GetWarehouseOrders(
                        configurationEntity.WarehouseID,
                        GetStore().WarehouseStoreID.ToString(),
                        lastSequence,
                        GetStoreContext().TypeCode,
                        batchId).ConfigureAwait(false);

                    foreach (WarehouseOrder warehouseOrder in response.Orders)
                    {
                        // Cancellation returns at once and skips the error-message check after the
                        // loop.
                        if (GetProgress().IsCancelRequested())
                        {
                            return;
                        }

                        orderIndex++;
                        GetProgress().SetStatusMessage("Importing order " + orderIndex.ToString("N0"));

                        OrderEntity order = await orderLoader.DownloadOrder(GetStore(), GetStoreContext(), warehouseOrder).ConfigureAwait(false);

                        // When the importer returns no order, only the hub sequence of matching
                        // orders is updated; otherwise the order is committed like any other.
                        if (order == null)
                        {
                            UpdateHubSequence(warehouseOrder);
                        }
                        else
                        {
                            await CommitOrderAsync(order).ConfigureAwait(false);
                        }
                    }

                    // errorMessage is overwritten on each pass, so the check after the loop sees
                    // only the message of the last response, the one with no orders.
                    errorMessage = response.ImportDetails?.ErrorMessage;
                    hasOrders = response.Orders.Any();
                } while (hasOrders);

                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    throw new DownloadException("An error occurred downloading orders: " + errorMessage);
                }
            }
        }

        /// <summary>
        /// Update the hub sequence of an order that was not imported
        /// </summary>
        private void UpdateHubSequence(WarehouseOrder warehouseOrder)
        {
            // The entity carries only HubSequence, so UpdateEntitiesDirectly sets that one field
            // on every order whose HubOrderID equals the parsed id; Guid.Parse throws if the id is
            // not a valid GUID.
            OrderEntity order = new OrderEntity { HubSequence = warehouseOrder.HubSequence };

            using (DataConnection adapter = connectionFactory.CreateAdapter())
            {
                adapter.UpdateEntitiesDirectly(order, new RelationPredicateBucket(OrderFields.HubOrderID == Guid.Parse(warehouseOrder.HubOrderId)));
            }
        }

        /// <summary>
        /// The explicit ImportContext members forward to the protected methods; LoadOrderAsync
        /// takes the full find-or-create path with no extra types.
        /// </summary>
        Task<Result2<OrderEntity>> ImportContext.LoadOrderAsync(ContentSource orderIdentifier) =>
            LoadOrderAsync(orderIdentifier);

        OrderItemEntity ImportContext.CreateOrderItem(OrderEntity order) =>
            CreateOrderItem(order);

        OrderItemAttributeEntity ImportContext.CreateItemAttribute(OrderItemEntity orderItem) =>
            CreateItemAttribute(orderItem);

        OrderItemAttributeEntity ImportContext.CreateItemAttribute(OrderItemEntity orderItem, string name, string description, decimal unitPrice, bool isManual) =>
            CreateItemAttributeWith(orderItem, name, description, unitPrice, isManual);

        OrderChargeEntity ImportContext.CreateCharge(OrderEntity order) =>
            CreateCharge(order);

        OrderChargeEntity ImportContext.CreateCharge(OrderEntity order, string type, string description, decimal amount) =>
            CreateChargeWith(order, type, description, amount);

        /// <summary>
        /// The interface always passes a date, so the note takes that date rather than the order
        /// date; this overload does not check for duplicates.
        /// </summary>
        Task<NoteEntity> ImportContext.AddNoteAsync(OrderEntity order, string noteText, DateTime noteDate, NoteVisibility visibility) =>
            AddNoteAsync(order, noteText, noteDate, visibility, false);

        Task<NoteEntity> ImportContext.AddNoteAsync(OrderEntity order, string noteText, DateTime noteDate, NoteVisibility visibility, bool checkForDuplicates) =>
            AddNoteAsync(order, noteText, noteDate, visibility, checkForDuplicates);

        OrderPaymentDetailEntity ImportContext.CreatePaymentDetail(OrderEntity order) =>
            CreatePaymentDetail(order);

        OrderPaymentDetailEntity ImportContext.CreatePaymentDetail(OrderEntity order, string label, string value) =>
            CreatePaymentDetailWith(order, label, value);

        async Task<long> ImportContext.GetOrderCountAsync() =>
            await GetOrderCountAsync().ConfigureAwait(false);
    }
}
