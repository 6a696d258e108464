using Selteza.Shared.Business;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Account
{
    /// <summary>
    /// How a postage account is paid for: a credit card with its billing address, or a checking account
    /// </summary>
    public class PaymentMethod2
    {
        public bool IsCheckingAccount { get; set; }

        public string CheckingAccountNumber { get; set; }

        public string RoutingNumber { get; set; }

        public string CardNumber { get; set; }

        public CreditCardKind CardKind { get; set; }

        public string SecurityCode { get; set; }

        public int ExpirationMonth { get; set; }

        public string ExpirationYear { get; set; }

        public AddressEntity BillingAddress { get; set; } = new AddressEntity();
    }
}
