using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Retrieves shipping profiles
    /// </summary>
    public interface IShippingProfileService
    {
        /// <summary>
        /// Get a profile by its id
        /// </summary>
        ShippingProfileItem GetProfileById(long profileId);

        /// <summary>
        /// Get a profile for a profile entity
        /// </summary>
        ShippingProfileItem GetProfile(IShippingProfileEntity profile);

        /// <summary>
        /// Get all profiles
        /// </summary>
        IEnumerable<ShippingProfileItem> GetAllProfiles();
    }
}
