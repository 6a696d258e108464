/*
 * Asks the user for a CSV file name and writes the product-variant table to it, reporting progress
 * through a lock handle when one is available; it also counts the variants an export covers.
 * ExportAsync takes the table from the repository and hands it to the CSV writer. The writer's
 * Result2 decides whether the progress fails or completes.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace RenvaTia.Products.Export
{
    /// <summary>
    /// Exports the product catalog to a CSV file the user names, in the layout the import reads
    /// </summary>
    [ComponentRegistration]
    public class ProductCsvExporter : ProductExportService
    {
        readonly IProductVariantRepository repository;
        readonly IProductCsvWriter csvWriter;
        readonly Func<ISaveFileDialog> createSaveFileDialog;
        readonly ConnectionManager2 connectionManager;
        readonly IMessageHelper messageHelper;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProductCsvExporter(IProductVariantRepository repository, IProductCsvWriter csvWriter, Func<ISaveFileDialog> createSaveFileDialog,
            ConnectionManager2 connectionManager, IMessageHelper messageHelper)
        {
            this.repository = repository;
            this.csvWriter = csvWriter;
            this.createSaveFileDialog = createSaveFileDialog;
            this.connectionManager = connectionManager;
            this.messageHelper = messageHelper;
        }

        /// <summary>
        /// Write the catalog to the file the user picks (nothing when the user cancels)
        /// </summary>
        public async Task ExportAsync(LockContextBase progressReporter)
        {
            // A new dialog from the injected factory on every export, preset to CSV with a default
            // file name.
            ISaveFileDialog dialog = createSaveFileDialog();
            dialog.Filter = "CSV files (*.csv)|*.csv";
            dialog.DefaultExt = "csv";
            dialog.FileName = "Products.csv";
            // Anything but OK returns before progress starts, so no lock handle is touched.
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Progress is reported only when the reporter is a LockCoordinator; for any other
            // reporter the handle is null and every progress call below is skipped.
            ILockHandle progress = (progressReporter as LockCoordinator)?.Handle;
            progress?.Start();

            DataTable catalog = await repository.GetVariantTableAsync().ConfigureAwait(false);
            Result2<string> written = csvWriter.WriteCsv(catalog, dialog.FileName);
            // On a failed write the progress is failed with the writer's exception, and the
            // writer's message is shown to the user.
            if (written.Failure)
            {
                progress?.Fail(written.Exception);
                messageHelper.ShowError(written.Message);
                return;
            }

            progress?.Complete();
        }

        /// <summary>
        /// The number of products the export writes
        /// </summary>
        public async Task<int> GetExportCountAsync()
        {
            // The connection is disposed only after the awaited count has finished.
            using (DataConnection connection = connectionManager.CreateAdapter())
            {
                return await repository.CountVariantsAsync(connection).ConfigureAwait(false);
            }
        }
    }
}
