using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Manages shipping profiles
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class ShippingProfileCatalog : IShippingProfileCatalog
    {
        private readonly IKeyboardShortcutsManager keyboardShortcutsManager;
        private readonly IShippingProfileManager shippingProfileService;
        private readonly IShortcutProfileRepository shortcutProfileRepository;
        private readonly ShipmentAdapterFactory shipmentTypeManager;
        private readonly IProfileProvider shippingProfileLoader;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingProfileCatalog(
            IKeyboardShortcutsManager keyboardShortcutsManager,
            IShippingProfileManager shippingProfileService,
            IShortcutProfileRepository shortcutProfileRepository,
            ShipmentAdapterFactory shipmentTypeManager,
            IProfileProvider shippingProfileLoader)
        {
            this.keyboardShortcutsManager = keyboardShortcutsManager;
            this.shippingProfileService = shippingProfileService;
            this.shortcutProfileRepository = shortcutProfileRepository;
            this.shipmentTypeManager = shipmentTypeManager;
            this.shippingProfileLoader = shippingProfileLoader;
        }

        /// <summary>
        /// Get the shipping profiles for the available shipment types
        /// </summary>
        public IEnumerable<ShortcutProfile> GetFilteredProfiles()
        {
            return FilterProfiles(shipmentTypeManager.GetShipmentTypeCodes().ToList());
        }

        /// <summary>
        /// Filter the shipping profiles by the available ShipmentTypeCodes
        /// </summary>
        private IEnumerable<ShortcutProfile> FilterProfiles(IEnumerable<ShipmentTypeCode> availableShipmentTypes)
        {
            return shortcutProfileRepository.GetAll().Where(x => SupportedShipmentType(x.ShippingProfileEntity.ShipmentType, availableShipmentTypes));
        }

        /// <summary>
        /// Get the profiles with their shortcuts for the available shipment types
        /// </summary>
        public IEnumerable<ProfileSelection> GetFilteredProfileSummaries()
        {
            return FilterProfileSummaries(shipmentTypeManager.GetShipmentTypeCodes().ToList());
        }

        /// <summary>
        /// Filter the profiles with their shortcuts by the available ShipmentTypeCodes
        /// </summary>
        public IEnumerable<ProfileSelection> FilterProfileSummaries(IEnumerable<ShipmentTypeCode> availableShipmentTypes)
        {
            return shippingProfileService.GetAllProfiles().Where(x => SupportedShipmentType(x.ShippingProfileEntity.ShipmentType, availableShipmentTypes));
        }

        /// <summary>
        /// Determines if the shipment type is not set or is one of the given types
        /// </summary>
        private bool SupportedShipmentType(ShipmentTypeCode? shipmentTypeCode, IEnumerable<ShipmentTypeCode> shipmentTypeCodes)
        {
            return !shipmentTypeCode.HasValue ||
                shipmentTypeCodes.Contains(shipmentTypeCode.Value);
        }

        /// <summary>
        /// Get the available keyboard shortcuts that can be assigned to shipping profiles for the current user
        /// </summary>
        public IEnumerable<KeyboardShortcutData> GetShortcutsForProfile(ProfileSelection profile)
        {
            IList<KeyboardShortcutData> shortcutsAvailable = keyboardShortcutsManager.CustomizableKeyboardShortcuts.ToList();

            KeyboardShortcutData existingShortcut = profile.CreateKeyboardShortcutData();
            if (existingShortcut != null && existingShortcut.Modifiers.HasValue && existingShortcut.ActionKey.HasValue)
            {
                shortcutsAvailable.Add(existingShortcut);
            }

            return shortcutsAvailable;
        }

        /// <summary>
        /// Get a specific profile
        /// </summary>
        public ShortcutProfile GetProfileById(long profileID)
        {
            return shortcutProfileRepository.Get(profileID);
        }

        /// <summary>
        /// Get the profile for the given profile entity
        /// </summary>
        public ShortcutProfile GetProfileByEntity(IShippingProfileEntity profileEntity)
        {
            return shortcutProfileRepository.Get(profileEntity);
        }

        /// <summary>
        /// Get a specific profile with its shortcut
        /// </summary>
        public ProfileSelection GetProfileSummaryById(long profileID)
        {
            return shippingProfileService.GetProfileById(profileID);
        }

        /// <summary>
        /// Delete the profile from the database
        /// </summary>
        public OperationResult DeleteProfile(ProfileSelection profile)
        {
            return shippingProfileService.DeleteProfile(profile);
        }

        /// <summary>
        /// Save the profile to the database
        /// </summary>
        public OperationResult SaveProfile(ProfileSelection profile)
        {
            return shippingProfileService.SaveProfile(profile);
        }

        /// <summary>
        /// Get a new profile from the service
        /// </summary>
        public ProfileSelection CreateDefaultProfile()
        {
            return shippingProfileLoader.GetDefaultProfile();
        }
    }
}
