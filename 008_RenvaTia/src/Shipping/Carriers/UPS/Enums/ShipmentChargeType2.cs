using System.Reflection;
using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Who is billed for the shipment charges
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ShipmentChargeType2
    {
        /// <summary>
        /// Bill the shipper
        /// </summary>
        [Description("Bill Shipper")]
        BillShipper = 0,

        /// <summary>
        /// Bill the receiver
        /// </summary>
        [Description("Bill Receiver")]
        BillReceiver = 1,

        /// <summary>
        /// Bill a third party
        /// </summary>
        [Description("Bill Third Party")]
        BillThirdParty = 2,
    }
}
