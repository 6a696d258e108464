/*
 * Holds the string identifiers of the target fields that spreadsheet columns map to, grouped into
 * order, item, charge and note fields. OrderElements also exposes the payment detail fields
 * through a two-by-three table. PaymentDetailName(row, column) takes row 0 to 1 and column 0 to 2;
 * for example, (1, 0) gives "Coupon Code". Indices outside that range throw
 * IndexOutOfRangeException. Order, charge and note identifiers are spaced words, while item
 * identifiers are compact single words.
 */
namespace RenvaTia.Data.Import.Spreadsheet.FieldDescription
{
    /// <summary>
    /// Identifiers of the order-level target fields of the standard order schema (OrderSchemaBase)
    /// </summary>
    public static class OrderElements
    {
        /// <summary>
        /// The string value is the identifier, not the member name. Renaming a member keeps the
        /// identifier, while editing a value changes it, and because these are const, code using
        /// them must be recompiled to see the new value.
        /// </summary>
        public const string OrderDate = "Order Date";
        public const string OrderTime = "Order Time";
        /// <summary>
        /// The value differs from the member name; it is "Requested Ship Date".
        /// </summary>
        public const string ShipByDate = "Requested Ship Date";
        /// <summary>
        /// This is the online customer field, though its value reads "Customer ID".
        /// </summary>
        public const string OnlineCustomerID = "Customer ID";
        public const string LocalStatus = "Local Status";
        public const string OnlineStatus = "Online Status";
        public const string RequestedShipping = "Requested Shipping";
        /// <summary>
        /// The ten custom fields are numbered 1 to 10 in both the member name and the value.
        /// </summary>
        public const string OrderCustom1 = "Custom Field 1";
        public const string OrderCustom2 = "Custom Field 2";
        public const string OrderCustom3 = "Custom Field 3";
        public const string OrderCustom4 = "Custom Field 4";
        public const string OrderCustom5 = "Custom Field 5";
        public const string OrderCustom6 = "Custom Field 6";
        public const string OrderCustom7 = "Custom Field 7";
        public const string OrderCustom8 = "Custom Field 8";
        public const string OrderCustom9 = "Custom Field 9";
        public const string OrderCustom10 = "Custom Field 10";

        // The schema's payment detail fields, two rows of three
        static readonly string[,] paymentDetails =
        {
            { "Payment Method", "Currency", "Amount Paid" },
            { "Coupon Code", "Sales Channel", "Reference Number" }
        };

        /// <summary>
        /// Identifier of the payment detail field in the given row and column
        /// </summary>
        public static string PaymentDetailName(int row, int column) => paymentDetails[row, column];
    }

    /// <summary>
    /// Identifiers of the item target fields
    /// </summary>
    public static class ItemElements
    {
        /// <summary>
        /// Item identifiers follow an "Item" prefix plus name pattern with no spaces.
        /// </summary>
        public const string ItemName = "ItemName";
        public const string ItemCode = "ItemCode";
        public const string ItemSKU = "ItemSKU";
        public const string ItemQuantity = "ItemQuantity";
        public const string ItemLocalStatus = "ItemLocalStatus";
        public const string ItemDescription = "ItemDescription";
        public const string ItemLocation = "ItemLocation";
        /// <summary>
        /// Image and thumbnail values end in "URL", which their member names do not.
        /// </summary>
        public const string ItemImage = "ItemImageURL";
        public const string ItemThumbnail = "ItemThumbnailURL";
        public const string ItemUnitPrice = "ItemUnitPrice";
        public const string ItemTotalPrice = "ItemTotalPrice";
        public const string ItemUnitCost = "ItemUnitCost";
        public const string ItemTotalCost = "ItemTotalCost";
        public const string ItemWeight = "ItemWeight";
        public const string ItemTotalWeight = "ItemTotalWeight";
        public const string ItemLength = "ItemLength";
        public const string ItemWidth = "ItemWidth";
        public const string ItemHeight = "ItemHeight";
        public const string ItemUPC = "ItemUPC";
        public const string ItemISBN = "ItemISBN";
        public const string ItemBrand = "ItemBrand";
        public const string ItemMPN = "ItemMPN";
        /// <summary>
        /// Numbered 1 to 10 like the order custom fields, but using the compact item style.
        /// </summary>
        public const string ItemCustom1 = "ItemCustom1";
        public const string ItemCustom2 = "ItemCustom2";
        public const string ItemCustom3 = "ItemCustom3";
        public const string ItemCustom4 = "ItemCustom4";
        public const string ItemCustom5 = "ItemCustom5";
        public const string ItemCustom6 = "ItemCustom6";
        public const string ItemCustom7 = "ItemCustom7";
        public const string ItemCustom8 = "ItemCustom8";
        public const string ItemCustom9 = "ItemCustom9";
        public const string ItemCustom10 = "ItemCustom10";
    }

    /// <summary>
    /// Identifiers of the charge target fields
    /// </summary>
    public static class ChargeFieldElements
    {
        /// <summary>
        /// Each value here equals its member name.
        /// </summary>
        public const string Shipping = "Shipping";
        public const string Insurance = "Insurance";
        public const string Other = "Other";
        public const string Adjustment = "Adjustment";
        public const string Handling = "Handling";
        public const string Tax = "Tax";
    }

    /// <summary>
    /// Identifiers of the note target fields
    /// </summary>
    public static class NoteFieldElements
    {
        /// <summary>
        /// Member names and values differ, so look up notes by the constant and not by its name.
        /// </summary>
        public const string NoteFromCustomer = "Customer Comments";
        public const string NoteFromSeller = "Internal Notes";
    }
}
