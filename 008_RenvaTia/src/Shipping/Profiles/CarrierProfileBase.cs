using System.Windows.Forms;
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

        /// <summary>
        /// Keep the colours the panel and its controls were laid out with: each takes its present (inherited) back
        /// colour as its own, so a later change of the parent's colour leaves them as laid out
        /// </summary>
        public static void PersistColors(Control panel)
        {
            // a transparent colour is left inherited: not every control may hold one of its own
            if (panel.BackColor.A == 255)
            {
                panel.BackColor = panel.BackColor;
            }

            foreach (Control control in panel.Controls)
            {
                PersistColors(control);
            }
        }
    }
}
