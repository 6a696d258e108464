using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Base of the controls that edit a carrier's part of a shipping profile
    /// </summary>
    public class CarrierProfileBase : ProfileControlBase
    {
        ShippingProfileEntity profile;

        /// <summary>
        /// The profile being edited
        /// </summary>
        public ShippingProfileEntity GetProfile() => profile;

        /// <summary>
        /// Load the profile into the controls
        /// </summary>
        public virtual void LoadProfile(ShippingProfileEntity profile)
        {
            this.profile = profile;
        }

        /// <summary>
        /// Save the controls back to the profile
        /// </summary>
        public virtual void SaveToProfile()
        {
            Save();
        }

        /// <summary>
        /// Undo the package changes the editing made (each carrier's control drops its own new packages)
        /// </summary>
        public virtual void CleanupPackages()
        {
        }
    }
}
