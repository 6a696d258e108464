/*
 * Downloads Newegg orders for one store and refreshes the online status of orders it has already
 * saved. DownloadOrdersAsync first runs DownloadAsync, which loads this store's saved orders with
 * online status code 0, 1 or 2, asks Newegg for them by order number page by page, and saves only
 * those whose status changed. It then fetches orders modified since a computed starting point,
 * either as separate ShipBySeller and MultiChannel queries or as one All query. Each page is
 * sorted by order date, and each order is mapped onto an order entity and committed with retries
 * on SqlException. Progress text, percent and cancellation go through the shared progress object
 * between steps.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Newegg.Enums;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Download;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Response;

namespace RenvaTia.Stores.Platforms.Newegg
{
    /// <summary>
    /// Newegg store downloader
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Newegg)]
    public class NeweggDownloader : CommunicationBase
    {
        private readonly ILog log;
        /// <summary>
        /// Used both for refreshing stored orders by number and for the date-window queries of new
        /// orders.
        /// </summary>
        private readonly INeweggOrderClient webClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="NeweggDownloader"/> class.
        /// </summary>
        public NeweggDownloader(StoreEntity store, ShipmentLoaderService storeTypeManager, INeweggOrderClient webClient, Func<Type, ILog> createLogger)
            : base(store, storeTypeManager.GetStoreType(store))
        {
            this.webClient = webClient;
            // The logger is created before the store type check so the rejection below can be
            // logged.
            log = createLogger(GetType());

            // Any store that is not a NeweggStoreEntity is rejected here, and the cast in
            // DownloadOrdersAsync depends on that. The message is filled with the type name of the
            // store actually given.
            if (!(store is NeweggStoreEntity))
            {
                string error = string.Format("The expected type '{0}' was not given to the Newegg downloader.", GetStore().GetType().FullName);

                log.ErrorFormat(error);
                throw new NeweggException(error);
            }
        }

        /// <summary>
        /// Downloads the orders from Newegg
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics metrics)
        {
            try
            {
                GetProgress().Detail = "Checking for new orders...";

                // The status refresh of stored orders runs before any new orders are fetched. The
                // "Done" detail is replaced by the messages that DownloadOrders sets next.
                await DownloadAsync().ConfigureAwait(false);

                GetProgress().Detail = "Done";

                // When Newegg-fulfilled orders are excluded, two queries run one after the other.
                // Each query computes its own starting point and runs its own page loop.
                if (((NeweggStoreEntity) GetStore()).ExcludeFulfilledByNewegg)
                {
                    await DownloadOrders(NeweggOrderType.ShipBySeller).ConfigureAwait(false);

                    await DownloadOrders(NeweggOrderType.MultiChannel).ConfigureAwait(false);
                }
                else
                {
                    await DownloadOrders(NeweggOrderType.All).ConfigureAwait(false);
                }
            }
            catch (NeweggException ex)
            {
                // Newegg errors and foreign key errors are wrapped as DownloadException, and any
                // other exception passes through unchanged.
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Update the online status of orders that are still open in the database
        /// </summary>
        public async Task DownloadAsync()
        {
            // Holds only this store's orders whose online status code is 0, 1 or 2.
            List<NeweggOrderEntity> downloaded = FetchDownloadedOrders();
            INeweggStoreEntity newEggStore = GetStore() as INeweggStoreEntity;

            // This call is not awaited. Only the window's TotalPages is used, and it decides how
            // many page requests the loop makes.
            DownloadWindow downloadWindow = webClient.DownloadOrdersByNumbers(newEggStore, downloaded);

            int pages = downloadWindow.TotalPages();

            // The counter goes down, and its value is passed as the page argument. For example,
            // TotalPages 3 requests pages 3, 2 and 1, and a value of 0 or less makes no request.
            while (pages > 0)
            {
                IEnumerable<Order> orders = await webClient.GetOrdersByNumbers(newEggStore, downloaded, pages).ConfigureAwait(false);

                foreach (Order order in orders)
                {
                    // Each returned order is matched by order number against the list loaded from
                    // the database.
                    NeweggOrderEntity downloadedOrder = downloaded.Find(x => x.OrderNumber == order.OrderNumber);

                    // if the order is already current, move on
                    if (order.OrderStatusId == (int) downloadedOrder.OnlineStatusCode)
                    {
                        continue;
                    }

                    // Only orders whose status code differs from Newegg's get this far, so
                    // unchanged orders are not written.
                    downloadedOrder.OnlineStatusCode = order.OrderStatusId;
                    downloadedOrder.OnlineStatus = order.OrderStatusDescription;

                    // The invoice number is overwritten only when Newegg sends a positive one, so
                    // a 0 keeps the stored value.
                    if (order.InvoiceNumber > 0)
                    {
                        downloadedOrder.InvoiceNumber = order.InvoiceNumber;
                    }

                    // Each changed order is committed on its own, and the commit is retried on
                    // SqlException.
                    await new RetryHandler<SqlException>(5, -5, "Task(SaveDatabase)")
                        .ExecuteWithRetryAsync(() => CommitOrderAsync(downloadedOrder))
                        .ConfigureAwait(false);
                }

                pages--;

                // Cancellation is checked only after a whole page, so the current page always
                // finishes.
                if (GetProgress().IsCancelRequested)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Get all New eggs currently waiting in database
        /// </summary>
        private List<NeweggOrderEntity> FetchDownloadedOrders()
        {
            using (EntityCollection<NeweggOrderEntity> download = new EntityCollection<NeweggOrderEntity>())
            {
                // This filter limits the fetch to orders of the current store.
                RelationPredicateBucket bucket = new RelationPredicateBucket
                {
                    PredicateExpression =
                    {
                        NeweggOrderFields.StoreID == GetStore().StoreID
                    }
                };

                // These three status codes are OR-ed together and then AND-ed with the store
                // filter, which gives StoreID = id AND (code 0 OR 2 OR 1).
                PredicateExpression onlineStatusPredicate = new PredicateExpression();

                onlineStatusPredicate.Add(NeweggOrderFields.OnlineStatusCode == 0);
                onlineStatusPredicate.AddWithOr(NeweggOrderFields.OnlineStatusCode == 2);
                onlineStatusPredicate.AddWithOr(NeweggOrderFields.OnlineStatusCode == 1);

                bucket.PredicateExpression.AddWithAnd(onlineStatusPredicate);

                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntityCollection(download, bucket);
                }

                // The entities are copied into a list before the collection is disposed.
                return download.ToList();
            }
        }

        /// <summary>
        /// Download orders
        /// </summary>
        private async Task DownloadOrders(NeweggOrderType orderType)
        {
            INeweggStoreEntity newEggStore = GetStore() as INeweggStoreEntity;

            // See GetOnlineLastModifiedStartingPoint. The value is computed again for each order
            // type.
            DateTime lastModifiedCheckDate = await GetOnlineLastModifiedStartingPoint().ConfigureAwait(false);

            DownloadWindow downloadWindow = await webClient
                .DownloadOrders(newEggStore, lastModifiedCheckDate, orderType).ConfigureAwait(false);

            int queryCountTotal = downloadWindow.TotalPages();
            // With no pages, the method marks progress complete and stops without requesting
            // anything.
            if (queryCountTotal == 0)
            {
                // send this so the progress bar shows complete and stays that way.
                GetProgress().PercentComplete = 100;
                GetProgress().Detail = "No orders to download.";
                return;
            }

            GetProgress().Detail = "Reviewing orders...";

            // Pages are requested from the highest number down, as in DownloadAsync.
            int currentQueryCount = queryCountTotal;
            while (currentQueryCount > 0)
            {
                // The same window dates are sent for every page, and only the page number changes.
                DateRange<DateTime> range = KeyValueEntry.Create(downloadWindow.StartDate(), downloadWindow.EndDate());
                IEnumerable<Order> orders = await webClient.GetOrderPage(newEggStore, range, currentQueryCount, orderType).ConfigureAwait(false);

                await DownloadBatch(downloadWindow, orders.ToList()).ConfigureAwait(false);

                currentQueryCount--;

                if (GetProgress().IsCancelRequested)
                {
                    // Cancellation is checked after each whole page has been loaded.
                    break;
                }
            }
        }

        /// <summary>
        /// Get last modified date from Newegg.
        /// </summary>
        private async Task<DateTime> GetOnlineLastModifiedStartingPoint()
        {
            // The default start is the current UTC time minus InitialDownloadDays, or minus 365
            // days when that is null. For example, a value of 30 starts 30 days back.
            DateTime startDate = DateTime.UtcNow.AddDays((GetStore().InitialDownloadDays ?? 365) * -1);

            DateTime? serverLastModified = await GetLastModifiedAsync();

            if (serverLastModified != null)
            {
                // A known last-modified time moves the start one second later, so 10:00:00 becomes
                // 10:00:01 and that order is not requested again.
                startDate = serverLastModified.Value.AddSeconds(1);
            }

            return startDate;
        }

        /// <summary>
        /// Download a batch of orders from a Newegg request
        /// </summary>
        private async Task DownloadBatch(DownloadWindow downloadWindow, List<Order> eggedOrders)
        {
            // Orders in the page are loaded oldest first, by their Pacific-time order date.
            eggedOrders.Sort((x, y) => x.OrderDateInPacificStandardTime.CompareTo(y.OrderDateInPacificStandardTime));

            foreach (Order order in eggedOrders)
            {
                // Update the status
                GetProgress().Detail = string.Format("Downloading {0} of {1}...", GetNewOrderCount() + 1, downloadWindow.TotalOrders());

                // The new-order count used in the progress text is read before and after this
                // load.
                await LoadOrder(order).ConfigureAwait(false);

                // The percent is integer math capped at 100. For example, 3 new orders of 8 gives
                // 300 / 8 = 37.
                GetProgress().PercentComplete = Math.Min(100, 100 * GetNewOrderCount() / downloadWindow.TotalOrders());

                if (GetProgress().IsCancelRequested)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Load the given order
        /// </summary>
        private async Task LoadOrder(Order order)
        {
            OrderNumberContent orderIdentifier = new OrderNumberContent(order.OrderNumber);

            // The result can be a new entity or one already stored, as IsNew tells below. A
            // failure is logged at info level and the order is skipped.
            Result2<OrderEntity> neweggOrder = await LoadOrderAsync(orderIdentifier).ConfigureAwait(false);
            if (neweggOrder.Failure)
            {
                log.InfoFormat("Order '{0}' was skipped due to {1}.", order.OrderNumber, neweggOrder.Message);
                return;
            }
            // eggOrder and downloadedOrder are the same object cast twice, so the date and total
            // set here stay on the order that is committed.
            NeweggOrderEntity eggOrder = (NeweggOrderEntity) neweggOrder.Value;

            // The order date is stored as UTC after conversion from Newegg's time.
            eggOrder.OrderDate = order.OrderDateToUtcTime();
            eggOrder.OrderTotal = order.OrderTotalAmount;

            NeweggOrderEntity downloadedOrder = (NeweggOrderEntity) neweggOrder.Value;
            LoadOrder(order, downloadedOrder);

            // Status, shipping service, invoice, refund and auto-void fields are refreshed for
            // both new and existing orders.
            downloadedOrder.OnlineStatusCode = order.OrderStatus;
            downloadedOrder.OnlineStatus = order.OrderStatusDescription;
            // A null shipping service is stored as an empty string.
            downloadedOrder.RequestedShipping = order.ShippingService ?? string.Empty;
            downloadedOrder.InvoiceNumber = order.InvoiceNumber;
            downloadedOrder.RefundAmount = order.RefundAmount;
            downloadedOrder.IsAutoVoid = order.IsAutoVoid;

            // Items and charges are added only to new orders, so loading an existing order again
            // does not duplicate them.
            if (downloadedOrder.IsNew)
            {
                // it's a new order; process all the items and charges
                foreach (Item orderItem in order.Items)
                {
                    LoadOrderItem(downloadedOrder, orderItem);
                }

                // add the shipping
                ProcessCharges(downloadedOrder, "SHIPPING", "SHIPPING", order.ShippingAmount);
                ProcessCharges(downloadedOrder, "DISCOUNT", "DISCOUNT", order.DiscountAmount);
            }

            // The save is retried on SqlException, as in DownloadAsync.
            await new RetryHandler<SqlException>(5, -5, "Task(SaveOrder)")
                .ExecuteWithRetryAsync(() => CommitOrderAsync(downloadedOrder))
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Load the given Newegg order into the given RenvaTia order.
        /// </summary>
        private void LoadOrder(Order order, NeweggOrderEntity instance)
        {
            // shipping/billing
            instance.BillUnparsedName = order.CustomerName;
            // The billing contact uses the customer's phone and email, while every billing address
            // field is copied from the ship-to data.
            instance.BillPhone = order.CustomerPhoneNumber;
            instance.BillEmail = order.CustomerEmailAddress;

            instance.BillFirstName = order.ShipToFirstName;
            // The last name is trimmed in both the billing and shipping copies.
            instance.BillLastName = order.ShipToLastName.Trim();
            instance.BillStreet1 = order.ShipToAddress1;
            instance.BillStreet2 = order.ShipToAddress2;
            instance.BillCity = order.ShipToCity;
            instance.BillCompany = order.ShipToCompany;
            // The state is normalized through GeographyLookup for both addresses.
            instance.BillStateProvCode = GeographyLookup.NormalizeRegion(order.ShipToState);
            instance.BillPostalCode = order.ShipToZipCode;
            instance.BillCountryCode = GetCountryCode(order.ShipToCountryCode);

            instance.ShipUnparsedName = order.CustomerName;
            instance.ShipFirstName = order.ShipToFirstName;
            instance.ShipLastName = order.ShipToLastName.Trim();
            instance.ShipCompany = order.ShipToCompany;
            instance.ShipStreet1 = order.ShipToAddress1;
            instance.ShipStreet2 = order.ShipToAddress2;
            instance.ShipCity = order.ShipToCity;
            instance.ShipStateProvCode = GeographyLookup.NormalizeRegion(order.ShipToState);
            instance.ShipCountryCode = GetCountryCode(order.ShipToCountryCode);
            instance.ShipPostalCode = order.ShipToZipCode;
            instance.ShipPhone = order.CustomerPhoneNumber;
        }

        /// <summary>
        /// Convert Newegg country code to a RenvaTia country code.
        /// </summary>
        private static string GetCountryCode(string countryCode)
        {
            // "USA" maps straight to "US", and any other value is looked up in CountryCatalog.
            if (countryCode == "USA")
            {
                return "US";
            }
            return CountryCatalog.FindCountryCode(countryCode);
        }

        /// <summary>
        /// Loads the given member item into the Renvatia item
        /// </summary>
        private void LoadOrderItem(NeweggOrderEntity eggOrder, Item eggOrderItem)
        {
            // Fields are set only when the created item is a NeweggOrderItemEntity, because the as
            // cast gives null otherwise.
            NeweggOrderItemEntity item = CreateOrderItem(eggOrder) as NeweggOrderItemEntity;

            if (item != null)
            {
                // Code comes from the seller part number and SKU from the manufacturer part
                // number. Name and Description are both taken from the item description.
                item.Code = eggOrderItem.SellerPartNumber;
                item.Name = eggOrderItem.Description;
                item.Description = eggOrderItem.Description;
                item.Quantity = eggOrderItem.QuantityOrdered;
                item.SKU = eggOrderItem.ManufacturerPartNumber;
                item.UnitPrice = eggOrderItem.UnitPrice;
                item.UPC = eggOrderItem.UpcCode;

                item.SellerPartNumber = eggOrderItem.SellerPartNumber;
                item.NeweggItemNumber = eggOrderItem.NeweggItemNumber;
                item.ManufacturerPartNumber = eggOrderItem.ManufacturerPartNumber;
                item.ShippingStatusDescription = eggOrderItem.ShippingStatusDescription;
                item.ShippingStatusID = eggOrderItem.ShippingStatusID;
                item.QuantityShipped = eggOrderItem.QuantityShipped;
            }
        }

        /// <summary>
        /// Create a new order charge
        /// </summary>
        private void ProcessCharges(OrderEntity eggOrder, string type, string description, decimal amount)
        {
            // The type is compared in lower case, and a discount is stored negative. For example,
            // 5.00 becomes -5.00.
            if (type.ToLower() == "discount")
            {
                amount *= -1;
            }

            // A zero amount creates no charge, so orders without shipping or discount get no such
            // lines.
            if (amount != 0)
            {
                OrderChargeEntity charge = CreateCharge(eggOrder);
                charge.Amount = amount;
                charge.Type = type;
                charge.Description = description;
            }
        }
    }
}
