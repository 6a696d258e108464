using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// The kind of the recipient's tax id on UPS customs (stored as the UPS shipment's CustomsRecipientTINType)
    /// </summary>
    public enum UpsCustomsRecipientTINType
    {
        [Description("Not Specified")]
        NotSpecified = 0,

        [Description("EIN")]
        Ein = 1,

        [Description("SSN")]
        Ssn = 2
    }
}
