using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Warehouse.Orders;

namespace RenvaTia.Stores.Platforms.GenericFile.Formats
{
    /// <summary>
    /// ModuleDownloader for downloading files and importing their contents into RenvaTia orders
    /// </summary>
    public abstract class FileFormatBase : GenericFileDownloader
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(FileFormatBase));

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        protected FileFormatBase(GenericFileStoreEntity store,
            Func<StoreEntity, GenericFileStoreType> instantiateStoreType,
            SettingsProvider settingsProvider,
            ConnectionManager2 connectionManager,
            OrderManager orderManager,
            LicenseService licenseService)
            : base(store, instantiateStoreType, settingsProvider, connectionManager, orderManager, licenseService)
        { }

        /// <summary>
        /// The logger of the format
        /// </summary>
        protected static ILog Log { get; set; }

        /// <summary>
        /// The format's column map the rows are read with
        /// </summary>
        protected SpreadsheetTypeBase Importer { get; set; }

        /// <summary>
        /// Load the format's column map from the store's settings
        /// </summary>
        protected abstract void InitializeImporter();

        /// <summary>
        /// Load the format's column map before the files are read
        /// </summary>
        protected override void OnDownloadStarting() => InitializeImporter();

        /// <summary>
        /// Import the current row of the reader into RenvaTia
        /// </summary>
        protected async Task ImportSpreadsheet(SpreadsheetValueReader reader)
        {
            Result2<OrderEntity> result = await LoadOrder(reader).ConfigureAwait(false);
            if (result.Failure)
            {
                log.InfoFormat("", result.Message);
                return;
            }

            OrderEntity order = result.Value;

            new OrderSpreadsheetMapper().MapOrder(order, reader, this);

            await new RetryHandler<SqlException>(5, -5, "Failed to connect to database after multiple attempts.")
                .ExecuteWithRetryAsync(() => CommitOrderAsync(order))
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Find or create the order for the current row, ignoring leading zeros of the order number
        /// </summary>
        private Task<Result2<OrderEntity>> LoadOrder(SpreadsheetValueReader reader)
        {
            string orderNumber = reader.GetString("", "");
            orderNumber = orderNumber.All(c => c == '0') ? "" : orderNumber.TrimStart('0');

            ContentSource identifier = ((GenericFileStoreType) StoreType).CreateCustomIdentifier(orderNumber, string.Empty, string.Empty);

            return LoadOrderAsync(identifier);
        }

        /// <summary>
        /// Create the reader of the rows of the given file
        /// </summary>
        protected abstract SpreadsheetValueReader CreateReader(GenericFileSource fileSource);

        /// <summary>
        /// Downloads new orders.
        /// </summary>
        protected override async Task<bool> ImportFromSourceAsync(GenericFileSource fileSource)
        {
            try
            {
                using (SpreadsheetValueReader reader = CreateReader(fileSource))
                {
                    using (new ElapsedTimeLogger(LogManager.GetLogger(typeof(FileFormatBase)), "Imported '{0}' source files."))
                    {
                        while (reader.MoveNextRow())
                        {
                            GetProgress().SetStatusMessage(string.Format("", GetNewOrderCount() + 1));

                            await ImportSpreadsheet(reader).ConfigureAwait(false);

                            if (GetProgress().IsCancelRequested())
                            {
                                return false;
                            }
                        }
                    }

                    return true;
                }
            }
            catch (GenericSpreadsheetException ex)
            {
                throw new GenericFileStoreException(ex.Message, ex);
            }
        }
    }
}
