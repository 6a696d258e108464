namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration.Payment
{
    /// <summary>
    /// How an Express1 account is paid (PaymentDetails2.PaymentMethod)
    /// </summary>
    public enum PaymentMethodType
    {
        CreditCard,
        ACH
    }
}
