/*
 * Builds profile objects that pair a shipping profile entity with a keyboard shortcut entity.
 * GetDefaultProfile creates new, unsaved entities, wraps them through GetProfile, and then asks a
 * profile manager to mark the result non-primary without saving it. Both collaborators come in as
 * delegates and are only called when a profile is built, never in the constructor.
 */
using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.IO.KeyboardShortcuts;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Provides creation functionality of shipping profiles
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class ShippingProfileFactory : IProfileProvider
    {
        /// <summary>
        /// ShippingProfileManager takes an IProfileProvider in its constructor, so calling this
        /// delegate only on use means no manager is needed while this factory is being built.
        /// </summary>
        private readonly Func<IShippingProfileManager> createShippingProfileManager;
        private readonly Func<IShippingProfileEntity, IShortcutEntity, ShortcutProfile> createShipmentProfile;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingProfileFactory(Func<IShippingProfileManager> createShippingProfileManager,
            Func<IShippingProfileEntity, IShortcutEntity, ShortcutProfile> createShipmentProfile)
        {
            this.createShippingProfileManager = createShippingProfileManager;
            this.createShipmentProfile = createShipmentProfile;
        }

        /// <summary>
        /// Create a new blank profile
        /// </summary>
        public ProfileSelection GetDefaultProfile()
        {
            // An empty name and a false primary flag give a blank profile that is not the primary
            // one and has no database ID yet.
            ShippingProfileEntity shippingProfileEntity = new ShippingProfileEntity
            {
                Name = string.Empty,
                ShipmentTypePrimary = false
            };
            // This uses the same paste action that ShippingProfileManager gives a profile with no
            // stored shortcut. No keys are set, and RelatedObjectID stays unset until SaveProfile
            // links it.
            ShortcutEntity shortcut = new ShortcutEntity
            {
                Action = KeyboardShortcutCommand.ShippingProfilePaste
            };

            ProfileSelection profile = GetProfile(shippingProfileEntity, shortcut);
            // Passing false asks the store not to save right away, so building a default profile
            // writes nothing.
            createShippingProfileManager().SetProfileActiveState(profile, false);

            return profile;
        }

        /// <summary>
        /// Load the given objects into a shipping profile
        /// </summary>
        public ProfileSelection GetProfile(ShippingProfileEntity shippingProfileEntity, ShortcutEntity shortcutEntity)
        {
            return new ShippingProfile(shippingProfileEntity, shortcutEntity,
                createShippingProfileManager());
        }

        /// <summary>
        /// Create a profile with the given shipping profile and shortcut
        /// </summary>
        public ShortcutProfile ResolveShortcutProfile(IShippingProfileEntity loadedProfile, IShortcutEntity loadedShortcut)
        {
            // The arguments are passed on unchanged, and the result is a ShortcutProfile rather
            // than the ShippingProfile that GetProfile builds.
            return createShipmentProfile(loadedProfile, loadedShortcut);
        }
    }
}
