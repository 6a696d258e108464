using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Services;
using RenvaTia.Templates.Printing;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// A shipping profile with its shortcut
    /// </summary>
    public interface ShippingProfileItem
    {
        /// <summary>
        /// The shipping profile entity
        /// </summary>
        IShippingProfileEntity ShippingProfileEntity { get; }

        /// <summary>
        /// The shortcut entity
        /// </summary>
        IShortcutEntity Shortcut { get; }

        /// <summary>
        /// Get adapters for the shipments
        /// </summary>
        IEnumerable<ICarrierShipmentAdapter> GetAdapters(IEnumerable<ShipmentEntity> shipments);

        /// <summary>
        /// Does the profile support the shipment type
        /// </summary>
        bool SupportsShipmentType(ShipmentTypeCode? shipmentType);

        /// <summary>
        /// Get an adapter for the shipment
        /// </summary>
        ICarrierShipmentAdapter GetAdapter(ShipmentEntity shipment);

        /// <summary>
        /// Get the printing template
        /// </summary>
        ShortcutLabel GetPrintingTemplate();

        /// <summary>
        /// Does the profile apply to the shipments
        /// </summary>
        bool AppliesToShipments(IEnumerable<ShipmentEntity> shipments);

        /// <summary>
        /// Does the profile apply to the shipment
        /// </summary>
        bool AppliesToShipment(ShipmentEntity shipment);
    }
}
