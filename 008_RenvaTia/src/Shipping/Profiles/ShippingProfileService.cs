using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.IO.KeyboardShortcuts;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// The shipping profiles with their shortcuts: the profiles from the profile cache, each with the shortcut whose
    /// related object it is; a profile and its shortcut are saved and deleted together
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class ShippingProfileService : ProfileManager, IShippingProfileService, IShortcutService
    {
        private readonly Func<IShippingProfileEntity, IShortcutEntity, ShippingProfileApplier> createProfile;
        private readonly ConnectionManager2 sqlAdapterFactory;
        private readonly ShippingProfileManager shippingProfileManager;
        private readonly Lazy<ShortcutTooltipProvider> shortcutManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingProfileService(Func<IShippingProfileEntity, IShortcutEntity, ShippingProfileApplier> createProfile,
            ConnectionManager2 sqlAdapterFactory, ShippingProfileManager shippingProfileManager, Lazy<ShortcutTooltipProvider> shortcutManager)
        {
            this.createProfile = createProfile;
            this.sqlAdapterFactory = sqlAdapterFactory;
            this.shippingProfileManager = shippingProfileManager;
            this.shortcutManager = shortcutManager;
        }

        /// <summary>
        /// A new profile with a new shortcut
        /// </summary>
        public IProfileShortcut GetDefaultShortcut() =>
            new ShippingProfileShortcut(new ShippingProfileEntity(), new ShortcutEntity { Action = KeyboardShortcutCommand.ApplyProfile }, this);

        /// <summary>
        /// The keyboard shortcut data of the shortcut
        /// </summary>
        public IEnumerable<KeyboardShortcutData> GetShortcutData(IProfileShortcut shortcut) =>
            new[] { new KeyboardShortcutData(shortcut.Shortcut) };

        /// <summary>
        /// All profiles with their shortcuts
        /// </summary>
        public IEnumerable<ShippingProfileItem> GetAllProfiles()
        {
            List<ShortcutEntity> shortcuts = LoadShortcuts();
            return ShippingProfileManager2.GetReadOnlyProfiles().Select(p => CreateProfile(p, shortcuts)).ToList();
        }

        /// <summary>
        /// All profiles as shortcuts that can be edited
        /// </summary>
        public IEnumerable<IProfileShortcut> GetAllShortcutProfiles()
        {
            List<ShortcutEntity> shortcuts = LoadShortcuts();
            return ShippingProfileManager2.GetProfileList().Select(p => new ShippingProfileShortcut(p, FindShortcut(p, shortcuts), this)).ToList();
        }

        /// <summary>
        /// All profiles as shortcuts that can be edited
        /// </summary>
        public IEnumerable<IProfileShortcut> GetShortcuts() => GetAllShortcutProfiles();

        /// <summary>
        /// The shortcut of the profile with the given id
        /// </summary>
        public IProfileShortcut GetShortcutById(long id) =>
            GetAllShortcutProfiles().FirstOrDefault(s => s.ShippingProfileEntity.ShippingProfileID == id);

        /// <summary>
        /// The profile with the given id
        /// </summary>
        public ShippingProfileItem GetProfileById(long profileId) =>
            GetAllProfiles().FirstOrDefault(p => p.ShippingProfileEntity.ShippingProfileID == profileId);

        /// <summary>
        /// The profile of the given profile entity
        /// </summary>
        public ShippingProfileItem GetProfile(IShippingProfileEntity profile) => CreateProfile(profile, LoadShortcuts());

        /// <summary>
        /// Check the profile and its shortcut, then save them together
        /// </summary>
        public OperationResult SaveShortcut(IProfileShortcut shortcut)
        {
            OperationResult result = shortcut.SaveToShortcut(shippingProfileManager, shortcutManager.Value);

            if (!result.IsSuccess)
            {
                return result;
            }

            using (DataConnection adapter = sqlAdapterFactory.CreateTransactionalAdapter())
            {
                ShippingProfileManager2.SaveProfileWithAdapter(shortcut.ShippingProfileEntity, adapter);
                shortcut.Shortcut.RelatedObjectID = shortcut.ShippingProfileEntity.ShippingProfileID;
                shortcutManager.Value.SaveShortcut(shortcut.Shortcut, adapter);
                adapter.Commit();
            }

            return result;
        }

        /// <summary>
        /// Delete the profile and its shortcut
        /// </summary>
        public OperationResult DeleteShortcut(IProfileShortcut shortcut)
        {
            using (DataConnection adapter = sqlAdapterFactory.CreateTransactionalAdapter())
            {
                if (!shortcut.Shortcut.IsNew)
                {
                    shortcutManager.Value.DeleteShortcut(shortcut.Shortcut, adapter);
                }

                adapter.DeleteEntity(shortcut.ShippingProfileEntity);
                adapter.Commit();
            }

            ShippingProfileManager2.InvalidateCache();
            return OperationResult.Success();
        }

        /// <summary>
        /// A disabled shortcut keeps no key or barcode
        /// </summary>
        public void SetShortcutEnabled(IProfileShortcut shortcut, bool enabled)
        {
            if (!enabled)
            {
                shortcut.UpdateShortcutData(null, string.Empty);
            }
        }

        /// <summary>
        /// The profile item of the profile with its shortcut
        /// </summary>
        private ShippingProfileItem CreateProfile(IShippingProfileEntity profile, List<ShortcutEntity> shortcuts) =>
            createProfile(profile, FindShortcut(profile, shortcuts));

        /// <summary>
        /// The shortcut whose related object is the profile; a new one when it has none
        /// </summary>
        private static ShortcutEntity FindShortcut(IShippingProfileEntity profile, List<ShortcutEntity> shortcuts) =>
            shortcuts.FirstOrDefault(s => s.RelatedObjectID == profile.ShippingProfileID) ??
                new ShortcutEntity { Action = KeyboardShortcutCommand.ApplyProfile, RelatedObjectID = profile.ShippingProfileID };

        /// <summary>
        /// The stored shortcuts
        /// </summary>
        private List<ShortcutEntity> LoadShortcuts()
        {
            EntityCollection<ShortcutEntity> shortcuts = new EntityCollection<ShortcutEntity>();
            using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
            {
                adapter.FetchEntityCollection(shortcuts, null);
            }

            return shortcuts.ToList();
        }
    }
}
