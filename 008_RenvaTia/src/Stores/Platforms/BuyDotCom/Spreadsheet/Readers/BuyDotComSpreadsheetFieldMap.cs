namespace RenvaTia.Stores.Platforms.BuyDotCom.Spreadsheet.Readers
{
    /// <summary>
    /// The target fields of Buy.com's order file that the Buy.com mapper reads (BuyDotComOrderSchema's columns)
    /// </summary>
    public static class BuyDotComSpreadsheetFieldMap
    {
        /// <summary>
        /// Field identifiers
        /// </summary>
        public static class FORMAT
        {
            public const string ReceiptItemId = "BuyDotComLineItemNumber";
            public const string ListingId = "BuyDotComListingID";
            public const string Shipping = "Shipping";
            public const string Tax = "Tax";
            public const string Commission = "Commission";
            public const string HandlingFee = "Handling";
        }
    }
}
