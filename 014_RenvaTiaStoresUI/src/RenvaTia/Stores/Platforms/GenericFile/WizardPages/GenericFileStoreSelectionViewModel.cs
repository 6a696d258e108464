/*
 * Backs the wizard step that links a new generic file store to an existing warehouse store or
 * creates a new one. LoadStoresAsync fills Stores and a Guid-keyed map from the warehouse client,
 * preselecting the first store or setting Message when none come back. ConnectStoreAsync then
 * reads CreateNew and SelectedStore to either clear the entity's warehouse link or update the
 * chosen warehouse store and copy its details onto the entity. LoadStoresAsync must run first,
 * because ConnectStoreAsync looks the selection up in the map it builds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericFile.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using GalaSoft.MvvmLight;

namespace RenvaTia.Stores.Platforms.GenericFile.WizardPages
{
    /// <summary>
    /// View Model for GenericFileWizardPage
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class GenericFileStoreSelectionViewModel : ViewModelBase
    {
        /// <summary>
        /// Warehouse client that supplies the store list and performs the update when a store is
        /// linked.
        /// </summary>
        private readonly IGenericFileWarehouseClient cache;
        private ObservableCollection<Store> stores;
        private Store selectedStore;
        /// <summary>
        /// Maps each warehouse store ID to its store; Stores holds the same values, and
        /// ConnectStoreAsync uses this map to recover the ID of the selected store.
        /// </summary>
        private IDictionary<Guid, Store> allGenericStoresWithId;
        private bool createNew;
        private string message;

        /// <summary>
        /// constructor
        /// </summary>
        public GenericFileStoreSelectionViewModel(IGenericFileWarehouseClient cache)
        {
            this.cache = cache;
            Stores = new ObservableCollection<Store>();
        }

        /// <summary>
        /// The list of stores
        /// </summary>
        public ObservableCollection<Store> Stores
        {
            get => stores;
            set => Set(() => Stores, ref stores, value);
        }
        /// <summary>
        /// The selected store
        /// </summary>
        public Store SelectedStore
        {
            get => selectedStore;
            set => Set(() => SelectedStore, ref selectedStore, value);
        }
        /// <summary>
        /// true if the user wants to create a new store, otherwise false
        /// </summary>
        public bool CreateNew
        {
            get => createNew;
            set => Set(() => CreateNew, ref createNew, value);
        }
        /// <summary>
        /// The message to display if there is a problem retrieving the list of available stores
        /// </summary>
        public string Message
        {
            get => message;
            set => Set(() => Message, ref message, value);
        }

        /// <summary>
        /// Save the info
        /// </summary>
        public async Task<OperationResult> ConnectStoreAsync(GenericFileStoreEntity store)
        {
            try
            {
                // Choosing to create a new store takes precedence over any selection and detaches
                // the entity from any warehouse store.
                if (CreateNew)
                {
                    ResetGenericStore(store);
                    return OperationResult.FromSuccess();
                }

                // When stores exist the user must pick one; when the list is empty and nothing is
                // selected, the method falls through to success and leaves the entity unchanged.
                if (Stores.Any() && SelectedStore == null)
                {
                    return OperationResult.FromError("Please select a store to link or choose to create a new store");
                }

                if (SelectedStore != null)
                {
                    // The selection is matched back to its ID by comparing map values;
                    // SingleOrDefault throws if more than one entry matches, and the catch below
                    // turns that into an error result.
                    var kvp = allGenericStoresWithId.SingleOrDefault(pair => pair.Value == SelectedStore);
                    // Resuming on the captured context keeps the later property changes on the UI
                    // thread.
                    var result = await cache.UpdateStore(kvp.Key, kvp.Value).ConfigureAwait(true);
                    if (result.Failure)
                    {
                        return OperationResult.FromError(result.Message);
                    }
                    // The entity is filled from the store returned by the update, not from the
                    // list item.
                    SetGenericStore(store, kvp.Key, result.Value);
                }
                return OperationResult.FromSuccess();
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                return OperationResult.FromError(ex);
            }
        }

        private void SetGenericStore(GenericFileStoreEntity genericStore, Guid warehouseStoreId, GenericFileStore warehouseStore)
        {
            genericStore.WarehouseStoreID = warehouseStoreId;
            genericStore.StoreName = warehouseStore.Name;
            genericStore.FileSource = 3;
            genericStore.FileFormat = warehouseStore.FileFormat;
        }
        private void ResetGenericStore(GenericFileStoreEntity genericStore)
        {
            genericStore.WarehouseStoreID = null;
            genericStore.StoreName = null;
            genericStore.FlatImportMap = string.Empty;
        }

        /// <summary>
        /// Load the available warehouse stores
        /// </summary>
        public async Task LoadStoresAsync()
        {
            try
            {
                // Clears the message from any earlier load before fetching again.
                Message = null;
                var getResult = await cache.GetStores().ConfigureAwait(true);

                if (getResult.Failure)
                {
                    Message = getResult.Message;
                    // An empty map on failure gives the later lookup in ConnectStoreAsync a
                    // non-null dictionary to search.
                    allGenericStoresWithId = new Dictionary<Guid, Store>();
                }
                else
                {
                    allGenericStoresWithId = getResult.Value;
                }

                // Assigning a new collection instead of refilling the old one makes Set raise a
                // change notification for Stores.
                Stores = new ObservableCollection<Store>(allGenericStoresWithId.Values);

                if (Stores.Any())
                {
                    // Preselecting the first store means pressing Next without choosing links that
                    // store.
                    SelectedStore = Stores.FirstOrDefault();
                }
                else
                {
                    Message = "No warehouse stores found. Click \"Next\" to create a new store in RenvaTia.";
                }
            }
            catch (Exception ex)
            {
                Message = $"Failure retrieving stores:{Environment.NewLine}{Environment.NewLine}{ex.Message}";
            }
        }
    }
}
