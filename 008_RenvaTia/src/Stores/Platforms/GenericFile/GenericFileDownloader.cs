using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using log4net;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.Metrics;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Warehouse.Orders;
using RenvaTia.Warehouse.Orders.DTO;
using RenvaTia.Editions;
using RenvaTia.Data.Import;

namespace RenvaTia.Stores.Platforms.GenericFile
{
    /// <summary>
    /// Store specific Generic File Downloader
    /// </summary>
    public abstract class GenericFileDownloader : StoreDownloaderBase
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(GenericFileDownloader));

        private readonly GenericFileStoreType schemaMap;
        private readonly OrderManager warehouseOrderClient;
        private readonly LicenseService licenseService;
        private int totalOrdersSeen;
        private List<OrderEntity> orders;

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        protected GenericFileDownloader(GenericFileStoreEntity store,
            Func<StoreEntity, GenericFileStoreType> createStoreType,
            SettingsProvider settingsProvider,
            ConnectionManager2 connectionManager,
            OrderManager warehouseOrderClient,
            LicenseService licenseService) :
            base(store, createStoreType(store), settingsProvider, connectionManager)
        {
            schemaMap = StoreType as GenericFileStoreType;
            this.warehouseOrderClient = warehouseOrderClient;
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Gets the generic file store for the downloader
        /// </summary>
        protected GenericFileStoreEntity GetGenericFileStore() => (GenericFileStoreEntity) Store;

        /// <summary>
        /// Callback to allow custom stores to perform any actions before downloading orders
        /// </summary>
        protected virtual void OnDownloadStarting()
        {
        }

        /// <summary>
        /// Download files first when needed, then run the standard download
        /// </summary>
        protected override async Task GetWarehouseOrderCountAsync(Guid downloadLogId)
        {
            if (ShouldDownloadFilesFirst())
            {
                using (DownloadMetrics metrics = new DownloadMetrics(""))
                {
                    await DownloadOrdersAsync(metrics).ConfigureAwait(false);
                    RecordMetrics(metrics);
                }
            }

            await base.GetWarehouseOrderCountAsync(downloadLogId).ConfigureAwait(false);
        }

        /// <summary>
        /// Checks whether files should be downloaded before the standard download
        /// </summary>
        private bool ShouldDownloadFilesFirst()
        {
            if ((FileSource2) GetGenericFileStore().FileSource == FileSource2.Http || !NeedsWarehouseUpload())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Download any orders that have been placed in a source folder.
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics metrics)
        {
            try
            {
                OnDownloadStarting();

                FileSourceBase sourceReader = FileSourceProviders.Create((FileSource2) GetGenericFileStore().FileSource);
                using (FileSource source = sourceReader.CreateSource(GetGenericFileStore()))
                {
                    GetProgress().SetStatusMessage("");

                    while (await LoadOrder(source).ConfigureAwait(false))
                    {
                        if (GetProgress().IsCancelRequested())
                        {
                            return;
                        }
                    }

                    if (totalOrdersSeen == 0)
                    {
                        GetProgress().SetStatusMessage("");
                        GetProgress().SetPercentComplete(100);
                    }
                    else
                    {
                        GetProgress().SetStatusMessage("");
                    }
                }
            }
            catch (GenericFileStoreException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Import the orders of the given file
        /// </summary>
        protected abstract Task<bool> ImportFromSourceAsync(GenericFileSource source);

        /// <summary>
        /// Download the next file from the source into RenvaTia
        /// </summary>
        private async Task<bool> LoadOrder(FileSource source)
        {
            // Prompt the impl for the file to read from
            GenericFileSource currentOrder = source.GetSource();
            if (currentOrder == null)
            {
                return false;
            }

            // Track how many files have been seen
            totalOrdersSeen++;

            GenericFileStoreException errorOrder = null;

            // Load the order
            try
            {
                orders = new List<OrderEntity>();

                if (!await ImportFromSourceAsync(currentOrder).ConfigureAwait(false))
                {
                    return false;
                }

                if (orders.Any())
                {
                    // Batch in blocks of 5
                    foreach (IEnumerable<OrderEntity> batch in orders.Chunk(5))
                    {
                        await UploadOrderBatch(batch).ConfigureAwait(false);
                    }
                }
            }
            catch (GenericFileStoreException ex)
            {
                log.Error(string.Format("Error processing '{0}'", currentOrder.Name), ex);

                // Save the exception to record with the file
                errorOrder = ex;
            }

            // We made it through, no error
            if (errorOrder == null)
            {
                source.ProcessSource(currentOrder);
            }
            else // There was an error
            {
                source.HandleSourceError(currentOrder, errorOrder);
            }

            // Done
            return true;
        }

        /// <summary>
        /// Handles adding an order while in progress and marking it for warehouse upload if necessary
        /// </summary>
        protected override Task CommitOrderAsync(OrderEntity order)
        {
            if (NeedsWarehouseUpload())
            {
                if (order.HubOrderID == null)
                {
                    orders.Add(order);
                    return Task.CompletedTask;
                }
            }
            
            return base.CommitOrderAsync(order);
        }

        /// <summary>
        /// Sends a batch of orders to the warehouse.
        /// </summary>
        private async Task UploadOrderBatch(IEnumerable<OrderEntity> batch)
        {
            if (GetGenericFileStore().WarehouseStoreID.HasValue && batch.Any())
            {
                var response = await warehouseOrderClient.UploadOrders(batch, GetGenericFileStore(), false).ConfigureAwait(false);

                if (response.Failure)
                {
                    throw new DownloadException(response.Message);
                }

                foreach (WarehouseUploadOrderResponse result in response.Value)
                {
                    OrderEntity order = batch.FirstOrDefault(x => x.OrderNumberComplete == result.OrderNumber);

                    order.HubOrderID = Guid.Parse(result.HubOrderID);
                    order.HubSequence = result.HubSequence;
                }
            }
        }

        /// <summary>
        /// Checks to see if warehouse uploads are needed
        /// </summary>
        private bool NeedsWarehouseUpload()
        {
            if (licenseService.GetFeatureEdition(EditionFeature.Warehouse, null) == EditionCheckResult.None)
            {
                return GetGenericFileStore().WarehouseStoreID.HasValue;
            }

            return false;
        }
    }
}
