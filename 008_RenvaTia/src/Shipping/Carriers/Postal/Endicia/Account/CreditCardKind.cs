namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Account
{
    /// <summary>
    /// The kind of credit card a payment method uses
    /// </summary>
    public enum CreditCardKind
    {
        Visa,
        MasterCard,
        Discover,
        AmericanExpress,
        Jcb,
        DinersClub
    }
}
