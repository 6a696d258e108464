using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// How a registered USPS account pays; the description is the choice the payment page lists
    /// </summary>
    public enum PaymentType
    {
        [Description("Credit Card")]
        CreditCard,

        [Description("ACH Account")]
        ACH
    }
}
