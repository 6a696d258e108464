/*
 * Edits the shipping profile of one shortcut. The constructor shows a name box and, when the
 * profile has a shipment type with a registered CarrierProfileBase, that carrier control loaded
 * from the profile. OK copies the trimmed name and the control's values into the profile and saves
 * through ProfileManager.SaveShortcut. Only a successful save closes the window; Cancel asks the
 * carrier control to clean up its packages.
 */
using System;
using System.Windows.Forms;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Window that edits a shipping profile: its name and, for a carrier's profile, the carrier's options; saves the
    /// profile and its shortcut when closed with OK
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ShippingProfileDialog : Form
    {
        readonly IProfileShortcut shortcut;
        readonly ProfileManager profileManager;
        /// <summary>
        /// Null when the profile has no shipment type or no control is registered for it, which is
        /// why every use goes through ?.
        /// </summary>
        readonly CarrierProfileBase carrierControl;
        readonly TextBox name = new TextBox { Dock = DockStyle.Top };

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingProfileDialog(IProfileShortcut shortcut, ProfileManager profileManager, IIndex<ShipmentTypeCode, CarrierProfileBase> carrierControls)
        {
            this.shortcut = shortcut;
            this.profileManager = profileManager;

            ShippingProfileEntity profile = shortcut.ShippingProfileEntity;
            Text = "Shipping Profile";
            name.Text = profile.Name;

            // Unlike Cancel, this button has no DialogResult, so clicking OK leaves the window
            // open until OnOK sets one.
            Button ok = new Button { Text = "OK", Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });

            if (profile.ShipmentType.HasValue && carrierControls.TryGetValue(profile.ShipmentType.Value, out carrierControl))
            {
                carrierControl.Dock = DockStyle.Fill;
                carrierControl.LoadProfile(profile);
                // Added before the name box and the button panel, so the Fill control takes only
                // the space left by the Top and Bottom docked controls.
                Controls.Add(carrierControl);
            }

            Controls.Add(name);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;

            ok.Click += OnOK;
            // Runs for the Cancel button and for the Escape key, but not when the window is closed
            // from its title bar.
            cancel.Click += (s, e) => carrierControl?.CleanupPackages();
        }

        /// <summary>
        /// Save the profile and its shortcut; the window stays open when they can't be saved
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            shortcut.ShippingProfileEntity.Name = name.Text.Trim();
            // Must run before SaveShortcut, so the saved profile includes the carrier control's
            // edits.
            carrierControl?.SaveToProfile();

            OperationResult result = profileManager.SaveShortcut(shortcut);

            if (result.IsSuccess)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult stays None, so the user can correct the profile and press OK again.
                MessageHelper.ShowError(this, result.Message);
            }
        }
    }
}
