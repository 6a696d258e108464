namespace RenvaTia.Shipping.Carriers.Postal.Express1.Enums
{
    /// <summary>
    /// The brand of the credit card an Express1 account is paid with (PaymentDetails2.ToCreditCardType gives the web service's type).
    /// </summary>
    public enum CardBrand
    {
        Visa = 0,
        MasterCard = 1,
        AmericanExpress = 2,
        Discover = 3
    }
}
