using System.Collections.Generic;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Provides access to shipping profile entities
    /// </summary>
    public interface ShippingProfileManager
    {
        /// <summary>
        /// All shipping profiles
        /// </summary>
        IEnumerable<ShippingProfileEntity> ShippingProfiles { get; }

        /// <summary>
        /// All shipping profiles as interfaces
        /// </summary>
        IEnumerable<IShippingProfileEntity> ShippingProfileInterfaces { get; }

        /// <summary>
        /// Find the default profile for the specified shipment type
        /// </summary>
        ShippingProfileEntity FindDefaultProfile(ShipmentTypeCode type);

        /// <summary>
        /// Find the default profile for the specified shipment type
        /// </summary>
        IShippingProfileEntity FindDefaultProfileInterface(ShipmentTypeCode type);

        /// <summary>
        /// Find the profile for the specified key
        /// </summary>
        ShippingProfileEntity FindProfile(ShipmentType2 key);

        /// <summary>
        /// Find the profile for the specified key
        /// </summary>
        IShippingProfileEntity FindProfileInterface(ShipmentType2 key);

        /// <summary>
        /// Find a profile by its id
        /// </summary>
        IShippingProfileEntity FindProfileById(long id);

        /// <summary>
        /// Get the profiles for the specified shipment type
        /// </summary>
        IEnumerable<IShippingProfileEntity> GetProfiles(ShipmentTypeCode type, bool includeDisabled);

        /// <summary>
        /// Get all profiles for the specified shipment type
        /// </summary>
        IEnumerable<IShippingProfileEntity> GetProfilesForType(ShipmentTypeCode type);

        /// <summary>
        /// Save the profile
        /// </summary>
        void SaveProfile(ShippingProfileEntity profile, DataConnection connection);

        /// <summary>
        /// Delete the profile
        /// </summary>
        void DeleteProfile(ShippingProfileEntity profile);

        /// <summary>
        /// Refresh the profiles
        /// </summary>
        void Refresh();

        /// <summary>
        /// Update the profile
        /// </summary>
        void UpdateProfile(ShippingProfileEntity profile, DataConnection connection);

        /// <summary>
        /// Set whether the profile is active
        /// </summary>
        void SetProfileActive(ShippingProfileEntity profile, bool active);
    }
}
