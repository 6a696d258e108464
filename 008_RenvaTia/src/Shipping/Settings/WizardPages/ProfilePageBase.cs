using System;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Shipping.Settings.WizardPages
{
    /// <summary>
    /// A carrier setup wizard's page that shows one setting of the carrier's primary profile and saves it on Next
    /// </summary>
    public abstract class ProfilePageBase : WizardPage
    {
        ShippingProfileEntity profile;

        /// <summary>
        /// Constructor
        /// </summary>
        protected ProfilePageBase(ShipmentType2 shipmentType, string title, string description, string prompt, Control input)
        {
            ShipmentType = shipmentType;
            Title = title;
            Description = description;

            Controls.Add(new Label { Text = prompt, AutoSize = true, Left = 20, Top = 20 });
            input.Left = 20;
            input.Top = 44;
            input.Width = Math.Max(input.Width, 220);
            Controls.Add(input);

            SteppingInto += (sender, e) =>
            {
                profile = ShippingProfileManager2.GetPrimaryProfile(ShipmentType.ShipmentTypeCode);
                input.Enabled = profile != null;

                if (profile != null)
                {
                    LoadProfile(profile);
                }
            };

            StepNext += (sender, e) =>
            {
                if (profile != null)
                {
                    SaveProfile(profile);
                    ShippingProfileManager2.SaveProfile(profile);
                }
            };
        }

        /// <summary>
        /// The carrier being set up
        /// </summary>
        protected ShipmentType2 ShipmentType { get; }

        /// <summary>
        /// Show the profile's setting
        /// </summary>
        protected abstract void LoadProfile(ShippingProfileEntity profile);

        /// <summary>
        /// Put the chosen setting into the profile
        /// </summary>
        protected abstract void SaveProfile(ShippingProfileEntity profile);
    }
}
