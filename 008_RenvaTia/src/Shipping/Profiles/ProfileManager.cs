using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Manager for shipment profiles and shortcuts
    /// </summary>
    public interface ProfileManager
    {
        /// <summary>
        /// Get the default shortcut
        /// </summary>
        IProfileShortcut GetDefaultShortcut();

        /// <summary>
        /// Get the keyboard shortcut data for the shortcut
        /// </summary>
        IEnumerable<KeyboardShortcutData> GetShortcutData(IProfileShortcut shortcut);

        /// <summary>
        /// Get all profiles
        /// </summary>
        IEnumerable<ShippingProfileItem> GetAllProfiles();

        /// <summary>
        /// Get all shortcut profiles
        /// </summary>
        IEnumerable<IProfileShortcut> GetAllShortcutProfiles();

        /// <summary>
        /// Get a shortcut by its id
        /// </summary>
        IProfileShortcut GetShortcutById(long id);

        /// <summary>
        /// Get a profile by its id
        /// </summary>
        ShippingProfileItem GetProfileById(long profileId);

        /// <summary>
        /// Get a profile for a profile entity
        /// </summary>
        ShippingProfileItem GetProfile(IShippingProfileEntity profile);

        /// <summary>
        /// Save the shortcut
        /// </summary>
        OperationResult SaveShortcut(IProfileShortcut shortcut);

        /// <summary>
        /// Delete the shortcut
        /// </summary>
        OperationResult DeleteShortcut(IProfileShortcut shortcut);
    }
}
