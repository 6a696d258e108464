using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// The shipping profile menu of the order lookup ribbon: each shipment session binds it to the owner's profile button
    /// </summary>
    public class ProfileRibbonContext
    {
        readonly Guid id = Guid.NewGuid();

        /// <summary>
        /// The main window whose ribbon holds the profile button
        /// </summary>
        public MainForm Owner { get; set; }

        /// <summary>
        /// Binds the profile menu to the button
        /// </summary>
        public IProfileMenuBinder Profile { get; set; }

        /// <summary>
        /// Bind the profile menu to the shipment of the session until the returned binding is disposed
        /// </summary>
        public IDisposable OpenProfileSession(Func<ShipmentEntity> getShipment, Action<ShippingProfileItem> applyProfile) =>
            Profile.BindProfileMenu(Owner.OrderLookupProfileButton, id, getShipment, applyProfile);
    }
}
