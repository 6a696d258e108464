/*
 * Imports buy.com orders from CSV text that comes from one of two sources. When
 * MagicKeys.AreDown() is true, the text is read from a local file the user picks. Otherwise, the
 * remote listings named by a session from the injected factory are fetched one at a time. Both
 * paths end in Download(string), which reads rows with the reader built once in the constructor.
 * For each row it loads or creates the order by "Order Number", maps the row onto it and commits
 * it. BuyDotComException and SqlForeignKeyException leave DownloadOrdersAsync as
 * DownloadException.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Import.Spreadsheet.Types.Csv;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Downloader for the buy.com store
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.BuyDotCom)]
    public class BuyDotComDownloader2 : StoreDownloaderBase
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(BuyDotComDownloader2));
        /// <summary>
        /// Built once and reused by every Download(string) call, so all sources are parsed with the
        /// same schema and column map.
        /// </summary>
        private readonly CsvSpreadsheetReader csvReader;
        /// <summary>
        /// Holds the session factory, not a client: a new session is created per
        /// DownloadOrdersAsync call.
        /// </summary>
        private readonly IBuyDotComSessionFactory webClient;

        /// <summary>
        /// Construction
        /// </summary>
        public BuyDotComDownloader2(StoreEntity store, Func<StoreEntity, BuyDotComStoreType> createStoreClient, SettingsProvider configurationData, IBuyDotComSessionFactory factory, ConnectionManager2 connectionSensitiveScopeFactory)
            : base(store, createStoreClient(store), configurationData, connectionSensitiveScopeFactory)
        {
            this.webClient = factory;
            // The map text from the "buycom_map" resource is handed to the reader with the schema,
            // which is how the reader matches columns to fields.
            string mapText = ResourceLoader.GetString("buycom_map");
            this.csvReader = new CsvSpreadsheetReader(new BuyDotComOrderSchema(), mapText);
        }

        /// <summary>
        /// Download data from buy.com
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics metrics)
        {
            GetProgress().SetStatusMessage("Downloading orders...");

            try
            {
                // With the keys held, the remote session is never created and only the user-chosen
                // file is imported.
                if (MagicKeys.AreDown())
                {
                    // The dialog is shown through Invoke on the main window so that it runs on the
                    // UI thread, which WinForms requires. After ConfigureAwait(false), this method
                    // may be running elsewhere. A cancelled dialog yields "".
                    string filePath = (string) AppPaths.GetMainWindow()
                        .Invoke(new Func<string>(
                            delegate
                            {
                                using (OpenFileDialog fileDialog = new OpenFileDialog())
                                {
                                    if (fileDialog.ShowDialog() == DialogResult.OK)
                                    {
                                        return fileDialog.FileName;
                                    }
                                }

                                return "";
                            }));

                    if (string.IsNullOrEmpty(filePath))
                    {
                        return;
                    }

                    string fileValue = await GetFileValue(filePath).ConfigureAwait(false);

                    // The cancellation result is ignored here, because the file import ends either
                    // way.
                    await Download(fileValue).ConfigureAwait(false);

                    // Only the file path sets "Done" at the end. The remote path sets it only when
                    // there are no listings.
                    progressReporterDone();
                    return;
                }

                // The using block disposes the session on a normal finish, on a break for
                // cancellation and on an exception.
                using (IBuyDotComSession storeDownloader =
                    await webClient.CreateSessionAsync(Store as IBuyDotComStoreEntity).ConfigureAwait(false))
                {
                    // Each returned string is used as a listing name for GetListingAsync and
                    // DeleteListingAsync.
                    List<string> orders = await storeDownloader.GetSkusAsync().ConfigureAwait(false);

                    // With nothing to fetch, the status is completed at once, including 100
                    // percent.
                    if (orders.Count == 0)
                    {
                        GetProgress().SetStatusMessage("Done");
                        GetProgress().SetPercentComplete(100);
                        return;
                    }

                    foreach (var orderNode in orders)
                    {
                        // Cancellation is checked before each listing, so a cancel inside Download
                        // stops the loop on the next pass.
                        if (GetProgress().IsCancelRequested())
                        {
                            break;
                        }

                        await Download(orderNode, storeDownloader).ConfigureAwait(false);
                    }
                }
            }
            // Convert to a consistent RenvaTia exception
            catch (BuyDotComException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            // Convert to a consistent RenvaTia exception
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Marks the progress as done
        /// </summary>
        private void progressReporterDone()
        {
            GetProgress().SetStatusMessage("Done");
        }

        /// <summary>
        /// Reads the whole content of the given file
        /// </summary>
        private async Task<string> GetFileValue(string filename)
        {
            // The whole file is read into one string, because the CSV source takes the text rather
            // than a stream.
            using (FileStream fileStream = File.OpenRead(filename))
            using (StreamReader streamReader = new StreamReader(fileStream))
            {
                string fileValue = await streamReader.ReadToEndAsync().ConfigureAwait(false);
                return fileValue;
            }
        }

        /// <summary>
        /// Download all the orders in the given buy.com file, deleting the file afterwards when enabled.
        /// Returns false if the download was cancelled.
        /// </summary>
        private async Task<bool> Download(string fileName, IBuyDotComSession dataDownloader)
        {
            try
            {
                string fileValue = await dataDownloader.GetListingAsync(fileName).ConfigureAwait(false);

                // The listing is imported before any deletion, so a failed import throws before
                // the listing is deleted.
                bool result = await Download(fileValue).ConfigureAwait(false);

                // Deletion depends only on the flag, not on the result, so a cancelled import
                // still deletes the listing when the flag is on.
                if (BuyDotComFeatureFlags.ShouldDeleteFiles())
                {
                    await dataDownloader.DeleteListingAsync(fileName).ConfigureAwait(false);
                }

                return result;
            }
            catch (GenericSpreadsheetException ex)
            {
                // Spreadsheet errors become BuyDotComException, which DownloadOrdersAsync then
                // wraps as DownloadException.
                throw new BuyDotComException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Downloads the orders of the CSV content and saves them to the database.
        /// Returns false if the download was cancelled.
        /// </summary>
        private async Task<bool> Download(string fileValue)
        {
            using (CsvSpreadsheetSource input = new CsvSpreadsheetSource(csvReader, fileValue))
            {
                while (input.MoveNextRow())
                {
                    // The number shown is the count of new orders plus one. For example, after 3
                    // new orders it reads "Downloading order 4...".
                    GetProgress().SetStatusMessage(string.Format("Downloading order {0}...", GetNewOrderCount() + 1));

                    Result2<OrderEntity> orderHolderResult = await LoadOrder(input).ConfigureAwait(false);

                    // A failed load skips the row without a cancellation check, so only committed
                    // rows give a chance to stop.
                    if (orderHolderResult.Failure)
                    {
                        log.InfoFormat("{0}. Order Invalid. Skipping...", orderHolderResult.Message);
                        continue;
                    }

                    OrderEntity order = orderHolderResult.Value;

                    // A fresh schema object maps the current row onto the order and is given this
                    // downloader.
                    new BuyDotComOrderSchema2().MapOrder(order, input, this);

                    // The order is fully mapped before the retry wrapper, so every attempt commits
                    // the same entity, and only SqlException is handled by the retry.
                    await new RetryHandler<SqlException>(5, -5, "buy.com order download")
                        .ExecuteWithRetryAsync(() => CommitOrderAsync(order)).ConfigureAwait(false);

                    // The check comes after the commit, so the current row is saved before
                    // stopping.
                    if (GetProgress().IsCancelRequested())
                    {
                        return false;
                    }
                }
            }

            // True means every row was read without a cancel.
            return true;
        }

        /// <summary>
        /// Loads or creates the order identified by the current CSV record
        /// </summary>
        private Task<Result2<OrderEntity>> LoadOrder(CsvSpreadsheetSource input)
        {
            // the order schema (BuyDotComOrderSchema, on OrderSchemaBase) names the field "Order Number"
            string orderNumber = input.GetString("Order Number", "");
            // A row without the column gives "" as the order number, which is still passed to
            // LoadOrderAsync.
            return LoadOrderAsync(new OrderNumberIdentifier(orderNumber, false));
        }
    }
}
