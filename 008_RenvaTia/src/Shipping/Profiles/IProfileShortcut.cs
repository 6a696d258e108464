using Selteza.Shared.Utility;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// A shipping profile and its shortcut
    /// </summary>
    public interface IProfileShortcut
    {
        /// <summary>
        /// The shipping profile entity
        /// </summary>
        ShippingProfileEntity ShippingProfileEntity { get; }

        /// <summary>
        /// The shortcut entity
        /// </summary>
        ShortcutEntity Shortcut { get; }

        /// <summary>
        /// Update the shortcut data
        /// </summary>
        void UpdateShortcutData(KeyboardShortcutData keyboardShortcutData, string barcode);

        /// <summary>
        /// Set the shipment type
        /// </summary>
        void SetShipmentType(ShipmentTypeCode? shipmentType);

        /// <summary>
        /// Save the profile and its shortcut
        /// </summary>
        OperationResult SaveToShortcut(ShippingProfileManager profileManager, ShortcutTooltipProvider tooltipProvider);
    }
}
