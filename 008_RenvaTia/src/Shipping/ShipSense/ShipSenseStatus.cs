using System.ComponentModel;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Whether ShipSense filled in a shipment (ShipmentEntity.ShipSenseStatus): not at all, with values still as ShipSense set them, or since changed by the user
    /// </summary>
    public enum ShipSenseStatus
    {
        [Description("Not Applied")]
        NotApplied = 0,

        [EnumImage("check2")]
        [Description("Applied")]
        Applied = 1,

        [Description("Overwritten")]
        Overwritten = 2
    }
}
