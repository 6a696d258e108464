/*
 * Registers the store's address as this database's first Hub warehouse and saves the resulting
 * warehouse ID in configuration. RegisterStore first calls NeedsRegistration, which refuses when
 * the licence service isn't loaded, a WarehouseID is already configured, the warehouse list can't
 * be fetched or the list holds any warehouse. Only then does it build a Details from the store
 * address, get a warehouse value from the settings service, pass that value to GetWarehouseAccount
 * and, on success, write it to configuration. Both public methods return failures and caught
 * exceptions as result objects instead of throwing.
 */
using System;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.ApplicationCore.Settings.Warehouse;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Register a RenvaTia Store as a Warehouse
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class WarehouseRegistration : IWarehouseStoreWarehouseMapper
    {
        /// <summary>
        /// Injected services, kept for the life of the single shared instance; the class holds no
        /// other state.
        /// </summary>
        private readonly LicenseService licenseService;
        private readonly SettingsProvider settingsProvider;
        private readonly WarehouseApiSettings warehouseSettings;
        /// <summary>
        /// Used both as the warehouse name sent to Hub and as the name saved in configuration.
        /// </summary>
        private const string DefaultWarehouseName = "Default Warehouse";

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseRegistration(LicenseService licenseService, SettingsProvider settingsProvider, WarehouseApiSettings warehouseSettings)
        {
            this.licenseService = licenseService;
            this.settingsProvider = settingsProvider;
            this.warehouseSettings = warehouseSettings;
        }

        /// <summary>
        /// Creates a warehouse from the store's address and associates it with this database
        /// </summary>
        public async Task<OperationResult> RegisterStore(IStoreEntity store)
        {
            try
            {
                // Every refusal from NeedsRegistration carries false as its value, so any refusal
                // or error stops here before a warehouse is requested.
                Result2<bool> needsRegistration = await NeedsRegistration().ConfigureAwait(false);
                if (!needsRegistration.Value)
                {
                    return needsRegistration.ToVoidResult();
                }

                var address = store;

                var details = new Details
                {
                    Name = DefaultWarehouseName,
                    Street = address.Street1,
                    City = address.City,
                    State = address.StateProvCode,
                    Zip = address.PostalCode
                };

                // The returned string is later stored as the WarehouseID, so it must come from a
                // successful call.
                Result2<string> warehouseResult = await this.warehouseSettings.GetWarehouseDetailsLink(details).ConfigureAwait(false);
                if (warehouseResult.Failure)
                {
                    return OperationResult.FromError(DefaultWarehouseName);
                }

                OperationResult warehouseUpdateResult = await this.warehouseSettings.GetWarehouseAccount(warehouseResult.Value).ConfigureAwait(false);

                if (warehouseUpdateResult.Failure)
                {
                    return OperationResult.FromError(DefaultWarehouseName);
                }

                // Configuration is written only after both Hub calls succeed, so a failure leaves
                // WarehouseID empty and a later call can try again.
                this.settingsProvider.UpdateConfiguration(config =>
                {
                    config.WarehouseID = warehouseResult.Value;
                    config.WarehouseName = DefaultWarehouseName;
                });

                return OperationResult.Success();
            }
            catch (Exception)
            {
                // Any exception, including one from the configuration update, becomes a failed
                // result for the caller.
                return OperationResult.FromError("An error occurred while registering the warehouse.");
            }
        }

        /// <summary>
        /// Checks whether this database can be registered as a warehouse:
        /// hub access is enabled, no warehouse is assigned and no warehouses exist in Hub
        /// </summary>
        public async Task<Result2<bool>> NeedsRegistration()
        {
            try
            {
                if (!licenseService.IsLoaded) // hub (warehouse) access is the licence's Warehouse feature
                {
                    return ResultFactory.FromError<bool>("Hub access is not available for this account.", false);
                }

                // A configured ID means registration already happened; whitespace counts as
                // unassigned.
                if (!string.IsNullOrWhiteSpace(settingsProvider.GetConfiguration().WarehouseID))
                {
                    return ResultFactory.FromError<bool>("A warehouse is already assigned to this database", false);
                }

                Result2<WarehouseListDto> warehouseList = await warehouseSettings.GetWarehouseList().ConfigureAwait(false);

                if (warehouseList.Failure)
                {
                    return ResultFactory.FromError<bool>("Unable to check for existing warehouses in Hub.", false);
                }

                // Only an empty list allows registration: a count of 0 gives success with true,
                // while a count of 2 gives an error.
                return warehouseList.Value.count != 0 ?
                    ResultFactory.FromError<bool>("There are already Warehouses created in Hub", false) :
                    ResultFactory.FromSuccess<bool>(true);
            }
            catch (Exception)
            {
                // An exception reports the same message as a failed list call.
                return ResultFactory.FromError<bool>("Unable to check for existing warehouses in Hub.", false);
            }
        }
    }
}
