namespace RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.CustomerService
{
    /// <summary>
    /// The credit card type of the Express1 customer service (the web service's name for each card brand).
    /// </summary>
    public enum CreditCardTypeEnum
    {
        Visa,
        MasterCard,
        AmericanExpress,
        Discover
    }
}
