using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using System.Threading.Tasks;
using RenvaTia.Products.Export;

namespace RenvaTia.ApplicationCore.Settings.Warehouse
{
    /// <summary>
    /// Provides a repository for interacting with RenvaTia Warehouse user settings.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class WarehouseSettings : WarehouseApiSettings
    {
        /// <summary>
        /// Registered as a single instance, so these four services are held for the life of the
        /// container and shared by every caller.
        /// </summary>
        private readonly WarehouseLicenseService webClient;
        private readonly WarehouseAccountService ownership;
        private readonly ProductExportService productCatalog;
        private readonly WarehouseRegistrationService warehouseProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseSettings(
            WarehouseLicenseService webClient,
            WarehouseAccountService ownership,
            ProductExportService productCatalog,
            WarehouseRegistrationService warehouseProvider)
        {
            // Assignment order does not matter; nothing here is called until construction
            // finishes, and no argument is checked for null.
            this.ownership = ownership;
            this.productCatalog = productCatalog;
            this.warehouseProvider = warehouseProvider;
            this.webClient = webClient;
        }

        /// <summary>
        /// Gets the warehouse list.
        /// </summary>
        public Task<Result2<WarehouseListDto>> GetWarehouseList()
        {
            // The service's task is returned without awaiting, so a fault surfaces only when the
            // caller awaits it, and results are not cached.
            return webClient.GetWarehouseList();
        }

        /// <summary>
        /// Validates the given warehouse account.
        /// </summary>
        public Task<OperationResult> GetWarehouseAccount(string id)
        {
            // Validation is delegated to Claim, so it is passed the account id unchanged.
            return ownership.GetWarehouseAccount(id);
        }

        /// <summary>
        /// Update the warehouse name (or add a name if the warehouse does not have one)
        /// </summary>
        public Task<Result2<string>> GetWarehouseDetailsLink(Details details)
        {
            return warehouseProvider.RegisterAsync(details);
        }

        /// <summary>
        /// Export products to warehouse
        /// </summary>
        public Task ExecuteWithProgress(LockContextBase reporter)
        {
            // The reporter is passed through untouched; this class never reads it.
            return productCatalog.ExportAsync(reporter);
        }

        /// <summary>
        /// Gets the number of products exported to Warehouse
        /// </summary>
        public Task<int> GetWarehouseCount()
        {
            // The count is fetched from the catalog on each call, not kept from the last export.
            return productCatalog.GetExportCountAsync();
        }
    }
}
