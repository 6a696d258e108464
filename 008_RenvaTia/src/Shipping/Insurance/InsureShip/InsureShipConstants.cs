/*
 * Collects, as constants, the InsureShip action names, post field names and prefixes, number
 * formats, log and error texts, and metric names. The value of each constant, not its name, is the
 * text sent or logged, so changing a value changes the wire field or text it stands for.
 */
namespace RenvaTia.Shipping.Insurance.InsureShip
{
    /// <summary>
    /// The InsureShip api's actions and field names, and the texts and formats its client uses. The wire names are not
    /// shipped with the program: these are written plainly
    /// </summary>
    public static class InsureShipConstants
    {
        // actions (appended to the api address)
        public const string InsurePostDataActionValue = "new_policy";
        public const string VoidPolicyPostDataActionValue = "void_policy";

        // request header and signature fields
        public const string ApiKey = "api_key";
        public const string UserAgent = "client_id";
        public const string UserToken = "user_token";
        public const string ApiVersion = "api_version";

        // policy fields
        public const string AddressformFullNameField = "full_name";
        public const string AddressformFirstNameField = "first_name";
        public const string AddressformLastNameField = "last_name";
        public const string MerchandiseDescription = "items_ordered";
        /// <summary>
        /// Joining item descriptions with this gives, for example, "Mug, Hat" for two items.
        /// </summary>
        public const string ItemDescriptionDelimiter = ", ";
        public const string OrderAmountField = "order_total";
        public const string InsuredValueAmountField = "coverage_amount";
        public const string ShippingCost = "shipping_amount";
        public const string ShippingTaxCost = "premium_amount";
        public const string ShippingPrice = "carrier_cost";
        public const string ReferenceNumberField = "order_number";
        public const string TransportationMode = "transportation_mode";
        public const string TransportationModeGround = "ground";
        /// <summary>
        /// Has the same value, email, as EmailPostDataVariableName in the void fields.
        /// </summary>
        public const string CarrierAccountNumberField = "email";
        public const string TelephoneNumber = "phone";
        public const string ShipmentDescription = "carrier";
        public const string TrackingNumberField = "tracking_number";
        public const string OrderDate = "order_date";
        public const string ShipDate = "ship_date";
        public const string MerchantName = "merchant_name";
        public const string InsureShipMerchantName = "RenvaTia";
        /// <summary>
        /// Ends in an underscore. Joined with a property name such as StreetOnePropertyName it
        /// gives shipper_street, and with RecipientFieldPrefix it gives recipient_street.
        /// </summary>
        public const string BillerFieldPrefix = "shipper_";
        public const string RecipientFieldPrefix = "recipient_";
        public const string CompanyPropertyName = "company";
        public const string StatePropertyName = "state";
        public const string StreetOnePropertyName = "street";
        public const string PostalCodePropertyName = "postal_code";
        public const string CountryCodePropertyName = "country";
        public const string ServiceTypePropertyName = "address";

        // void fields
        public const string PolicyIdPostDataVariableName = "policy_id";
        public const string EmailPostDataVariableName = "email";

        // formats and texts
        public const string MoneyFormat = "0.00";
        /// <summary>
        /// Same format as MoneyFormat: always two decimals, so 0 gives "0.00" and 12.5 gives
        /// "12.50".
        /// </summary>
        public const string ZeroMoneyFormatString = "0.00";
        /// <summary>
        /// string.Format fills {0} and {1}, for example "Status: 200 OK".
        /// </summary>
        public const string StatusLogFormatString = "Status: {0} {1}";
        /// <summary>
        /// The extension has no leading dot.
        /// </summary>
        public const string ResponseLogExtension = "log";
        public const string InsureShipAccountNotAuthorized = "The InsureShip api could not be verified as trusted.";
        public const string InvalidOrderItemNames = "The order's items need names to be insured.";

        // metrics
        public const string InsureShipApiMetricName = "InsureShip.Policy";
        /// <summary>
        /// Each filter name extends InsureShipApiMetricName by one more dotted segment.
        /// </summary>
        public const string InsureShipPolicyStatusIdMetricFilterName = "InsureShip.Policy.Status";
        public const string InsureShipPolicyResponseCodeMetricFilterName = "InsureShip.Policy.ResponseCode";
        public const string InsureShipPolicyIdMetricFilterName = "InsureShip.Policy.ID";
    }
}
