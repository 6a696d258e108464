using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Manages profile shortcuts
    /// </summary>
    public interface IShortcutService
    {
        /// <summary>
        /// Save the shortcut
        /// </summary>
        OperationResult SaveShortcut(IProfileShortcut shortcut);

        /// <summary>
        /// Get a shortcut by its id
        /// </summary>
        IProfileShortcut GetShortcutById(long id);

        /// <summary>
        /// Get all shortcuts
        /// </summary>
        IEnumerable<IProfileShortcut> GetShortcuts();

        /// <summary>
        /// Delete the shortcut
        /// </summary>
        OperationResult DeleteShortcut(IProfileShortcut shortcut);

        /// <summary>
        /// Set whether the shortcut is enabled
        /// </summary>
        void SetShortcutEnabled(IProfileShortcut shortcut, bool enabled);
    }
}
