using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Who pays for a UPS shipment (stored as the shipment's PayorType)
    /// </summary>
    public enum UpsPayorType
    {
        [Description("Sender")]
        Sender = 0,

        [Description("Receiver")]
        Receiver = 1,

        [Description("Third Party")]
        ThirdParty = 2
    }
}
