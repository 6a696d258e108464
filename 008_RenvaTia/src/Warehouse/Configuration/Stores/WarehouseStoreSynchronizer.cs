/*
 * Creates or updates local stores from a list of downloaded store configurations.
 * SynchronizeStores handles each configuration in turn: it matches an existing store by store type
 * and license identifier, adds a numeric suffix to a clashing name, and builds the entity through
 * a setup helper looked up by store type. It then either passes the entity to UpdateExistingStore
 * or saves it with CreateNewStore and imports its actions. A failure on one store is logged and
 * collected rather than stopping the loop, and at the end the shared progress reporter is finished
 * or failed with a combined message. A new store's status presets, filters, store row and shipping
 * origin share one connection that is committed together.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using RenvaTia.Stores;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using System.Transactions;
using RenvaTia.Data.Model.EntityClasses;
using Newtonsoft.Json;
using RenvaTia.Data.Serialization;
using RenvaTia.Actions.Tasks;
using RenvaTia.Warehouse.Configuration.Stores.DTO;
using System.Xml.XPath;
using System.Xml;
using RenvaTia.Actions;
using RenvaTia.Data.Connection;
using Autofac;
using RenvaTia.Warehouse.Configuration.DTO;
using log4net;
using RenvaTia.Common.Threading;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using System.Text;
using RenvaTia.Data.Utility;
using RenvaTia.Filters;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Imports and applies store configurations
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class WarehouseStoreSynchronizer : IStoreConfigurationImportService
    {
        /// <summary>
        /// Setup helpers keyed by store type code. If a type has no registered helper, that store's
        /// import fails with "Store not found".
        /// </summary>
        private readonly IIndex<StoreTypeCode, IStoreSetupHelper> storeSetupFactory;
        private readonly OrderSaver storeManager;
        private readonly ShipmentLoaderService storeTypeManager;
        private readonly IActionLoader actionTaskTypeManager;
        private readonly ILifetimeScope scope;
        private readonly IWebClientSettingsFactory webClientSettingsFactory;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseStoreSynchronizer(IIndex<StoreTypeCode, IStoreSetupHelper> storeSetupFactory, OrderSaver storeManager, ShipmentLoaderService storeTypeManager, IActionLoader actionTaskTypeManager, ILifetimeScope scope, IWebClientSettingsFactory webClientSettingsFactory, Func<Type, ILog> logFactory)
        {
            this.storeSetupFactory = storeSetupFactory;
            this.storeManager = storeManager;
            this.storeTypeManager = storeTypeManager;
            this.actionTaskTypeManager = actionTaskTypeManager;
            this.scope = scope;
            this.webClientSettingsFactory = webClientSettingsFactory;
            log = logFactory(typeof(WarehouseStoreSynchronizer));
        }

        /// <summary>
        /// Imports a store and settings
        /// </summary>
        public void SynchronizeStores(IEnumerable<StoreConfiguration> storeConfigurations, ILockHandle progressReporter)
        {
            // One-based, so the progress text reads "[n/total]" and the percentage counts the
            // current store as done.
            var count = 1;
            // The configurations are enumerated twice, once by Count and once by foreach, so the
            // sequence must yield the same items both times.
            var totalCount = storeConfigurations.Count();
            var errorStores = new List<string>();
            foreach (var storeConfiguration in storeConfigurations)
            {
                var stores = storeManager.GetAllStores();
                // A store counts as existing only when both its type code and its store type's
                // license identifier equal the configuration's type and unique identifier.
                var existing = stores.FirstOrDefault(x => x.StoreTypeCode == storeConfiguration.StoreType && storeTypeManager.GetStoreType(x).LicenseIdentifier == storeConfiguration.UniqueIdentifier);
                var baseName = storeConfiguration.Name;
                var i = 1;
                // No renaming happens when the matched store already has this name, ignoring case.
                // Otherwise, if "Main" is taken, the name tries "Main (1)", then "Main (2)", and
                // so on, always from the original base name. The changed name is later used for
                // the store, the progress text and the error list.
                if (existing == null || !existing.StoreName.Equals(storeConfiguration.Name, StringComparison.OrdinalIgnoreCase))
                {
                    while (stores.Any(x => x.StoreName.Equals(storeConfiguration.Name, StringComparison.OrdinalIgnoreCase)))
                    {
                        storeConfiguration.Name = $"{baseName} ({i})";
                        i++;
                    }
                }

                // Set before the try, so a store that goes on to fail is still shown in the
                // progress detail.
                progressReporter.Detail = $"{(existing == null? "Creating" : "Updating")} {storeConfiguration.Name} [{count}/{totalCount}]";
                try
                {
                    Type concreteStoreTypeType = storeTypeManager.GetStoreTypeByCode(storeConfiguration.StoreType).CreateConcreteStoreType().GetType();
                    if (storeSetupFactory.TryGetValue(storeConfiguration.StoreType, out IStoreSetupHelper setupHelper))
                    {
                        StoreEntity store = setupHelper.Create(storeConfiguration, concreteStoreTypeType, existing);

                        store.StoreName = storeConfiguration.Name;
                        if (!string.IsNullOrEmpty(storeConfiguration.StoreLicense))
                        {
                            store.License = storeConfiguration.StoreLicense;
                        }

                        // An incomplete store is thrown into the catch below, so it is recorded as
                        // failed and not saved.
                        if (!store.SetupComplete)
                        {
                            throw new Exception("Store not setup completely");
                        }

                        if (existing != null)
                        {
                            // Only newly created stores get their actions imported; existing
                            // stores skip ImportActions.
                            UpdateExistingStore(store);
                        }
                        else
                        {
                            StoreEntity edited = CreateNewStore(store);
                            ImportActions(edited, storeConfiguration);
                        }
                    }
                    else
                    {
                        throw new ArgumentException("Store not found");
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and the loop moves on to the next configuration. The
                    // name recorded is the possibly suffixed one.
                    log.Error("Error occurred while trying to import " + EnumDescriptions.GetCodeName(storeConfiguration.StoreType) + " store " + storeConfiguration.Name + " - " + ex.Message, ex);
                    errorStores.Add(storeConfiguration.Name);
                }

                // Integer percentage after this store. With 3 stores it gives 33, 66, then 100. An
                // empty list never enters the loop, so there is no division by zero.
                progressReporter.PercentComplete = 100*count/totalCount;
                count++;
            }

            progressReporter.Detail = "";

            if (errorStores.Any())
            {
                var message = CreateErrorMessageString(errorStores);
                // A single failed store fails the whole progress item, even if the other stores
                // were saved.
                progressReporter.Failed(new Exception(message));
            }
            else
            {
                progressReporter.Finish();
            }
        }

        /// <summary>
        /// Update an existing store
        /// </summary>
        private void UpdateExistingStore(StoreEntity store)
        {
            store.IsNew = false;
            storeManager.DeleteStore(store);
            storeManager.ReloadStores();
        }

        /// <summary>
        /// Create a new store
        /// </summary>
        private StoreEntity CreateNewStore(StoreEntity store)
        {
            store.InitializeNullsToDefault();
            store.StartSetup();
            // Marking the entity new and dirty, with every field changed, makes the save write all
            // values instead of only the edited ones.
            store.IsNew = true;
            store.IsDirty = true;
            store.Fields.ForEach(x => x.IsChanged = true);
            storeManager.DeleteStore(store);

            try
            {
                // Filter layout updates stay off for the whole creation. The finally block turns
                // them back on even when an exception is rethrown.
                FilterLayoutContext.DisableUpdate();

                // Presets, filters, the store row and the shipping origin all go through this
                // adapter and are kept only by Commit below. An exception before Commit skips it.
                using (var adapter = new DataConnection2(true))
                {
                    SaveStatusPresets(store, StatusPresetTarget.Order, adapter);
                    SaveStatusPresets(store, StatusPresetTarget.OrderItem, adapter);

                    StoreFilterBuilder filterBuilder = new StoreFilterBuilder(store);
                    filterBuilder.Build(true);

                    store.CompleteSetup();
                    storeManager.SaveStoreWithTransaction(store, adapter);

                    try
                    {
                        CreateShippingOrigin(store, adapter);
                    }
                    catch
                    {
                        // Don't gum up the import if for some reason we are unable to create a shipping origin
                    }

                    adapter.Commit();
                }
                
                // Reloaded after the commit, so the store manager's list includes the new store.
                storeManager.ReloadStores();
            }
            catch (Exception ex)
            {
                log.Error("An error occurred during store creation", ex);
                // Rethrown so SynchronizeStores catches it and records this store as failed.
                throw;
            }
            finally
            {
                FilterLayoutContext.EnableUpdate();
            }

            return store;
        }

        /// <summary>
        /// Save new status presets for the given store and target
        /// </summary>
        private void SaveStatusPresets(StoreEntity store, StatusPresetTarget target, DataConnection2 adapter)
        {
            StatusPresetEntity preset = new StatusPresetEntity();
            preset.StoreID = store.StoreID;
            preset.StatusTarget = (int) target;
            // Each new store gets one default preset with empty text for each target passed in:
            // order and order item.
            preset.StatusText = "";
            preset.IsDefault = true;
            adapter.SaveEntity(preset);
        }

        /// <summary>
        /// Create a shipping origin entity
        /// </summary>
        private void CreateShippingOrigin(StoreEntity store, DataConnection2 adapter)
        {
            ShippingOriginEntity property = new ShippingOriginEntity();
            property.InitializeNullsToDefault();

            property.Description = store.StoreName;

            // The store's address is copied into the shipping origin with an empty field prefix on
            // both sides.
            AddressEntity addressAdapter = new AddressEntity(store, string.Empty);
            addressAdapter.CopyTo(property, string.Empty);

            // The store name is parsed as a person name, and overflow is pushed rightward. For
            // example, with a first-name limit of 9, a First of "Warehouseone" becomes "Warehouse"
            // and "one" is prepended to Middle.
            PersonName2 name = PersonName2.Parse(store.StoreName);

            int firstNameMax = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonFirst);
            if (name.First.Length > firstNameMax)
            {
                name.Middle = name.First.Substring(firstNameMax) + name.Middle;
                name.First = name.First.Substring(0, firstNameMax);
            }

            int middleNameMax = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonMiddle);
            if (name.Middle.Length > middleNameMax)
            {
                name.Last = name.Middle.Substring(middleNameMax) + name.Last;
                name.Middle = name.Middle.Substring(0, middleNameMax);
            }

            int lastNameMax = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonLast);
            // Only the last name actually loses characters, after overflow from the first and
            // middle names has been carried into it.
            if (name.Last.Length > lastNameMax)
            {
                name.Last = name.Last.Substring(0, lastNameMax);
            }

            property.FirstName = name.First;
            property.MiddleName = name.Middle;
            property.LastName = name.Last;

            adapter.SaveEntity(property);
        }

        /// <summary>
        /// Imports the given action configuration
        /// </summary>
        private void ImportActions(StoreEntity edited, StoreConfiguration storeConfiguration)
        {
            // A Hub-managed store only gets its web client settings saved, and no actions payload
            // is read.
            if (storeConfiguration.ManagedInHub)
            {
                webClientSettingsFactory.SaveSettings(storeConfiguration, edited, true);
                return;
            }

            // A null, blank or literal "[]" payload means there are no actions to import.
            if (string.IsNullOrWhiteSpace(storeConfiguration.ActionsPayload) ||
                storeConfiguration.ActionsPayload.Equals("[]", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            ActionConfiguration actionConfig = JsonConvert.DeserializeObject<ActionConfiguration>(storeConfiguration.ActionsPayload, new PreserveReferenceSettings());
            ActionEntity actionEntity = actionConfig.Action;
            List<ActionTask> actionTasks = new List<ActionTask>();
            foreach (var task in actionConfig.Tasks)
            {
                // Each task's settings are pointed at the new store's id before the task object is
                // created from them.
                UpdateTaskSettings(task, edited.StoreID);
                // The deserialized tasks and action are flagged as new, with all fields changed,
                // so they are written as new rows.
                task.IsNew = true;
                task.IsDirty = true;

                task.Fields.ForEach(x => x.IsChanged = true);

                ActionTask bTask = actionTaskTypeManager.CreateTask(scope, task);

                actionTasks.Add(bTask);
            }

            actionEntity.IsNew = true;
            actionEntity.IsDirty = true;
            actionEntity.Fields.ForEach(x => x.IsChanged = true);
            // Limits the imported action to the newly created store.
            actionEntity.StoreLimitedList = new[] { edited.StoreID };
            actionEntity.TaskSummary = actionTaskTypeManager.SerializeTasks(actionTasks);

            // The action is saved first, and then each task is saved against it. All of this
            // commits together on this connection.
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                actionTaskTypeManager.SaveAction(actionEntity, adapter);
                foreach (ActionTask actionTask in actionTasks)
                {
                    actionTask.Save(actionEntity, adapter);
                }

                adapter.Commit();
            }
        }

        /// <summary>
        /// Update the store id of the target task id
        /// </summary>
        private void UpdateTaskSettings(ActionTaskEntity task, long storeId)
        {
            XmlDocument config = new XmlDocument();
            // With no resolver, external resources referenced by the settings XML are not fetched
            // while it is loaded.
            config.XmlResolver = null;
            config.LoadXml(task.TaskSettings);

            XPathNavigator nav = config.CreateNavigator();
            // Moves to the root element and then to its StoreID child. Settings without that child
            // are written back unchanged.
            nav.MoveToFirstChild();
            if (nav.MoveToChild("StoreID", string.Empty))
            {
                // If the child has no StoreID attribute, MoveToAttribute leaves the navigator on
                // the element, and SetValue replaces the element's text instead.
                nav.MoveToAttribute("StoreID", string.Empty);
                nav.SetValue(storeId.ToString());
            }

            // The whole document is serialized back into the task, replacing the original settings
            // string.
            task.TaskSettings = config.OuterXml;
        }

        /// <summary>
        /// Creates a string representation of the given error stores
        /// </summary>
        private static string CreateErrorMessageString(IEnumerable<string> errorStores)
        {
            // The result is the heading, one line per failed store indented by two spaces, a blank
            // line, and then a pointer to the log.
            StringBuilder sbErrorStores = new StringBuilder("Store import failed for the following:");
            sbErrorStores.AppendLine();
            foreach (string store in errorStores)
            {
                sbErrorStores.AppendLine("  " + store);
            }
            sbErrorStores.AppendLine();
            sbErrorStores.AppendLine("Please see the log file for more details.");
            return sbErrorStores.ToString();
        }
    }
}
