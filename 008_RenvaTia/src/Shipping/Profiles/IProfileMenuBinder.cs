using System;
using Divelements.SandRibbon;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Binds a profile menu to a button
    /// </summary>
    public interface IProfileMenuBinder
    {
        /// <summary>
        /// Bind the profile menu to the button
        /// </summary>
        IDisposable BindProfileMenu(Button button, Guid id, Func<ShipmentEntity> getShipment, Action<ShippingProfileItem> applyProfile);
    }
}
