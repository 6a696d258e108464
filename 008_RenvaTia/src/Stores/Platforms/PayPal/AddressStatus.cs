using System.ComponentModel;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Whether PayPal confirmed the buyer's address (None, Confirmed, Unconfirmed)
    /// </summary>
    public enum AddressStatus
    {
        [Description("None")]
        None = 0,

        [Description("Confirmed")]
        Confirmed = 1,

        [Description("Unconfirmed")]
        Unconfirmed = 2
    }
}
