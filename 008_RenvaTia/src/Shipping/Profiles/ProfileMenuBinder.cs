using System;
using System.Linq;
using System.Reactive.Disposables;
using Divelements.SandRibbon;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Binds a menu of the shipping profiles that apply to a shipment to a ribbon button
    /// </summary>
    public class ProfileMenuBinder : IProfileMenuBinder
    {
        private readonly ProfileManager profileManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfileMenuBinder(ProfileManager profileManager)
        {
            this.profileManager = profileManager;
        }

        /// <summary>
        /// Bind the profile menu to the button: each time it opens it lists the profiles that apply to the shipment,
        /// grouped by shipment type, and clicking one applies it. Disposing the binding takes the menu off the button.
        /// </summary>
        public IDisposable BindProfileMenu(Button button, Guid id, Func<ShipmentEntity> getShipment, Action<ShippingProfileItem> applyProfile)
        {
            Popup popup = new Popup { Guid = id };

            popup.BeforePopup += (sender, e) =>
            {
                popup.Items.Clear();

                ShipmentEntity shipment = getShipment();
                if (shipment == null)
                {
                    e.Cancel = true;
                    return;
                }

                foreach (IGrouping<ShipmentTypeCode?, ShippingProfileItem> group in profileManager.GetAllProfiles()
                    .Where(p => p.AppliesToShipment(shipment))
                    .GroupBy(p => p.ShippingProfileEntity.ShipmentType)
                    .OrderBy(g => g.Key.HasValue ? (int) g.Key.Value : -1))
                {
                    Menu section = new Menu();
                    popup.Items.Add(section);

                    if (group.Key.HasValue)
                    {
                        section.Items.Add(new PopupHeading { Text = EnumDescriptions.GetDescription(group.Key.Value) });
                    }

                    foreach (ShippingProfileItem profile in group
                        .OrderByDescending(p => p.ShippingProfileEntity.ShipmentTypePrimary)
                        .ThenBy(p => p.ShippingProfileEntity.Name))
                    {
                        MenuItem item = new MenuItem(profile.ShippingProfileEntity.Name);
                        item.Activate += (s, args) => applyProfile(profile);
                        section.Items.Add(item);
                    }
                }

                e.Cancel = popup.Items.Count == 0;
            };

            button.PopupWidget = popup;

            return Disposable.Create(() =>
            {
                if (button.PopupWidget == popup)
                {
                    button.PopupWidget = null;
                }

                popup.Dispose();
            });
        }
    }
}
