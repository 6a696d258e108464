using System.Collections.Generic;
using Selteza.Shared.Win32.Native;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.IO.KeyboardShortcuts;

namespace RenvaTia.Common.IO.KeyboardShortcuts
{
    /// <summary>
    /// Interface for a class that manages Keyboard Shortcuts
    /// </summary>
    public interface ShortcutTooltipProvider
    {
        /// <summary>
        /// Gets the list of KeyboardShortcutData.
        /// </summary>
        IEnumerable<KeyboardShortcutData> GetShortcutData();

        /// <summary>
        /// Gets all the shortcut entities
        /// </summary>
        IEnumerable<ShortcutEntity> GetShortcutEntities();

        /// <summary>
        /// Gets all the Shortcut Interfaces.
        /// </summary>
        IEnumerable<IShortcutEntity> GetShortcutInterfaces();

        /// <summary>
        /// Saves the given shortcut
        /// </summary>
        void SaveShortcut(ShortcutEntity shortcut, DataConnection adapter);

        /// <summary>
        /// Deletes the given shortcut
        /// </summary>
        void DeleteShortcut(ShortcutEntity shortcut, DataConnection adapter);

        /// <summary>
        /// Reset the keyboard shortcuts.
        /// </summary>
        void ResetShortcuts();

        /// <summary>
        /// Gets the shortcut for a given keycode and modifiers.
        /// </summary>
        /// <param name="keyCode">Key to look up data for.</param>
        /// <param name="keyModifiers">Key modifiers for the given <paramref name="keyCode"/>.</param>
        ShortcutEntity FindShortcut(VirtualKeys keyCode, KeyboardShortcutModifiers keyModifiers);

        /// <summary>
        /// Creates a shortcut
        /// </summary>
        ShortcutEntity CreateShortcut();

        /// <summary>
        /// Gets the shortcut display names.
        /// </summary>
        (string, string) GetShortcutDisplayNames();

        /// <summary>
        /// Handles the given shortcut message.
        /// </summary>
        void HandleShortcutMessage(Messages.KeyboardShortcutMessage message);
    }
}
