/*
 * Downloads Rakuten orders into the local database by paging through the Rakuten API from a moving
 * start date. DownloadOrdersAsync picks the start date from the newest stored order, or 30 days
 * back when there is none, then calls GetOrders repeatedly. ProcessOrders fetches product details
 * for each order item and passes them to LoadOrder, which gets the order entity, fills it through
 * the order mapper and saves it under a SQL retry policy. The shared field latestDate links these
 * steps: each processed order moves it past that order's last-modified time, so the next GetOrders
 * call asks for later orders. A cancellation request is checked at each level and ends the
 * download quietly, without an error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using log4net;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Rakuten.DTO;
using RenvaTia.Data.Model.EntityInterfaces;
using Newtonsoft.Json;

namespace RenvaTia.Stores.Platforms.Rakuten
{
    /// <summary>
    /// Downloader for Rakuten orders
    /// </summary>
    [KeyedComponent(typeof(IStoreDownloader), StoreTypeCode.Rakuten)]
    public class RakutenDownloader : StoreDownloader, IRakutenDownloadSource, IStoreDownloader
    {
        // Logger
        private readonly ILog log;

        private readonly IRakutenApi seltezaWebClient;
        private readonly RakutenOrderMapper orderLoader;
        private readonly RakutenStoreEntity rakutenStore;
        private readonly RetryExecutor sqlAdapter;
        /// <summary>
        /// Set at the start of each download and then advanced by ProcessOrders, so it holds the
        /// start date of the next GetOrders request.
        /// </summary>
        private DateTime latestDate;

        /// <summary>
        /// Constructor
        /// </summary>
        [NDependIgnoreTooManyParams]
        public RakutenDownloader(StoreEntity store,
            RakutenConnectionFactory StoreTypeFactory,
            Func<IRakutenStoreEntity, IRakutenApi> getRakutenWebClient,
            Func<IRakutenStoreEntity, RakutenOrderMapper> getRakutenOrderLoader,
            RetryPolicy sqlAdapterRetryFactory,
            Func<Type, ILog> logFactory) : base(store, StoreTypeFactory.GetRakutenType(store))
        {
            this.rakutenStore = store as RakutenStoreEntity;
            this.seltezaWebClient = getRakutenWebClient(rakutenStore);
            this.orderLoader = getRakutenOrderLoader(rakutenStore);
            sqlAdapter = sqlAdapterRetryFactory.Create<SqlException>(5, -5, "RakutenDownloader.InitializeForCurrentSession");

            ConfigurationHelper.EnsureArgumentIsNotNull(rakutenStore, nameof(rakutenStore));

            log = logFactory(GetType());
        }

        /// <summary>
        /// Download orders from Rakuten
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            Progress.Detail = "Checking for new orders...";

            if (Progress.IsCancelRequested)
            {
                return;
            }

            Progress.Detail = "Checking for new orders...";

            // retrieve the latest modified order date from RenvaTia DB
            DateTime? latestModifiedDate = await GetOrderDate().ConfigureAwait(false);

            // For example, a newest stored order modified at 10:00:00.000 gives a request start of
            // 10:00:00.001.
            if (latestModifiedDate == null)
            {
                // start by downloading the most recent 30 days worth of orders, if we don't have any locally
                latestDate = DateTime.UtcNow.AddDays(-30);
            }
            else
            {
                // Add 1 millisecond so the latest order we already have isn't downloaded again
                latestDate = latestModifiedDate.Value.AddMilliseconds(1);
            }

            // Only web, foreign-key and JSON errors are wrapped as DownloadException here; any
            // other exception passes through unchanged.
            try
            {
                RakutenOrdersResponse ordersResponse = await seltezaWebClient.GetOrders(rakutenStore, latestDate).ConfigureAwait(false);

                // Paging ends when a response is null or has no orders, or when ProcessOrders
                // stops. Each new request uses the latestDate that the previous page advanced.
                while (ordersResponse != null && ordersResponse.Orders?.Any() == true)
                {
                    // A false result means cancellation was requested partway through the page.
                    bool keepWorking = await ProcessOrders(ordersResponse).ConfigureAwait(false);

                    if (keepWorking)
                    {
                        Progress.Detail = "Checking for new orders...";
                        ordersResponse = await seltezaWebClient.GetOrders(rakutenStore, latestDate).ConfigureAwait(false);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (WebException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (JsonException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }

            Progress.PercentComplete = 100;
            Progress.Detail = "Checking for new orders...";
        }

        /// <summary>
        /// Fetch and process order items
        /// </summary>
        async Task<bool> ProcessOrders(RakutenOrdersResponse ordersResponse)
        {
            foreach (var rakutenOrder in ordersResponse.Orders)
            {
                // The number shown is one more than QuantitySaved, so it names the order about to
                // be handled.
                Progress.Detail = $"Processing order {QuantitySaved + 1}...";
                if (Progress.IsCancelRequested)
                {
                    return false;
                }

                // Setting product information to be added to orders.
                List<RakutenProductsResponse> rakutenProducts = new List<RakutenProductsResponse>();

                // Products are fetched by BaseSKU, one call per item and in item order. If
                // cancellation comes partway through, the method returns before the order is
                // loaded, so no order is saved with only part of its products.
                foreach (RakutenOrderItem orderItem in rakutenOrder.OrderItems)
                {
                    if (Progress.IsCancelRequested)
                    {
                        return false;
                    }

                    rakutenProducts.Add(await seltezaWebClient.GetProducts(rakutenStore, orderItem.BaseSKU).ConfigureAwait(false));
                }

                await LoadOrder(rakutenOrder, rakutenProducts).ConfigureAwait(false);

                // For example, an order modified at 12:30:15.250 gives 12:30:15.251. The
                // comparison only ever raises latestDate, so an older order later in the page
                // cannot move it back.
                DateTime rakutenDateTime = rakutenOrder.LastModifiedDate.AddMilliseconds(1);

                if (rakutenDateTime > latestDate)
                {
                    latestDate = rakutenDateTime;
                }
            }

            return true;
        }

        /// <summary>
        /// Save order to DB
        /// </summary>
        async Task LoadOrder(RakutenOrder rakutenOrder, List<RakutenProductsResponse> rakutenProducts)
        {
            if (Progress.IsCancelRequested)
            {
                return;
            }

            // See if the order is already there.
            OperationResult<OrderEntity> order = await LoadOrder(new OrderNumberFilter(rakutenOrder.OrderNumber, false)).ConfigureAwait(false);

            if (order.Failure)
            {
                log.InfoFormat("{0} skipped, {1}", rakutenOrder.OrderNumber, order.Message);
                return;
            }

            // The cast assumes the base class returns a Rakuten order entity for this store type.
            RakutenOrderEntity orderEntity = (RakutenOrderEntity) order.Value;
            orderEntity.Store = Store;

            orderLoader.LoadOrderData(orderEntity, rakutenOrder, rakutenProducts, this);

            // Save the order with a retry
            await sqlAdapter.ExecuteWithRetryAsync(() => SaveDownloadedOrder(orderEntity)).ConfigureAwait(false);
        }
    }
}
