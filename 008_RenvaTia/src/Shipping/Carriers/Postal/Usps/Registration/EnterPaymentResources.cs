namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// The fields the USPS registration's payment page names when they are missing or wrong
    /// </summary>
    public static class EnterPaymentResources
    {
        public const string CardHolderName = "Name on card";
        public const string CreditCardExpirationMonthInvalid = "Expiration month";
        public const string CreditCardExpirationDateInvalid = "Expiration date";
        public const string AccountNumber = "Account number";
        public const string PaymentSecurityKey = "Security code (3 or 4 digits)";
        public const string BankName = "Bank name";
        public const string AccountHolderName = "Account holder name";
        public const string BankAbaRouting = "Bank routing number";
        public const string PleaseCompleteFollowingFields = "Please complete the following fields:{0}{0}{1}";
    }

    /// <summary>
    /// The mark a description carries where a field is mandatory
    /// </summary>
    public static class MandatoryRichText
    {
        public const string MandatoryIndicator = "*";
    }
}
