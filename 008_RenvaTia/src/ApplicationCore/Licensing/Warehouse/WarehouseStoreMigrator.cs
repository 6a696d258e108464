/*
 * Moves stores that are not yet linked to the warehouse into it, and separately sends the local
 * SQL configuration to the warehouse. PromptAndMigrate first checks for a warehouse ID and an
 * admin user. It then filters stores with StoreCanBeMigrated, asks the user to confirm, starts
 * MigrateStores on a background task and shows a modal progress dialog. The task updates that
 * dialog through one shared ILockHandle. Each store that syncs successfully is deleted locally,
 * and failures are gathered into a single failure message. MigrateStoresAsync reads the settings
 * file, converts its XML to JSON, posts it to "SetWarehouse" and logs the outcome.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using log4net;
using RestSharp;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Users;
using System.Xml;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.Data.Connection;
using RenvaTia.Warehouse.Configuration.Stores;
using Selteza.Shared.Threading;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Handle migrating from unmanaged to managed after an alteration to the sql server connection
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class WarehouseStoreMigrator
    {
        readonly OrderSaver storeManager;
        readonly ShipmentLoaderService storeTypeManager;
        private readonly IMessageHelper messageHelper;
        private readonly IStoreSyncService storeMigrator;
        private readonly SettingsProvider sqlSession;
        private readonly UserSession userSession;
        private readonly WarehouseCarrierContext requestFactory;
        private readonly WarehouseApiClient serviceGatewayClient;
        private ILog log;

        /// <summary>
        /// Initializes a new instance of WarehouseStoreMigrator
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        public WarehouseStoreMigrator(OrderSaver storeManager,
            ShipmentLoaderService storeTypeManager,
            IMessageHelper messageHelper,
            IStoreSyncService storeMigrator,
            SettingsProvider sqlSession,
            UserSession userSession,
            WarehouseCarrierContext requestFactory,
            WarehouseApiClient serviceGatewayClient,
            Func<Type, ILog> logFactory)
        {
            this.storeManager = storeManager;
            this.storeTypeManager = storeTypeManager;
            this.messageHelper = messageHelper;
            this.storeMigrator = storeMigrator;
            this.sqlSession = sqlSession;
            this.userSession = userSession;
            this.requestFactory = requestFactory;
            this.serviceGatewayClient = serviceGatewayClient;
            log = logFactory(typeof(WarehouseStoreMigrator));
        }

        /// <summary>
        /// Handle migrating from unmanaged stores to managed store in warehouse
        /// </summary>
        public void PromptAndMigrate(IWin32Window owner)
        {
            // Returns without prompting when the warehouse ID is null, empty or whitespace, or
            // when the current user is not an admin.
            if (string.IsNullOrWhiteSpace(sqlSession.GetConfiguration().WarehouseID) || !userSession.User.IsAdmin)
            {
                return;
            }

            // Where is deferred, so Any, Count and the foreach in MigrateStores each re-run
            // GetAllStores and the StoreCanBeMigrated filter.
            var storesToMigrate = storeManager.GetAllStores()
                .Where(StoreCanBeMigrated);

            if (storesToMigrate.Any() &&
                messageHelper.ShowQuestion(owner, "New Server") == DialogResult.OK)
            {
                ProgressTracker progressProvider = new ProgressTracker();
                // This single item is what the dialog displays and what the background task
                // updates as it works.
                ILockHandle progressReporter = progressProvider.AddItem("");
                progressReporter.SetEnabled(false);

                using (ProgressDialog progressDialog = new ProgressDialog(progressProvider))
                {
                    progressDialog.SetDetail("");
                    progressDialog.ShowCancel = false;
                    // Cancel is hidden because the migration loop takes no cancellation. The
                    // dialog stays open after completion so the user can read the result or the
                    // failure list.
                    progressDialog.AutoCloseWhenComplete = false;

                    // MigrateStores only starts a task and returns at once, so ShowDialog is
                    // reached while migration runs. The dialog then blocks this method until the
                    // user closes it.
                    MigrateStores(storesToMigrate, progressReporter);
                    progressDialog.ShowDialog(owner);
                }
            }
        }

        /// <summary>
        /// Migrate the stores.  This function can only get called
        /// if the user already has a warehouse account.
        /// </summary>
        void MigrateStores(IEnumerable<StoreEntity> storesToMigrate, ILockHandle progressReporter)
        {
            // The loop runs on a thread-pool thread, which leaves the UI thread free to run the
            // modal dialog.
            Task.Run(async () =>
            {
                List<string> failedStoreNames = new List<string>();
                int number = 1;
                // The count is taken once, before the loop, and feeds both the status text and the
                // percentage.
                int total = storesToMigrate.Count();
                progressReporter.Start();
                progressReporter.SetPercentComplete(0);

                foreach (StoreEntity store in storesToMigrate)
                {
                    progressReporter.SetStatusMessage($"{store.StoreName} ({number}/{total}");

                    // Each sync is awaited before the next store starts, so stores migrate one at
                    // a time. ConfigureAwait(false) keeps the continuations off any captured
                    // context.
                    OperationResult result = await storeMigrator.SynchronizeStoreResultAsync(store, false).ConfigureAwait(false);

                    if (result.IsSuccess)
                    {
                        // The local store is removed only after a successful sync. A failed store
                        // stays in the local list.
                        storeManager.DeleteStore(store);
                    }
                    else
                    {
                        log.Error($"Failed to migrate store: {store.StoreName} - {result.Message}");
                        failedStoreNames.Add(store.StoreName);
                    }

                    // Uses integer math. For example, with total 3 the values after each store are
                    // 33, 66 and 100.
                    progressReporter.SetPercentComplete(100 * number / total);

                    number++;
                }

                progressReporter.SetStatusMessage("");

                // Any failure ends the progress item through Fail, with an exception whose message
                // is the formatted list of failed stores. Otherwise the item is marked complete.
                if (failedStoreNames.Any())
                {
                    string failedStoreText = GetFailedStoreList(failedStoreNames);
                    progressReporter.Fail(new Exception(failedStoreText));
                }
                else
                {
                    progressReporter.Complete();
                }
            });
        }

        /// <summary>
        /// Sends the current SQL configuration to the warehouse
        /// </summary>
        public async Task MigrateStoresAsync()
        {
            string warehouseId = sqlSession.GetConfiguration().WarehouseID;

            // Acts only when a warehouse ID is set and an active ConnectionManager3 instance is
            // configured. Otherwise nothing is sent or logged.
            if (!string.IsNullOrWhiteSpace(warehouseId) && ConnectionManager3.HasActiveInstance() &&
                ConnectionManager3.GetActiveInstance().IsConfigured())
            {
                // Setting XmlResolver to null stops Load from resolving external resources
                // referenced by the settings file.
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(ConnectionInfo.SettingsFilePath);
                // The whole settings document is converted to one JSON string, which is sent as
                // SqlConfig.
                string sqlConfig = JsonConvert.SerializeXmlNode(doc);
                SqlConfigChangedDto dto = new SqlConfigChangedDto()
                {
                    WarehouseData = new WarehouseData()
                    {
                        Id = warehouseId,
                        SqlConfig = sqlConfig,
                    },
                };

                var request = requestFactory.CreateRequest("SetWarehouse", Method.POST, dto);

                // The ApiLogEntry tags this call with the warehouse log source and the
                // "SetWarehouse" action name.
                Result2<IRestResponse> apiResult = await serviceGatewayClient
                    .ExecuteRequest(request, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "SetWarehouse"))
                    .ConfigureAwait(false);

                // There are three outcomes. Success is logged as info. A failure with no exception
                // is logged as info with its message. A failure that carries an exception is
                // logged as an error with that exception attached.
                if (apiResult.Success)
                {
                    log.Info("Successfully notified warehouse of SQL config change.");
                }
                else if (apiResult.Exception == null)
                {
                    log.Info("Failed to notify warehouse of SQL config change. " + apiResult.Message);
                }
                else
                {
                    log.Error("Failed to notify warehouse of SQL config change. " + apiResult.Message, apiResult.Exception);
                }
            }
        }

        /// <summary>
        /// Can this store be migrated?
        /// </summary>
        bool StoreCanBeMigrated(StoreEntity store) =>
            !store.WarehouseStoreID.HasValue &&
            storeTypeManager.GetStoreType(store).IsStoreTypeSupported(store) &&
             store.ShouldMigrate;

        /// <summary>
        /// Build a pretty list of store names
        /// </summary>
        static string GetFailedStoreList(IEnumerable<string> storeNames)
        {
            // For the names A and B, the result is the header line, then "    A" and "    B", then
            // a blank line, then the Manage Stores hint.
            StringBuilder sb = new StringBuilder("Could not migrate the following store");
            sb.AppendLine();
            foreach (string name in storeNames)
            {
                sb.AppendLine("    " + name);
            }
            sb.AppendLine();
            sb.AppendLine("You can migrate those stores from the Manage Stores Window");

            return sb.ToString();
        }
    }
}
