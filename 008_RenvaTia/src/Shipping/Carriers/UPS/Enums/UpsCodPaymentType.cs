using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// How a UPS C.O.D. is to be paid (stored as the UPS shipment's CodPaymentType)
    /// </summary>
    public enum UpsCodPaymentType
    {
        [Description("Any")]
        Any = 0,

        [Description("Cash")]
        Cash = 1
    }
}
