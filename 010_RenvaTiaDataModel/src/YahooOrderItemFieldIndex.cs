namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Enum used for indexed access to the fields of the entity YahooOrderItemEntity
    /// </summary>
    public enum YahooOrderItemFieldIndex
    {
        /// <summary>OrderItemID_OrderItem. </summary>
        OrderItemID_OrderItem,
        /// <summary>RowVersion. </summary>
        RowVersion,
        /// <summary>OrderID. </summary>
        OrderID,
        /// <summary>Name. </summary>
        Name,
        /// <summary>Code. </summary>
        Code,
        /// <summary>SKU. </summary>
        SKU,
        /// <summary>ISBN. </summary>
        ISBN,
        /// <summary>UPC. </summary>
        UPC,
        /// <summary>Description. </summary>
        Description,
        /// <summary>Location. </summary>
        Location,
        /// <summary>Image. </summary>
        Image,
        /// <summary>Thumbnail. </summary>
        Thumbnail,
        /// <summary>UnitPrice. </summary>
        UnitPrice,
        /// <summary>UnitCost. </summary>
        UnitCost,
        /// <summary>Weight. </summary>
        Weight,
        /// <summary>Quantity. </summary>
        Quantity,
        /// <summary>LocalStatus. </summary>
        LocalStatus,
        /// <summary>IsManual. </summary>
        IsManual,
        /// <summary>HarmonizedCode. </summary>
        HarmonizedCode,
        /// <summary>OriginalOrderID. </summary>
        OriginalOrderID,
        /// <summary>Length. </summary>
        Length,
        /// <summary>Width. </summary>
        Width,
        /// <summary>Brand. </summary>
        Brand,
        /// <summary>Height. </summary>
        Height,
        /// <summary>Custom1. </summary>
        Custom1,
        /// <summary>MPN. </summary>
        MPN,
        /// <summary>Custom2. </summary>
        Custom2,
        /// <summary>Custom3. </summary>
        Custom3,
        /// <summary>Custom4. </summary>
        Custom4,
        /// <summary>Custom5. </summary>
        Custom5,
        /// <summary>Custom6. </summary>
        Custom6,
        /// <summary>HubItemID. </summary>
        HubItemID,
        /// <summary>Custom7. </summary>
        Custom7,
        /// <summary>Custom8. </summary>
        Custom8,
        /// <summary>Custom9. </summary>
        Custom9,
        /// <summary>Custom10. </summary>
        Custom10,
        /// <summary>StoreOrderItemID. </summary>
        StoreOrderItemID,
        /// <summary>OrderItemID. </summary>
        OrderItemID,
        /// <summary>YahooProductID. </summary>
        YahooProductID,
        /// <summary>Url. </summary>
        Url,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields,
    }

}
