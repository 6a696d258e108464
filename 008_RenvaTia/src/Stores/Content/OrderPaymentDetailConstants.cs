namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Labels of the payment details whose values are masked (card numbers) or sensitive (bank and check accounts)
    /// </summary>
    public static class OrderPaymentDetailConstants
    {
        public const string LabelCardNumber = "Card Number";
        public const string LabelCardNumberPayPal = "PayPal Card Number";
        public const string LabelCardNumberNetworkSolutions = "Card Account";
        public const string LabelCreditCardNumber = "Credit Card Number";
        public const string LabelBankAccount = "Bank Account";
        public const string LabelBankAccountPayPal = "PayPal Bank Account";
        public const string LabelBankAccountNetworkSolutions = "Bank Account Number";
        public const string LabelCheckRoutingAccount = "Routing/Account";
        public const string LabelCheckRoutingAccountPayPal = "PayPal Check Routing/Account";
    }
}
