using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using log4net;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericFile;

/// <summary>
/// Base class for both generic CSV and Excel downloaders.
/// </summary>
public abstract class GenericFileLoaderBase : GenericFileStoreTypeBase
{
    static readonly ILog log = LogManager.GetLogger(typeof(GenericFileLoaderBase));

    /// <summary>
    /// Constructor
    /// </summary>
    protected GenericFileLoaderBase(GenericFileStoreEntity store, Func<StoreEntity, GenericFileStoreType> storeTypeFactory,
        IStoreContext storeContext, IStoreServices storeServices, IWarehouseUploader warehouseUploader, IEditionService editionService)
        : base(store, storeTypeFactory, storeContext, storeServices, warehouseUploader, editionService)
    {

    }

    /// <summary>
    /// Create the source of order records for the given file
    /// </summary>
    protected abstract IGenericSpreadsheetOrderReferenceBatch CreateFlatSource(GenericFileInstance file);

    /// <summary>
    /// Process an order in the given context
    /// </summary>
    protected async Task ImportAsync(IGenericSpreadsheetOrderReferenceBatch order)
    {
        ServiceResult<OrderEntity> getOrderResult = await GetOrderFromSource(order).ConfigureAwait(false);

        if (getOrderResult.Failure)
        {
            log.InfoFormat("Skipping downloading order, reason: {0}", getOrderResult.FailureDescription);
            return;
        }

        OrderEntity orderEntity = getOrderResult.Value;

        new GenericFileDownloadAction().Perform(orderEntity, order, this);

        // Retry the order if there's a deadlock
        await new SqlAdapterRetry<SqlException>(5, -5, "GenericFileLoaderBase.ImportAsync")
            .ExecuteWithRetryAsync(() => QueueOrder(orderEntity)).ConfigureAwait(false);
    }

    /// <summary>
    /// Get the order for the current record of the given source
    /// </summary>
    private Task<ServiceResult<OrderEntity>> GetOrderFromSource(IGenericSpreadsheetOrderReferenceBatch order)
    {
        string number = order.ReadString("Number", "");
        number = number.All(c => c == '0') ? "0" : number.TrimStart('0');

        IOrderIdentifier orderIdentifier = GenericStoreType.CreateNamedIdentifier(number, string.Empty, string.Empty);

        return GetOrder(orderIdentifier);
    }

    /// <summary>
    /// Import every order of the given file, returning false if cancelled
    /// </summary>
    protected override async Task<bool> ProcessFileAsync(GenericFileInstance file)
    {
        try
        {
            using (IGenericSpreadsheetOrderReferenceBatch batch = CreateFlatSource(file))
            {
                using (new LoggedStopwatch(LogManager.GetLogger(typeof(GenericFileLoaderBase)), "GenericFileLoaderBase.ProcessFileAsync"))
                {
                    while (batch.NextRecord())
                    {
                        Progress.Detail = string.Format("Importing order {0}...", QuantitySaved + 1);
                        await ImportAsync(batch).ConfigureAwait(false);

                        if (Progress.IsCancelRequested)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        catch (GenericSpreadsheetException ex)
        {
            throw new GenericFileStoreException(ex.Message, ex);
        }
    }
}
