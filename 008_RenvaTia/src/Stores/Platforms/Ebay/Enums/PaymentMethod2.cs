using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Ebay.Enums
{
    /// <summary>
    /// Potential payment methods that can be used to complete a purchase.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum PaymentMethod2
    {
        /// <summary>
        /// None specified
        /// </summary>
        [Description("")]
        None = 0,

        /// <summary>
        /// PayPal
        /// </summary>
        [Description("PayPal")]
        PayPal = 1,

        /// <summary>
        /// Money Order\Cashiers Check
        /// </summary>
        [Description("Money Order\\Cashiers Check")]
        MoneyOrderCashiersCheck = 2,

        /// <summary>
        /// Personal Check
        /// </summary>
        [Description("Personal Check")]
        PersonalCheck = 3,

        /// <summary>
        /// COD
        /// </summary>
        [Description("COD")]
        COD = 4,

        /// <summary>
        /// Credit Card
        /// </summary>
        [Description("Credit Card")]
        CreditCard = 5,

        /// <summary>
        /// Other
        /// </summary>
        [Description("Other")]
        Other = 6,

        /// <summary>
        /// Not Specified
        /// </summary>
        [Description("Not Specified")]
        NotSpecified = 7 ,

        /// <summary>
        /// Unknown
        /// </summary>
        [Description("Unknown")]
        Unknown = 8,

		/// <summary>
		/// Money Transfer
		/// </summary>
		[Description("Money Transfer")]
		MoneyTransfer = 9,

        /// <summary>
		/// Money Transfer
		/// </summary>
		[Description("Money Transfer")]
		MoneyTransferOther = 10,

		/// <summary>
		/// CashOnPickup
		/// </summary>
		[Description("Cash on pick-up")]
		CashOnPickup = 11,

		/// <summary>
		/// Visa Master Card
		/// </summary>
		[Description("Visa\\Mastercard")]
		VisaMastercard = 12,

		/// <summary>
		/// American Express
		/// </summary>
		[Description("American Express")]
		AmericanExpress = 13,

		/// <summary>
		/// DiscoverCard
		/// </summary>
		[Description("Discover Card")]
		DiscoverCard = 14,

		/// <summary>
		/// Seller will contact
		/// </summary>
		[Description("See Description")]
		SeeDescription = 15,

        /// <summary>
        /// Pre-approved online payment account.
        /// </summary>
        [Description("Online Payment")]
        OnlinePayment = 16
    }
}
