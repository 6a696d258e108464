/*
 * Downloads orders for a generic file store by taking files one at a time from a file source and,
 * for warehouse stores, holding back new orders so they can be uploaded to the warehouse in
 * batches. ExecuteDownloadAsync first runs an extra "Warehouse" download request when
 * ShouldDownloadWarehouseOrders allows it, then runs the base download. DownloadAsync opens the
 * source and calls ProcessSource repeatedly. Each call takes one file, resets warehouseOrders,
 * runs ProcessFile, uploads the orders that QueueOrder held back, and marks the file succeeded or
 * failed. fileCount and warehouseOrders are instance state shared by these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using log4net;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Warehouse.Orders.DTO;

/// <summary>
/// Download implementation for Generic File Stores.
/// </summary>
public abstract class GenericFileStoreTypeBase : StoreDownloadBase
{
    // Logger
    static readonly ILog log = LogManager.GetLogger(typeof(GenericFileStoreTypeBase));

    readonly GenericFileStoreType genericFileStoreType;
    readonly IWarehouseUploader warehouseUploader;
    readonly IEditionService editionService;

    int fileCount;
    /// <summary>
    /// Replaced with a new list for each file, so orders held back from one file are never uploaded
    /// with the next.
    /// </summary>
    List<OrderEntity> warehouseOrders;

    /// <summary>
    /// Constructor
    /// </summary>
    [NDependIgnoreTooManyParams]
    protected GenericFileStoreTypeBase(GenericFileStoreEntity store, Func<StoreEntity, GenericFileStoreType> genericStoreTypeAccessor, IStoreContext storeContext, IStoreServices storeServices, IWarehouseUploader warehouseUploader, IEditionService editionService)
        : base(store, genericStoreTypeAccessor(store), storeContext, storeServices)
    {
        genericFileStoreType = StoreType as GenericFileStoreType;
        this.warehouseUploader = warehouseUploader;
        this.editionService = editionService;
    }

    /// <summary>
    /// Genericly typed version of Store
    /// </summary>
    protected GenericFileStoreEntity GenericFileStore => (GenericFileStoreEntity) Store;

    /// <summary>
    /// Method called before the files get downloaded
    /// </summary>
    protected virtual void OnDownloadStarting()
    {
    }

    /// <summary>
    /// Run the download, including the warehouse orders when needed
    /// </summary>
    protected override async Task ExecuteDownloadAsync(Guid trackingId)
    {
        // Runs before the base download, and the request is completed through the sink before the
        // base download starts.
        if (ShouldDownloadWarehouseOrders())
        {
            using (DownloadRequest request = new DownloadRequest("Warehouse"))
            {
                await DownloadAsync(request).ConfigureAwait(false);
                ((IDownloadSink) this).CompleteDownload(request);
            }
        }

        await base.ExecuteDownloadAsync(trackingId).ConfigureAwait(false);
    }

    /// <summary>
    /// Determines if this warehouse store gets its files from a source other than the warehouse.
    /// </summary>
    private bool ShouldDownloadWarehouseOrders()
    {
        // For example, a store with a WarehouseStoreID, a Disk source and the warehouse feature
        // unrestricted gets true; the same store with a Warehouse source gets false.
        if (GenericFileStore.FileSource == (int) FileSourceType.Warehouse || !IsWarehouse())
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Downloads new orders and adds them to the GenericFile store
    /// </summary>
    protected override async Task DownloadAsync(DownloadRequest request)
    {
        try
        {
            OnDownloadStarting();

            IFileSource fileSource = FileSourceFactory.Create((FileSourceType) GenericFileStore.FileSource);

            using (DownloadItem downloadItem = fileSource.Open(GenericFileStore))
            {
                Progress.Detail = "Checking for files...";

                // The loop ends when no file is left or ProcessFile returns false. It also stops
                // early when the progress is waiting for the user.
                while (await ProcessSource(downloadItem).ConfigureAwait(false))
                {
                    if (Progress.IsWaitingForUser)
                    {
                        return;
                    }
                }

                // fileCount is never reset here, so it counts every file taken during this
                // instance's lifetime.
                if (fileCount == 0)
                {
                    Progress.Detail = "No files found for download.";
                    Progress.PercentComplete = 100;
                }
                else
                {
                    Progress.Detail = "Done";
                }
            }
        }
        catch (GenericFileStoreException ex)
        {
            // Source and foreign key errors are rethrown as DownloadException so callers handle a
            // single exception type.
            throw new DownloadException(ex.Message, ex);
        }
        catch (SqlForeignKeyException ex)
        {
            throw new DownloadException(ex.Message, ex);
        }
    }

    /// <summary>
    /// Process the next file of the source
    /// </summary>
    private async Task<bool> ProcessSource(DownloadItem downloadItem)
    {
        var file = downloadItem.GetNextFile();

        // Break out when no more files
        if (file == null)
        {
            return false;
        }

        fileCount++;
        GenericFileStoreException error = null;

        try
        {
            warehouseOrders = new List<OrderEntity>();

            // A false result ends the whole loop and leaves this file unmarked.
            if (!await ProcessFile(file).ConfigureAwait(false))
            {
                return false;
            }

            if (warehouseOrders.Any())
            {
                // Each batch holds up to five orders: 12 held orders are uploaded as 5, 5 and 2.
                foreach (IEnumerable<OrderEntity> batch in warehouseOrders.Batch(5))
                {
                    await UploadWarehouseOrders(batch).ConfigureAwait(false);
                }
            }
        }
        catch (GenericFileStoreException ex)
        {
            // Only GenericFileStoreException is caught here. A DownloadException from the upload
            // propagates out and leaves the file unmarked.
            log.Error($"Error occurred processing source file: {file.Name}", ex);

            error = ex;
        }

        // A failed file is marked and the loop goes on, so one bad file does not stop the files
        // after it.
        if (error == null)
        {
            downloadItem.MarkSucceeded(file);
        }
        else
        {
            downloadItem.MarkFailed(file, error);
        }

        return true;
    }

    /// <summary>
    /// Hold back warehouse orders that don't have a hub order yet
    /// </summary>
    protected override Task QueueOrder(OrderEntity order)
    {
        // Orders that already have a HubOrderID, and all orders of non-warehouse stores, go
        // straight to the base queue.
        if (IsWarehouse() && !order.HubOrderID.HasValue)
        {
            warehouseOrders.Add(order);
            return Task.CompletedTask;
        }

        return base.QueueOrder(order);
    }

    /// <summary>
    /// Upload the orders to the warehouse
    /// </summary>
    private async Task UploadWarehouseOrders(IEnumerable<OrderEntity> orders)
    {
        // Nothing is sent when the store has no warehouse ID or the batch is empty.
        if (GenericFileStore.WarehouseStoreID.HasValue && orders.Any())
        {
            var responses = await warehouseUploader.UploadStoreOrders(orders, GenericFileStore, false).ConfigureAwait(false);
            if (responses.Failure)
            {
                throw new DownloadException(responses.Message);
            }

            foreach (WarehouseUploadOrderResponse response in responses.Value)
            {
                // Each response is matched to its held order by OrderNumberComplete, and that
                // order receives the hub ID and sequence.
                var match = orders.FirstOrDefault(x => x.OrderNumberComplete == response.OrderNumber);
                match.HubOrderID = Guid.Parse(response.HubOrderID);
                match.HubSequence = response.HubSequence;
            }
        }
    }

    /// <summary>
    /// Determines if this store is a warehouse store.
    /// </summary>
    private bool IsWarehouse()
    {
        // The store counts as a warehouse store only when the warehouse edition feature has no
        // restriction and a WarehouseStoreID is set.
        if (editionService.GetFeatureRestrictionLevel(EditionFeature.Warehouse, null) == Selteza.Shared.Editions.FeatureRestrictionLevel.None)
        {
            return GenericFileStore.WarehouseStoreID.HasValue;
        }

        return false;
    }
}
