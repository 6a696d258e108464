/*
 * Fetches a Hub configuration for a unique identifier and applies its store configurations while a
 * modal progress dialog is shown. FetchHubConfiguration creates one progress item, runs the
 * download and store synchronization on a thread-pool task, and blocks on ShowDialog until the
 * dialog closes. The downloaded configuration is kept in a field so the background task can hand
 * it back to the caller once the dialog returns.
 */
using System.Windows.Forms;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using Selteza.Shared.ComponentRegistration;
using System.Threading.Tasks;
using RenvaTia.Warehouse.Configuration.DTO;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Imports stores from a Hub uniqueidentifier in a progress bar gui
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class HubConfigurationService
    {
        private readonly IStoreConfigurationImportService importService;
        private readonly IHubConfigurationProvider configurationService;
        private readonly SettingsProvider settingsProvider;
        /// <summary>
        /// Written by the background task and read after the dialog closes. On a fresh instance it
        /// stays null if the download throws.
        /// </summary>
        private HubConfiguration configuration;

        /// <summary>
        /// Constructor
        /// </summary>
        public HubConfigurationService(IStoreConfigurationImportService importService, IHubConfigurationProvider configurationService, SettingsProvider settingsProvider)
        {
            this.importService = importService;
            this.configurationService = configurationService;
            this.settingsProvider = settingsProvider;
        }

        /// <summary>
        /// Import the given unique identifier
        /// </summary>
        public HubConfiguration FetchHubConfiguration(IWin32Window owner, string uniqueidentifier)
        {
            ProgressTracker progressTracker = new ProgressTracker();
            var progressItem = progressTracker.AddItem("Getting store settings");

            progressItem.SetEnabled(false);

            using (ProgressDialog progressDialog = new ProgressDialog(progressTracker))
            {
                progressDialog.Title = "Get Store Settings";
                progressDialog.ShowCancel = false;
                // The dialog closes itself when the progress item finishes or fails, and only then
                // does ShowDialog return.
                progressDialog.AutoCloseWhenComplete = true;

                // The task is started just before ShowDialog and is not awaited. The UI thread
                // waits inside ShowDialog instead.
                Task.Run(async () =>
                {
                    progressItem.SetStatusMessage("Getting store settings");
                    progressItem.Start();
                    progressItem.SetPercentComplete(0);

                    try
                    {
                        configuration = await configurationService.DownloadHubConfiguration(uniqueidentifier).ConfigureAwait(false);
                        // The same progress item is passed on, so SynchronizeStores reports
                        // progress into it and finishes or fails it.
                        importService.SynchronizeStores(configuration.StoreConfigurations, progressItem);
                    }
                    catch (System.Exception ex)
                    {
                        progressItem.SetStatusMessage("Get Store Settings");
                        // Failing the item ends it, so the auto-closing dialog still returns. In
                        // that case configuration keeps its previous value.
                        progressItem.Fail(ex);
                    }
                });

                progressDialog.ShowDialog(owner);
            }

            return configuration;
        }
    }
}
