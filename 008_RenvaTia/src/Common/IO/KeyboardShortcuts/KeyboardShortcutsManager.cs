using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32.Native;
using RenvaTia.Common.IO.KeyboardShortcuts.Messages;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.IO.KeyboardShortcuts;

namespace RenvaTia.Common.IO.KeyboardShortcuts
{
    /// <summary>
    /// Manages the keyboard shortcuts: the stored shortcuts, loaded once and again after a save, delete or reset
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class KeyboardShortcutsManager : ShortcutTooltipProvider
    {
        private readonly ConnectionManager2 sqlAdapterFactory;
        private List<ShortcutEntity> shortcuts;
        private KeyboardShortcutMessage lastMessage;

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyboardShortcutsManager(ConnectionManager2 sqlAdapterFactory)
        {
            this.sqlAdapterFactory = sqlAdapterFactory;
        }

        /// <summary>
        /// The keyboard shortcut data of the shortcuts
        /// </summary>
        public IEnumerable<KeyboardShortcutData> GetShortcutData() =>
            GetShortcutEntities().Select(x => new KeyboardShortcutData(x)).ToList();

        /// <summary>
        /// The stored shortcuts
        /// </summary>
        public IEnumerable<ShortcutEntity> GetShortcutEntities()
        {
            List<ShortcutEntity> loaded = shortcuts;
            if (loaded == null)
            {
                EntityCollection<ShortcutEntity> collection = new EntityCollection<ShortcutEntity>();
                using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
                {
                    adapter.FetchEntityCollection(collection, null);
                }

                loaded = collection.ToList();
                shortcuts = loaded;
            }

            return loaded;
        }

        /// <summary>
        /// The stored shortcuts as their interfaces
        /// </summary>
        public IEnumerable<IShortcutEntity> GetShortcutInterfaces() => GetShortcutEntities().Cast<IShortcutEntity>().ToList();

        /// <summary>
        /// Save the shortcut with the given adapter
        /// </summary>
        public void SaveShortcut(ShortcutEntity shortcut, DataConnection adapter)
        {
            adapter.SaveEntity(shortcut);
            ResetShortcuts();
        }

        /// <summary>
        /// Delete the shortcut with the given adapter
        /// </summary>
        public void DeleteShortcut(ShortcutEntity shortcut, DataConnection adapter)
        {
            adapter.DeleteEntity(shortcut);
            ResetShortcuts();
        }

        /// <summary>
        /// Drop the loaded shortcuts, so they are loaded again when next asked for
        /// </summary>
        public void ResetShortcuts()
        {
            shortcuts = null;
        }

        /// <summary>
        /// The shortcut of the key with the modifiers
        /// </summary>
        public ShortcutEntity FindShortcut(VirtualKeys keyCode, KeyboardShortcutModifiers keyModifiers) =>
            GetShortcutEntities().FirstOrDefault(x => x.VirtualKey == keyCode && x.ModifierKeys == keyModifiers);

        /// <summary>
        /// A new shortcut
        /// </summary>
        public ShortcutEntity CreateShortcut() => new ShortcutEntity();

        /// <summary>
        /// The names shown for the last shortcut used: how it was used (its keys or barcode) and its command
        /// </summary>
        public (string, string) GetShortcutDisplayNames() => lastMessage == null ?
            (string.Empty, string.Empty) :
            (lastMessage.TriggerText, lastMessage.GetContext()?.Action.GetDescription() ?? string.Empty);

        /// <summary>
        /// Keep the shortcut used, whose names are shown
        /// </summary>
        public void HandleShortcutMessage(KeyboardShortcutMessage message)
        {
            lastMessage = message;
        }
    }
}
