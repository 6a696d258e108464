using Selteza.Shared.Utility;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The base of every shipment type (carrier): ShipmentTypeManager resolves one by its ShipmentTypeCode,
    /// and the container holds each keyed by its code.
    /// </summary>
    public abstract class ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public abstract ShipmentTypeCode ShipmentTypeCode { get; }

        /// <summary>
        /// The name of this shipment type as the user sees it
        /// </summary>
        public virtual string ShipmentTypeName => EnumDescriptions.GetDescription(ShipmentTypeCode);
    }
}
