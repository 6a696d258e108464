/*
 * Joins shipping profile entities from the profile store with keyboard shortcut entities. Each
 * profile gets the shortcut whose RelatedObjectID equals its ShippingProfileID, or a new unsaved
 * paste shortcut when none matches. Save and delete write both entities through one transactional
 * adapter, so a profile and its shortcut are committed together. The ORM exceptions caught in each
 * method are logged and returned as error results instead of being thrown. The profile objects
 * themselves are built by the IProfileProvider, and setting the primary profile is passed straight
 * to the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.IO.KeyboardShortcuts;
using RenvaTia.Shipping.Profiles;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Service for working with shipping profiles
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self, SingleInstance = true)]
    public class ShippingProfileManager : IShippingProfileManager
    {
        /// <summary>
        /// Despite its name, this field is the profile store, not an instance of this class.
        /// </summary>
        private readonly IShippingProfileStore shippingProfileManager;
        private readonly IKeyboardShortcutsManager keyboardShortcutsManager;
        /// <summary>
        /// Supplies the transactional adapters that SaveProfile and DeleteProfile share between
        /// their two writes.
        /// </summary>
        private readonly ConnectionManager2 sqlAdapterFactory;
        private readonly IProfileProvider shippingProfileLoader;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingProfileManager(IShippingProfileStore shippingProfileManager,
            IKeyboardShortcutsManager keyboardShortcutsManager,
            ConnectionManager2 sqlAdapterFactory,
            IProfileProvider shippingProfileLoader,
            Func<Type, ILog> logFactory)
        {
            this.shippingProfileManager = shippingProfileManager;
            this.keyboardShortcutsManager = keyboardShortcutsManager;
            this.sqlAdapterFactory = sqlAdapterFactory;
            this.shippingProfileLoader = shippingProfileLoader;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Get the list of profiles including any shortcuts
        /// </summary>
        public IEnumerable<ProfileSelection> GetAllProfiles()
        {
            // Shortcuts are read into a list once and searched for each profile, rather than
            // fetched again for every profile.
            List<ShortcutEntity> shortcuts = keyboardShortcutsManager.GetAll().ToList();
            IEnumerable<ShippingProfileEntity> availableProfiles = shippingProfileManager.GetAll();

            List<ProfileSelection> shippingProfiles = new List<ProfileSelection>();
            foreach (ShippingProfileEntity profileEntity in availableProfiles)
            {
                ProfileSelection profile = CreateShippingProfile(profileEntity, shortcuts);
                shippingProfiles.Add(profile);
            }

            return shippingProfiles;
        }

        /// <summary>
        /// Get a specific profile
        /// </summary>
        public ProfileSelection GetProfileById(long profileID)
        {
            ProfileSelection result = null;
            // SingleOrDefault throws if two profiles share the ID. When none matches, the method
            // returns null.
            ShippingProfileEntity currentProfile = shippingProfileManager.GetAll().SingleOrDefault(x => x.ShippingProfileID == profileID);

            if (currentProfile != null)
            {
                result = CreateShippingProfile(currentProfile, keyboardShortcutsManager.GetAll());
            }
            return result;
        }

        /// <summary>
        /// Saves the profile
        /// </summary>
        public OperationResult SaveProfile(ProfileSelection profile)
        {
            // The shortcut's related ID is corrected first. If that fails, its result is returned
            // and nothing is written to the database.
            OperationResult result = profile.TryCorrectShortcutRelatedObjectID(shippingProfileManager, keyboardShortcutsManager);
            if (result.IsSuccess())
            {
                try
                {
                    using (DataConnection adapter = sqlAdapterFactory.CreateTransactionalAdapter())
                    {
                        shippingProfileManager.SaveProfile(profile.ShippingProfileEntity, adapter);
                        // The shortcut is linked from the profile's ID only after the profile has
                        // been saved in the same transaction, so it takes the ID the profile has
                        // after saving.
                        profile.Shortcut.RelatedObjectID = profile.ShippingProfileEntity.ShippingProfileID;
                        keyboardShortcutsManager.Save(profile.Shortcut, adapter);

                        // Both writes take effect together only at this Commit, and an exception
                        // in either save skips it.
                        adapter.Commit();
                    }
                }
                catch (ORMConcurrencyException ex)
                {
                    // After a concurrency conflict the store is told to drop its cache, so later
                    // reads do not reuse the entity that conflicted.
                    shippingProfileManager.RemoveFromCache();

                    result = OperationResult.FromError("shipping profile update failed");
                    log.Error("shipping profile update failed", ex);
                }
                catch (ORMQueryExecutionException ex)
                {
                    // Query failures return the same error message but leave the cache alone.
                    // Exception types other than these two reach the caller.
                    result = OperationResult.FromError("shipping profile update failed");
                    log.Error("shipping profile update failed", ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a profile
        /// </summary>
        private ProfileSelection CreateShippingProfile(ShippingProfileEntity profileEntity, IEnumerable<ShortcutEntity> shortcuts)
        {
            // SingleOrDefault throws if more than one shortcut points at the profile. For example,
            // profile 42 with no shortcut whose RelatedObjectID is 42 gets a new paste shortcut
            // with RelatedObjectID 42, which is not stored until SaveProfile.
            ShortcutEntity shortcut = shortcuts.SingleOrDefault(x => x.RelatedObjectID == profileEntity.ShippingProfileID) ??
                new ShortcutEntity
                {
                    Action = KeyboardShortcutCommand.ShippingProfilePaste,
                    RelatedObjectID = profileEntity.ShippingProfileID
                };

            return shippingProfileLoader.GetProfile(profileEntity, shortcut);
        }

        /// <summary>
        /// Deletes the profile and its shortcut
        /// </summary>
        public OperationResult DeleteProfile(ProfileSelection profile)
        {
            OperationResult result;
            try
            {
                using (DataConnection adapter = sqlAdapterFactory.CreateTransactionalAdapter())
                {
                    // The profile and then its shortcut are deleted in one transaction. The
                    // success result is set only after Commit returns.
                    shippingProfileManager.DeleteProfile(profile.ShippingProfileEntity, adapter);
                    keyboardShortcutsManager.Delete(profile.Shortcut, adapter);

                    adapter.Commit();
                }

                result = OperationResult.FromSuccess();
            }
            catch (ORMException ex)
            {
                // Any ORMException is logged and returned with the same resource string, while
                // other exception types reach the caller.
                log.Error(ShippingStrings.Resolve2("", 5), ex);
                result = OperationResult.FromError(ShippingStrings.Resolve2("", 5));
            }
            return result;
        }

        /// <summary>
        /// Sets primary on the specified profile
        /// </summary>
        public void SetProfileActiveState(ProfileSelection profile, bool saveImmediately)
        {
            // saveImmediately is passed through unchanged, and GetDefaultProfile passes false so
            // nothing is saved.
            shippingProfileManager.SetPrimaryProfile(profile.ShippingProfileEntity, saveImmediately);
        }
    }
}
