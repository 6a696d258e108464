using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// The shipping profiles of the profile cache (ShippingProfileManager2), which it loads when the program starts
    /// </summary>
    [ComponentOrder(typeof(IStartupComponent), 1)]
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class ShippingProfileRepository : ShippingProfileManager, IStartupComponent
    {
        /// <summary>
        /// Load the profile cache
        /// </summary>
        public void Start() => ShippingProfileManager2.Initialize();

        /// <summary>
        /// All shipping profiles
        /// </summary>
        public IEnumerable<ShippingProfileEntity> ShippingProfiles => ShippingProfileManager2.GetProfileList();

        /// <summary>
        /// All shipping profiles as interfaces
        /// </summary>
        public IEnumerable<IShippingProfileEntity> ShippingProfileInterfaces => ShippingProfileManager2.GetReadOnlyProfiles();

        /// <summary>
        /// The primary profile of the shipment type
        /// </summary>
        public ShippingProfileEntity FindDefaultProfile(ShipmentTypeCode type) => ShippingProfileManager2.GetPrimaryProfile(type);

        /// <summary>
        /// The primary profile of the shipment type
        /// </summary>
        public IShippingProfileEntity FindDefaultProfileInterface(ShipmentTypeCode type) => ShippingProfileManager2.GetReadOnlyPrimaryProfile(type);

        /// <summary>
        /// The primary profile of the shipment type
        /// </summary>
        public ShippingProfileEntity FindProfile(ShipmentType2 key) => FindDefaultProfile(key.ShipmentTypeCode);

        /// <summary>
        /// The primary profile of the shipment type
        /// </summary>
        public IShippingProfileEntity FindProfileInterface(ShipmentType2 key) => FindDefaultProfileInterface(key.ShipmentTypeCode);

        /// <summary>
        /// The profile with the given id
        /// </summary>
        public IShippingProfileEntity FindProfileById(long id) => ShippingProfileManager2.GetReadOnlyProfileById(id);

        /// <summary>
        /// The profiles of the shipment type (and those of no type); the primary ones too when asked
        /// </summary>
        public IEnumerable<IShippingProfileEntity> GetProfiles(ShipmentTypeCode type, bool includeDisabled) =>
            ShippingProfileManager2.GetProfilesForShipmentType(type, includeDisabled);

        /// <summary>
        /// All profiles of the shipment type (and those of no type)
        /// </summary>
        public IEnumerable<IShippingProfileEntity> GetProfilesForType(ShipmentTypeCode type) =>
            ShippingProfileManager2.GetProfilesForShipmentType(type, true);

        /// <summary>
        /// Save the profile on the connection
        /// </summary>
        public void SaveProfile(ShippingProfileEntity profile, DataConnection connection) =>
            ShippingProfileManager2.SaveProfileWithAdapter(profile, connection);

        /// <summary>
        /// Delete the profile
        /// </summary>
        public void DeleteProfile(ShippingProfileEntity profile)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntity(profile);
            }

            ShippingProfileManager2.InvalidateCache();
        }

        /// <summary>
        /// Reload the profiles on next access
        /// </summary>
        public void Refresh() => ShippingProfileManager2.InvalidateCache();

        /// <summary>
        /// Save the changes of the profile on the connection
        /// </summary>
        public void UpdateProfile(ShippingProfileEntity profile, DataConnection connection) => SaveProfile(profile, connection);

        /// <summary>
        /// Make the profile the primary profile of its shipment type, or not, and save it
        /// </summary>
        public void SetProfileActive(ShippingProfileEntity profile, bool active)
        {
            profile.ShipmentTypePrimary = active;
            ShippingProfileManager2.SaveProfile(profile);
        }
    }
}
