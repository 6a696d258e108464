using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Applies a profile to a shipment
    /// </summary>
    public interface IProfileApplier
    {
        /// <summary>
        /// Apply the profile to the shipment
        /// </summary>
        void ApplyProfile(IShippingProfileEntity profile, ShipmentEntity shipment);
    }
}
