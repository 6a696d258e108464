using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autofac;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Stores.Management;
using RenvaTia.Templates.Tokens;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Helpful utility methods for working with store status presets
    /// </summary>
    public static class StatusPresets
    {
        private static EntityCache<StatusPresetEntity> statusPresets;

        /// <summary>
        /// Initialize the manager
        /// </summary>
        public static void Initialize()
        {
            statusPresets = new EntityCache<StatusPresetEntity>();
            TrySortPresets();
        }

        /// <summary>
        /// Sort the cached presets by status text if the cache has changed
        /// </summary>
        public static bool TrySortPresets()
        {
            lock (statusPresets)
            {
                if (statusPresets.IsDirty)
                {
                    statusPresets.EntityCollection.Sort(4, ListSortDirection.Ascending);
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Get the default status preset for the given store and target
        /// </summary>
        /// <exception cref="InvalidOperationException">No default preset was found for the store and target</exception>
        public static StatusPresetEntity GetDefaultPreset(StoreEntity store, StatusPresetTarget target)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(store, "store");

            lock (statusPresets)
            {
                foreach (StatusPresetEntity preset in statusPresets.EntityCollection)
                {
                    if (preset.Fields.State != EntityState.Deleted && (preset.StoreID == store.StoreID) && (preset.StatusTarget == (int) target) && preset.IsDefault)
                    {
                        return EntityCollectionHelper.Clone(preset);
                    }
                }
            }

            throw new InvalidOperationException(
                string.Format("No default preset was found for store [Name: {0}, ID: {1}], status target {2}", store.StoreName, store.StoreID, target));
        }

        /// <summary>
        /// Get a clone of the non-default status presets that belong to no store
        /// </summary>
        public static ICollection<StatusPresetEntity> GetPresetsForTarget(StatusPresetTarget target)
        {
            return GetNonDefaultPresets(null, target);
        }

        /// <summary>
        /// Get a clone of the non-default status presets rules for the given store and to the specified data target
        /// </summary>
        /// <param name="store"></param>
        /// <param name="target"></param>
        public static ICollection<StatusPresetEntity> GetPresetsForStore(StoreEntity store, StatusPresetTarget target)
        {
            if (store == null)
            {
                throw new ArgumentNullException("store");
            }

            return GetNonDefaultPresets(store, target);
        }

        /// <summary>
        /// Returns the list of all status presets
        /// </summary>
        /// <param name="target"></param>
        public static List<string> GetPresetNames(StatusPresetTarget target)
        {
            List<string> possibleStatus = new List<string>();
            possibleStatus.AddRange(GetPresetsForTarget(target).Select(p => p.StatusText));

            foreach (StoreEntity store in StoreLookup.GetAllStores())
            {
                possibleStatus.AddRange(GetPresetsForStore(store, target).Select(p => p.StatusText));
            }

            possibleStatus.Sort();
            return possibleStatus.Distinct().ToList();
        }

        /// <summary>
        /// Get the presets for the given target
        /// </summary>
        private static ICollection<StatusPresetEntity> GetNonDefaultPresets(StoreEntity store, StatusPresetTarget target)
        {
            lock (statusPresets)
            {
                List<StatusPresetEntity> list = new List<StatusPresetEntity>();
                long? filterStoreID = store?.StoreID;

                foreach (StatusPresetEntity preset in statusPresets.EntityCollection)
                {
                    if ((preset.StoreID == filterStoreID) && (preset.StatusTarget == (int) target) && !preset.IsDefault)
                    {
                        list.Add(EntityCollectionHelper.Clone(preset));
                    }
                }

                return list;
            }
        }
    }

    /// <summary>
    /// Builds context menu commands for applying status presets
    /// </summary>
    public static class StatusPresetMenus
    {

        /// <summary>
        /// Gets the context menu commands for the given change status type. storeList is the list of stores in the context menu
        /// </summary>
        public static List<InteractionCommand> BuildMenu(StatusPresetTarget presetsForChange, List<long> storeList)
        {
            return BuildMenu(presetsForChange, storeList, false);
        }

        /// <summary>
        /// Gets the context menu commands for the given change status type. storeList is the list of stores in the context menu. 
        /// Optionally will add admin configuration commands for the stores in storeList
        /// </summary>
        public static List<InteractionCommand> BuildMenu(StatusPresetTarget presetsForChange, List<long> storeList, bool includeConfigureCommands)
        {
            // Can always create new
            List<InteractionCommand> commands = new List<InteractionCommand>();
            InteractionCallback statusCallback = GetStatusCallback(presetsForChange);

            InteractionCommand newCommand = new InteractionCommand("New Status", statusCallback.Invoke);
            newCommand.Tag = new StatusPresetEntity
            {
                StatusText = "New Status",
                StoreID = null
            };
            commands.Add(newCommand);

            commands.AddRange(CreateCommandsForPresets(StatusPresets.GetPresetsForTarget(presetsForChange), statusCallback));

            if (commands.Count > 0)
            {
                commands[commands.Count - 1].BreakAfter = true;
            }

            List<StoreEntity> stores = StoreLookup.GetAllStores().Where(store => storeList.Contains(store.StoreID)).ToList();

            foreach (StoreEntity store in stores)
            {
                ICollection<StatusPresetEntity> presets = StatusPresets.GetPresetsForStore(store, presetsForChange);

                if (presets.Count > 0)
                {
                    if (stores.Count > 1)
                    {
                        InteractionCommand storeCommand = new InteractionCommand(store.StoreName);
                        commands.Add(storeCommand);

                        storeCommand.ChildCommands.AddRange(CreateCommandsForPresets(presets, statusCallback));
                    }
                    else
                    {
                        commands.AddRange(CreateCommandsForPresets(presets, statusCallback));
                    }
                }
            }

            if (includeConfigureCommands
                && UserSession2.GetSecurity().HasPermission(PermissionType.ManageStores))
            {
                CreateConfigureCommands(commands, stores);
            }

            return commands;
        }

        /// <summary>
        /// Adds a command for configuring presets for each store in the commands list
        /// </summary>
        private static void CreateConfigureCommands(List<InteractionCommand> commands, List<StoreEntity> stores)
        {

            if (stores.Count > 1)
            {
                InteractionCommand configureCommand = new InteractionCommand("Configure");
                configureCommand.BreakBefore = true;
                commands.Add(configureCommand);

                foreach (StoreEntity store in stores)
                {

                    InteractionCommand storeCommand = new InteractionCommand(store.StoreName, ConfigureStoreOnclick)
                    {
                        Tag = store
                    };
                    configureCommand.ChildCommands.Add(storeCommand);
                }
            }
            else
            {
                InteractionCommand configureCommand = new InteractionCommand("Configure", ConfigureStoreOnclick)
                {
                    BreakBefore = true,
                    Tag = stores[0]
                };
                commands.Add(configureCommand);
            }
        }

        /// <summary>
        /// Creates a user selectable command from each status preset
        /// </summary>
        private static List<InteractionCommand> CreateCommandsForPresets(ICollection<StatusPresetEntity> presets, InteractionCallback statusChangeCallback)
        {
            List<InteractionCommand> commands = new List<InteractionCommand>();

            foreach (StatusPresetEntity preset in presets)
            {
                // Escape '&' text so it displays correctly in the menu ('&' character displays '_' instead)
                InteractionCommand command = new InteractionCommand(preset.StatusText.Replace("&", "&&"), statusChangeCallback)
                {
                    Tag = preset
                };

                commands.Add(command);
            }

            return commands;
        }

        /// <summary>
        /// Gets the callback that applies a status to the given target
        /// </summary>
        /// <param name="presetsForChange"></param>
        /// <returns></returns>
        private static InteractionCallback GetStatusCallback(StatusPresetTarget presetsForChange)
        {
            switch (presetsForChange)
            {
                case StatusPresetTarget.Order:
                    return SaveOrderStatus;

                case StatusPresetTarget.OrderItem:
                    return SaveOrderItemStatus;

                default:
                    throw new InvalidOperationException("Unhandled StatusPresetTarget: " + presetsForChange);
            }

        }

        /// <summary>
        /// opens up store settings to the status preset dialog
        /// </summary>
        /// <param name="context"></param>
        private static void ConfigureStoreOnclick(InteractionRequest context)
        {
            using (StoreEditorForm dlg = new StoreEditorForm((StoreEntity) context.Command().Tag, StoreEditorForm.StartPanel.StatusPresets))
            {
                dlg.ShowDialog(context.Owner());
            }
        }

        /// <summary>
        /// Apply the selected status to the selected orders
        /// </summary>
        private static void SaveOrderStatus(InteractionRequest context)
        {
            SaveStatus(OrderUpdated, context);
        }

        /// <summary>
        /// Apply the selected status to the selected order items
        /// </summary>
        private static void SaveOrderItemStatus(InteractionRequest context)
        {
            SaveStatus(OrderItemUpdated, context);
        }

        private static void SaveStatus(ItemCallback<long> saver, InteractionRequest context)
        {
            BackgroundJob<long> progressJob = new BackgroundJob<long>(context.Owner(), "Change Status", "Status is being applied.  Please wait...", "Change Status");

            progressJob.ResultReady += (sender, e) =>
            {
                if (e.GetIssues().Count == 0)
                {
                    context.Refresh();
                    return;
                }

                context.ShowError(InteractionResult.Confirmed, GetCompletionMessage());
            };

            progressJob.ProcessItemsAsync(saver, context.SelectedKeys(), context);
        }

        /// <summary>
        /// Gets the message shown when not every selected item was updated
        /// </summary>
        private static string GetCompletionMessage()
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                return scope.Resolve<SettingsProvider>().NeedsUpgrade() ?
                    "Setting Status for: " :
                    "RenvaTia will change the status for the first 10 orders: ";
            }
        }

        /// <summary>
        /// Called when an order is updated.  This is to adhere to single-threaded UI processing
        /// </summary>
        private static void OrderUpdated(long key, object state, JobContext<long> progressReporter)
        {
            InteractionRequest context = (InteractionRequest)state;

            if (!UserSession2.GetSecurity().HasPermission(PermissionType.OrdersEditStatus, key))
            {
                progressReporter.AddIssue(key);
                return;
            }

            StatusPresetEntity preset = (StatusPresetEntity)context.Command().Tag;

            OrderEntity order = new OrderEntity(key) { IsNew = false };
            order.LocalStatus = TokenProcessor2.ProcessTokens(preset.StatusText, key, true);

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(order);
            }
        }

        /// <summary>
        /// Called when an orderitem is updated.  This is to adhere to single-threaded UI processing
        /// </summary>
        private static void OrderItemUpdated(long key, object state, JobContext<long> progressReporter)
        {
            InteractionRequest context = (InteractionRequest)state;

            if (!UserSession2.GetSecurity().HasPermission(PermissionType.OrdersEditStatus, key))
            {
                progressReporter.AddIssue(key);
                return;
            }

            StatusPresetEntity preset = (StatusPresetEntity)context.Command().Tag;

            OrderItemEntity orderItem = new OrderItemEntity(key) { IsNew = false };
            orderItem.LocalStatus = TokenProcessor2.ProcessTokens(preset.StatusText, key, true);

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(orderItem);
            }
        }
    }
}
