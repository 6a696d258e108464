using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// The messages of the USPS registration's credit card check (each its description)
    /// </summary>
    public enum UspsRegistrationErrorMessage
    {
        [Description(@"^\d{5}(-\d{4})?$")]
        ZipCodeFormat,

        [Description("Please enter a valid billing ZIP code.")]
        ZipCodeRequired,

        [Description("Please enter the credit card number.")]
        CreditCardNumberRequired,

        [Description("Please enter a valid expiration month.")]
        ValidExpirationMonth,

        [Description("Please enter a valid expiration year.")]
        ValidExpirationYear,

        [Description("Please correct the following:{0}{0}{1}")]
        FixErrorsFormat
    }
}
